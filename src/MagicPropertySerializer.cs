/// <summary>
/// Encodes a MagicProperty as MagicID through UInt32Serializer, then MagicUpgrade and MagicStar
/// through Int32Serializer, and reads them back in that order. A single value has no prefix, while
/// lists have an int count before the elements. ServantInPlayerPropertySerializer nests one
/// MagicProperty inside its record through these methods.
/// </summary>
public static class MagicPropertySerializer
{
    public static void Append(ViOStream OS, MagicProperty value)
    {
        UInt32Serializer.Append(OS, value.MagicID);
        Int32Serializer.Append(OS, value.MagicUpgrade);
        Int32Serializer.Append(OS, value.MagicStar);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<MagicProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (MagicProperty c in list)
            MagicPropertySerializer.Append(OS, c);
    }
    public static void Read(ViIStream IS, out MagicProperty value)
    {
        UInt32Serializer.Read(IS, out value.MagicID);
        Int32Serializer.Read(IS, out value.MagicUpgrade);
        Int32Serializer.Read(IS, out value.MagicStar);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<MagicProperty> list)
    {
        int count;
        IS.Read(out count);
        // For example, a count of -1, or a count of 50 with IS.RemainLength 10, returns an empty
        // list and leaves the element bytes unread.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<MagicProperty>();
            return;
        }
        list = new System.Collections.Generic.List<MagicProperty>(count);
        for (int i2 = 0; i2 < count; ++i2)
        {
            MagicProperty c;
            MagicPropertySerializer.Read(IS, out c);
            list.Add(c);
        }
    }
    public static bool Read(ViStringIStream IS, out MagicProperty value)
    {
        // Created before any read so the out value is always assigned; if reading MagicStar fails,
        // the method returns false with MagicID and MagicUpgrade already filled in.
        value = new MagicProperty();
        if (false == UInt32Serializer.Read(IS, out value.MagicID)) { return false; }
        if (false == Int32Serializer.Read(IS, out value.MagicUpgrade)) { return false; }
        if (false == Int32Serializer.Read(IS, out value.MagicStar)) { return false; }
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<MagicProperty> list)
    {
        list = null;
        int count;
        if (false == IS.Read(out count))
            return false;
        if (count < 0)
            return false;
        list = new System.Collections.Generic.List<MagicProperty>();
        // The loop stops at the first element that fails, returning false with the partly filled
        // list.
        for (int i2 = 0; i2 < count; ++i2)
        {
            MagicProperty c;
            if (false == MagicPropertySerializer.Read(IS, out c))
                return false;
            list.Add(c);
        }
        return true;
    }
}
