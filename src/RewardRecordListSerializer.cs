/// <summary>
/// Handles RewardRecordList as five UInt8 values, Element0 to Element4, written to a ViOStream and
/// read from a ViIStream or a ViStringIStream in index order with no count of their own.
/// ActivityPropertySerializer embeds one such block at the end of each ActivityProperty. The list
/// overloads here wrap several blocks behind an int count, following the same pattern as the other
/// serializers.
/// </summary>
public static class RewardRecordListSerializer
{

    public static void Append(ViOStream OS, RewardRecordList value)
    {
        // The five elements form a fixed-size block, so the reader knows its length without any
        // prefix; adding a sixth element means changing all three single-value methods together.
        UInt8Serializer.Append(OS, value.Element0);
        UInt8Serializer.Append(OS, value.Element1);
        UInt8Serializer.Append(OS, value.Element2);
        UInt8Serializer.Append(OS, value.Element3);
        UInt8Serializer.Append(OS, value.Element4);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<RewardRecordList> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (RewardRecordList value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out RewardRecordList value)
    {
        UInt8Serializer.Read(IS, out value.Element0);
        UInt8Serializer.Read(IS, out value.Element1);
        UInt8Serializer.Read(IS, out value.Element2);
        UInt8Serializer.Read(IS, out value.Element3);
        UInt8Serializer.Read(IS, out value.Element4);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<RewardRecordList> list)
    {
        int capacity;
        IS.Read(out capacity);
        // Rejects a negative count, or one above IS.RemainLength, by returning an empty list.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<RewardRecordList>();
        else
        {
            list = new System.Collections.Generic.List<RewardRecordList>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                RewardRecordList value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out RewardRecordList value)
    {
        // The default start sets all five elements to 0, and the elements after the first failed
        // read stay 0 when false is returned.
        value = default(RewardRecordList);
        if (!UInt8Serializer.Read(IS, out value.Element0)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element1)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element2)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element3)) return false;
        if (!UInt8Serializer.Read(IS, out value.Element4)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<RewardRecordList> list)
    {
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<RewardRecordList>();
        for (int i = 0; i < capacity; ++i)
        {
            RewardRecordList value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
