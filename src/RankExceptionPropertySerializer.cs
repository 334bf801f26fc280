/// <summary>
/// Serializes RankExceptionProperty, a 64-bit send time and an Int8 send flag, and lists of it; a
/// list is an int count followed by each pair in order.
/// </summary>
public static class RankExceptionPropertySerializer
{
	public static void Append(ViOStream OS, RankExceptionProperty value)
	{
		// SendTime goes before SendOk, and both Read methods depend on that order.
		Int64Serializer.Append(OS, value.SendTime);
		Int8Serializer.Append(OS, value.SendOk);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<RankExceptionProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out RankExceptionProperty value)
	{
		Int64Serializer.Read(IS, out value.SendTime);
		Int8Serializer.Read(IS, out value.SendOk);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<RankExceptionProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		// Returns an empty list on a negative count or one above RemainLength; otherwise elements
		// are read one by one into a list pre-sized to the count.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<RankExceptionProperty>();
			return;
		}
		list = new System.Collections.Generic.List<RankExceptionProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			RankExceptionProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out RankExceptionProperty value)
	{
		value = default(RankExceptionProperty);
		if (!Int64Serializer.Read(IS, out value.SendTime))
		{
			return false;
		}
		// A failure on SendOk returns false with SendTime already set.
		if (!Int8Serializer.Read(IS, out value.SendOk))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<RankExceptionProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		// A zero count returns true with an empty list.
		if (cnt < 0)
			return false;
		list = new System.Collections.Generic.List<RankExceptionProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			RankExceptionProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
