/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class FightDropItemSerializer
{
    /// <summary>
    /// Writes BeOwner and ItemType as one unsigned byte each, then ItemID and ItemCount as unsigned
    /// 32-bit values. The two bytes come first, so the 32-bit fields start two bytes into the
    /// record if the byte serializer writes single bytes.
    /// </summary>
    public static void Append(ViOStream OS, FightDropItem value)
    {
        UInt8Serializer.Append(OS, value.BeOwner);
        UInt8Serializer.Append(OS, value.ItemType);
        UInt32Serializer.Append(OS, value.ItemID);
        UInt32Serializer.Append(OS, value.ItemCount);
    }
    /// <summary>
    /// Writes a count prefix, then each item. An empty list writes only the count 0.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<FightDropItem> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(FightDropItem tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Mirrors Append's order. Because value is an out struct filled by field, all four fields must
    /// be read.
    /// </summary>
    public static void Read(ViIStream IS, out FightDropItem value)
    {
        UInt8Serializer.Read(IS, out value.BeOwner);
        UInt8Serializer.Read(IS, out value.ItemType);
        UInt32Serializer.Read(IS, out value.ItemID);
        UInt32Serializer.Read(IS, out value.ItemCount);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<FightDropItem> list)
    {
        int count;
        IS.Read(out count);

        // A negative count, or one larger than the remaining length, gives an empty list without
        // reading any items. Example: count 9 with 5 remaining returns an empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<FightDropItem>();
            return;
        }
        else
        {
            // The validated count becomes the initial capacity.
            list = new System.Collections.Generic.List<FightDropItem>(count);
        }

        for(int i=0; i<count; ++i)
        {
            FightDropItem tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out FightDropItem value)
    {
        // The default start keeps value assigned on every early return. A failure on ItemID keeps
        // the two byte fields already read.
        value = default(FightDropItem);
        if (!UInt8Serializer.Read(IS, out value.BeOwner))
        {
            return false;
        }
        if (!UInt8Serializer.Read(IS, out value.ItemType))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.ItemID))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.ItemCount))
        {
            return false;
        }
        return true;
    }
    
    /// <summary>
    /// Builds the list as elements are read. A failure part-way returns false with
    /// a partly filled list.
    /// </summary>
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<FightDropItem> list)
    {
        list = null;
        int count;
        // A count that cannot be read or is negative leaves list null. No upper bound is checked
        // against the stream.
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<FightDropItem>();

        for(int i=0; i<count; ++i)
        {
            FightDropItem tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
