/*
 * Converts OfflineTitleProperty records, a UInt64 player ID, a UInt32 title ID and a UInt64 start
 * time, to and from ViOStream, ViIStream and ViStringIStream. All readers follow Append's field
 * order. List forms put an int count ahead of the records.
 */
using System.Collections.Generic;

/// <summary>
/// 离线称号信息.proto
/// </summary>
public static class OfflineTitlePropertySerializer
{
    public static void Append(ViOStream OS, OfflineTitleProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        // TitleID is narrower than the two UInt64 fields around it, so readers must also use
        // UInt32Serializer here.
        UInt32Serializer.Append(OS, value.TitleID);
        UInt64Serializer.Append(OS, value.TitleStartTime);
    }

    public static void Append(ViOStream OS, List<OfflineTitleProperty> list)
    {
        int size = list.Count;
        OS.Append(size);

        foreach(var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// Assigns each field through out on the value-type parameter and reports no status.
    /// </summary>
    public static void Read(ViIStream IS, out OfflineTitleProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        UInt32Serializer.Read(IS, out value.TitleID);
        UInt64Serializer.Read(IS, out value.TitleStartTime);
    }

    public static void Read(ViIStream IS, out List<OfflineTitleProperty> list)
    {
        int size = 0;
        IS.Read(out size);

        // A negative count, or one above IS.RemainLength, yields an empty list; count 3 with
        // RemainLength 0 reads nothing.
        if(size < 0 || size > IS.RemainLength)
        {
            list = new List<OfflineTitleProperty>();
            return;
        }

        list = new List<OfflineTitleProperty>(size);
        for(int i = 0; i < size; ++i)
        {
            OfflineTitleProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out OfflineTitleProperty value)
    {
        // Fields after a failed read stay at the defaults set here.
        value = new OfflineTitleProperty();
        if(!UInt64Serializer.Read(IS, out value.PlayerID))
            return false;
        if(!UInt32Serializer.Read(IS, out value.TitleID))
            return false;
        if(!UInt64Serializer.Read(IS, out value.TitleStartTime))
            return false;
        return true;
    }

    public static bool Read(ViStringIStream IS, out List<OfflineTitleProperty> list)
    {
        // The list is null on a bad count and holds the completed records if an element fails.
        list = null;

        int size = 0;
        if(!IS.Read(out size) || size < 0)
            return false;

        list = new List<OfflineTitleProperty>();
        for(int i = 0; i < size; ++i)
        {
            OfflineTitleProperty element;
            if(!Read(IS, out element))
                return false;
            list.Add(element);
        }
        return true;
    }
}
