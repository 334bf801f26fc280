/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class DropItemPropertySerializer
{
    /// <summary>
    /// Writes seven fields in fixed order. DropTypeID, LeftCount and LeftFreeCount are unsigned
    /// 32-bit, NextRecoverTime is unsigned 64-bit, BuyItemCount is unsigned 32-bit,
    /// HotAccumulateCount is the only signed value, and FirstTimeUsed is a single unsigned byte.
    /// </summary>
    public static void Append(ViOStream OS, DropItemProperty value)
    {
        UInt32Serializer.Append(OS, value.DropTypeID);
        UInt32Serializer.Append(OS, value.LeftCount);
        UInt32Serializer.Append(OS, value.LeftFreeCount);
        UInt64Serializer.Append(OS, value.NextRecoverTime);
        UInt32Serializer.Append(OS, value.BuyItemCount);
        Int32Serializer.Append(OS, value.HotAccumulateCount);
        // FirstTimeUsed is the last field and only one unsigned byte wide, so the record ends on a
        // size different from its other fields.
        UInt8Serializer.Append(OS, value.FirstTimeUsed);
    }
    /// <summary>
    /// Writes a count prefix, then each record. An empty list writes only the count 0.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<DropItemProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(DropItemProperty tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Mirrors Append's order. Since value is an out struct assigned by field, each field must be
    /// read.
    /// </summary>
    public static void Read(ViIStream IS, out DropItemProperty value)
    {
        UInt32Serializer.Read(IS, out value.DropTypeID);
        UInt32Serializer.Read(IS, out value.LeftCount);
        UInt32Serializer.Read(IS, out value.LeftFreeCount);
        UInt64Serializer.Read(IS, out value.NextRecoverTime);
        UInt32Serializer.Read(IS, out value.BuyItemCount);
        Int32Serializer.Read(IS, out value.HotAccumulateCount);
        UInt8Serializer.Read(IS, out value.FirstTimeUsed);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<DropItemProperty> list)
    {
        int count;
        IS.Read(out count);

        // Counts that are negative or larger than IS.RemainLength give an empty list. The caller
        // cannot tell this apart from a genuinely empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<DropItemProperty>();
            return;
        }
        else
        {
            // The list capacity comes from the checked count.
            list = new System.Collections.Generic.List<DropItemProperty>(count);
        }

        for(int i=0; i<count; ++i)
        {
            DropItemProperty tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out DropItemProperty value)
    {
        // The default start makes every early return legal for the out parameter. Fields after the
        // failing read remain default.
        value = default(DropItemProperty);
        if (!UInt32Serializer.Read(IS, out value.DropTypeID))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.LeftCount))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.LeftFreeCount))
        {
            return false;
        }
        if (!UInt64Serializer.Read(IS, out value.NextRecoverTime))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.BuyItemCount))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.HotAccumulateCount))
        {
            return false;
        }
        // The one-byte flag is read last, so a failure here still leaves all six earlier fields
        // filled while returning false.
        if (!UInt8Serializer.Read(IS, out value.FirstTimeUsed))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<DropItemProperty> list)
    {
        // Returns false with list null on a bad count. A negative count fails here, while the
        // binary overload answers it with an empty list.
        list = null;
        int count;
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<DropItemProperty>();

        for(int i=0; i<count; ++i)
        {
            DropItemProperty tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
