/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class FairyMaidenPropertySerializer
{
    /// <summary>
    /// Writes five fields: PictureID as unsigned 32-bit, PictureData as unsigned 64-bit, then
    /// BoxID, RefreshCount and BuySingleCount as unsigned 32-bit values. The 64-bit field in second
    /// place sets where the later fields fall.
    /// </summary>
    public static void Append(ViOStream OS, FairyMaidenProperty value)
    {
        UInt32Serializer.Append(OS, value.PictureID);
        UInt64Serializer.Append(OS, value.PictureData);
        UInt32Serializer.Append(OS, value.BoxID);
        UInt32Serializer.Append(OS, value.RefreshCount);
        UInt32Serializer.Append(OS, value.BuySingleCount);
    }
    /// <summary>
    /// Writes the number of records, then each record in order. For example, one record becomes the
    /// count 1 and one five-field block.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<FairyMaidenProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(FairyMaidenProperty tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Reads the fields in Append's order. The out struct needs all five fields assigned.
    /// </summary>
    public static void Read(ViIStream IS, out FairyMaidenProperty value)
    {
        UInt32Serializer.Read(IS, out value.PictureID);
        UInt64Serializer.Read(IS, out value.PictureData);
        UInt32Serializer.Read(IS, out value.BoxID);
        UInt32Serializer.Read(IS, out value.RefreshCount);
        UInt32Serializer.Read(IS, out value.BuySingleCount);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<FairyMaidenProperty> list)
    {
        int count;
        IS.Read(out count);

        // A negative or oversized count leads to an empty list. No records are read and no failure
        // is reported.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<FairyMaidenProperty>();
            return;
        }
        else
        {
            // A count that passes the check is used as capacity.
            list = new System.Collections.Generic.List<FairyMaidenProperty>(count);
        }

        for(int i=0; i<count; ++i)
        {
            FairyMaidenProperty tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out FairyMaidenProperty value)
    {
        // Default initialization lets the failure paths return with value assigned. Fields after
        // the failing one stay default.
        value = default(FairyMaidenProperty);
        if (!UInt32Serializer.Read(IS, out value.PictureID))
        {
            return false;
        }
        if (!UInt64Serializer.Read(IS, out value.PictureData))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.BoxID))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.RefreshCount))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.BuySingleCount))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<FairyMaidenProperty> list)
    {
        // list remains null if the count cannot be read or is below zero. No capacity is reserved
        // afterwards.
        list = null;
        int count;
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<FairyMaidenProperty>();

        for(int i=0; i<count; ++i)
        {
            FairyMaidenProperty tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
