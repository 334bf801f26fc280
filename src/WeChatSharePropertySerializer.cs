/// <summary>
/// Serializes WeChatShareProperty, which holds a single AlreadyReceived value written through
/// Int8Serializer, and lists of it; a list is an int count followed by each element.
/// </summary>
public static class WeChatSharePropertySerializer
{
	public static void Append(ViOStream OS, WeChatShareProperty value)
	{
		Int8Serializer.Append(OS, value.AlreadyReceived);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<WeChatShareProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out WeChatShareProperty value)
	{
		Int8Serializer.Read(IS, out value.AlreadyReceived);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<WeChatShareProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		// Returns an empty list for a negative count or one above RemainLength; otherwise exactly
		// cnt elements are read.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<WeChatShareProperty>();
			return;
		}
		list = new System.Collections.Generic.List<WeChatShareProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			WeChatShareProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out WeChatShareProperty value)
	{
		// The out value is set to default first so it is assigned on the false path.
		value = default(WeChatShareProperty);
		if (!Int8Serializer.Read(IS, out value.AlreadyReceived))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<WeChatShareProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		// A negative count returns false with list null; a failing element returns false with the
		// elements read so far.
		if (cnt < 0)
			return false;
		list = new System.Collections.Generic.List<WeChatShareProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			WeChatShareProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
