/// <summary>
/// Converts ActivityBattleResult values and lists to and from streams: Append writes to a
/// ViOStream, and Read loads from either a ViIStream or a ViStringIStream. The single-value methods
/// handle the four fields in one set order, and each list method wraps them with a leading int
/// count. ViIStream reads report nothing and fall back to an empty list on a bad count.
/// ViStringIStream reads return false at the first field that fails.
/// </summary>
public static class ActivityBattleResultSerializer
{
	public static void Append(ViOStream OS,ActivityBattleResult value)
	{
		// The order FightResult, AddTeamExp, ComplateCount, then the drop list must match both
		// Read overloads below, or every later field decodes from the wrong position.
		UInt8Serializer.Append(OS,value.FightResult);
		UInt32Serializer.Append(OS,value.AddTeamExp);
		UInt32Serializer.Append(OS,value.ComplateCount);
		BattleDropPropertySerializer.Append(OS,value.BattleDropItemList);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<ActivityBattleResult> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out ActivityBattleResult value)
	{
		UInt8Serializer.Read(IS,out value.FightResult);
		UInt32Serializer.Read(IS,out value.AddTeamExp);
		UInt32Serializer.Read(IS,out value.ComplateCount);
		BattleDropPropertySerializer.Read(IS,out value.BattleDropItemList);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<ActivityBattleResult> list)
	{
		int number;
		IS.Read(out number);
		// A count below zero or above RemainLength gives an empty list and stops right after the
		// count, leaving any element data unread; for example, a count of 9 with RemainLength 4
		// returns no elements.
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<ActivityBattleResult>();
			return;
		}
		list = new System.Collections.Generic.List<ActivityBattleResult>(number);
		for( int i=0;i<number;i++ )
		{
			ActivityBattleResult value = default(ActivityBattleResult);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out ActivityBattleResult value)
	{
		value = default(ActivityBattleResult);
		if( !UInt8Serializer.Read(IS,out value.FightResult) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.AddTeamExp) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.ComplateCount) )
		{
			return false;
		}
		if( !BattleDropPropertySerializer.Read(IS,out value.BattleDropItemList) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<ActivityBattleResult> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		list = new System.Collections.Generic.List<ActivityBattleResult>();
		for( int i=0;i<number;i++ )
		{
			ActivityBattleResult value = default(ActivityBattleResult);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
