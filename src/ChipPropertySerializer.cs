/// <summary>
/// Writes ChipProperty values, singly or as lists prefixed with an int count, to a ViOStream and
/// reads them back from a ViIStream or, with bool success results, from a ViStringIStream. The nine
/// fields mix UInt32, UInt64, UInt16 and string serializers and end with a DefenseList handled by
/// ArenaDefencePropertyListSerializer. Append and both single-value Read overloads must keep the
/// same field order and the same serializer per field, because the stream holds no field names.
/// </summary>
public static class ChipPropertySerializer
{

    public static void Append(ViOStream OS, ChipProperty value)
    {
        UInt32Serializer.Append(OS, value.ChipTemplateID);
        UInt32Serializer.Append(OS, value.ChipCount);
        UInt64Serializer.Append(OS, value.PlayerID);
        UInt32Serializer.Append(OS, value.ShowTemplateID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt16Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.FightPower);
        UInt64Serializer.Append(OS, value.FreezeTime);
        ArenaDefencePropertyListSerializer.Append(OS, value.DefenseList);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<ChipProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (ChipProperty value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out ChipProperty value)
    {
        UInt32Serializer.Read(IS, out value.ChipTemplateID);
        UInt32Serializer.Read(IS, out value.ChipCount);
        UInt64Serializer.Read(IS, out value.PlayerID);
        UInt32Serializer.Read(IS, out value.ShowTemplateID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt16Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.FightPower);
        UInt64Serializer.Read(IS, out value.FreezeTime);
        ArenaDefencePropertyListSerializer.Read(IS, out value.DefenseList);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ChipProperty> list)
    {
        int capacity;
        IS.Read(out capacity);
        // Counts below zero or above IS.RemainLength produce an empty list; otherwise the list is
        // presized to the count and filled in stream order.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<ChipProperty>();
        else
        {
            list = new System.Collections.Generic.List<ChipProperty>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                ChipProperty value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out ChipProperty value)
    {
        // Starting from default(ChipProperty) assigns the out value up front, so each failed field
        // read can return false at once; for example, a failure on PlayerName leaves PlayerLevel
        // through DefenseList at their defaults.
        value = default(ChipProperty);
        if (!UInt32Serializer.Read(IS, out value.ChipTemplateID)) return false;
        if (!UInt32Serializer.Read(IS, out value.ChipCount)) return false;
        if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
        if (!UInt32Serializer.Read(IS, out value.ShowTemplateID)) return false;
        if (!StringSerializer.Read(IS, out value.PlayerName)) return false;
        if (!UInt16Serializer.Read(IS, out value.PlayerLevel)) return false;
        if (!UInt32Serializer.Read(IS, out value.FightPower)) return false;
        if (!UInt64Serializer.Read(IS, out value.FreezeTime)) return false;
        if (!ArenaDefencePropertyListSerializer.Read(IS, out value.DefenseList)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ChipProperty> list)
    {
        // Returns false with list null when the count is missing or negative; once the list
        // exists, a failed element returns false but the list keeps the elements already added.
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<ChipProperty>();
        for (int i = 0; i < capacity; ++i)
        {
            ChipProperty value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
