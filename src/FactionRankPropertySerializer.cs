/*
 * Converts FactionRankProperty records between in-memory values and either the binary
 * ViOStream/ViIStream streams or the ViStringIStream text stream. A record has nine fields: an ID,
 * three strings, level, member and active values, a hero ID and a reach time. Append writes them
 * in one fixed order, and each Read overload consumes them in that same order. The list forms put
 * an int count before the records. The binary readers return no status; the ViStringIStream
 * readers stop at the first field that fails and return false.
 */
using System.Collections.Generic;

/// <summary>
/// 商會排行數據.proto
/// </summary>
public static class FactionRankPropertySerializer
{
    public static void Append(ViOStream OS, FactionRankProperty value)
    {
        UInt64Serializer.Append(OS, value.FactionID);
        StringSerializer.Append(OS, value.FactionName);
        Int32Serializer.Append(OS, value.FactionLevel);
        Int32Serializer.Append(OS, value.MemberCount);
        Int32Serializer.Append(OS, value.ActiveValue);
        StringSerializer.Append(OS, value.MasterName);
        // MasterShowHeroID is UInt32 while FactionID is UInt64. The readers must use the same
        // widths, or ReachTime and every other later field shifts.
        UInt32Serializer.Append(OS, value.MasterShowHeroID);
        StringSerializer.Append(OS, value.NoticeMessage);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<FactionRankProperty> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// Assigns each field of the value-type out parameter in turn; there is no way to learn here
    /// whether the stream ran short.
    /// </summary>
    public static void Read(ViIStream IS, out FactionRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.FactionID);
        StringSerializer.Read(IS, out value.FactionName);
        Int32Serializer.Read(IS, out value.FactionLevel);
        Int32Serializer.Read(IS, out value.MemberCount);
        Int32Serializer.Read(IS, out value.ActiveValue);
        StringSerializer.Read(IS, out value.MasterName);
        UInt32Serializer.Read(IS, out value.MasterShowHeroID);
        StringSerializer.Read(IS, out value.NoticeMessage);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<FactionRankProperty> list)
    {
        int size = 0;
        IS.Read(out size);

        // A negative count, or one larger than IS.RemainLength, produces an empty list; with count
        // 4 and RemainLength 2, no records are read.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<FactionRankProperty>();
            return;
        }

        // The capacity is taken from the count only after the bound check above has accepted it.
        list = new List<FactionRankProperty>(size);
        for(int i = 0; i < size; ++i)
        {
            FactionRankProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out FactionRankProperty value)
    {
        // Starting from default means a false return leaves every field after the failing one at
        // its default.
        value = new FactionRankProperty();
        if(!UInt64Serializer.Read(IS, out value.FactionID))
            return false;
        if(!StringSerializer.Read(IS, out value.FactionName))
            return false;
        if(!Int32Serializer.Read(IS, out value.FactionLevel))
            return false;
        if(!Int32Serializer.Read(IS, out value.MemberCount))
            return false;
        if(!Int32Serializer.Read(IS, out value.ActiveValue))
            return false;
        if(!StringSerializer.Read(IS, out value.MasterName))
            return false;
        if(!UInt32Serializer.Read(IS, out value.MasterShowHeroID))
            return false;
        if(!StringSerializer.Read(IS, out value.NoticeMessage))
            return false;
        if(!Int64Serializer.Read(IS, out value.ReachTime))
            return false;
        return true;
    }

    /// <summary>
    /// Unlike the binary reader there is no check of the count against the remaining input; a
    /// negative count fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<FactionRankProperty> list)
    {
        // A null list means the count itself failed or was negative.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<FactionRankProperty>();
        for(int i = 0; i < size; ++i)
        {
            FactionRankProperty element;
            // A failing record returns false, and list keeps the records already added.
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
