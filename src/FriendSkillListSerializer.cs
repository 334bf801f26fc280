/// <summary>
/// Writes and reads a FriendSkillList as its three FriendSkill elements, Element0 to Element2,
/// handing each to FriendSkillSerializer, so one value is three FriendSkill encodings with no
/// prefix. Lists carry an int count first. The binary list reader handles a bad count by returning
/// an empty list, and the ViStringIStream reader by returning false.
/// </summary>
public static class FriendSkillListSerializer
{
	public static void Append(ViOStream OS, FriendSkillList value)
		{
		FriendSkillSerializer.Append(OS, value.Element0);
		FriendSkillSerializer.Append(OS, value.Element1);
		FriendSkillSerializer.Append(OS, value.Element2);
		}
	public static void Append(ViOStream OS, System.Collections.Generic.List<FriendSkillList> list)
		{
		int count = list.Count;
		OS.Append(count);
		foreach (FriendSkillList c in list)
			FriendSkillListSerializer.Append(OS, c);
		}
	public static void Read(ViIStream IS, out FriendSkillList value)
		{
		FriendSkillSerializer.Read(IS, out value.Element0);
		FriendSkillSerializer.Read(IS, out value.Element1);
		FriendSkillSerializer.Read(IS, out value.Element2);
		}
	public static void Read(ViIStream IS, out System.Collections.Generic.List<FriendSkillList> list)
		{
		int count;
		IS.Read(out count);
		if (count < 0 || count > IS.RemainLength)
		{
			// Reached for a count below zero or above IS.RemainLength; the stream is left just
			// after the count.
			list = new System.Collections.Generic.List<FriendSkillList>();
			return;
		}
		list = new System.Collections.Generic.List<FriendSkillList>(count);
		for (int i2 = 0; i2 < count; ++i2)
			{
			FriendSkillList c;
			FriendSkillListSerializer.Read(IS, out c);
			list.Add(c);
			}
		}
	public static bool Read(ViStringIStream IS, out FriendSkillList value)
		{
		value = new FriendSkillList();
		if (false == FriendSkillSerializer.Read(IS, out value.Element0)) { return false; }
		if (false == FriendSkillSerializer.Read(IS, out value.Element1)) { return false; }
		if (false == FriendSkillSerializer.Read(IS, out value.Element2)) { return false; }
		return true;
		}
	public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<FriendSkillList> list)
		{
		list = null;
		int count;
		if (false == IS.Read(out count))
			return false;
		if (count < 0)
			return false;
		list = new System.Collections.Generic.List<FriendSkillList>();
		for (int i2 = 0; i2 < count; ++i2)
			{
			FriendSkillList c;
			// On failure the method returns false with list already holding the elements read so
			// far, not null.
			if (false == FriendSkillListSerializer.Read(IS, out c))
				return false;
			list.Add(c);
			}
		return true;
		}
}
