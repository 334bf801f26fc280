/// <summary>
/// Serializes RechargeShopProperty, an int shop type, title and note strings and 64-bit start and
/// end times, and lists of it. Its field types and order match DoubleRewardProperty's one for one,
/// but each type keeps its own serializer.
/// </summary>
public static class RechargeShopPropertySerializer
{
	/// <summary>
	/// Fields are written in the order type, title, note, start, end, and the binary and string
	/// readers take them in this same sequence.
	/// </summary>
	public static void Append(ViOStream OS, RechargeShopProperty value)
	{
		Int32Serializer.Append(OS, value.ShopType);
		StringSerializer.Append(OS, value.ShopTitle);
		StringSerializer.Append(OS, value.ShopNote);
		Int64Serializer.Append(OS, value.StartTime);
		Int64Serializer.Append(OS, value.EndTime);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<RechargeShopProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out RechargeShopProperty value)
	{
		Int32Serializer.Read(IS, out value.ShopType);
		StringSerializer.Read(IS, out value.ShopTitle);
		StringSerializer.Read(IS, out value.ShopNote);
		Int64Serializer.Read(IS, out value.StartTime);
		Int64Serializer.Read(IS, out value.EndTime);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<RechargeShopProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		// Example: a count of -1 gives an empty list and no element reads.
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<RechargeShopProperty>();
			return;
		}
		list = new System.Collections.Generic.List<RechargeShopProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			RechargeShopProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out RechargeShopProperty value)
	{
		value = default(RechargeShopProperty);
		if (!Int32Serializer.Read(IS, out value.ShopType))
		{
			return false;
		}
		// A failure on the title leaves ShopType set and the strings and times at their default
		// values.
		if (!StringSerializer.Read(IS, out value.ShopTitle))
		{
			return false;
		}
		if (!StringSerializer.Read(IS, out value.ShopNote))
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

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<RechargeShopProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		if (cnt < 0)
			return false;
		// No capacity is reserved from the count here, and the count is checked only for sign.
		list = new System.Collections.Generic.List<RechargeShopProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			RechargeShopProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
