/*
 * Serializes HotDropItemProperty, a struct carrying only DropTypeID as a UInt32, along with
 * count-prefixed lists of it. Binary reads report nothing and fall back to an empty list on a bad
 * count, while ViStringIStream reads report failure through their bool result.
 */
using System.Collections.Generic;


public static class HotDropItemPropertySerializer
{
    public static void Append(ViOStream OS , HotDropItemProperty value )
    {
		UInt32Serializer.Append(OS, value.DropTypeID);
	}

    public static void Append(ViOStream OS, List<HotDropItemProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out HotDropItemProperty value)
    {
		UInt32Serializer.Read(IS, out value.DropTypeID);
	}

    /// <summary>
    /// The count is checked against IS.RemainLength before it becomes the list capacity, so a
    /// corrupted count such as -1 or two billion gives an empty list instead of a huge allocation.
    /// </summary>
    public static void Read(ViIStream IS, out List<HotDropItemProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<HotDropItemProperty>();
            return;
        }
        list = new List<HotDropItemProperty>(len);
        for (int i = 0; i < len; i++)
        {
            HotDropItemProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out HotDropItemProperty value)
    {
        // Assigned first because an out parameter must be set before the early false return.
        value = default(HotDropItemProperty);

        if (false == UInt32Serializer.Read(IS, out value.DropTypeID))
            return false;

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<HotDropItemProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        // No capacity is reserved here because this path never checks len against an upper bound.
        list = new List<HotDropItemProperty>();
        for (int i = 0; i < len; i++)
        {
            HotDropItemProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
