/// <summary>
/// Writes each CraftBattleProperty as seven fields in sequence and reads them back in the same
/// sequence, with list forms that put an int count first. Reads from a ViIStream never signal
/// failure. Reads from a ViStringIStream give a bool and stop at the first field that fails.
/// </summary>
public static class CraftBattlePropertySerializer
{
	public static void Append(ViOStream OS,CraftBattleProperty value)
	{
		UInt8Serializer.Append(OS,value.StarRewardBit);
		UInt8Serializer.Append(OS,value.MaxStarCount);
		UInt8Serializer.Append(OS,value.EnemyIndex);
		// LeftStarCount goes through the Int32 serializer and FirstNotCompleted through the Int8
		// one, the only signed fields in this record; the readers use the same signed types at the
		// same positions.
		Int32Serializer.Append(OS,value.LeftStarCount);
		Int8Serializer.Append(OS,value.FirstNotCompleted);
		UInt8Serializer.Append(OS,value.CraftConditionIndex);
		UInt8Serializer.Append(OS,value.IsCraftSweep);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<CraftBattleProperty> list)
	{
		// The element count is written before the elements so that the list Read can bound and
		// size its loop; an empty list writes only a count of 0.
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out CraftBattleProperty value)
	{
		UInt8Serializer.Read(IS,out value.StarRewardBit);
		UInt8Serializer.Read(IS,out value.MaxStarCount);
		UInt8Serializer.Read(IS,out value.EnemyIndex);
		Int32Serializer.Read(IS,out value.LeftStarCount);
		Int8Serializer.Read(IS,out value.FirstNotCompleted);
		UInt8Serializer.Read(IS,out value.CraftConditionIndex);
		UInt8Serializer.Read(IS,out value.IsCraftSweep);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<CraftBattleProperty> list)
	{
		int number;
		IS.Read(out number);
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<CraftBattleProperty>();
			return;
		}
		list = new System.Collections.Generic.List<CraftBattleProperty>(number);
		for( int i=0;i<number;i++ )
		{
			CraftBattleProperty value = default(CraftBattleProperty);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out CraftBattleProperty value)
	{
		// Starting from default assigns value before the early returns, which C# requires of an
		// out parameter; on failure the caller gets the fields read so far, with the rest left at
		// default.
		value = default(CraftBattleProperty);
		if( !UInt8Serializer.Read(IS,out value.StarRewardBit) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.MaxStarCount) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.EnemyIndex) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.LeftStarCount) )
		{
			return false;
		}
		if( !Int8Serializer.Read(IS,out value.FirstNotCompleted) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.CraftConditionIndex) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.IsCraftSweep) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<CraftBattleProperty> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		list = new System.Collections.Generic.List<CraftBattleProperty>();
		for( int i=0;i<number;i++ )
		{
			CraftBattleProperty value = default(CraftBattleProperty);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
