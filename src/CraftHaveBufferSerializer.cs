/// <summary>
/// Handles CraftHaveBuffer as three UInt32 fields, BufferType, BufferValue and ShowBufferID, in
/// that order. The list versions write and read a leading int count before the elements. The
/// ViStringIStream readers return a bool so that a caller can stop on the first field that fails.
/// </summary>
public static class CraftHaveBufferSerializer
{
	public static void Append(ViOStream OS,CraftHaveBuffer value)
	{
		UInt32Serializer.Append(OS,value.BufferType);
		UInt32Serializer.Append(OS,value.BufferValue);
		UInt32Serializer.Append(OS,value.ShowBufferID);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<CraftHaveBuffer> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	/// <summary>
	/// Each out call assigns one field, and together the three give value definite assignment
	/// without a default initializer; a field added to the type needs its own Read here or this
	/// method will not compile.
	/// </summary>
	public static void Read(ViIStream IS,out CraftHaveBuffer value)
	{
		UInt32Serializer.Read(IS,out value.BufferType);
		UInt32Serializer.Read(IS,out value.BufferValue);
		UInt32Serializer.Read(IS,out value.ShowBufferID);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<CraftHaveBuffer> list)
	{
		int number;
		IS.Read(out number);
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<CraftHaveBuffer>();
			return;
		}
		list = new System.Collections.Generic.List<CraftHaveBuffer>(number);
		for( int i=0;i<number;i++ )
		{
			CraftHaveBuffer value = default(CraftHaveBuffer);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out CraftHaveBuffer value)
	{
		value = default(CraftHaveBuffer);
		if( !UInt32Serializer.Read(IS,out value.BufferType) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.BufferValue) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.ShowBufferID) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<CraftHaveBuffer> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		list = new System.Collections.Generic.List<CraftHaveBuffer>();
		// A count of 0 skips the loop and returns true with an empty list.
		for( int i=0;i<number;i++ )
		{
			CraftHaveBuffer value = default(CraftHaveBuffer);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
