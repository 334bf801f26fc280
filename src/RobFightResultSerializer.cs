/// <summary>
/// Serializes RobFightResult as FightResult and ItemType (UInt8), ItemID and ItemCount (UInt32),
/// then FightDropItemList through FightDropItemSerializer. Lists of results carry a leading int
/// count. The ViIStream readers fill values without reporting errors. The ViStringIStream readers
/// return false on the first failed read.
/// </summary>
public static class RobFightResultSerializer
{
	public static void Append(ViOStream OS,RobFightResult value)
	{
		// This sequence is the layout that both Read overloads follow, one field after another,
		// ending with the drop item list.
		UInt8Serializer.Append(OS,value.FightResult);
		UInt8Serializer.Append(OS,value.ItemType);
		UInt32Serializer.Append(OS,value.ItemID);
		UInt32Serializer.Append(OS,value.ItemCount);
		FightDropItemSerializer.Append(OS,value.FightDropItemList);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<RobFightResult> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out RobFightResult value)
	{
		UInt8Serializer.Read(IS,out value.FightResult);
		UInt8Serializer.Read(IS,out value.ItemType);
		UInt32Serializer.Read(IS,out value.ItemID);
		UInt32Serializer.Read(IS,out value.ItemCount);
		FightDropItemSerializer.Read(IS,out value.FightDropItemList);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<RobFightResult> list)
	{
		int number;
		IS.Read(out number);
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<RobFightResult>();
			return;
		}
		// The capacity comes from a count that has already passed the RemainLength check above.
		list = new System.Collections.Generic.List<RobFightResult>(number);
		for( int i=0;i<number;i++ )
		{
			RobFightResult value = default(RobFightResult);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out RobFightResult value)
	{
		value = default(RobFightResult);
		if( !UInt8Serializer.Read(IS,out value.FightResult) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.ItemType) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.ItemID) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.ItemCount) )
		{
			return false;
		}
		if( !FightDropItemSerializer.Read(IS,out value.FightDropItemList) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<RobFightResult> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		// No upper bound is applied to number here; the loop stops early only when an element
		// fails to read.
		list = new System.Collections.Generic.List<RobFightResult>();
		for( int i=0;i<number;i++ )
		{
			RobFightResult value = default(RobFightResult);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
