/*
 * Reads and writes PlayerDayConsumeProperty as LastConsumeTime (UInt64) then TotalDayConsume
 * (UInt32), either singly or as lists prefixed by an int count. Writes go to a ViOStream. Reads
 * come either from a binary ViIStream, with no error reporting, or from a ViStringIStream, with a
 * bool result.
 */
using System.Collections.Generic;


public static class PlayerDayConsumePropertySerializer
{
    public static void Append(ViOStream OS , PlayerDayConsumeProperty value )
    {
		UInt64Serializer.Append(OS, value.LastConsumeTime);
		UInt32Serializer.Append(OS, value.TotalDayConsume);
	}

    /// <summary>
    /// The count goes through OS.Append(int) directly, matching the IS.Read(out int) used by both
    /// list readers.
    /// </summary>
    public static void Append(ViOStream OS, List<PlayerDayConsumeProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// Both out reads are needed for the struct out parameter to be definitely assigned. Adding a
    /// field to PlayerDayConsumeProperty means adding its read here and its write in Append.
    /// </summary>
    public static void Read(ViIStream IS , out PlayerDayConsumeProperty value)
    {
		UInt64Serializer.Read(IS, out value.LastConsumeTime);
		UInt32Serializer.Read(IS, out value.TotalDayConsume);
	}

    public static void Read(ViIStream IS, out List<PlayerDayConsumeProperty> list)
    {
        int len;
        IS.Read(out len);
        // A count of -1, or any count above IS.RemainLength, produces an empty list after only the
        // count has been consumed.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<PlayerDayConsumeProperty>();
            return;
        }
        list = new List<PlayerDayConsumeProperty>(len);
        for (int i = 0; i < len; i++)
        {
            PlayerDayConsumeProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out PlayerDayConsumeProperty value)
    {
        value = default(PlayerDayConsumeProperty);

        if (false == UInt64Serializer.Read(IS, out value.LastConsumeTime))
            return false;

        if (false == UInt32Serializer.Read(IS, out value.TotalDayConsume))
            return false;

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<PlayerDayConsumeProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<PlayerDayConsumeProperty>();
        for (int i = 0; i < len; i++)
        {
            PlayerDayConsumeProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
