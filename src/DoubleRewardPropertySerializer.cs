/// <summary>
/// Converts DoubleRewardProperty values, and lists of them, between objects and streams. Each value
/// holds a signed type code, title and note strings, and a start and end time as signed 64-bit
/// numbers. Writing goes only to a binary stream. Reading comes either from a binary stream with no
/// status or from a string stream that returns success.
/// </summary>
public static class DoubleRewardPropertySerializer
{
	public static void Append(ViOStream OS, DoubleRewardProperty value)
	{
		Int32Serializer.Append(OS, value.DoubleType);
		StringSerializer.Append(OS, value.DoubleTitle);
		StringSerializer.Append(OS, value.DoubleNote);
		Int64Serializer.Append(OS, value.StartTime);
		Int64Serializer.Append(OS, value.EndTime);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<DoubleRewardProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	/// <summary>
	/// Each out call assigns one field, and because every field is assigned this way the struct
	/// counts as fully assigned without a default first.
	/// </summary>
	public static void Read(ViIStream IS, out DoubleRewardProperty value)
	{
		Int32Serializer.Read(IS, out value.DoubleType);
		StringSerializer.Read(IS, out value.DoubleTitle);
		StringSerializer.Read(IS, out value.DoubleNote);
		Int64Serializer.Read(IS, out value.StartTime);
		Int64Serializer.Read(IS, out value.EndTime);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<DoubleRewardProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<DoubleRewardProperty>();
			return;
		}
		list = new System.Collections.Generic.List<DoubleRewardProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			DoubleRewardProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out DoubleRewardProperty value)
	{
		value = default(DoubleRewardProperty);
		if (!Int32Serializer.Read(IS, out value.DoubleType))
		{
			return false;
		}
		if (!StringSerializer.Read(IS, out value.DoubleTitle))
		{
			return false;
		}
		if (!StringSerializer.Read(IS, out value.DoubleNote))
		{
			return false;
		}
		if (!Int64Serializer.Read(IS, out value.StartTime))
		{
			return false;
		}
		if (!Int64Serializer.Read(IS, out value.EndTime))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<DoubleRewardProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		if (cnt < 0)
			return false;
		// Unlike the binary reader, this list is not pre-sized and the count is not checked
		// against the remaining input, so a large count fails only when an element read fails.
		list = new System.Collections.Generic.List<DoubleRewardProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			DoubleRewardProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
