/// <summary>
/// Serializes EscortRewardList, a fixed group of three RewardItems blocks stored as Element0,
/// Element1 and Element2, and lists of it. RewardItemsSerializer writes and reads each block in
/// that order, with no count for the three, so the fixed size is part of the format.
/// </summary>
public static class EscortRewardListSerializer
{
	public static void Append(ViOStream OS, EscortRewardList value)
	{
		RewardItemsSerializer.Append(OS, value.Element0);
		RewardItemsSerializer.Append(OS, value.Element1);
		RewardItemsSerializer.Append(OS, value.Element2);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<EscortRewardList> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out EscortRewardList value)
	{
		RewardItemsSerializer.Read(IS, out value.Element0);
		RewardItemsSerializer.Read(IS, out value.Element1);
		RewardItemsSerializer.Read(IS, out value.Element2);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<EscortRewardList> list)
	{
		int cnt;
		IS.Read(out cnt);
		// This uses the same count guard as the other binary list readers: an out-of-range count
		// gives an empty list rather than an error.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<EscortRewardList>();
			return;
		}
		list = new System.Collections.Generic.List<EscortRewardList>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			EscortRewardList value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out EscortRewardList value)
	{
		// Returns false as soon as one of the three blocks fails, so a partial result has only the
		// leading elements set.
		value = default(EscortRewardList);
		if (!RewardItemsSerializer.Read(IS, out value.Element0))
		{
			return false;
		}
		if (!RewardItemsSerializer.Read(IS, out value.Element1))
		{
			return false;
		}
		if (!RewardItemsSerializer.Read(IS, out value.Element2))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<EscortRewardList> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		if (cnt < 0)
			return false;
		list = new System.Collections.Generic.List<EscortRewardList>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			EscortRewardList value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
