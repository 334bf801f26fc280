/*
 * Converts SwordTopRankMessage to and from streams as PlayerID (UInt64), PlayerName (string), then
 * PlayerLevel, ServantID and FightPower (UInt32 each). Lists are written as an int count followed
 * by the messages. The binary reader returns what it decodes, and an empty list for a negative or
 * oversized count. The ViStringIStream reader returns false at the first failure.
 */
using System.Collections.Generic;


public static class SwordTopRankMessageSerializer
{
    /// <summary>
    /// FightPower is unsigned here, so the readers must use UInt32Serializer for it too.
    /// </summary>
    public static void Append(ViOStream OS , SwordTopRankMessage value )
    {
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		UInt32Serializer.Append(OS, value.PlayerLevel);
		UInt32Serializer.Append(OS, value.ServantID);
		UInt32Serializer.Append(OS, value.FightPower);
	}

    public static void Append(ViOStream OS, List<SwordTopRankMessage> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    public static void Read(ViIStream IS , out SwordTopRankMessage value)
    {
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		UInt32Serializer.Read(IS, out value.PlayerLevel);
		UInt32Serializer.Read(IS, out value.ServantID);
		UInt32Serializer.Read(IS, out value.FightPower);
	}

    /// <summary>
    /// The count is checked against IS.RemainLength before the capacity is allocated.
    /// </summary>
    public static void Read(ViIStream IS, out List<SwordTopRankMessage> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<SwordTopRankMessage>();
            return;
        }
        list = new List<SwordTopRankMessage>(len);
        for (int i = 0; i < len; i++)
        {
            SwordTopRankMessage element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    /// <summary>
    /// value is set to its default first, so any early false still leaves it assigned, with unread
    /// fields at their defaults.
    /// </summary>
    public static bool Read(ViStringIStream IS, out SwordTopRankMessage value)
    {
        value = default(SwordTopRankMessage);

        if (false == UInt64Serializer.Read(IS, out value.PlayerID))
            return false;

        if (false == StringSerializer.Read(IS, out value.PlayerName))
            return false;

        if (false == UInt32Serializer.Read(IS, out value.PlayerLevel))
            return false;

        if (false == UInt32Serializer.Read(IS, out value.ServantID))
            return false;

        if (false == UInt32Serializer.Read(IS, out value.FightPower))
            return false;

        return true;
    }

    /// <summary>
    /// A len of 0 yields an empty, non-null list and true.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<SwordTopRankMessage> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<SwordTopRankMessage>();
        for (int i = 0; i < len; i++)
        {
            SwordTopRankMessage element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
