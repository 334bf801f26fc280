/*
 * Writes DayChargeRewardNode values and lists to a ViOStream and reads them back from either a
 * binary ViIStream or a text ViStringIStream. A node goes out as its MinValue, then its
 * RewardItemList, each through its own serializer, and every Read must consume the fields in that
 * same order. A list is an int count followed by that many nodes.
 */
using System.Collections.Generic;


public static class DayChargeRewardNodeSerializer
{
    /// <summary>
    /// Field order here is the wire format, so changing it breaks every reader below.
    /// </summary>
    public static void Append(ViOStream OS , DayChargeRewardNode value )
    {
		UInt32Serializer.Append(OS, value.MinValue);
		RewardItemsListSerializer.Append(OS, value.RewardItemList);
	}

    public static void Append(ViOStream OS, List<DayChargeRewardNode> list)
    {
        int len = list.Count;
        OS.Append(len);
        foreach (var element in list)
        {
            Append(OS, element);
        }
    }

    /// <summary>
    /// Each struct field must be assigned through these out reads for value to be definitely
    /// assigned, so a new field also needs a read here.
    /// </summary>
    public static void Read(ViIStream IS , out DayChargeRewardNode value)
    {
		UInt32Serializer.Read(IS, out value.MinValue);
		RewardItemsListSerializer.Read(IS, out value.RewardItemList);
	}

    public static void Read(ViIStream IS, out List<DayChargeRewardNode> list)
    {
        int len;
        IS.Read(out len);
        // A negative count, or one larger than IS.RemainLength, is treated as corrupt and yields
        // an empty list with no error reported.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<DayChargeRewardNode>();
            return;
        }
        list = new List<DayChargeRewardNode>(len);
        for (int i = 0; i < len; i++)
        {
            DayChargeRewardNode element;
            Read(IS, out element);
            list.Add(element);
        }
    }

    public static bool Read(ViStringIStream IS, out DayChargeRewardNode value)
    {
        value = default(DayChargeRewardNode);

        if (false == UInt32Serializer.Read(IS, out value.MinValue))
            return false;

        if (false == RewardItemsListSerializer.Read(IS, out value.RewardItemList))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with list null if the count is unreadable or negative; if a node fails midway,
    /// list keeps the nodes read so far.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<DayChargeRewardNode> list)
    {
        list = null;

        int len;
        if (false == IS.Read(out len))
            return false;
        if (len < 0)
            return false;

        list = new List<DayChargeRewardNode>();
        for (int i = 0; i < len; i++)
        {
            DayChargeRewardNode element;
            if (false == Read(IS, out element))
                return false;
            list.Add(element);
        }

        return true;
    }
}
