/*
 * Handles PlayerQiYuBoxProperty on the wire: LastBoxReceiveTime as a signed Int64, then
 * TotalReceiveCount as a signed Int32. The list forms write an int count and then repeat the
 * single-value form. The ViStringIStream readers stop and return false at the first piece they
 * cannot read.
 */
using System.Collections.Generic;


public static class PlayerQiYuBoxPropertySerializer
{
    /// <summary>
    /// Both fields use signed serializers, so Read must use the same Int64 then Int32 pair to stay
    /// aligned.
    /// </summary>
    public static void Append(ViOStream OS , PlayerQiYuBoxProperty value )
    {
		Int64Serializer.Append(OS, value.LastBoxReceiveTime);
		Int32Serializer.Append(OS, value.TotalReceiveCount);
	}

    public static void Append(ViOStream OS, List<PlayerQiYuBoxProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out PlayerQiYuBoxProperty value)
    {
		Int64Serializer.Read(IS, out value.LastBoxReceiveTime);
		Int32Serializer.Read(IS, out value.TotalReceiveCount);
	}

    /// <summary>
    /// Binary list reads never fail outwardly: a bad count gives an empty list, and otherwise
    /// exactly len elements are read.
    /// </summary>
    public static void Read(ViIStream IS, out List<PlayerQiYuBoxProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<PlayerQiYuBoxProperty>();
            return;
        }
        list = new List<PlayerQiYuBoxProperty>(len);
        for (int i = 0; i < len; i++)
        {
            PlayerQiYuBoxProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out PlayerQiYuBoxProperty value)
    {
        value = default(PlayerQiYuBoxProperty);

        if (false == Int64Serializer.Read(IS, out value.LastBoxReceiveTime))
            return false;

        if (false == Int32Serializer.Read(IS, out value.TotalReceiveCount))
            return false;

        return true;
    }

    /// <summary>
    /// A len of 0 is accepted and returns an empty list with true.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<PlayerQiYuBoxProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<PlayerQiYuBoxProperty>();
        for (int i = 0; i < len; i++)
        {
            PlayerQiYuBoxProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
