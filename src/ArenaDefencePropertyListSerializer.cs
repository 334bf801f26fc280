/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class ArenaDefencePropertyListSerializer
{
    /// <summary>
    /// Writes exactly three entries, Element0 to Element2, with no count in front. Readers rely on
    /// the fixed number three rather than on anything stored in the stream.
    /// </summary>
    public static void Append(ViOStream OS, ArenaDefencePropertyList value)
    {
        ArenaDefencePropertySerializer.Append(OS, value.Element0);
        ArenaDefencePropertySerializer.Append(OS, value.Element1);
        ArenaDefencePropertySerializer.Append(OS, value.Element2);
    }
    /// <summary>
    /// Writes the number of lists, then three entries for each list. For example, two lists become
    /// the count 2 followed by six entries.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<ArenaDefencePropertyList> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(ArenaDefencePropertyList tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Reads the three entries in the order Append wrote them. The out struct must have every field
    /// assigned here before the method returns.
    /// </summary>
    public static void Read(ViIStream IS, out ArenaDefencePropertyList value)
    {
        ArenaDefencePropertySerializer.Read(IS, out value.Element0);
        ArenaDefencePropertySerializer.Read(IS, out value.Element1);
        ArenaDefencePropertySerializer.Read(IS, out value.Element2);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ArenaDefencePropertyList> list)
    {
        int count;
        IS.Read(out count);

        // A negative count, or one above IS.RemainLength, gives back an empty list. No entries are
        // read and the caller sees no error.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ArenaDefencePropertyList>();
            return;
        }
        else
        {
            // A count that passes the check becomes the list capacity.
            list = new System.Collections.Generic.List<ArenaDefencePropertyList>(count);
        }

        for(int i=0; i<count; ++i)
        {
            ArenaDefencePropertyList tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out ArenaDefencePropertyList value)
    {
        // The default start keeps the early returns valid. If Element2 fails, Element0 and
        // Element1 are kept and the method returns false.
        value = default(ArenaDefencePropertyList);
        if (!ArenaDefencePropertySerializer.Read(IS, out value.Element0))
        {
            return false;
        }
        if (!ArenaDefencePropertySerializer.Read(IS, out value.Element1))
        {
            return false;
        }
        if (!ArenaDefencePropertySerializer.Read(IS, out value.Element2))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ArenaDefencePropertyList> list)
    {
        list = null;
        int count;
        // If the count fails, list is null. If an element fails, false is returned with the lists
        // already added still in list.
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<ArenaDefencePropertyList>();

        for(int i=0; i<count; ++i)
        {
            ArenaDefencePropertyList tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
