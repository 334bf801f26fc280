/// <summary>
/// Serializes CraftBattleResult as a UInt8 fight result, six UInt32 reward and star fields, and a
/// TreasureItemsList handled by RewardItemsSerializer. Single values and count-prefixed lists are
/// written to a ViOStream and read back from a ViIStream or a ViStringIStream. Only the
/// ViStringIStream path reports failure, by returning false.
/// </summary>
public static class CraftBattleResultSerializer
{
	public static void Append(ViOStream OS,CraftBattleResult value)
	{
		UInt8Serializer.Append(OS,value.FightResult);
		UInt32Serializer.Append(OS,value.RewardGold);
		UInt32Serializer.Append(OS,value.RewardScore);
		UInt32Serializer.Append(OS,value.ShowConditionID);
		UInt32Serializer.Append(OS,value.ServantRewardStar);
		UInt32Serializer.Append(OS,value.ConditonRewardStar);
		UInt32Serializer.Append(OS,value.DefaultRewardStar);
		// RewardItemsSerializer writes the treasure list last, and its matching Read is also
		// called last in both Read overloads, so the positions line up.
		RewardItemsSerializer.Append(OS,value.TreasureItemsList);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<CraftBattleResult> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out CraftBattleResult value)
	{
		UInt8Serializer.Read(IS,out value.FightResult);
		UInt32Serializer.Read(IS,out value.RewardGold);
		UInt32Serializer.Read(IS,out value.RewardScore);
		UInt32Serializer.Read(IS,out value.ShowConditionID);
		UInt32Serializer.Read(IS,out value.ServantRewardStar);
		UInt32Serializer.Read(IS,out value.ConditonRewardStar);
		UInt32Serializer.Read(IS,out value.DefaultRewardStar);
		RewardItemsSerializer.Read(IS,out value.TreasureItemsList);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<CraftBattleResult> list)
	{
		int number;
		IS.Read(out number);
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<CraftBattleResult>();
			return;
		}
		// The list gets a capacity equal to the count, which was already checked against
		// RemainLength above; a count of 3 reserves room for 3 elements before any are read.
		list = new System.Collections.Generic.List<CraftBattleResult>(number);
		for( int i=0;i<number;i++ )
		{
			CraftBattleResult value = default(CraftBattleResult);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out CraftBattleResult value)
	{
		value = default(CraftBattleResult);
		if( !UInt8Serializer.Read(IS,out value.FightResult) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.RewardGold) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.RewardScore) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.ShowConditionID) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.ServantRewardStar) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.ConditonRewardStar) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.DefaultRewardStar) )
		{
			return false;
		}
		if( !RewardItemsSerializer.Read(IS,out value.TreasureItemsList) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<CraftBattleResult> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		// Unlike the ViIStream version, there is no RemainLength check and no preset capacity;
		// with a count of 2 where the second element fails, the method returns false and list
		// still holds the first element.
		list = new System.Collections.Generic.List<CraftBattleResult>();
		for( int i=0;i<number;i++ )
		{
			CraftBattleResult value = default(CraftBattleResult);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
