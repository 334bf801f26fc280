/// <summary>
/// Serializes EscortTaskProperty and lists of it. Each value holds an id, name, level, VIP level,
/// fight power, shown hero, robbed count, an AI step, a start time, a task id and a reduce count.
/// The signed or unsigned width chosen for each field defines the layout, so both readers must use
/// the same serializer per field as Append.
/// </summary>
public static class EscortTaskPropertySerializer
{
	public static void Append(ViOStream OS, EscortTaskProperty value)
	{
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		Int32Serializer.Append(OS, value.PlayerLevel);
		Int32Serializer.Append(OS, value.VipLevel);
		Int32Serializer.Append(OS, value.FightPower);
		UInt32Serializer.Append(OS, value.ShowHeroID);
		Int32Serializer.Append(OS, value.RobbedCount);
		// AIStep goes through Int8Serializer here, while MspaceEscortProperty writes its AIStep
		// with Int32Serializer, so the two layouts are not interchangeable.
		Int8Serializer.Append(OS, value.AIStep);
		Int64Serializer.Append(OS, value.EscortStartTime);
		UInt32Serializer.Append(OS, value.EscortTaskID);
		Int32Serializer.Append(OS, value.ReduceCount);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<EscortTaskProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out EscortTaskProperty value)
	{
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		Int32Serializer.Read(IS, out value.PlayerLevel);
		Int32Serializer.Read(IS, out value.VipLevel);
		Int32Serializer.Read(IS, out value.FightPower);
		UInt32Serializer.Read(IS, out value.ShowHeroID);
		Int32Serializer.Read(IS, out value.RobbedCount);
		Int8Serializer.Read(IS, out value.AIStep);
		Int64Serializer.Read(IS, out value.EscortStartTime);
		UInt32Serializer.Read(IS, out value.EscortTaskID);
		Int32Serializer.Read(IS, out value.ReduceCount);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<EscortTaskProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		// The int count is read first and then bounded: if it is below zero or beyond
		// RemainLength, the method returns an empty list and leaves the remaining input unread.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<EscortTaskProperty>();
			return;
		}
		list = new System.Collections.Generic.List<EscortTaskProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			EscortTaskProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out EscortTaskProperty value)
	{
		// Default initialization lets each early false return still satisfy the out parameter.
		value = default(EscortTaskProperty);
		if (!UInt64Serializer.Read(IS, out value.PlayerID))
		{
			return false;
		}
		if (!StringSerializer.Read(IS, out value.PlayerName))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.PlayerLevel))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.VipLevel))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.FightPower))
		{
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.RobbedCount))
		{
			return false;
		}
		if (!Int8Serializer.Read(IS, out value.AIStep))
		{
			return false;
		}
		if (!Int64Serializer.Read(IS, out value.EscortStartTime))
		{
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.EscortTaskID))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.ReduceCount))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<EscortTaskProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		// A negative count returns false with list still null, which callers can tell apart from a
		// failed element read that leaves a non-null list.
		if (cnt < 0)
			return false;
		list = new System.Collections.Generic.List<EscortTaskProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			EscortTaskProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
