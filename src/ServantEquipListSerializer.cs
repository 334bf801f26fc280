/// <summary>
/// Serializes a ServantEquipList as eight ServantEquip elements, Element0 through Element7, each
/// through ServantEquipSerializer. Each element carries its own nested EquipWashList. Lists of
/// these are an int count followed by the elements. The binary readers fill fields through out
/// parameters with no success signal, while the ViStringIStream readers return false and stop at
/// the first element that fails. ServantInPlayerPropertySerializer embeds one of these as
/// HeroEquipList.
/// </summary>
public static class ServantEquipListSerializer
{
	/// <summary>
	/// All eight elements are always written, because both readers always consume exactly eight
	/// with no count.
	/// </summary>
	public static void Append(ViOStream OS, ServantEquipList value)
		{
		ServantEquipSerializer.Append(OS, value.Element0);
		ServantEquipSerializer.Append(OS, value.Element1);
		ServantEquipSerializer.Append(OS, value.Element2);
		ServantEquipSerializer.Append(OS, value.Element3);
		ServantEquipSerializer.Append(OS, value.Element4);
		ServantEquipSerializer.Append(OS, value.Element5);
		ServantEquipSerializer.Append(OS, value.Element6);
		ServantEquipSerializer.Append(OS, value.Element7);
		}
	public static void Append(ViOStream OS, System.Collections.Generic.List<ServantEquipList> list)
		{
		int count = list.Count;
		OS.Append(count);
		foreach (ServantEquipList c in list)
			ServantEquipListSerializer.Append(OS, c);
		}
	public static void Read(ViIStream IS, out ServantEquipList value)
		{
		ServantEquipSerializer.Read(IS, out value.Element0);
		ServantEquipSerializer.Read(IS, out value.Element1);
		ServantEquipSerializer.Read(IS, out value.Element2);
		ServantEquipSerializer.Read(IS, out value.Element3);
		ServantEquipSerializer.Read(IS, out value.Element4);
		ServantEquipSerializer.Read(IS, out value.Element5);
		ServantEquipSerializer.Read(IS, out value.Element6);
		ServantEquipSerializer.Read(IS, out value.Element7);
		}
	public static void Read(ViIStream IS, out System.Collections.Generic.List<ServantEquipList> list)
		{
		int count;
		IS.Read(out count);
		// A count below zero or above IS.RemainLength produces an empty list; for example, a count
		// of 3 with RemainLength 2 reads nothing further.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<ServantEquipList>();
			return;
		}
		list = new System.Collections.Generic.List<ServantEquipList>(count);
		for (int i2 = 0; i2 < count; ++i2)
			{
			ServantEquipList c;
			ServantEquipListSerializer.Read(IS, out c);
			list.Add(c);
			}
		}
	public static bool Read(ViStringIStream IS, out ServantEquipList value)
		{
		// A new instance is created first so the out value is assigned before any early return;
		// elements after a failing one stay at their defaults.
		value = new ServantEquipList();
		if (false == ServantEquipSerializer.Read(IS, out value.Element0)) { return false; }
		if (false == ServantEquipSerializer.Read(IS, out value.Element1)) { return false; }
		if (false == ServantEquipSerializer.Read(IS, out value.Element2)) { return false; }
		if (false == ServantEquipSerializer.Read(IS, out value.Element3)) { return false; }
		if (false == ServantEquipSerializer.Read(IS, out value.Element4)) { return false; }
		if (false == ServantEquipSerializer.Read(IS, out value.Element5)) { return false; }
		if (false == ServantEquipSerializer.Read(IS, out value.Element6)) { return false; }
		if (false == ServantEquipSerializer.Read(IS, out value.Element7)) { return false; }
		return true;
		}
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<ServantEquipList> list)
		{
		list = null;
		int count;
		if (false == IS.Read(out count))
			return false;
		if (count < 0)
			return false;
		// Built without a capacity, since this path has no RemainLength check on count.
		list = new System.Collections.Generic.List<ServantEquipList>();
		for (int i2 = 0; i2 < count; ++i2)
			{
			ServantEquipList c;
			if (false == ServantEquipListSerializer.Read(IS, out c))
				return false;
			list.Add(c);
			}
		return true;
		}
}
