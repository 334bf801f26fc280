/// <summary>
/// Serializes ConsumeItems entries to a ViOStream and reads them back from a ViIStream or a
/// ViStringIStream, either alone or as lists prefixed with an int count. Each entry is a UInt8 item
/// type, a UInt64 item ID and a UInt32 count. Here the ID is UInt64, while RewardItems stores its
/// ItemID as UInt32, so the two layouts are not interchangeable even though their fields share
/// names.
/// </summary>
public static class ConsumeItemsSerializer
{

    public static void Append(ViOStream OS, ConsumeItems value)
    {
        UInt8Serializer.Append(OS, value.ItemType);
        UInt64Serializer.Append(OS, value.ItemID);
        UInt32Serializer.Append(OS, value.ItemCount);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<ConsumeItems> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (ConsumeItems value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out ConsumeItems value)
    {
        UInt8Serializer.Read(IS, out value.ItemType);
        UInt64Serializer.Read(IS, out value.ItemID);
        UInt32Serializer.Read(IS, out value.ItemCount);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ConsumeItems> list)
    {
        int capacity;
        IS.Read(out capacity);
        // Out-of-range counts, either negative or greater than IS.RemainLength, give an empty
        // list.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<ConsumeItems>();
        else
        {
            list = new System.Collections.Generic.List<ConsumeItems>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                ConsumeItems value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out ConsumeItems value)
    {
        value = default(ConsumeItems);
        if (!UInt8Serializer.Read(IS, out value.ItemType)) return false;
        if (!UInt64Serializer.Read(IS, out value.ItemID)) return false;
        if (!UInt32Serializer.Read(IS, out value.ItemCount)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ConsumeItems> list)
    {
        // Unlike the ViIStream overload, this one reports a bad count as false with a null list
        // instead of an empty list, and it does not compare the count with the remaining input.
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<ConsumeItems>();
        for (int i = 0; i < capacity; ++i)
        {
            ConsumeItems value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
