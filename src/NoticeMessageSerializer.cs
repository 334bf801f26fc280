/// <summary>
/// Handles NoticeMessage as a UInt32 NoticeID followed by four strings, Parameter1 to Parameter4,
/// each written through StringSerializer. The list forms put an int count first. The
/// ViStringIStream readers return false at the first NoticeID, string or count that fails.
/// </summary>
public static class NoticeMessageSerializer
{
	public static void Append(ViOStream OS,NoticeMessage value)
	{
		UInt32Serializer.Append(OS,value.NoticeID);
		// All four parameters are written on every call, so a notice that uses fewer of them still
		// carries four strings, and Read expects all four.
		StringSerializer.Append(OS,value.Parameter1);
		StringSerializer.Append(OS,value.Parameter2);
		StringSerializer.Append(OS,value.Parameter3);
		StringSerializer.Append(OS,value.Parameter4);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<NoticeMessage> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out NoticeMessage value)
	{
		UInt32Serializer.Read(IS,out value.NoticeID);
		StringSerializer.Read(IS,out value.Parameter1);
		StringSerializer.Read(IS,out value.Parameter2);
		StringSerializer.Read(IS,out value.Parameter3);
		StringSerializer.Read(IS,out value.Parameter4);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<NoticeMessage> list)
	{
		int number;
		IS.Read(out number);
		// For example, a count of 3 with RemainLength 2 returns an empty list, and no strings are
		// read.
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<NoticeMessage>();
			return;
		}
		list = new System.Collections.Generic.List<NoticeMessage>(number);
		for( int i=0;i<number;i++ )
		{
			NoticeMessage value = default(NoticeMessage);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out NoticeMessage value)
	{
		value = default(NoticeMessage);
		if( !UInt32Serializer.Read(IS,out value.NoticeID) )
		{
			return false;
		}
		// Each parameter is read only after the ones before it succeed; a failure partway leaves
		// the later parameters at their default in value.
		if( !StringSerializer.Read(IS,out value.Parameter1) )
		{
			return false;
		}
		if( !StringSerializer.Read(IS,out value.Parameter2) )
		{
			return false;
		}
		if( !StringSerializer.Read(IS,out value.Parameter3) )
		{
			return false;
		}
		if( !StringSerializer.Read(IS,out value.Parameter4) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<NoticeMessage> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		list = new System.Collections.Generic.List<NoticeMessage>();
		for( int i=0;i<number;i++ )
		{
			NoticeMessage value = default(NoticeMessage);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
