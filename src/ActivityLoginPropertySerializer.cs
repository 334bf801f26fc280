/// <summary>
/// Writes an ActivityLoginProperty, which carries one receive state as an unsigned byte, and lists
/// of it to a binary stream, and reads them back from a binary or a string stream. A list is an int
/// count followed by each element.
/// </summary>
public static class ActivityLoginPropertySerializer
{
	public static void Append(ViOStream OS, ActivityLoginProperty value)
	{
		UInt8Serializer.Append(OS, value.ReceiveState);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<ActivityLoginProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out ActivityLoginProperty value)
	{
		UInt8Serializer.Read(IS, out value.ReceiveState);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<ActivityLoginProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		// A negative count, or one above the stream's remaining length, yields an empty list and
		// reads no elements, so a corrupt count never sizes the allocation.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<ActivityLoginProperty>();
			return;
		}
		list = new System.Collections.Generic.List<ActivityLoginProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			ActivityLoginProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out ActivityLoginProperty value)
	{
		value = default(ActivityLoginProperty);
		if (!UInt8Serializer.Read(IS, out value.ReceiveState))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ActivityLoginProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		// Only a failed count read or a negative count leaves list null; a later element failure
		// returns false with a partly filled list.
		if (cnt < 0)
			return false;
		list = new System.Collections.Generic.List<ActivityLoginProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			ActivityLoginProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
