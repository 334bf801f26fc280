/*
 * Serializes PlayerQiYuNpcProperty as LastNpcFightTime (Int64) followed by TotalFightCount
 * (Int32), and lists of it as a count plus the elements. Append writes in that order and both Read
 * paths consume in that order. Only the ViStringIStream path reports failure.
 */
using System.Collections.Generic;


public static class PlayerQiYuNpcPropertySerializer
{
    public static void Append(ViOStream OS , PlayerQiYuNpcProperty value )
    {
		Int64Serializer.Append(OS, value.LastNpcFightTime);
		Int32Serializer.Append(OS, value.TotalFightCount);
	}

    /// <summary>
    /// A list of two entries writes the count 2 and then two (Int64, Int32) pairs.
    /// </summary>
    public static void Append(ViOStream OS, List<PlayerQiYuNpcProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out PlayerQiYuNpcProperty value)
    {
		Int64Serializer.Read(IS, out value.LastNpcFightTime);
		Int32Serializer.Read(IS, out value.TotalFightCount);
	}

    /// <summary>
    /// The RemainLength bound keeps a corrupt count from becoming the capacity passed to the List
    /// constructor.
    /// </summary>
    public static void Read(ViIStream IS, out List<PlayerQiYuNpcProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<PlayerQiYuNpcProperty>();
            return;
        }
        list = new List<PlayerQiYuNpcProperty>(len);
        for (int i = 0; i < len; i++)
        {
            PlayerQiYuNpcProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out PlayerQiYuNpcProperty value)
    {
        // Setting value to its default first lets any later field failure return at once while the
        // out parameter is still assigned.
        value = default(PlayerQiYuNpcProperty);

        if (false == Int64Serializer.Read(IS, out value.LastNpcFightTime))
            return false;

        if (false == Int32Serializer.Read(IS, out value.TotalFightCount))
            return false;

        return true;
    }

    /// <summary>
    /// The out list starts as null, so both count-failure returns hand back null.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<PlayerQiYuNpcProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<PlayerQiYuNpcProperty>();
        for (int i = 0; i < len; i++)
        {
            PlayerQiYuNpcProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
