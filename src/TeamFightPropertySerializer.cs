/// <summary>
/// Serializes TeamFightProperty values to a ViOStream and reads them back from a ViIStream or from
/// a ViStringIStream that returns false on failure. Each value is a UInt64 PlayerID, a string
/// PlayerName, a UInt16 HeroLevel, a UInt32 HeroID, a UInt32 HeroFightPower and a signed Int32
/// FriendPoint. The list overloads put an int count ahead of the values and reuse the single-value
/// methods for each element.
/// </summary>
public static class TeamFightPropertySerializer
{

    public static void Append(ViOStream OS, TeamFightProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt16Serializer.Append(OS, value.HeroLevel);
        UInt32Serializer.Append(OS, value.HeroID);
        UInt32Serializer.Append(OS, value.HeroFightPower);
        // FriendPoint uses Int32Serializer and is the only signed field in this record, so
        // negative values keep their sign when read back through the matching Int32 read.
        Int32Serializer.Append(OS, value.FriendPoint);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<TeamFightProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (TeamFightProperty value in list)
        {
            Append(OS, value);
        }
    }
    public static void Read(ViIStream IS, out TeamFightProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt16Serializer.Read(IS, out value.HeroLevel);
        UInt32Serializer.Read(IS, out value.HeroID);
        UInt32Serializer.Read(IS, out value.HeroFightPower);
        Int32Serializer.Read(IS, out value.FriendPoint);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<TeamFightProperty> list)
    {
        int capacity;
        IS.Read(out capacity);
        // A negative count, or one above IS.RemainLength, yields an empty list.
        if (capacity < 0 || capacity > IS.RemainLength) list = new System.Collections.Generic.List<TeamFightProperty>();
        else
        {
            list = new System.Collections.Generic.List<TeamFightProperty>(capacity);
            for (int i = 0; i < capacity; ++i)
            {
                TeamFightProperty value;
                Read(IS, out value);
                list.Add(value);
            }
        }
    }
    public static bool Read(ViStringIStream IS, out TeamFightProperty value)
    {
        // Returns false at the first field that fails; because of the default start, later fields
        // such as FriendPoint are left at 0.
        value = default(TeamFightProperty);
        if (!UInt64Serializer.Read(IS, out value.PlayerID)) return false;
        if (!StringSerializer.Read(IS, out value.PlayerName)) return false;
        if (!UInt16Serializer.Read(IS, out value.HeroLevel)) return false;
        if (!UInt32Serializer.Read(IS, out value.HeroID)) return false;
        if (!UInt32Serializer.Read(IS, out value.HeroFightPower)) return false;
        if (!Int32Serializer.Read(IS, out value.FriendPoint)) return false;
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<TeamFightProperty> list)
    {
        // The list stays null for a bad count; once the list is built, an element failure returns
        // it with false and its partial contents.
        list = null;
        int capacity;
        if (!IS.Read(out capacity)) return false;
        if (capacity < 0) return false;
        list = new System.Collections.Generic.List<TeamFightProperty>();
        for (int i = 0; i < capacity; ++i)
        {
            TeamFightProperty value;
            if (!Read(IS, out value)) return false;
            list.Add(value);
        }
        return true;
    }
}
