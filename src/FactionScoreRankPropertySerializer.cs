/*
 * Writes and reads FactionScoreRankProperty records for faction score rankings. The seven fields
 * are a UInt64 faction ID, the faction name, an Int32 level, the master name, a UInt32 hero ID, an
 * Int32 score and an Int64 reach time. Append targets ViOStream, the void Read overloads read
 * ViIStream, and the bool Read overloads read ViStringIStream. All use the same field order, and
 * lists are an int count followed by the records.
 */
using System.Collections.Generic;

/// <summary>
/// 商會積分排行榜.proto
/// </summary>
public static class FactionScoreRankPropertySerializer
{
    public static void Append(ViOStream OS, FactionScoreRankProperty value)
    {
        UInt64Serializer.Append(OS, value.FactionID);
        StringSerializer.Append(OS, value.FactionName);
        Int32Serializer.Append(OS, value.FactionLevel);
        StringSerializer.Append(OS, value.MasterName);
        // ShowHeroID sits between a string and an Int32, so its UInt32 width must match in every
        // reader.
        UInt32Serializer.Append(OS, value.ShowHeroID);
        Int32Serializer.Append(OS, value.SpaceScore);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<FactionScoreRankProperty> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS, out FactionScoreRankProperty value)
    {
        // Reads each field straight into the out value type with no failure report.
        UInt64Serializer.Read(IS, out value.FactionID);
        StringSerializer.Read(IS, out value.FactionName);
        Int32Serializer.Read(IS, out value.FactionLevel);
        StringSerializer.Read(IS, out value.MasterName);
        UInt32Serializer.Read(IS, out value.ShowHeroID);
        Int32Serializer.Read(IS, out value.SpaceScore);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<FactionScoreRankProperty> list)
    {
        int size = 0;
        IS.Read(out size);

        // A count that is negative or exceeds IS.RemainLength returns an empty list after
        // consuming only the count.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<FactionScoreRankProperty>();
            return;
        }

        list = new List<FactionScoreRankProperty>(size);
        for(int i = 0; i < size; ++i)
        {
            FactionScoreRankProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out FactionScoreRankProperty value)
    {
        // Fields after a failed read stay at the defaults set here.
        value = new FactionScoreRankProperty();
        if(!UInt64Serializer.Read(IS, out value.FactionID))
            return false;
        if(!StringSerializer.Read(IS, out value.FactionName))
            return false;
        if(!Int32Serializer.Read(IS, out value.FactionLevel))
            return false;
        if(!StringSerializer.Read(IS, out value.MasterName))
            return false;
        if(!UInt32Serializer.Read(IS, out value.ShowHeroID))
            return false;
        if(!Int32Serializer.Read(IS, out value.SpaceScore))
            return false;
        if(!Int64Serializer.Read(IS, out value.ReachTime))
            return false;
        return true;
    }

    public static bool Read(ViStringIStream IS, out List<FactionScoreRankProperty> list)
    {
        // The list is null on a bad count and holds only the completed records on a failed
        // element.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<FactionScoreRankProperty>();
        for(int i = 0; i < size; ++i)
        {
            FactionScoreRankProperty element;
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
