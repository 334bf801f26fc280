/// <summary>
/// Writes a PlantProperty as PropertyID then PropertyValue, both through Int32Serializer, and reads
/// them back in that order. PlantPropertyListSerializer calls these single-value methods for each
/// of its four slots, so this pair layout also defines that structure's format. The list forms add
/// an int count first.
/// </summary>
public static class PlantPropertySerializer
{
    public static void Append(ViOStream OS, PlantProperty value)
    {
        Int32Serializer.Append(OS, value.PropertyID);
        Int32Serializer.Append(OS, value.PropertyValue);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<PlantProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (PlantProperty c in list)
            PlantPropertySerializer.Append(OS, c);
    }
    public static void Read(ViIStream IS, out PlantProperty value)
    {
        Int32Serializer.Read(IS, out value.PropertyID);
        Int32Serializer.Read(IS, out value.PropertyValue);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<PlantProperty> list)
    {
        int count;
        IS.Read(out count);
        // The count is read before this test, so an invalid count consumes only the count and
        // returns an empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<PlantProperty>();
            return;
        }
        list = new System.Collections.Generic.List<PlantProperty>(count);
        for (int i2 = 0; i2 < count; ++i2)
        {
            PlantProperty c;
            PlantPropertySerializer.Read(IS, out c);
            list.Add(c);
        }
    }
    public static bool Read(ViStringIStream IS, out PlantProperty value)
    {
        // Assigning a new PlantProperty first satisfies the out parameter on every return path,
        // including the early false returns.
        value = new PlantProperty();
        if (false == Int32Serializer.Read(IS, out value.PropertyID)) { return false; }
        if (false == Int32Serializer.Read(IS, out value.PropertyValue)) { return false; }
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<PlantProperty> list)
    {
        // A null list on return means the count itself was unreadable or negative.
        list = null;
        int count;
        if (false == IS.Read(out count))
            return false;
        if (count < 0)
            return false;
        list = new System.Collections.Generic.List<PlantProperty>();
        for (int i2 = 0; i2 < count; ++i2)
        {
            PlantProperty c;
            if (false == PlantPropertySerializer.Read(IS, out c))
                return false;
            list.Add(c);
        }
        return true;
    }
}
