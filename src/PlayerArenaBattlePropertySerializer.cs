/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class PlayerArenaBattlePropertySerializer
{
    /// <summary>
    /// Writes eight fields in fixed order. FightResult is an unsigned byte, PlayerID and TargetID
    /// are unsigned 64-bit, TargetTemplateID is unsigned 32-bit, DeltaRank and Level are signed
    /// 32-bit, Name is a string and Time is signed 64-bit.
    /// </summary>
    public static void Append(ViOStream OS, PlayerArenaBattleProperty value)
    {
        UInt8Serializer.Append(OS, value.FightResult);
        UInt64Serializer.Append(OS, value.PlayerID);
        UInt64Serializer.Append(OS, value.TargetID);
        UInt32Serializer.Append(OS, value.TargetTemplateID);
        // DeltaRank is signed, so a drop and a rise in rank can both be stored in the same field.
        Int32Serializer.Append(OS, value.DeltaRank);
        Int32Serializer.Append(OS, value.Level);
        // Name is the only field whose size is not fixed by its type, and Time follows it. A
        // reader therefore depends on StringSerializer's encoding to find Time.
        StringSerializer.Append(OS, value.Name);
        Int64Serializer.Append(OS, value.Time);
    }
    /// <summary>
    /// Writes the number of records, then each one in order. For example, three battles become the
    /// count 3 followed by three records.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<PlayerArenaBattleProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(PlayerArenaBattleProperty tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Follows Append's order exactly. As an out struct assigned through its fields, every field
    /// needs a read here.
    /// </summary>
    public static void Read(ViIStream IS, out PlayerArenaBattleProperty value)
    {
        UInt8Serializer.Read(IS, out value.FightResult);
        UInt64Serializer.Read(IS, out value.PlayerID);
        UInt64Serializer.Read(IS, out value.TargetID);
        UInt32Serializer.Read(IS, out value.TargetTemplateID);
        Int32Serializer.Read(IS, out value.DeltaRank);
        Int32Serializer.Read(IS, out value.Level);
        StringSerializer.Read(IS, out value.Name);
        Int64Serializer.Read(IS, out value.Time);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<PlayerArenaBattleProperty> list)
    {
        int count;
        IS.Read(out count);

        // A negative count, or one greater than the remaining length, gives an empty list. Nothing
        // after the count is consumed and no error is raised.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<PlayerArenaBattleProperty>();
            return;
        }
        else
        {
            // The checked count is used as the list capacity.
            list = new System.Collections.Generic.List<PlayerArenaBattleProperty>(count);
        }

        for(int i=0; i<count; ++i)
        {
            PlayerArenaBattleProperty tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out PlayerArenaBattleProperty value)
    {
        // The default start lets every early return leave value assigned. After a failure, earlier
        // fields keep what was read and later ones stay default.
        value = default(PlayerArenaBattleProperty);
        if (!UInt8Serializer.Read(IS, out value.FightResult))
        {
            return false;
        }
        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }
        if (!UInt64Serializer.Read(IS, out value.TargetID))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.TargetTemplateID))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.DeltaRank))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.Level))
        {
            return false;
        }
        // Name is read after six fixed-width fields, so all of them must match Append for the
        // string to start at the right place.
        if (!StringSerializer.Read(IS, out value.Name))
        {
            return false;
        }
        if (!Int64Serializer.Read(IS, out value.Time))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<PlayerArenaBattleProperty> list)
    {
        // A missing or negative count returns false with list null. On a later element failure,
        // false is returned with the records already read kept in list.
        list = null;
        int count;
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<PlayerArenaBattleProperty>();

        for(int i=0; i<count; ++i)
        {
            PlayerArenaBattleProperty tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
