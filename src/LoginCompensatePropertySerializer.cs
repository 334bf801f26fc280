/// <summary>
/// Serializes LoginCompensateProperty and lists of it over binary and string streams. Each value
/// holds two int totals, two Int8 flags for free and bought receipt, and a 64-bit last reset time.
/// The binary Append and Read must agree on field order. The string Read follows the same order and
/// stops at the first failure.
/// </summary>
public static class LoginCompensatePropertySerializer
{
	public static void Append(ViOStream OS, LoginCompensateProperty value)
	{
		Int32Serializer.Append(OS, value.LastTotal);
		Int32Serializer.Append(OS, value.NowTotal);
		Int8Serializer.Append(OS, value.FreeReceived);
		Int8Serializer.Append(OS, value.BuyReceived);
		Int64Serializer.Append(OS, value.LastResetTime);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<LoginCompensateProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	/// <summary>
	/// Fills every field through out arguments in Append's order, with no success flag, unlike the
	/// string-stream overload below.
	/// </summary>
	public static void Read(ViIStream IS, out LoginCompensateProperty value)
	{
		Int32Serializer.Read(IS, out value.LastTotal);
		Int32Serializer.Read(IS, out value.NowTotal);
		Int8Serializer.Read(IS, out value.FreeReceived);
		Int8Serializer.Read(IS, out value.BuyReceived);
		Int64Serializer.Read(IS, out value.LastResetTime);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<LoginCompensateProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		// Example: with a count of 3 and a RemainLength of 2, the list comes back empty and no
		// records are read.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<LoginCompensateProperty>();
			return;
		}
		list = new System.Collections.Generic.List<LoginCompensateProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			LoginCompensateProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out LoginCompensateProperty value)
	{
		value = default(LoginCompensateProperty);
		if (!Int32Serializer.Read(IS, out value.LastTotal))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.NowTotal))
		{
			return false;
		}
		if (!Int8Serializer.Read(IS, out value.FreeReceived))
		{
			return false;
		}
		if (!Int8Serializer.Read(IS, out value.BuyReceived))
		{
			return false;
		}
		if (!Int64Serializer.Read(IS, out value.LastResetTime))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// A count of zero returns true with an empty list; list stays null only when the count read
	/// fails or the count is negative.
	/// </summary>
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<LoginCompensateProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		if (cnt < 0)
			return false;
		list = new System.Collections.Generic.List<LoginCompensateProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			LoginCompensateProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
