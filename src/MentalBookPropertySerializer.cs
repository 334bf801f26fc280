/// <summary>
/// Serializes MentalBookProperty as eight fields: a UInt64 MentalID, a UInt32 TemplateID, a UInt16
/// StrengthLevel, three more UInt32 values, and the Int32 StarExp and StarLevel. Single records and
/// count-prefixed lists are written to a ViOStream. They are read back either silently from a
/// ViIStream or with a bool result from a ViStringIStream.
/// </summary>
public static class MentalBookPropertySerializer
{
	public static void Append(ViOStream OS,MentalBookProperty value)
	{
		// The field types range from UInt16 to UInt64, so each Read must use the same serializer
		// for each field as here, not just the same order.
		UInt64Serializer.Append(OS,value.MentalID);
		UInt32Serializer.Append(OS,value.TemplateID);
		UInt16Serializer.Append(OS,value.StrengthLevel);
		UInt32Serializer.Append(OS,value.FightPower);
		UInt32Serializer.Append(OS,value.EquipHero);
		UInt32Serializer.Append(OS,value.GoldCost);
		Int32Serializer.Append(OS,value.StarExp);
		Int32Serializer.Append(OS,value.StarLevel);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<MentalBookProperty> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out MentalBookProperty value)
	{
		UInt64Serializer.Read(IS,out value.MentalID);
		UInt32Serializer.Read(IS,out value.TemplateID);
		UInt16Serializer.Read(IS,out value.StrengthLevel);
		UInt32Serializer.Read(IS,out value.FightPower);
		UInt32Serializer.Read(IS,out value.EquipHero);
		UInt32Serializer.Read(IS,out value.GoldCost);
		Int32Serializer.Read(IS,out value.StarExp);
		Int32Serializer.Read(IS,out value.StarLevel);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<MentalBookProperty> list)
	{
		int number;
		IS.Read(out number);
		// A negative count, or one larger than RemainLength, returns an empty list without reading
		// any element; a count of 0 also yields an empty list, through the loop doing nothing.
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<MentalBookProperty>();
			return;
		}
		list = new System.Collections.Generic.List<MentalBookProperty>(number);
		for( int i=0;i<number;i++ )
		{
			MentalBookProperty value = default(MentalBookProperty);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out MentalBookProperty value)
	{
		// value is defaulted first because the early returns below must leave the out parameter
		// assigned.
		value = default(MentalBookProperty);
		if( !UInt64Serializer.Read(IS,out value.MentalID) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.TemplateID) )
		{
			return false;
		}
		if( !UInt16Serializer.Read(IS,out value.StrengthLevel) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.FightPower) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.EquipHero) )
		{
			return false;
		}
		if( !UInt32Serializer.Read(IS,out value.GoldCost) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.StarExp) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.StarLevel) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<MentalBookProperty> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		// This list starts with no preset capacity and grows as elements are added.
		list = new System.Collections.Generic.List<MentalBookProperty>();
		for( int i=0;i<number;i++ )
		{
			MentalBookProperty value = default(MentalBookProperty);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
