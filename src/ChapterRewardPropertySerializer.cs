/// <summary>
/// 用于序列化和反序列化自定义类型
/// </summary>
public static class ChapterRewardPropertySerializer
{
    /// <summary>
    /// Writes ChapterID as unsigned 32-bit, then NomalRewardMask and EliteRewardMask as signed
    /// 32-bit values. The masks are passed through as whole integers, and no bits are handled here.
    /// </summary>
    public static void Append(ViOStream OS, ChapterRewardProperty value)
    {
        UInt32Serializer.Append(OS, value.ChapterID);
        Int32Serializer.Append(OS, value.NomalRewardMask);
        Int32Serializer.Append(OS, value.EliteRewardMask);
    }
    /// <summary>
    /// Writes the count prefix, then each element. For example, three chapters become the count 3
    /// followed by three records.
    /// </summary>
    public static void Append(ViOStream OS, System.Collections.Generic.List<ChapterRewardProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach(ChapterRewardProperty tmp in list)
        {
            Append(OS, tmp);
        }
    }
    
    /// <summary>
    /// Reads the three fields in Append order. The out struct requires every field to be assigned.
    /// </summary>
    public static void Read(ViIStream IS, out ChapterRewardProperty value)
    {
        UInt32Serializer.Read(IS, out value.ChapterID);
        Int32Serializer.Read(IS, out value.NomalRewardMask);
        Int32Serializer.Read(IS, out value.EliteRewardMask);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<ChapterRewardProperty> list)
    {
        int count;
        IS.Read(out count);

        // Out-of-range counts give an empty list. Nothing beyond the count is read and no error is
        // raised.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<ChapterRewardProperty>();
            return;
        }
        else
        {
            // The accepted count sets the capacity.
            list = new System.Collections.Generic.List<ChapterRewardProperty>(count);
        }

        for(int i=0; i<count; ++i)
        {
            ChapterRewardProperty tmp;
            Read(IS, out tmp);
            list.Add(tmp);
        }
    }
    
    public static bool Read(ViStringIStream IS, out ChapterRewardProperty value)
    {
        // The default start lets the failure paths return with value assigned. A failure on the
        // last mask keeps ChapterID and the first mask.
        value = default(ChapterRewardProperty);
        if (!UInt32Serializer.Read(IS, out value.ChapterID))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.NomalRewardMask))
        {
            return false;
        }
        if (!Int32Serializer.Read(IS, out value.EliteRewardMask))
        {
            return false;
        }
        return true;
    }
    
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ChapterRewardProperty> list)
    {
        // list stays null when the count is unreadable or negative.
        list = null;
        int count;
        if(!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new System.Collections.Generic.List<ChapterRewardProperty>();

        for(int i=0; i<count; ++i)
        {
            ChapterRewardProperty tmp;
            if(!Read(IS, out tmp))
            {
                return false;
            }
            list.Add(tmp);
        }
        return true;
    }
    
}
