/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class PlayArenaEnemyPropertySerializer
{
    /// <summary>
    /// Writes the signed 32-bit ArenaRank followed by the unsigned 64-bit PlayerID. The record has
    /// no other fields.
    /// </summary>
    public static void Append(ViOStream OS, PlayArenaEnemyProperty value)
    {
        Int32Serializer.Append(OS, value.ArenaRank);
        UInt64Serializer.Append(OS, value.PlayerID);
    }
    /// <summary>
    /// Writes a count and then each pair in list order. The list must not be null.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<PlayArenaEnemyProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(PlayArenaEnemyProperty tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Reads rank then PlayerID, matching Append. The out struct must have both fields assigned.
    /// </summary>
    public static void Read(ViIStream IS, out PlayArenaEnemyProperty value)
    {
        Int32Serializer.Read(IS, out value.ArenaRank);
        UInt64Serializer.Read(IS, out value.PlayerID);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<PlayArenaEnemyProperty> list)
    {
        int count;
        IS.Read(out count);

        // Rejected counts, negative or above IS.RemainLength, give an empty list with only the
        // count consumed.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<PlayArenaEnemyProperty>();
            return;
        }
        else
        {
            // The capacity is taken from the accepted count.
            list = new System.Collections.Generic.List<PlayArenaEnemyProperty>(count);
        }

        for(int i=0; i<count; ++i)
        {
            PlayArenaEnemyProperty tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out PlayArenaEnemyProperty value)
    {
        // Starting from default keeps the out parameter assigned if ArenaRank or PlayerID fails to
        // read.
        value = default(PlayArenaEnemyProperty);
        if (!Int32Serializer.Read(IS, out value.ArenaRank))
        {
            return false;
        }
        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<PlayArenaEnemyProperty> list)
    {
        // A bad count returns false with list null.
        list = null;
        int count;
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<PlayArenaEnemyProperty>();

        for(int i=0; i<count; ++i)
        {
            PlayArenaEnemyProperty tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
