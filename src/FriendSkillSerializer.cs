/// <summary>
/// Encodes a FriendSkill as FriendSkillID through UInt32Serializer followed by FriendSkillLevel
/// through Int32Serializer, and decodes it in that same order. The list forms prefix an int count.
/// FriendSkillListSerializer reuses the single-value methods for its three slots, so changing the
/// field order here changes that format too.
/// </summary>
public static class FriendSkillSerializer
{
    public static void Append(ViOStream OS, FriendSkill value)
    {
        UInt32Serializer.Append(OS, value.FriendSkillID);
        Int32Serializer.Append(OS, value.FriendSkillLevel);
    }
    public static void Append(ViOStream OS, System.Collections.Generic.List<FriendSkill> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (FriendSkill c in list)
            FriendSkillSerializer.Append(OS, c);
    }
    public static void Read(ViIStream IS, out FriendSkill value)
    {
        UInt32Serializer.Read(IS, out value.FriendSkillID);
        Int32Serializer.Read(IS, out value.FriendSkillLevel);
    }
    public static void Read(ViIStream IS, out System.Collections.Generic.List<FriendSkill> list)
    {
        int count;
        IS.Read(out count);
        // Checking the count against IS.RemainLength before allocating keeps a corrupt count from
        // sizing a huge list; such counts yield an empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            list = new System.Collections.Generic.List<FriendSkill>();
            return;
        }
        list = new System.Collections.Generic.List<FriendSkill>(count);
        for (int i2 = 0; i2 < count; ++i2)
        {
            FriendSkill c;
            FriendSkillSerializer.Read(IS, out c);
            list.Add(c);
        }
    }
    public static bool Read(ViStringIStream IS, out FriendSkill value)
    {
        value = new FriendSkill();
        if (false == UInt32Serializer.Read(IS, out value.FriendSkillID)) { return false; }
        if (false == Int32Serializer.Read(IS, out value.FriendSkillLevel)) { return false; }
        return true;
    }
    public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<FriendSkill> list)
    {
        // Starts null so a false return from an unreadable or negative count leaves no list; a
        // count of zero returns an empty list and true.
        list = null;
        int count;
        if (false == IS.Read(out count))
            return false;
        if (count < 0)
            return false;
        list = new System.Collections.Generic.List<FriendSkill>();
        for (int i2 = 0; i2 < count; ++i2)
        {
            FriendSkill c;
            if (false == FriendSkillSerializer.Read(IS, out c))
                return false;
            list.Add(c);
        }
        return true;
    }
}
