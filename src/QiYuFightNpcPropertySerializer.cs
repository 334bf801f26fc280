/*
 * Serializes QiYuFightNpcProperty as five fields in a fixed order: QiYuNpcID, PlayerID,
 * PlayerName, NpcCreateTime and FightCount, each through its type's serializer, with PlayerName
 * handled by StringSerializer. Lists are an int count followed by the elements. The binary readers
 * return whatever they decode, and an empty list on a bad count. The ViStringIStream readers stop
 * at the first failed field and return false.
 */
using System.Collections.Generic;


public static class QiYuFightNpcPropertySerializer
{
    /// <summary>
    /// Field order is the only framing here, so moving PlayerName, for example, would shift every
    /// later field the reader takes.
    /// </summary>
    public static void Append(ViOStream OS , QiYuFightNpcProperty value )
    {
		UInt32Serializer.Append(OS, value.QiYuNpcID);
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		Int64Serializer.Append(OS, value.NpcCreateTime);
		Int32Serializer.Append(OS, value.FightCount);
	}

    public static void Append(ViOStream OS, List<QiYuFightNpcProperty> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// All five out reads are required for the struct to be definitely assigned.
    /// </summary>
    public static void Read(ViIStream IS , out QiYuFightNpcProperty value)
    {
		UInt32Serializer.Read(IS, out value.QiYuNpcID);
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		Int64Serializer.Read(IS, out value.NpcCreateTime);
		Int32Serializer.Read(IS, out value.FightCount);
	}

    /// <summary>
    /// A count above IS.RemainLength is rejected before it can reach the List capacity.
    /// </summary>
    public static void Read(ViIStream IS, out List<QiYuFightNpcProperty> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<QiYuFightNpcProperty>();
            return;
        }
        list = new List<QiYuFightNpcProperty>(len);
        for (int i = 0; i < len; i++)
        {
            QiYuFightNpcProperty element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    /// <summary>
    /// On failure, the fields already parsed stay in value; for example, a failed PlayerName read
    /// still returns QiYuNpcID and PlayerID set.
    /// </summary>
    public static bool Read(ViStringIStream IS, out QiYuFightNpcProperty value)
    {
        value = default(QiYuFightNpcProperty);

        if (false == UInt32Serializer.Read(IS, out value.QiYuNpcID))
            return false;

        if (false == UInt64Serializer.Read(IS, out value.PlayerID))
            return false;

        if (false == StringSerializer.Read(IS, out value.PlayerName))
            return false;

        if (false == Int64Serializer.Read(IS, out value.NpcCreateTime))
            return false;

        if (false == Int32Serializer.Read(IS, out value.FightCount))
            return false;

        return true;
    }

    /// <summary>
    /// A negative count returns false with list null.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<QiYuFightNpcProperty> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<QiYuFightNpcProperty>();
        for (int i = 0; i < len; i++)
        {
            QiYuFightNpcProperty element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
