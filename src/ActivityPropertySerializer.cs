/// <summary>
/// Writes ActivityProperty values, singly or as count-prefixed lists, to a ViOStream and reads them
/// back from either a ViIStream, whose reads return nothing, or a ViStringIStream, whose reads
/// report success as a bool. A value is four UInt32 counters followed by a RewardRecordList handled
/// by RewardRecordListSerializer. Every Append and Read must walk the fields in the same order,
/// because the stream holds no field names. The list overloads loop over the single-value
/// overloads.
/// </summary>
public static class ActivityPropertySerializer
{

    public static void Append(ViOStream OS, ActivityProperty value)
    {
        UInt32Serializer.Append(OS, value.LastAssistID);
        UInt32Serializer.Append(OS, value.TodayEnterCount);
        UInt32Serializer.Append(OS, value.TodayBuyCount);
        UInt32Serializer.Append(OS, value.TodayComplateValue);
        RewardRecordListSerializer.Append(OS, value.RewardRecordList);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<ActivityProperty> list)
    {
        int count = list.Count;
        // The count goes first so a reader knows how many values follow; an empty list writes only
        // 0.
        OS.Append(count);
        foreach (ActivityProperty value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out ActivityProperty value)
    {
        UInt32Serializer.Read(IS, out value.LastAssistID);
        UInt32Serializer.Read(IS, out value.TodayEnterCount);
        UInt32Serializer.Read(IS, out value.TodayBuyCount);
        UInt32Serializer.Read(IS, out value.TodayComplateValue);
        RewardRecordListSerializer.Read(IS, out value.RewardRecordList);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ActivityProperty> list)
    {
        int capacity;
        IS.Read(out capacity);
        // A negative count, or one above IS.RemainLength, yields an empty list rather than a
        // preallocation; for example, a count of 5 with RemainLength 3 gives an empty list.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<ActivityProperty>();
        else
        {
            list = new System.Collections.Generic.List<ActivityProperty>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                ActivityProperty value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out ActivityProperty value)
    {
        // Defaulting first keeps the out parameter assigned on an early false return, and fields
        // after the first failed read keep their defaults.
        value = default(ActivityProperty);
        if (!UInt32Serializer.Read(IS, out value.LastAssistID)) return false;
        if (!UInt32Serializer.Read(IS, out value.TodayEnterCount)) return false;
        if (!UInt32Serializer.Read(IS, out value.TodayBuyCount)) return false;
        if (!UInt32Serializer.Read(IS, out value.TodayComplateValue)) return false;
        if (!RewardRecordListSerializer.Read(IS, out value.RewardRecordList)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ActivityProperty> list)
    {
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<ActivityProperty>();
        for (int i = 0; i < capacity; ++i)
        {
            ActivityProperty value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
