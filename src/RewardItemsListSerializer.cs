/// <summary>
/// Handles RewardItemsList as a fixed block of eight RewardItems, Element0 through Element7, each
/// written and read by RewardItemsSerializer with no count of its own. Single values go to a
/// ViOStream and come back from a ViIStream or a ViStringIStream. Only the list overloads, which
/// hold several such blocks, prefix an int count. Since a RewardItems is a UInt8 type plus two
/// UInt32 fields, one block is eight such triples in element order.
/// </summary>
public static class RewardItemsListSerializer
{

    public static void Append(ViOStream OS, RewardItemsList value)
    {
        // Every slot is written in index order with no presence marker, so Read must visit
        // Element0 to Element7 in the same order to land each triple in its slot.
        RewardItemsSerializer.Append(OS, value.Element0);
        RewardItemsSerializer.Append(OS, value.Element1);
        RewardItemsSerializer.Append(OS, value.Element2);
        RewardItemsSerializer.Append(OS, value.Element3);
        RewardItemsSerializer.Append(OS, value.Element4);
        RewardItemsSerializer.Append(OS, value.Element5);
        RewardItemsSerializer.Append(OS, value.Element6);
        RewardItemsSerializer.Append(OS, value.Element7);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<RewardItemsList> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (RewardItemsList value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out RewardItemsList value)
    {
        RewardItemsSerializer.Read(IS, out value.Element0);
        RewardItemsSerializer.Read(IS, out value.Element1);
        RewardItemsSerializer.Read(IS, out value.Element2);
        RewardItemsSerializer.Read(IS, out value.Element3);
        RewardItemsSerializer.Read(IS, out value.Element4);
        RewardItemsSerializer.Read(IS, out value.Element5);
        RewardItemsSerializer.Read(IS, out value.Element6);
        RewardItemsSerializer.Read(IS, out value.Element7);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<RewardItemsList> list)
    {
        int capacity;
        IS.Read(out capacity);
        // A negative count, or one above IS.RemainLength, gives an empty list instead of a
        // preallocated one.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<RewardItemsList>();
        else
        {
            list = new System.Collections.Generic.List<RewardItemsList>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                RewardItemsList value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out RewardItemsList value)
    {
        // Elements after the first failing one remain default(RewardItems); for example, a failure
        // on Element3 leaves Element4 to Element7 at their defaults.
        value = default(RewardItemsList);
        if (!RewardItemsSerializer.Read(IS, out value.Element0)) return false;
        if (!RewardItemsSerializer.Read(IS, out value.Element1)) return false;
        if (!RewardItemsSerializer.Read(IS, out value.Element2)) return false;
        if (!RewardItemsSerializer.Read(IS, out value.Element3)) return false;
        if (!RewardItemsSerializer.Read(IS, out value.Element4)) return false;
        if (!RewardItemsSerializer.Read(IS, out value.Element5)) return false;
        if (!RewardItemsSerializer.Read(IS, out value.Element6)) return false;
        if (!RewardItemsSerializer.Read(IS, out value.Element7)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<RewardItemsList> list)
    {
        // False with a null list means the count itself was unreadable or negative.
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<RewardItemsList>();
        for (int i = 0; i < capacity; ++i)
        {
            RewardItemsList value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
