/// <summary>
/// Serializes a ServantList as eight elements, Element0 through Element7, each through
/// UInt32Serializer, with no count since the type fixes it at eight. Lists of ServantList are an
/// int count followed by the elements. Binary readers return nothing and fill fields through out
/// parameters, while ViStringIStream readers return false at the first failing element.
/// </summary>
public static class ServantListSerializer
{
	public static void Append(ViOStream OS, ServantList value)
		{
		UInt32Serializer.Append(OS, value.Element0);
		UInt32Serializer.Append(OS, value.Element1);
		UInt32Serializer.Append(OS, value.Element2);
		UInt32Serializer.Append(OS, value.Element3);
		UInt32Serializer.Append(OS, value.Element4);
		UInt32Serializer.Append(OS, value.Element5);
		UInt32Serializer.Append(OS, value.Element6);
		UInt32Serializer.Append(OS, value.Element7);
		}
	public static void Append(ViOStream OS, System.Collections.Generic.List<ServantList> list)
		{
		int count = list.Count;
		OS.Append(count);
		foreach (ServantList c in list)
			ServantListSerializer.Append(OS, c);
		}
	/// <summary>
	/// Reads the eight elements back in the order Append wrote them.
	/// </summary>
	public static void Read(ViIStream IS, out ServantList value)
		{
		UInt32Serializer.Read(IS, out value.Element0);
		UInt32Serializer.Read(IS, out value.Element1);
		UInt32Serializer.Read(IS, out value.Element2);
		UInt32Serializer.Read(IS, out value.Element3);
		UInt32Serializer.Read(IS, out value.Element4);
		UInt32Serializer.Read(IS, out value.Element5);
		UInt32Serializer.Read(IS, out value.Element6);
		UInt32Serializer.Read(IS, out value.Element7);
		}
	public static void Read(ViIStream IS, out System.Collections.Generic.List<ServantList> list)
		{
		int count;
		IS.Read(out count);
		// For example, count 0 gives an empty list after reading nothing more. A count of -2, or
		// one above IS.RemainLength, also gives an empty list, so the caller cannot tell these
		// cases apart.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<ServantList>();
			return;
		}
		list = new System.Collections.Generic.List<ServantList>(count);
		for (int i2 = 0; i2 < count; ++i2)
			{
			ServantList c;
			ServantListSerializer.Read(IS, out c);
			list.Add(c);
			}
		}
	public static bool Read(ViStringIStream IS, out ServantList value)
		{
		// Set before the first read so early false returns still assign the out value.
		value = new ServantList();
		if (false == UInt32Serializer.Read(IS, out value.Element0)) { return false; }
		if (false == UInt32Serializer.Read(IS, out value.Element1)) { return false; }
		if (false == UInt32Serializer.Read(IS, out value.Element2)) { return false; }
		if (false == UInt32Serializer.Read(IS, out value.Element3)) { return false; }
		if (false == UInt32Serializer.Read(IS, out value.Element4)) { return false; }
		if (false == UInt32Serializer.Read(IS, out value.Element5)) { return false; }
		if (false == UInt32Serializer.Read(IS, out value.Element6)) { return false; }
		if (false == UInt32Serializer.Read(IS, out value.Element7)) { return false; }
		return true;
		}
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ServantList> list)
		{
		// Returns false with list null if the count cannot be read or is negative; otherwise list
		// is non-null even when an element fails.
		list = null;
		int count;
		if (false == IS.Read(out count))
			return false;
		if (count < 0)
			return false;
		list = new System.Collections.Generic.List<ServantList>();
		for (int i2 = 0; i2 < count; ++i2)
			{
			ServantList c;
			if (false == ServantListSerializer.Read(IS, out c))
				return false;
			list.Add(c);
			}
		return true;
		}
}
