/// <summary>
/// Reads and writes CraftBuyBuffer as a UInt32 BufferID followed by a UInt8 BufferState, either
/// alone or as a list with a leading count. ViIStream reads fill the value without a result.
/// ViStringIStream reads return false on the first field that fails.
/// </summary>
public static class CraftBuyBufferSerializer
{
	public static void Append(ViOStream OS,CraftBuyBuffer value)
	{
		UInt32Serializer.Append(OS,value.BufferID);
		UInt8Serializer.Append(OS,value.BufferState);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<CraftBuyBuffer> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	/// <summary>
	/// This overload returns nothing, so it gives the caller no sign of whether both fields were
	/// actually present.
	/// </summary>
	public static void Read(ViIStream IS,out CraftBuyBuffer value)
	{
		UInt32Serializer.Read(IS,out value.BufferID);
		UInt8Serializer.Read(IS,out value.BufferState);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<CraftBuyBuffer> list)
	{
		int number;
		IS.Read(out number);
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<CraftBuyBuffer>();
			return;
		}
		list = new System.Collections.Generic.List<CraftBuyBuffer>(number);
		for( int i=0;i<number;i++ )
		{
			CraftBuyBuffer value = default(CraftBuyBuffer);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out CraftBuyBuffer value)
	{
		value = default(CraftBuyBuffer);
		if( !UInt32Serializer.Read(IS,out value.BufferID) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.BufferState) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<CraftBuyBuffer> list)
	{
		// list starts as null, so a false result from an unreadable or negative count leaves the
		// caller with null rather than an empty list.
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		list = new System.Collections.Generic.List<CraftBuyBuffer>();
		for( int i=0;i<number;i++ )
		{
			CraftBuyBuffer value = default(CraftBuyBuffer);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
