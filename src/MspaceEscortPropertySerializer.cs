/// <summary>
/// Serializes MspaceEscortProperty and lists of it. Each value holds an AI route, step and time, a
/// last update time, robbed count, fight power, task id, start time, reduce count and a next
/// position vector. The position goes through ViVector3Serializer as the last field, so any added
/// field must be placed identically in all three methods.
/// </summary>
public static class MspaceEscortPropertySerializer
{
	public static void Append(ViOStream OS, MspaceEscortProperty value)
	{
		Int32Serializer.Append(OS, value.AIRoute);
		Int32Serializer.Append(OS, value.AIStep);
		Int32Serializer.Append(OS, value.AITime);
		Int64Serializer.Append(OS, value.LastUpdateTime);
		Int32Serializer.Append(OS, value.RobbedCount);
		Int32Serializer.Append(OS, value.FightPower);
		UInt32Serializer.Append(OS, value.EscortTaskID);
		Int64Serializer.Append(OS, value.EscortStartTime);
		Int32Serializer.Append(OS, value.ReduceCount);
		// The vector is the only non-scalar field, and its own serializer decides how it is laid
		// out; it must stay last in both Read methods to match.
		ViVector3Serializer.Append(OS, value.NextPostion);
	}

	public static void Append(ViOStream OS, System.Collections.Generic.List<MspaceEscortProperty> list)
	{
		int cnt = list.Count;
		OS.Append(cnt);
		foreach (var value in list)
			Append(OS, value);
	}

	public static void Read(ViIStream IS, out MspaceEscortProperty value)
	{
		Int32Serializer.Read(IS, out value.AIRoute);
		Int32Serializer.Read(IS, out value.AIStep);
		Int32Serializer.Read(IS, out value.AITime);
		Int64Serializer.Read(IS, out value.LastUpdateTime);
		Int32Serializer.Read(IS, out value.RobbedCount);
		Int32Serializer.Read(IS, out value.FightPower);
		UInt32Serializer.Read(IS, out value.EscortTaskID);
		Int64Serializer.Read(IS, out value.EscortStartTime);
		Int32Serializer.Read(IS, out value.ReduceCount);
		// LastUpdateTime and EscortStartTime use 64-bit serializers while the other numbers use
		// 32-bit ones, so changing one serializer without the matching Read changes the layout.
		ViVector3Serializer.Read(IS, out value.NextPostion);
	}

	public static void Read(ViIStream IS, out System.Collections.Generic.List<MspaceEscortProperty> list)
	{
		int cnt;
		IS.Read(out cnt);
		if (cnt < 0 || cnt > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<MspaceEscortProperty>();
			return;
		}
		// The capacity equals the validated count, so it never exceeds RemainLength.
		list = new System.Collections.Generic.List<MspaceEscortProperty>(cnt);
		for (int idx = 0; idx < cnt; ++idx)
		{
			MspaceEscortProperty value;
			Read(IS, out value);
			list.Add(value);
		}
	}

	public static bool Read(ViStringIStream IS, out MspaceEscortProperty value)
	{
		value = default(MspaceEscortProperty);
		if (!Int32Serializer.Read(IS, out value.AIRoute))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.AIStep))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.AITime))
		{
			return false;
		}
		if (!Int64Serializer.Read(IS, out value.LastUpdateTime))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.RobbedCount))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.FightPower))
		{
			return false;
		}
		if (!UInt32Serializer.Read(IS, out value.EscortTaskID))
		{
			return false;
		}
		if (!Int64Serializer.Read(IS, out value.EscortStartTime))
		{
			return false;
		}
		if (!Int32Serializer.Read(IS, out value.ReduceCount))
		{
			return false;
		}
		// The vector is the last read that can fail; a failure there returns false with every
		// scalar field already filled.
		if (!ViVector3Serializer.Read(IS, out value.NextPostion))
		{
			return false;
		}
		return true;
	}

	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<MspaceEscortProperty> list)
	{
		list = null;
		int cnt;
		if (!IS.Read(out cnt))
			return false;
		if (cnt < 0)
			return false;
		// Elements are read and added in stream order, so a failure mid-list leaves the list
		// holding the good entries before it.
		list = new System.Collections.Generic.List<MspaceEscortProperty>();
		for (int idx = 0; idx < cnt; ++idx)
		{
			MspaceEscortProperty value;
			if (!Read(IS, out value))
				return false;
			list.Add(value);
		}
		return true;
	}
}
