/// <summary>
/// Writes and reads an EquipFateList as four elements, Element0 to Element3, each through
/// UInt32PropertySerializer. The binary ViOStream/ViIStream methods return nothing, while the
/// ViStringIStream readers return false at the first field that fails. Lists go out as an int count
/// followed by each element, so every reader must consume fields in the same order they were
/// written.
/// </summary>
public static class EquipFateListSerializer
{
	public static void Append(ViOStream OS, EquipFateList value)
		{
		UInt32PropertySerializer.Append(OS, value.Element0);
		UInt32PropertySerializer.Append(OS, value.Element1);
		UInt32PropertySerializer.Append(OS, value.Element2);
		UInt32PropertySerializer.Append(OS, value.Element3);
		}
	public static void Append(ViOStream OS, System.Collections.Generic.List<EquipFateList> list)
		{
		int count = list.Count;
		OS.Append(count);
		foreach (EquipFateList c in list)
			EquipFateListSerializer.Append(OS, c);
		}
	public static void Read(ViIStream IS, out EquipFateList value)
		{
		UInt32PropertySerializer.Read(IS, out value.Element0);
		UInt32PropertySerializer.Read(IS, out value.Element1);
		UInt32PropertySerializer.Read(IS, out value.Element2);
		UInt32PropertySerializer.Read(IS, out value.Element3);
		}
	public static void Read(ViIStream IS, out System.Collections.Generic.List<EquipFateList> list)
		{
		int count;
		IS.Read(out count);
		// A negative count, or one above IS.RemainLength, gives an empty list and reads no
		// elements; for example count 5 with RemainLength 3 returns an empty list.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<EquipFateList>();
			return;
		}
		list = new System.Collections.Generic.List<EquipFateList>(count);
		for (int i2 = 0; i2 < count; ++i2)
			{
			EquipFateList c;
			EquipFateListSerializer.Read(IS, out c);
			list.Add(c);
			}
		}
	public static bool Read(ViStringIStream IS, out EquipFateList value)
		{
		// Assigned first so the out value is set even when a later field fails; fields after the
		// failing one keep their defaults.
		value = new EquipFateList();
		if (false == UInt32PropertySerializer.Read(IS, out value.Element0)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element1)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element2)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element3)) { return false; }
		return true;
		}
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<EquipFateList> list)
		{
		list = null;
		int count;
		if (false == IS.Read(out count))
			return false;
		if (count < 0)
			return false;
		list = new System.Collections.Generic.List<EquipFateList>();
		for (int i2 = 0; i2 < count; ++i2)
			{
			EquipFateList c;
			if (false == EquipFateListSerializer.Read(IS, out c))
				return false;
			list.Add(c);
			}
		return true;
		}
}
