/// <summary>
/// Converts DropHotProperty pairs, a UInt32 DropTypeID and a UInt32 HotIndex, between a ViOStream
/// and the input streams ViIStream and ViStringIStream, singly or as lists prefixed by an int
/// count. For example, writing a list of three pairs appends the count 3 and then DropTypeID and
/// HotIndex for each pair in list order. The list readers undo this by reading the count and
/// calling the single-pair Read that many times.
/// </summary>
public static class DropHotPropertySerializer
{

    public static void Append(ViOStream OS, DropHotProperty value)
    {
        UInt32Serializer.Append(OS, value.DropTypeID);
        UInt32Serializer.Append(OS, value.HotIndex);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<DropHotProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (DropHotProperty value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out DropHotProperty value)
    {
        UInt32Serializer.Read(IS, out value.DropTypeID);
        UInt32Serializer.Read(IS, out value.HotIndex);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<DropHotProperty> list)
    {
        int capacity;
        IS.Read(out capacity);
        // Guards the presized allocation: a negative count, or one above IS.RemainLength, falls
        // back to an empty list.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<DropHotProperty>();
        else
        {
            list = new System.Collections.Generic.List<DropHotProperty>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                DropHotProperty value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out DropHotProperty value)
    {
        // A false return can leave DropTypeID read and HotIndex unread, so the pair is only whole
        // when true is returned.
        value = default(DropHotProperty);
        if (!UInt32Serializer.Read(IS, out value.DropTypeID)) return false;
        if (!UInt32Serializer.Read(IS, out value.HotIndex)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<DropHotProperty> list)
    {
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<DropHotProperty>();
        for (int i = 0; i < capacity; ++i)
        {
            DropHotProperty value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
