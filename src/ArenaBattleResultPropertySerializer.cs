/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class ArenaBattleResultPropertySerializer
{
    /// <summary>
    /// Fields are written back to back with no tags or per-field lengths, so every Read overload
    /// below must take them in exactly this order. Ret is one unsigned byte, and the four ranks and
    /// RewardMoney are signed 32-bit values.
    /// </summary>
    public static void Append(ViOStream OS, ArenaBattleResultProperty value)
    {
        UInt8Serializer.Append(OS, value.Ret);
        Int32Serializer.Append(OS, value.FromRank);
        Int32Serializer.Append(OS, value.ToRank);
        Int32Serializer.Append(OS, value.FromBestRank);
        Int32Serializer.Append(OS, value.RewardMoney);
        // The last two fields are written by FightDropItemSerializer and
        // ArenaExtraMessgeSerializer, so any change to those layouts also changes the bytes of
        // this record.
        FightDropItemSerializer.Append(OS, value.FightDropItemList);
        ArenaExtraMessgeSerializer.Append(OS, value.ArenaExtraMessgeList);
    }
    /// <summary>
    /// Writes the element count first, then each element in list order. For example, two results
    /// become the count 2 followed by two full records. The list must not be null, because Count is
    /// read before anything else.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<ArenaBattleResultProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(ArenaBattleResultProperty tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Here value is an out parameter filled through its fields. C# therefore requires the type to
    /// be a struct with every field assigned, so adding a field without a matching read here will
    /// not compile.
    /// </summary>
    public static void Read(ViIStream IS, out ArenaBattleResultProperty value)
    {
        UInt8Serializer.Read(IS, out value.Ret);
        Int32Serializer.Read(IS, out value.FromRank);
        Int32Serializer.Read(IS, out value.ToRank);
        Int32Serializer.Read(IS, out value.FromBestRank);
        Int32Serializer.Read(IS, out value.RewardMoney);
        FightDropItemSerializer.Read(IS, out value.FightDropItemList);
        ArenaExtraMessgeSerializer.Read(IS, out value.ArenaExtraMessgeList);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ArenaBattleResultProperty> list)
    {
        int count;
        IS.Read(out count);

        // A negative count, or one larger than what is left in the stream, gives an empty list
        // with no error to the caller. Only the count is consumed in that case. Example: count 7
        // with RemainLength 4 returns an empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ArenaBattleResultProperty>();
            return;
        }
        else
        {
            // A valid count is used as the initial capacity, so the list does not regrow while it
            // is filled.
            list = new System.Collections.Generic.List<ArenaBattleResultProperty>(count);
        }

        for(int i=0; i<count; ++i)
        {
            ArenaBattleResultProperty tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out ArenaBattleResultProperty value)
    {
        // Setting value to default first lets the early returns leave the out parameter assigned.
        // After a failure, the fields read so far keep their values and the later ones stay
        // default.
        value = default(ArenaBattleResultProperty);
        if (!UInt8Serializer.Read(IS, out value.Ret))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.FromRank))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.ToRank))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.FromBestRank))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.RewardMoney))
        {
            return false;
        }
        if (!FightDropItemSerializer.Read(IS, out value.FightDropItemList))
        {
            return false;
        }
        if (!ArenaExtraMessgeSerializer.Read(IS, out value.ArenaExtraMessgeList))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ArenaBattleResultProperty> list)
    {
        // The list stays null if the count cannot be read or is negative. Unlike the binary Read,
        // this version does not compare the count with the remaining length.
        list = null;
        int count;
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<ArenaBattleResultProperty>();

        for(int i=0; i<count; ++i)
        {
            ArenaBattleResultProperty tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
