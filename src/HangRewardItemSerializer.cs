/// <summary>
/// Serializes HangRewardItem as five Int32 counters (JinBi, XianYu, YuanBao, WinCount and
/// FailCount) followed by HangFightResultList, which goes through Int8PropertySerializer. Append
/// writes single items or count-prefixed lists to a ViOStream. Read restores them from a ViIStream
/// without a result, or from a ViStringIStream with a bool that turns false on the first failed
/// field.
/// </summary>
public static class HangRewardItemSerializer
{
	public static void Append(ViOStream OS,HangRewardItem value)
	{
		Int32Serializer.Append(OS,value.JinBi);
		Int32Serializer.Append(OS,value.XianYu);
		Int32Serializer.Append(OS,value.YuanBao);
		Int32Serializer.Append(OS,value.WinCount);
		Int32Serializer.Append(OS,value.FailCount);
		// HangFightResultList is written after the counters and is read after them too; moving it
		// in one method but not the others misaligns every field after the move.
		Int8PropertySerializer.Append(OS,value.HangFightResultList);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<HangRewardItem> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out HangRewardItem value)
	{
		Int32Serializer.Read(IS,out value.JinBi);
		Int32Serializer.Read(IS,out value.XianYu);
		Int32Serializer.Read(IS,out value.YuanBao);
		Int32Serializer.Read(IS,out value.WinCount);
		Int32Serializer.Read(IS,out value.FailCount);
		Int8PropertySerializer.Read(IS,out value.HangFightResultList);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<HangRewardItem> list)
	{
		int number;
		IS.Read(out number);
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<HangRewardItem>();
			return;
		}
		// For a count of 2, this reserves two slots and then reads two items back to back, each in
		// the field order of the single-item Read.
		list = new System.Collections.Generic.List<HangRewardItem>(number);
		for( int i=0;i<number;i++ )
		{
			HangRewardItem value = default(HangRewardItem);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out HangRewardItem value)
	{
		value = default(HangRewardItem);
		if( !Int32Serializer.Read(IS,out value.JinBi) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.XianYu) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.YuanBao) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.WinCount) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.FailCount) )
		{
			return false;
		}
		if( !Int8PropertySerializer.Read(IS,out value.HangFightResultList) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<HangRewardItem> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		// Any element failure ends the loop with false, and list may still be partly filled, so
		// callers should rely on the return value rather than on the list.
		list = new System.Collections.Generic.List<HangRewardItem>();
		for( int i=0;i<number;i++ )
		{
			HangRewardItem value = default(HangRewardItem);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
