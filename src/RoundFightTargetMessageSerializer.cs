/*
 * Serializes RoundFightTargetMessage, a nine-field record. The fields are PlayerID (UInt64),
 * PlayerName (string), PlayerLevel and ServantID (UInt32), then RoundFightScore, WeekWinCount,
 * WeekFailCount, RoundFightRank and FightPower (all Int32). Lists are written as an int count
 * followed by each message. Append, the binary Read and the ViStringIStream Read must keep this
 * exact sequence. The binary side does no validation beyond the list count, while the text side
 * returns false at the first field or count it cannot parse.
 */
using System.Collections.Generic;


public static class RoundFightTargetMessageSerializer
{
    /// <summary>
    /// PlayerLevel and ServantID are unsigned but the five trailing counters are signed. Each
    /// reader must use the same serializer per field, since a mismatch would still compile.
    /// </summary>
    public static void Append(ViOStream OS , RoundFightTargetMessage value )
    {
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		UInt32Serializer.Append(OS, value.PlayerLevel);
		UInt32Serializer.Append(OS, value.ServantID);
		Int32Serializer.Append(OS, value.RoundFightScore);
		Int32Serializer.Append(OS, value.WeekWinCount);
		Int32Serializer.Append(OS, value.WeekFailCount);
		Int32Serializer.Append(OS, value.RoundFightRank);
		Int32Serializer.Append(OS, value.FightPower);
	}

    /// <summary>
    /// Count is read from list before anything is written, so passing null throws before any
    /// output.
    /// </summary>
    public static void Append(ViOStream OS, List<RoundFightTargetMessage> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// Each of the nine fields needs its out read here for the struct out parameter to be
    /// definitely assigned.
    /// </summary>
    public static void Read(ViIStream IS , out RoundFightTargetMessage value)
    {
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		UInt32Serializer.Read(IS, out value.PlayerLevel);
		UInt32Serializer.Read(IS, out value.ServantID);
		Int32Serializer.Read(IS, out value.RoundFightScore);
		Int32Serializer.Read(IS, out value.WeekWinCount);
		Int32Serializer.Read(IS, out value.WeekFailCount);
		Int32Serializer.Read(IS, out value.RoundFightRank);
		Int32Serializer.Read(IS, out value.FightPower);
	}

    /// <summary>
    /// With len 10 and enough input remaining, ten nine-field messages are read back to back.
    /// </summary>
    public static void Read(ViIStream IS, out List<RoundFightTargetMessage> list)
    {
        int len;
        IS.Read(out len);
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<RoundFightTargetMessage>();
            return;
        }
        list = new List<RoundFightTargetMessage>(len);
        for (int i = 0; i < len; i++)
        {
            RoundFightTargetMessage element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    /// <summary>
    /// A failure partway through, say at WeekWinCount, returns false with PlayerID through
    /// RoundFightScore already filled and the later fields still at their defaults.
    /// </summary>
    public static bool Read(ViStringIStream IS, out RoundFightTargetMessage value)
    {
        value = default(RoundFightTargetMessage);

        if (false == UInt64Serializer.Read(IS, out value.PlayerID))
            return false;

        if (false == StringSerializer.Read(IS, out value.PlayerName))
            return false;

        if (false == UInt32Serializer.Read(IS, out value.PlayerLevel))
            return false;

        if (false == UInt32Serializer.Read(IS, out value.ServantID))
            return false;

        if (false == Int32Serializer.Read(IS, out value.RoundFightScore))
            return false;

        if (false == Int32Serializer.Read(IS, out value.WeekWinCount))
            return false;

        if (false == Int32Serializer.Read(IS, out value.WeekFailCount))
            return false;

        if (false == Int32Serializer.Read(IS, out value.RoundFightRank))
            return false;

        if (false == Int32Serializer.Read(IS, out value.FightPower))
            return false;

        return true;
    }

    /// <summary>
    /// list stays null if the count cannot be read or is negative. After that, a failed message
    /// leaves the messages read so far in list.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<RoundFightTargetMessage> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<RoundFightTargetMessage>();
        for (int i = 0; i < len; i++)
        {
            RoundFightTargetMessage element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
