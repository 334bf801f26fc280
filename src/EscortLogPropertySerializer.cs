/// <summary>
/// Serializes EscortLogProperty entries and lists of them. Each entry holds player and target ids,
/// name, levels, shown hero, fight power, win and type bytes, a record time, a read flag and a
/// nested EscortRewardList. The nested list is delegated to EscortRewardListSerializer, so its
/// layout sits inline after the flat fields. Append, the binary Read and the string Read share one
/// field order.
/// </summary>
public static class EscortLogPropertySerializer
{
	public static void Append(ViOStream OS, EscortLogProperty value)
	{
		UInt32Serializer.Append(OS, value.EscrotID);
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		UInt32Serializer.Append(OS, value.PlayerLevel);
		Int32Serializer.Append(OS, value.VipLevel);
		UInt64Serializer.Append(OS, value.TargetPlayerID);
		UInt32Serializer.Append(OS, value.ShowHeroID);
		Int32Serializer.Append(OS, value.FightPower);
		UInt8Serializer.Append(OS, value.FightWin);
		UInt8Serializer.Append(OS, value.FightType);
		UInt64Serializer.Append(OS, value.RecordTime);
		UInt8Serializer.Append(OS, value.AlreadyRead);
		// The reward list goes last and is written as three RewardItems blocks with no count of
		// its own, so a reader has to know that fixed shape.
		EscortRewardListSerializer.Append(OS, value.EscortRewardList);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<EscortLogProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out EscortLogProperty value)
	{
		UInt32Serializer.Read(IS, out value.EscrotID);
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		UInt32Serializer.Read(IS, out value.PlayerLevel);
		Int32Serializer.Read(IS, out value.VipLevel);
		UInt64Serializer.Read(IS, out value.TargetPlayerID);
		UInt32Serializer.Read(IS, out value.ShowHeroID);
		Int32Serializer.Read(IS, out value.FightPower);
		UInt8Serializer.Read(IS, out value.FightWin);
		UInt8Serializer.Read(IS, out value.FightType);
		UInt64Serializer.Read(IS, out value.RecordTime);
		UInt8Serializer.Read(IS, out value.AlreadyRead);
		// Reading the nested reward list in the same last position mirrors Append; moving either
		// call alone misaligns every following entry in a list.
		EscortRewardListSerializer.Read(IS, out value.EscortRewardList);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<EscortLogProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		// A negative count, or one over RemainLength, returns an empty list; a valid count
		// preallocates exactly that capacity.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<EscortLogProperty>();
			return;
		}
		list = new System.Collections.Generic.List<EscortLogProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			EscortLogProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out EscortLogProperty value)
	{
		value = default(EscortLogProperty);
		if (!UInt32Serializer.Read(IS, out value.EscrotID))
		{
			return false;
		}
		if (!UInt64Serializer.Read(IS, out value.PlayerID))
		{
			return false;
		}
		if (!StringSerializer.Read(IS, out value.PlayerName))
		{
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.VipLevel))
		{
			return false;
		}
		if (!UInt64Serializer.Read(IS, out value.TargetPlayerID))
		{
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.FightPower))
		{
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.FightWin))
		{
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.FightType))
		{
			return false;
		}
		if (!UInt64Serializer.Read(IS, out value.RecordTime))
		{
			return false;
		}
		if (!UInt8Serializer.Read(IS, out value.AlreadyRead))
		{
			return false;
		}
		// A failure inside any of the three nested reward blocks also ends this read with false,
		// leaving the earlier flat fields filled.
		if (!EscortRewardListSerializer.Read(IS, out value.EscortRewardList))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<EscortLogProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		if (cnt < 0)
			return false;
		list = new System.Collections.Generic.List<EscortLogProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			EscortLogProperty value;
			// On the first failing entry the method returns false while list keeps the entries
			// already added; for example, with a count of 4 and a bad third entry, the list holds
			// 2.
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
