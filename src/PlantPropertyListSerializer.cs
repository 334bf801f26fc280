/// <summary>
/// Serializes a PlantPropertyList as four PlantProperty elements, Element0 to Element3, each handed
/// to PlantPropertySerializer, so one value is four back-to-back PlantProperty encodings. The list
/// overloads add an int count prefix. The binary and ViStringIStream readers both follow the
/// writer's order exactly.
/// </summary>
public static class PlantPropertyListSerializer
{
	public static void Append(ViOStream OS, PlantPropertyList value)
		{
		PlantPropertySerializer.Append(OS, value.Element0);
		PlantPropertySerializer.Append(OS, value.Element1);
		PlantPropertySerializer.Append(OS, value.Element2);
		PlantPropertySerializer.Append(OS, value.Element3);
		}
	public static void Append(ViOStream OS, System.Collections.Generic.List<PlantPropertyList> list)
		{
		int count = list.Count;
		OS.Append(count);
		foreach (PlantPropertyList c in list)
			PlantPropertyListSerializer.Append(OS, c);
		}
	public static void Read(ViIStream IS, out PlantPropertyList value)
		{
		PlantPropertySerializer.Read(IS, out value.Element0);
		PlantPropertySerializer.Read(IS, out value.Element1);
		PlantPropertySerializer.Read(IS, out value.Element2);
		PlantPropertySerializer.Read(IS, out value.Element3);
		}
	public static void Read(ViIStream IS, out System.Collections.Generic.List<PlantPropertyList> list)
		{
		int count;
		IS.Read(out count);
		// Guards the capacity passed to the List constructor: a count below zero or above
		// IS.RemainLength gives back an empty list instead of allocating.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<PlantPropertyList>();
			return;
		}
		list = new System.Collections.Generic.List<PlantPropertyList>(count);
		for (int i2 = 0; i2 < count; ++i2)
			{
			PlantPropertyList c;
			PlantPropertyListSerializer.Read(IS, out c);
			list.Add(c);
			}
		}
	public static bool Read(ViStringIStream IS, out PlantPropertyList value)
		{
		// Each element read is checked in turn; the method returns false on the first failure, and
		// the remaining elements stay at their defaults.
		value = new PlantPropertyList();
		if (false == PlantPropertySerializer.Read(IS, out value.Element0)) { return false; }
		if (false == PlantPropertySerializer.Read(IS, out value.Element1)) { return false; }
		if (false == PlantPropertySerializer.Read(IS, out value.Element2)) { return false; }
		if (false == PlantPropertySerializer.Read(IS, out value.Element3)) { return false; }
		return true;
		}
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<PlantPropertyList> list)
		{
		list = null;
		int count;
		if (false == IS.Read(out count))
			return false;
		if (count < 0)
			return false;
		// Returns false with a null list for an unreadable or negative count; a count of zero
		// gives true and an empty list.
		list = new System.Collections.Generic.List<PlantPropertyList>();
		for (int i2 = 0; i2 < count; ++i2)
			{
			PlantPropertyList c;
			if (false == PlantPropertyListSerializer.Read(IS, out c))
				return false;
			list.Add(c);
			}
		return true;
		}
}
