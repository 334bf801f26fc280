/*
 * Converts MentalStrengthProperty to and from streams as MentalID (UInt64) followed by
 * StrengthLevel (UInt32), and lists of it as an int count followed by each element. Append and
 * both Read families must agree on this order. The binary family does not check the element reads,
 * while the ViStringIStream family stops at the first field that fails.
 */
using System.Collections.Generic;


public static class MentalStrengthPropertySerializer
{
    public static void Append(ViOStream OS , MentalStrengthProperty value )
    {
		UInt64Serializer.Append(OS, value.MentalID);
		UInt32Serializer.Append(OS, value.StrengthLevel);
	}

    /// <summary>
    /// list must not be null, because its Count is read before anything is written. An empty list
    /// writes only the count 0.
    /// </summary>
    public static void Append(ViOStream OS, List<MentalStrengthProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out MentalStrengthProperty value)
    {
		UInt64Serializer.Read(IS, out value.MentalID);
		UInt32Serializer.Read(IS, out value.StrengthLevel);
	}

    /// <summary>
    /// For len 2, this reads two (MentalID, StrengthLevel) pairs one after the other.
    /// </summary>
    public static void Read(ViIStream IS, out List<MentalStrengthProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<MentalStrengthProperty>();
            return;
        }
        list = new List<MentalStrengthProperty>(len);
        for (int i = 0; i < len; i++)
        {
            MentalStrengthProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out MentalStrengthProperty value)
    {
        value = default(MentalStrengthProperty);

        if (false == UInt64Serializer.Read(IS, out value.MentalID))
            return false;

        // If this read fails, value still carries the MentalID already parsed.
        if (false == UInt32Serializer.Read(IS, out value.StrengthLevel))
            return false;

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<MentalStrengthProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<MentalStrengthProperty>();
        for (int i = 0; i < len; i++)
        {
            MentalStrengthProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
