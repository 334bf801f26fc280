/// <summary>
/// Moves MarketShopItemProperty between streams as TemplateID (UInt32), RandomIndex (Int32) and
/// AlreadyBuy (UInt8). Lists carry a leading int count. The ViIStream readers return nothing, while
/// the ViStringIStream readers return false as soon as any field or the count cannot be read.
/// </summary>
public static class MarketShopItemPropertySerializer
{
	public static void Append(ViOStream OS,MarketShopItemProperty value)
	{
		UInt32Serializer.Append(OS,value.TemplateID);
		// RandomIndex sits between two unsigned fields and uses the Int32 serializer; both Read
		// overloads use the same type at the same position.
		Int32Serializer.Append(OS,value.RandomIndex);
		UInt8Serializer.Append(OS,value.AlreadyBuy);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<MarketShopItemProperty> list)
	{
		int number = list.Count;
		// The count is written with OS.Append on an int rather than through Int32Serializer, and
		// each list Read reads it back with IS.Read into an int.
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out MarketShopItemProperty value)
	{
		UInt32Serializer.Read(IS,out value.TemplateID);
		Int32Serializer.Read(IS,out value.RandomIndex);
		UInt8Serializer.Read(IS,out value.AlreadyBuy);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<MarketShopItemProperty> list)
	{
		int number;
		IS.Read(out number);
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<MarketShopItemProperty>();
			return;
		}
		list = new System.Collections.Generic.List<MarketShopItemProperty>(number);
		for( int i=0;i<number;i++ )
		{
			MarketShopItemProperty value = default(MarketShopItemProperty);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out MarketShopItemProperty value)
	{
		// Each field read is checked in turn, so the first failure returns false and skips the
		// remaining fields.
		value = default(MarketShopItemProperty);
		if( !UInt32Serializer.Read(IS,out value.TemplateID) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.RandomIndex) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.AlreadyBuy) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<MarketShopItemProperty> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		list = new System.Collections.Generic.List<MarketShopItemProperty>();
		for( int i=0;i<number;i++ )
		{
			MarketShopItemProperty value = default(MarketShopItemProperty);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
