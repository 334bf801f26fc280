/// <summary>
/// Writes and reads CraftSpaceProperty as a UInt32 SpaceID then a UInt8 MaxStar, singly or as a
/// count-prefixed list. It reads from a ViIStream without reporting errors, or from a
/// ViStringIStream with a bool result.
/// </summary>
public static class CraftSpacePropertySerializer
{
	public static void Append(ViOStream OS,CraftSpaceProperty value)
	{
		UInt32Serializer.Append(OS,value.SpaceID);
		UInt8Serializer.Append(OS,value.MaxStar);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<CraftSpaceProperty> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out CraftSpaceProperty value)
	{
		UInt32Serializer.Read(IS,out value.SpaceID);
		UInt8Serializer.Read(IS,out value.MaxStar);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<CraftSpaceProperty> list)
	{
		int number;
		IS.Read(out number);
		// Checking number against RemainLength bounds both the loop and the capacity given to the
		// list; with RemainLength 10, a count of 1000000 yields an empty list instead of a large
		// allocation.
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<CraftSpaceProperty>();
			return;
		}
		list = new System.Collections.Generic.List<CraftSpaceProperty>(number);
		for( int i=0;i<number;i++ )
		{
			CraftSpaceProperty value = default(CraftSpaceProperty);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out CraftSpaceProperty value)
	{
		value = default(CraftSpaceProperty);
		if( !UInt32Serializer.Read(IS,out value.SpaceID) )
		{
			return false;
		}
		// MaxStar is read only after SpaceID succeeds; if this read fails, the method returns
		// false with SpaceID already set in value.
		if( !UInt8Serializer.Read(IS,out value.MaxStar) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<CraftSpaceProperty> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		list = new System.Collections.Generic.List<CraftSpaceProperty>();
		for( int i=0;i<number;i++ )
		{
			CraftSpaceProperty value = default(CraftSpaceProperty);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
