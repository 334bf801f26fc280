/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class ArenaRankPropertySerializer
{
    /// <summary>
    /// Writes nine fields in fixed order: the signed ArenaRank and PlayerLevel, the unsigned 64-bit
    /// PlayerID, the unsigned 32-bit ServantTemplateID, the PlayerName string, the signed
    /// FightPower, SuccessCount and FailedCount, and finally DefenceList.
    /// </summary>
    public static void Append(ViOStream OS, ArenaRankProperty value)
    {
        Int32Serializer.Append(OS, value.ArenaRank);
        Int32Serializer.Append(OS, value.PlayerLevel);
        UInt64Serializer.Append(OS, value.PlayerID);
        UInt32Serializer.Append(OS, value.ServantTemplateID);
        StringSerializer.Append(OS, value.PlayerName);
        Int32Serializer.Append(OS, value.FightPower);
        Int32Serializer.Append(OS, value.SuccessCount);
        Int32Serializer.Append(OS, value.FailedCount);
        // DefenceList is written by ArenaDefencePropertyListSerializer and comes last, so a reader
        // must take it after FailedCount to stay aligned.
        ArenaDefencePropertyListSerializer.Append(OS, value.DefenceList);
    }
    /// <summary>
    /// Writes the element count and then each record in list order. The list must not be null.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<ArenaRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(ArenaRankProperty tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Must mirror Append field for field. Because value is an out struct filled through its
    /// fields, leaving any field unread will not compile.
    /// </summary>
    public static void Read(ViIStream IS, out ArenaRankProperty value)
    {
        Int32Serializer.Read(IS, out value.ArenaRank);
        Int32Serializer.Read(IS, out value.PlayerLevel);
        UInt64Serializer.Read(IS, out value.PlayerID);
        UInt32Serializer.Read(IS, out value.ServantTemplateID);
        StringSerializer.Read(IS, out value.PlayerName);
        Int32Serializer.Read(IS, out value.FightPower);
        Int32Serializer.Read(IS, out value.SuccessCount);
        Int32Serializer.Read(IS, out value.FailedCount);
        ArenaDefencePropertyListSerializer.Read(IS, out value.DefenceList);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ArenaRankProperty> list)
    {
        int count;
        IS.Read(out count);

        // A negative count, or one larger than IS.RemainLength, gives an empty list and the
        // elements are left unread. Example: count 10 with 6 remaining returns an empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ArenaRankProperty>();
            return;
        }
        else
        {
            // The checked count is used as the list capacity.
            list = new System.Collections.Generic.List<ArenaRankProperty>(count);
        }

        for(int i=0; i<count; ++i)
        {
            ArenaRankProperty tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out ArenaRankProperty value)
    {
        // value starts as default so that the out parameter is assigned on every early return.
        // After a failure, the earlier fields hold what was read.
        value = default(ArenaRankProperty);
        if (!Int32Serializer.Read(IS, out value.ArenaRank))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }
        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.ServantTemplateID))
        {
            return false;
        }
        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.FightPower))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.SuccessCount))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.FailedCount))
        {
            return false;
        }
        // The nested read is checked like the scalar fields, so a failure inside the defence data
        // also makes this return false.
        if (!ArenaDefencePropertyListSerializer.Read(IS, out value.DefenceList))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ArenaRankProperty> list)
    {
        // Returns false with list null on a missing or negative count. Elements already added stay
        // in the list if a later one fails.
        list = null;
        int count;
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<ArenaRankProperty>();

        for(int i=0; i<count; ++i)
        {
            ArenaRankProperty tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
