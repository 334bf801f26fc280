/// <summary>
/// Converts PlayerChipProperty values, a UInt32 ChipTemplateID and a UInt32 ChipCount, to and from
/// streams: Append writes to a ViOStream, and Read accepts a ViIStream or a ViStringIStream that
/// reports failure as false. These two fields match the first two fields of ChipProperty in order
/// and serializer. A ChipProperty continues with seven more fields, though, so the two serializers
/// cannot read each other's lists.
/// </summary>
public static class PlayerChipPropertySerializer
{

    public static void Append(ViOStream OS, PlayerChipProperty value)
    {
        UInt32Serializer.Append(OS, value.ChipTemplateID);
        UInt32Serializer.Append(OS, value.ChipCount);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<PlayerChipProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (PlayerChipProperty value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out PlayerChipProperty value)
    {
        UInt32Serializer.Read(IS, out value.ChipTemplateID);
        UInt32Serializer.Read(IS, out value.ChipCount);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<PlayerChipProperty> list)
    {
        int capacity;
        IS.Read(out capacity);
        // Negative counts, and counts larger than IS.RemainLength, become an empty list.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<PlayerChipProperty>();
        else
        {
            list = new System.Collections.Generic.List<PlayerChipProperty>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                PlayerChipProperty value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out PlayerChipProperty value)
    {
        value = default(PlayerChipProperty);
        if (!UInt32Serializer.Read(IS, out value.ChipTemplateID)) return false;
        if (!UInt32Serializer.Read(IS, out value.ChipCount)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<PlayerChipProperty> list)
    {
        // The list is null until the count passes its checks; a later element failure still
        // returns the partly filled list with false.
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<PlayerChipProperty>();
        for (int i = 0; i < capacity; ++i)
        {
            PlayerChipProperty value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
