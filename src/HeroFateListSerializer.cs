/// <summary>
/// Serializes a HeroFateList as eight elements, Element0 through Element7, each through
/// UInt32PropertySerializer. There is no length prefix because the type fixes the count. Binary
/// reads fill every field through out parameters and report nothing, while ViStringIStream reads
/// stop and return false at the first element that fails. Lists of HeroFateList are an int count
/// followed by the elements, and ServantInPlayerPropertySerializer embeds one HeroFateList in its
/// record.
/// </summary>
public static class HeroFateListSerializer
{
	/// <summary>
	/// The field order here must match both Read overloads; swapping two lines silently exchanges
	/// elements on the reading side.
	/// </summary>
	public static void Append(ViOStream OS, HeroFateList value)
		{
		UInt32PropertySerializer.Append(OS, value.Element0);
		UInt32PropertySerializer.Append(OS, value.Element1);
		UInt32PropertySerializer.Append(OS, value.Element2);
		UInt32PropertySerializer.Append(OS, value.Element3);
		UInt32PropertySerializer.Append(OS, value.Element4);
		UInt32PropertySerializer.Append(OS, value.Element5);
		UInt32PropertySerializer.Append(OS, value.Element6);
		UInt32PropertySerializer.Append(OS, value.Element7);
		}
	public static void Append(ViOStream OS, System.Collections.Generic.List<HeroFateList> list)
		{
		int count = list.Count;
		OS.Append(count);
		foreach (HeroFateList c in list)
			HeroFateListSerializer.Append(OS, c);
		}
	public static void Read(ViIStream IS, out HeroFateList value)
		{
		UInt32PropertySerializer.Read(IS, out value.Element0);
		UInt32PropertySerializer.Read(IS, out value.Element1);
		UInt32PropertySerializer.Read(IS, out value.Element2);
		UInt32PropertySerializer.Read(IS, out value.Element3);
		UInt32PropertySerializer.Read(IS, out value.Element4);
		UInt32PropertySerializer.Read(IS, out value.Element5);
		UInt32PropertySerializer.Read(IS, out value.Element6);
		UInt32PropertySerializer.Read(IS, out value.Element7);
		}
	public static void Read(ViIStream IS, out System.Collections.Generic.List<HeroFateList> list)
		{
		int count;
		IS.Read(out count);
		// A count that is negative or exceeds IS.RemainLength is treated as invalid and produces
		// an empty list rather than an error, so callers cannot tell it apart from a real empty
		// list.
		if (count < 0 || count > IS.RemainLength)
		{
			list = new System.Collections.Generic.List<HeroFateList>();
			return;
		}
		list = new System.Collections.Generic.List<HeroFateList>(count);
		for (int i2 = 0; i2 < count; ++i2)
			{
			HeroFateList c;
			HeroFateListSerializer.Read(IS, out c);
			list.Add(c);
			}
		}
	public static bool Read(ViStringIStream IS, out HeroFateList value)
		{
		value = new HeroFateList();
		if (false == UInt32PropertySerializer.Read(IS, out value.Element0)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element1)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element2)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element3)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element4)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element5)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element6)) { return false; }
		if (false == UInt32PropertySerializer.Read(IS, out value.Element7)) { return false; }
		return true;
		}
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<HeroFateList> list)
		{
		// Unlike the binary reader, an invalid count here returns false and leaves list null;
		// there is no RemainLength check, and the list is built without a preset capacity.
		list = null;
		int count;
		if (false == IS.Read(out count))
			return false;
		if (count < 0)
			return false;
		list = new System.Collections.Generic.List<HeroFateList>();
		for (int i2 = 0; i2 < count; ++i2)
			{
			HeroFateList c;
			if (false == HeroFateListSerializer.Read(IS, out c))
				return false;
			list.Add(c);
			}
		return true;
		}
}
