/// <summary>
/// Serializes RewardItems, a UInt8 ItemType, a UInt32 ItemID and a UInt32 ItemCount, to a ViOStream
/// and reads them from a ViIStream or, with bool results, from a ViStringIStream; the list
/// overloads add an int count in front. RewardItemsListSerializer calls the single-value methods
/// eight times per block. Any change to this layout therefore changes every RewardItemsList,
/// including each email's AttachItemList.
/// </summary>
public static class RewardItemsSerializer
{

    public static void Append(ViOStream OS, RewardItems value)
    {
        UInt8Serializer.Append(OS, value.ItemType);
        UInt32Serializer.Append(OS, value.ItemID);
        UInt32Serializer.Append(OS, value.ItemCount);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<RewardItems> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (RewardItems value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out RewardItems value)
    {
        UInt8Serializer.Read(IS, out value.ItemType);
        UInt32Serializer.Read(IS, out value.ItemID);
        UInt32Serializer.Read(IS, out value.ItemCount);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<RewardItems> list)
    {
        int capacity;
        IS.Read(out capacity);
        // Counts that are negative or exceed IS.RemainLength produce an empty list.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<RewardItems>();
        else
        {
            list = new System.Collections.Generic.List<RewardItems>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                RewardItems value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out RewardItems value)
    {
        // Starting from default assigns the out value before any read, so each failed field can
        // return false at once.
        value = default(RewardItems);
        if (!UInt8Serializer.Read(IS, out value.ItemType)) return false;
        if (!UInt32Serializer.Read(IS, out value.ItemID)) return false;
        if (!UInt32Serializer.Read(IS, out value.ItemCount)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<RewardItems> list)
    {
        // The list is null on a bad count; a failure inside the loop returns false with the
        // elements read so far.
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<RewardItems>();
        for (int i = 0; i < capacity; ++i)
        {
            RewardItems value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
