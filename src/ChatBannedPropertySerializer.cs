/// <summary>
/// Serializes ChatBannedProperty records and lists of them. Each record holds a player id, name,
/// level, fight power, shown hero, last login time and VIP level. Append and the binary Read walk
/// the fields in the same order, which forms the wire layout. The string-stream Read walks that
/// order too but reports failure with a bool. Lists are prefixed by an int count.
/// </summary>
public static class ChatBannedPropertySerializer
{
	/// <summary>
	/// Field order here is the wire format, so reordering or inserting a field without the same
	/// change in both Read methods shifts every later value.
	/// </summary>
	public static void Append(ViOStream OS, ChatBannedProperty value)
	{
		UInt64Serializer.Append(OS, value.PlayerID);
		StringSerializer.Append(OS, value.PlayerName);
		UInt32Serializer.Append(OS, value.PlayerLevel);
		UInt32Serializer.Append(OS, value.FightPower);
		UInt32Serializer.Append(OS, value.ShowHeroID);
		UInt64Serializer.Append(OS, value.LastLoginTime);
		UInt32Serializer.Append(OS, value.VipLevel);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<ChatBannedProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out ChatBannedProperty value)
	{
		UInt64Serializer.Read(IS, out value.PlayerID);
		StringSerializer.Read(IS, out value.PlayerName);
		UInt32Serializer.Read(IS, out value.PlayerLevel);
		UInt32Serializer.Read(IS, out value.FightPower);
		UInt32Serializer.Read(IS, out value.ShowHeroID);
		UInt64Serializer.Read(IS, out value.LastLoginTime);
		UInt32Serializer.Read(IS, out value.VipLevel);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<ChatBannedProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		// Example: a count of 500 with a RemainLength of 200 gives an empty list, and the stream
		// stays just past the count.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<ChatBannedProperty>();
			return;
		}
		list = new System.Collections.Generic.List<ChatBannedProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			ChatBannedProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out ChatBannedProperty value)
	{
		// Starting from default keeps the out value assigned on every early return, so after a
		// failure the fields already read hold data and the rest stay default.
		value = default(ChatBannedProperty);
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
		if (!UInt32Serializer.Read(IS, out value.FightPower))
		{
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.ShowHeroID))
		{
			return false;
		}
		if (!UInt64Serializer.Read(IS, out value.LastLoginTime))
		{
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.VipLevel))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ChatBannedProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		if (cnt < 0)
			return false;
		list = new System.Collections.Generic.List<ChatBannedProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			ChatBannedProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
