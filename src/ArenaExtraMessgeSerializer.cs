/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class ArenaExtraMessgeSerializer
{
    /// <summary>
    /// The order is the RoleName string, the signed 32-bit ArenaRank and PlayerLevel, then the
    /// unsigned 32-bit TemplateID. The string is the only field whose size is not fixed by its
    /// type, so StringSerializer decides where the numbers begin.
    /// </summary>
    public static void Append(ViOStream OS, ArenaExtraMessge value)
    {
        StringSerializer.Append(OS, value.RoleName);
        Int32Serializer.Append(OS, value.ArenaRank);
        Int32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.TemplateID);
    }
    /// <summary>
    /// Writes a count prefix and then each element. An empty list writes only the count 0.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<ArenaExtraMessge> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(ArenaExtraMessge tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Reads in the same order as Append. Since value is an out struct assigned field by field,
    /// every field must be read here.
    /// </summary>
    public static void Read(ViIStream IS, out ArenaExtraMessge value)
    {
        StringSerializer.Read(IS, out value.RoleName);
        Int32Serializer.Read(IS, out value.ArenaRank);
        Int32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.TemplateID);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ArenaExtraMessge> list)
    {
        int count;
        IS.Read(out count);

        // An invalid count, negative or above the remaining length, gives back an empty list after
        // consuming only the count.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ArenaExtraMessge>();
            return;
        }
        else
        {
            // Capacity is set from the validated count.
            list = new System.Collections.Generic.List<ArenaExtraMessge>(count);
        }

        for(int i=0; i<count; ++i)
        {
            ArenaExtraMessge tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out ArenaExtraMessge value)
    {
        // Starts from default so that each early return still assigns value. Fields after the
        // failing one keep their default values.
        value = default(ArenaExtraMessge);
        if (!StringSerializer.Read(IS, out value.RoleName))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.ArenaRank))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }
        if (!UInt32Serializer.Read(IS, out value.TemplateID))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ArenaExtraMessge> list)
    {
        list = null;
        int count;
        // A count that cannot be read or is negative makes this return false with list left null.
        // No upper bound is checked here.
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<ArenaExtraMessge>();

        for(int i=0; i<count; ++i)
        {
            ArenaExtraMessge tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
