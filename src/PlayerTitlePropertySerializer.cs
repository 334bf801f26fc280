/*
 * Writes and reads PlayerTitleProperty as TitleID (UInt32) followed by TitleLifeTime (UInt64),
 * plus lists made of an int count and the elements. Append and both Read overload families share
 * this field order. Only the ViStringIStream overloads signal errors.
 */
using System.Collections.Generic;


public static class PlayerTitlePropertySerializer
{
    /// <summary>
    /// Here the 32-bit field comes before the 64-bit one, and every reader must keep that order.
    /// </summary>
    public static void Append(ViOStream OS , PlayerTitleProperty value )
    {
		UInt32Serializer.Append(OS, value.TitleID);
		UInt64Serializer.Append(OS, value.TitleLifeTime);
	}

    public static void Append(ViOStream OS, List<PlayerTitleProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out PlayerTitleProperty value)
    {
		UInt32Serializer.Read(IS, out value.TitleID);
		UInt64Serializer.Read(IS, out value.TitleLifeTime);
	}

    /// <summary>
    /// For len 0 the loop does nothing, and an empty list with capacity 0 is returned.
    /// </summary>
    public static void Read(ViIStream IS, out List<PlayerTitleProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<PlayerTitleProperty>();
            return;
        }
        list = new List<PlayerTitleProperty>(len);
        for (int i = 0; i < len; i++)
        {
            PlayerTitleProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out PlayerTitleProperty value)
    {
        value = default(PlayerTitleProperty);

        if (false == UInt32Serializer.Read(IS, out value.TitleID))
            return false;

        if (false == UInt64Serializer.Read(IS, out value.TitleLifeTime))
            return false;

        return true;
    }

    /// <summary>
    /// Elements are read through the bool Read for a single PlayerTitleProperty, so the first
    /// failed TitleID or TitleLifeTime ends the whole list read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<PlayerTitleProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<PlayerTitleProperty>();
        for (int i = 0; i < len; i++)
        {
            PlayerTitleProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
