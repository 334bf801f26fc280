/// <summary>
/// Converts RobFightPlayer values to a ViOStream and back from a ViIStream or, with bool success
/// results, from a ViStringIStream, singly or as lists prefixed with an int count. A value is a
/// UInt8 RobType, a UInt64 PlayerID, a UInt32 ShowTemplateID, a string PlayerName, a UInt16
/// PlayerLevel, UInt32 FightPower and MentalTemplateID, and a DefenseList delegated to
/// ArenaDefencePropertyListSerializer. It shares most of ChipProperty's player fields, but their
/// positions differ, with RobType first and MentalTemplateID before DefenseList, so neither
/// serializer can read the other's data.
/// </summary>
public static class RobFightPlayerSerializer
{

    public static void Append(ViOStream OS, RobFightPlayer value)
    {
        // RobType leads the record, so a reader must consume this UInt8 before the UInt64
        // PlayerID.
        UInt8Serializer.Append(OS, value.RobType);
        UInt64Serializer.Append(OS, value.PlayerID);
        UInt32Serializer.Append(OS, value.ShowTemplateID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt16Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.FightPower);
        UInt32Serializer.Append(OS, value.MentalTemplateID);
        ArenaDefencePropertyListSerializer.Append(OS, value.DefenseList);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<RobFightPlayer> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (RobFightPlayer value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out RobFightPlayer value)
    {
        UInt8Serializer.Read(IS, out value.RobType);
        UInt64Serializer.Read(IS, out value.PlayerID);
        UInt32Serializer.Read(IS, out value.ShowTemplateID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt16Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.FightPower);
        UInt32Serializer.Read(IS, out value.MentalTemplateID);
        ArenaDefencePropertyListSerializer.Read(IS, out value.DefenseList);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<RobFightPlayer> list)
    {
        int capacity;
        IS.Read(out capacity);
        // Counts below zero or above IS.RemainLength return an empty list without reading any
        // elements.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<RobFightPlayer>();
        else
        {
            list = new System.Collections.Generic.List<RobFightPlayer>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                RobFightPlayer value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out RobFightPlayer value)
    {
        // Fields after the first failed read keep their default values; for example, a failed
        // PlayerName read leaves PlayerLevel, FightPower and MentalTemplateID at 0 and DefenseList
        // at its default.
        value = default(RobFightPlayer);
        if (!UInt8Serializer.Read(IS, out value.RobType)) return false;
        if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
        if (!UInt32Serializer.Read(IS, out value.ShowTemplateID)) return false;
        if (!StringSerializer.Read(IS, out value.PlayerName)) return false;
        if (!UInt16Serializer.Read(IS, out value.PlayerLevel)) return false;
        if (!UInt32Serializer.Read(IS, out value.FightPower)) return false;
        if (!UInt32Serializer.Read(IS, out value.MentalTemplateID)) return false;
        if (!ArenaDefencePropertyListSerializer.Read(IS, out value.DefenseList)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<RobFightPlayer> list)
    {
        // A count that can't be read, or that is negative, returns false with list null.
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<RobFightPlayer>();
        for (int i = 0; i < capacity; ++i)
        {
            RobFightPlayer value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
