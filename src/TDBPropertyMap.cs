/// <summary>
/// Converts a set of record structs to and from a binary ViOStream/ViIStream pair, and reads them
/// from a ViStringIStream whose reads report success with a bool. Each static class pairs a
/// single-record Append and Read, which visit the fields in one fixed order, with list overloads
/// that put a count first and then loop over the single-record method. The writer and both readers
/// of a class must therefore keep the same field order and the same per-field serializer. Composite
/// records call other classes' methods, as MSpacePlayerPropertySerializer does with the swordsman
/// wrapper, so a layout change in a nested class changes every record that holds it. No state is
/// kept between calls; all progress lives in the stream passed in.
/// </summary>
public static class OfflineFriendPropertySerializer
{
  /// <summary>
  /// Writes ReceivePlayerID before SendPlayerID. Both Read overloads below expect this order, so
  /// swapping or adding a field here must be mirrored in each single-record method of this class.
  /// </summary>
  public static void Append(ViOStream OS, OfflineFriendProperty value)
  {
    UInt64Serializer.Append(OS, value.ReceivePlayerID);
    UInt64Serializer.Append(OS, value.SendPlayerID);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<OfflineFriendProperty> list)
  {
    // The count goes out as a plain int ahead of the elements. For a list of two friends the
    // stream holds 2, then the first friend's receive and send IDs, then the second's. A null list
    // throws on Count before anything is written.
    int count = list.Count;
    OS.Append(count);
    foreach (OfflineFriendProperty value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out OfflineFriendProperty value)
  {
    // Assigning fields of the out parameter before the parameter itself compiles only because
    // OfflineFriendProperty is a struct. Definite assignment then needs every instance field set
    // before returning, so a new field on the struct needs a matching read here.
    UInt64Serializer.Read(IS, out value.ReceivePlayerID);
    UInt64Serializer.Read(IS, out value.SendPlayerID);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<OfflineFriendProperty> list)
  {
    int count = 0;
    IS.Read(out count);
    // The count is checked against the stream's RemainLength before it sizes the list. Suppose it
    // reads 5000 while RemainLength is 40: the method returns an empty list with only the count
    // consumed, so the caller's next read starts right after the count.
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<OfflineFriendProperty>();
      return;
    }
    // Passing count as the capacity lets the list take every element without regrowing; the guard
    // above keeps that capacity within RemainLength.
    list = new System.Collections.Generic.List<OfflineFriendProperty>(count);
    for (int i = 0; i < count; ++i)
    {
      OfflineFriendProperty value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out OfflineFriendProperty value)
  {
    // The struct starts as a new default value so the out parameter is assigned before the checked
    // reads. If a read fails early, the fields after it keep that value while false is returned.
    value = new OfflineFriendProperty();
    if(!UInt64Serializer.Read(IS, out value.ReceivePlayerID))
        return false;
    if(!UInt64Serializer.Read(IS, out value.SendPlayerID))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<OfflineFriendProperty> list)
 {
    // list stays null only when the count itself cannot be read. After that it is non-null, and on
    // a later failure it holds the elements read so far: for a count of 3 with an unreadable
    // second element, false comes back with one element in list.
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    // This count is not compared to any remaining length. A zero or negative count skips the loop
    // and returns true with an empty list.
    list = new System.Collections.Generic.List<OfflineFriendProperty>();
    for (int i = 0; i < count; ++i)
    {
      OfflineFriendProperty value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class MSpaceSwordsmanPropertySerializer
{
  /// <summary>
  /// Wire order is ID, TemplateID, Level, Rank, Star, Pos, MovieID. Level, Rank and Star are 16-bit
  /// unsigned, and MovieID is the only signed field. Both Read overloads use the same per-field
  /// serializer in the same order.
  /// </summary>
  public static void Append(ViOStream OS, MSpaceSwordsmanProperty value)
  {
    UInt64Serializer.Append(OS, value.ID);
    UInt32Serializer.Append(OS, value.TemplateID);
    UInt16Serializer.Append(OS, value.Level);
    UInt16Serializer.Append(OS, value.Rank);
    UInt16Serializer.Append(OS, value.Star);
    // Pos is handed to ViVector3Serializer, so the vector's layout is set there; changing it
    // changes this record and everything that nests it.
    ViVector3Serializer.Append(OS, value.Pos);
    Int32Serializer.Append(OS, value.MovieID);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<MSpaceSwordsmanProperty> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (MSpaceSwordsmanProperty value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out MSpaceSwordsmanProperty value)
  {
    UInt64Serializer.Read(IS, out value.ID);
    UInt32Serializer.Read(IS, out value.TemplateID);
    UInt16Serializer.Read(IS, out value.Level);
    UInt16Serializer.Read(IS, out value.Rank);
    UInt16Serializer.Read(IS, out value.Star);
    ViVector3Serializer.Read(IS, out value.Pos);
    Int32Serializer.Read(IS, out value.MovieID);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<MSpaceSwordsmanProperty> list)
  {
    int count = 0;
    IS.Read(out count);
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<MSpaceSwordsmanProperty>();
      return;
    }
    list = new System.Collections.Generic.List<MSpaceSwordsmanProperty>(count);
    for (int i = 0; i < count; ++i)
    {
      MSpaceSwordsmanProperty value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out MSpaceSwordsmanProperty value)
  {
    value = new MSpaceSwordsmanProperty();
    if(!UInt64Serializer.Read(IS, out value.ID))
        return false;
    if(!UInt32Serializer.Read(IS, out value.TemplateID))
        return false;
    if(!UInt16Serializer.Read(IS, out value.Level))
        return false;
    if(!UInt16Serializer.Read(IS, out value.Rank))
        return false;
    if(!UInt16Serializer.Read(IS, out value.Star))
        return false;
    // The vector read can fail on its own. That ends the record read before MovieID is read.
    if(!ViVector3Serializer.Read(IS, out value.Pos))
        return false;
    if(!Int32Serializer.Read(IS, out value.MovieID))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<MSpaceSwordsmanProperty> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    // Elements are added to this list as they succeed. On failure the caller gets this partly
    // filled list, not a fresh empty one.
    list = new System.Collections.Generic.List<MSpaceSwordsmanProperty>();
    for (int i = 0; i < count; ++i)
    {
      MSpaceSwordsmanProperty value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class MSpaceSwordsmanInfoSerializer
{
  /// <summary>
  /// Pairs a UInt64 player ID with a vector position, in that order. It shares only the Pos
  /// serializer with the swordsman property record, so the two layouts are not interchangeable.
  /// </summary>
  public static void Append(ViOStream OS, MSpaceSwordsmanInfo value)
  {
    UInt64Serializer.Append(OS, value.PlayerID);
    ViVector3Serializer.Append(OS, value.Pos);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<MSpaceSwordsmanInfo> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (MSpaceSwordsmanInfo value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out MSpaceSwordsmanInfo value)
  {
    UInt64Serializer.Read(IS, out value.PlayerID);
    ViVector3Serializer.Read(IS, out value.Pos);
  }
  /// <summary>
  /// Same count guard as the other binary list reads. A rejected count leaves the PlayerID and Pos
  /// data of any records still in the stream unread.
  /// </summary>
  public static void Read(ViIStream IS, out System.Collections.Generic.List<MSpaceSwordsmanInfo> list)
  {
    int count = 0;
    IS.Read(out count);
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<MSpaceSwordsmanInfo>();
      return;
    }
    list = new System.Collections.Generic.List<MSpaceSwordsmanInfo>(count);
    for (int i = 0; i < count; ++i)
    {
      MSpaceSwordsmanInfo value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out MSpaceSwordsmanInfo value)
  {
    value = new MSpaceSwordsmanInfo();
    // A failed PlayerID read returns before Pos is touched, so Pos keeps the value of the new
    // struct.
    if(!UInt64Serializer.Read(IS, out value.PlayerID))
        return false;
    if(!ViVector3Serializer.Read(IS, out value.Pos))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<MSpaceSwordsmanInfo> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<MSpaceSwordsmanInfo>();
    for (int i = 0; i < count; ++i)
    {
      MSpaceSwordsmanInfo value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class MSpaceSwordsmanPropertyListSerializer
{
  /// <summary>
  /// Despite its name, MSpaceSwordsmanPropertyList wraps exactly one MSpaceSwordsmanProperty in
  /// Element0. No count is written here, so one wrapper takes the same stream layout as one bare
  /// swordsman record.
  /// </summary>
  public static void Append(ViOStream OS, MSpaceSwordsmanPropertyList value)
  {
    MSpaceSwordsmanPropertySerializer.Append(OS, value.Element0);
  }
  /// <summary>
  /// Only this overload, for a List of wrappers, writes a count. Each wrapper then contributes the
  /// seven swordsman fields, so a count of 2 is followed by fourteen field values.
  /// </summary>
  public static void Append(ViOStream OS, System.Collections.Generic.List<MSpaceSwordsmanPropertyList> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (MSpaceSwordsmanPropertyList value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out MSpaceSwordsmanPropertyList value)
  {
    // Element0 is a struct field passed as out, so the nested Read fills it in place inside value.
    MSpaceSwordsmanPropertySerializer.Read(IS, out value.Element0);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<MSpaceSwordsmanPropertyList> list)
  {
    int count = 0;
    IS.Read(out count);
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<MSpaceSwordsmanPropertyList>();
      return;
    }
    list = new System.Collections.Generic.List<MSpaceSwordsmanPropertyList>(count);
    for (int i = 0; i < count; ++i)
    {
      MSpaceSwordsmanPropertyList value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out MSpaceSwordsmanPropertyList value)
  {
    value = new MSpaceSwordsmanPropertyList();
    // A failure anywhere inside the nested swordsman read comes straight back as false.
    if(!MSpaceSwordsmanPropertySerializer.Read(IS, out value.Element0))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<MSpaceSwordsmanPropertyList> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<MSpaceSwordsmanPropertyList>();
    for (int i = 0; i < count; ++i)
    {
      MSpaceSwordsmanPropertyList value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class MSpacePlayerPropertySerializer
{
  /// <summary>
  /// PlayerLevel is written before PlayerID. The nested swordsman wrapper is written last, so a
  /// reader must consume all nine scalar and string fields before it reaches the swordsman fields.
  /// </summary>
  public static void Append(ViOStream OS, MSpacePlayerProperty value)
  {
    Int32Serializer.Append(OS, value.PlayerLevel);
    UInt64Serializer.Append(OS, value.PlayerID);
    UInt32Serializer.Append(OS, value.ServantTemplateID);
    // Name goes through StringSerializer. Where FightPower and every later field start depends on
    // how that serializer lays the string out, so Read must use the same serializer.
    StringSerializer.Append(OS, value.Name);
    Int32Serializer.Append(OS, value.FightPower);
    Int32Serializer.Append(OS, value.TitleID);
    Int32Serializer.Append(OS, value.EquipStarMaster);
    Int32Serializer.Append(OS, value.SuitRank);
    Int32Serializer.Append(OS, value.VipLevel);
    MSpaceSwordsmanPropertyListSerializer.Append(OS, value.SwordsmanList);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<MSpacePlayerProperty> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (MSpacePlayerProperty value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out MSpacePlayerProperty value)
  {
    Int32Serializer.Read(IS, out value.PlayerLevel);
    UInt64Serializer.Read(IS, out value.PlayerID);
    UInt32Serializer.Read(IS, out value.ServantTemplateID);
    StringSerializer.Read(IS, out value.Name);
    Int32Serializer.Read(IS, out value.FightPower);
    Int32Serializer.Read(IS, out value.TitleID);
    Int32Serializer.Read(IS, out value.EquipStarMaster);
    Int32Serializer.Read(IS, out value.SuitRank);
    Int32Serializer.Read(IS, out value.VipLevel);
    // The nested read fills SwordsmanList inside value. A wire change in
    // MSpaceSwordsmanPropertySerializer shifts this record's layout as well.
    MSpaceSwordsmanPropertyListSerializer.Read(IS, out value.SwordsmanList);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<MSpacePlayerProperty> list)
  {
    int count = 0;
    IS.Read(out count);
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<MSpacePlayerProperty>();
      return;
    }
    list = new System.Collections.Generic.List<MSpacePlayerProperty>(count);
    for (int i = 0; i < count; ++i)
    {
      MSpacePlayerProperty value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out MSpacePlayerProperty value)
  {
    value = new MSpacePlayerProperty();
    if(!Int32Serializer.Read(IS, out value.PlayerLevel))
        return false;
    if(!UInt64Serializer.Read(IS, out value.PlayerID))
        return false;
    if(!UInt32Serializer.Read(IS, out value.ServantTemplateID))
        return false;
    // If the Name read fails, the method stops before the five Int32 fields and the swordsman
    // wrapper, and value keeps only PlayerLevel, PlayerID and ServantTemplateID as read.
    if(!StringSerializer.Read(IS, out value.Name))
        return false;
    if(!Int32Serializer.Read(IS, out value.FightPower))
        return false;
    if(!Int32Serializer.Read(IS, out value.TitleID))
        return false;
    if(!Int32Serializer.Read(IS, out value.EquipStarMaster))
        return false;
    if(!Int32Serializer.Read(IS, out value.SuitRank))
        return false;
    if(!Int32Serializer.Read(IS, out value.VipLevel))
        return false;
    if(!MSpaceSwordsmanPropertyListSerializer.Read(IS, out value.SwordsmanList))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<MSpacePlayerProperty> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<MSpacePlayerProperty>();
    for (int i = 0; i < count; ++i)
    {
      MSpacePlayerProperty value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class EquipStrengthPropertySerializer
{
  /// <summary>
  /// EquipID as UInt64 comes first, then StrengthLevel as UInt32, and both readers follow this
  /// order.
  /// </summary>
  public static void Append(ViOStream OS, EquipStrengthProperty value)
  {
    UInt64Serializer.Append(OS, value.EquipID);
    UInt32Serializer.Append(OS, value.StrengthLevel);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<EquipStrengthProperty> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (EquipStrengthProperty value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out EquipStrengthProperty value)
  {
    UInt64Serializer.Read(IS, out value.EquipID);
    UInt32Serializer.Read(IS, out value.StrengthLevel);
  }
  /// <summary>
  /// Traced example: a stream holding 2 and then two equip records yields a two-element list. A
  /// count of -1 yields an empty list and leaves both records unread in the stream.
  /// </summary>
  public static void Read(ViIStream IS, out System.Collections.Generic.List<EquipStrengthProperty> list)
  {
    int count = 0;
    IS.Read(out count);
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<EquipStrengthProperty>();
      return;
    }
    list = new System.Collections.Generic.List<EquipStrengthProperty>(count);
    for (int i = 0; i < count; ++i)
    {
      EquipStrengthProperty value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out EquipStrengthProperty value)
  {
    value = new EquipStrengthProperty();
    if(!UInt64Serializer.Read(IS, out value.EquipID))
        return false;
    if(!UInt32Serializer.Read(IS, out value.StrengthLevel))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<EquipStrengthProperty> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<EquipStrengthProperty>();
    for (int i = 0; i < count; ++i)
    {
      EquipStrengthProperty value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class DefenseServantListSerializer
{
  /// <summary>
  /// DefenseServantList is a fixed triple of UInt32 values, Element0 to Element2, written with no
  /// count of its own. Every record takes exactly three UInt32 writes, and three reads to match.
  /// </summary>
  public static void Append(ViOStream OS, DefenseServantList value)
  {
    UInt32Serializer.Append(OS, value.Element0);
    UInt32Serializer.Append(OS, value.Element1);
    UInt32Serializer.Append(OS, value.Element2);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<DefenseServantList> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (DefenseServantList value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out DefenseServantList value)
  {
    UInt32Serializer.Read(IS, out value.Element0);
    UInt32Serializer.Read(IS, out value.Element1);
    UInt32Serializer.Read(IS, out value.Element2);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<DefenseServantList> list)
  {
    int count = 0;
    IS.Read(out count);
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<DefenseServantList>();
      return;
    }
    list = new System.Collections.Generic.List<DefenseServantList>(count);
    for (int i = 0; i < count; ++i)
    {
      DefenseServantList value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out DefenseServantList value)
  {
    value = new DefenseServantList();
    if(!UInt32Serializer.Read(IS, out value.Element0))
        return false;
    if(!UInt32Serializer.Read(IS, out value.Element1))
        return false;
    // If Element2 fails, Element0 and Element1 are already set in value while false is returned.
    if(!UInt32Serializer.Read(IS, out value.Element2))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<DefenseServantList> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<DefenseServantList>();
    for (int i = 0; i < count; ++i)
    {
      DefenseServantList value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class StrongholdServantPropertySerializer
{
  /// <summary>
  /// Two UInt64 IDs, ServantID then PlayerID, come before the UInt32 StrongHoldID. Swapping the two
  /// IDs would still read without error but would exchange their values, so the order must match in
  /// all three methods.
  /// </summary>
  public static void Append(ViOStream OS, StrongholdServantProperty value)
  {
    UInt64Serializer.Append(OS, value.ServantID);
    UInt64Serializer.Append(OS, value.PlayerID);
    UInt32Serializer.Append(OS, value.StrongHoldID);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<StrongholdServantProperty> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (StrongholdServantProperty value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out StrongholdServantProperty value)
  {
    UInt64Serializer.Read(IS, out value.ServantID);
    UInt64Serializer.Read(IS, out value.PlayerID);
    UInt32Serializer.Read(IS, out value.StrongHoldID);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<StrongholdServantProperty> list)
  {
    int count = 0;
    IS.Read(out count);
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<StrongholdServantProperty>();
      return;
    }
    list = new System.Collections.Generic.List<StrongholdServantProperty>(count);
    for (int i = 0; i < count; ++i)
    {
      StrongholdServantProperty value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out StrongholdServantProperty value)
  {
    value = new StrongholdServantProperty();
    if(!UInt64Serializer.Read(IS, out value.ServantID))
        return false;
    if(!UInt64Serializer.Read(IS, out value.PlayerID))
        return false;
    if(!UInt32Serializer.Read(IS, out value.StrongHoldID))
        return false;
      return true;
  }
  /// <summary>
  /// Follows the same rules as the other string-stream list reads: null only when the count fails,
  /// otherwise the elements read so far.
  /// </summary>
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<StrongholdServantProperty> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<StrongholdServantProperty>();
    for (int i = 0; i < count; ++i)
    {
      StrongholdServantProperty value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class StrongholdPropertySerializer
{
  public static void Append(ViOStream OS, StrongholdProperty value)
  {
    // Writes eighteen fields in a fixed order: two strings, PlayerName and FactionName, sit among
    // the numeric fields, and DefenceList comes last. Reward counts, rates and DurableLeft are
    // Int32 while PlayerLevel, ShowHeroID and FightTeamPower are UInt32; each reader must use the
    // same per-field serializer.
    UInt32Serializer.Append(OS, value.ID);
    UInt64Serializer.Append(OS, value.OccupyPlayerID);
    UInt64Serializer.Append(OS, value.OccupyStartTime);
    UInt64Serializer.Append(OS, value.OccupyEndTime);
    StringSerializer.Append(OS, value.PlayerName);
    UInt32Serializer.Append(OS, value.PlayerLevel);
    UInt32Serializer.Append(OS, value.ShowHeroID);
    UInt64Serializer.Append(OS, value.ProduceStartTime);
    Int32Serializer.Append(OS, value.NowPrivateRate);
    Int32Serializer.Append(OS, value.NowNormalRate);
    UInt32Serializer.Append(OS, value.RewardItemID);
    Int32Serializer.Append(OS, value.PrivateRewardCount);
    Int32Serializer.Append(OS, value.NormalRewardCount);
    UInt32Serializer.Append(OS, value.FightTeamPower);
    Int32Serializer.Append(OS, value.DurableLeft);
    UInt64Serializer.Append(OS, value.RobCoolingDownTime);
    StringSerializer.Append(OS, value.FactionName);
    // DefenceList is written by ArenaDefencePropertyListSerializer. Its layout is whatever that
    // class writes, and both Read overloads below call the same class to stay aligned.
    ArenaDefencePropertyListSerializer.Append(OS, value.DefenceList);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<StrongholdProperty> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (StrongholdProperty value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out StrongholdProperty value)
  {
    UInt32Serializer.Read(IS, out value.ID);
    UInt64Serializer.Read(IS, out value.OccupyPlayerID);
    UInt64Serializer.Read(IS, out value.OccupyStartTime);
    UInt64Serializer.Read(IS, out value.OccupyEndTime);
    StringSerializer.Read(IS, out value.PlayerName);
    UInt32Serializer.Read(IS, out value.PlayerLevel);
    UInt32Serializer.Read(IS, out value.ShowHeroID);
    UInt64Serializer.Read(IS, out value.ProduceStartTime);
    Int32Serializer.Read(IS, out value.NowPrivateRate);
    Int32Serializer.Read(IS, out value.NowNormalRate);
    UInt32Serializer.Read(IS, out value.RewardItemID);
    Int32Serializer.Read(IS, out value.PrivateRewardCount);
    Int32Serializer.Read(IS, out value.NormalRewardCount);
    UInt32Serializer.Read(IS, out value.FightTeamPower);
    Int32Serializer.Read(IS, out value.DurableLeft);
    UInt64Serializer.Read(IS, out value.RobCoolingDownTime);
    StringSerializer.Read(IS, out value.FactionName);
    // The defence list is read last. A wrong field count or order anywhere above makes this nested
    // read start at the wrong place.
    ArenaDefencePropertyListSerializer.Read(IS, out value.DefenceList);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<StrongholdProperty> list)
  {
    int count = 0;
    IS.Read(out count);
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<StrongholdProperty>();
      return;
    }
    list = new System.Collections.Generic.List<StrongholdProperty>(count);
    for (int i = 0; i < count; ++i)
    {
      StrongholdProperty value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out StrongholdProperty value)
  {
    value = new StrongholdProperty();
    if(!UInt32Serializer.Read(IS, out value.ID))
        return false;
    if(!UInt64Serializer.Read(IS, out value.OccupyPlayerID))
        return false;
    if(!UInt64Serializer.Read(IS, out value.OccupyStartTime))
        return false;
    if(!UInt64Serializer.Read(IS, out value.OccupyEndTime))
        return false;
    // A failed PlayerName read stops the method before PlayerLevel and every later field, so those
    // keep the values of the new struct.
    if(!StringSerializer.Read(IS, out value.PlayerName))
        return false;
    if(!UInt32Serializer.Read(IS, out value.PlayerLevel))
        return false;
    if(!UInt32Serializer.Read(IS, out value.ShowHeroID))
        return false;
    if(!UInt64Serializer.Read(IS, out value.ProduceStartTime))
        return false;
    if(!Int32Serializer.Read(IS, out value.NowPrivateRate))
        return false;
    if(!Int32Serializer.Read(IS, out value.NowNormalRate))
        return false;
    if(!UInt32Serializer.Read(IS, out value.RewardItemID))
        return false;
    if(!Int32Serializer.Read(IS, out value.PrivateRewardCount))
        return false;
    if(!Int32Serializer.Read(IS, out value.NormalRewardCount))
        return false;
    if(!UInt32Serializer.Read(IS, out value.FightTeamPower))
        return false;
    if(!Int32Serializer.Read(IS, out value.DurableLeft))
        return false;
    if(!UInt64Serializer.Read(IS, out value.RobCoolingDownTime))
        return false;
    if(!StringSerializer.Read(IS, out value.FactionName))
        return false;
    // This nested read is the last step, so true comes back only after all eighteen fields have
    // been read without a failure.
    if(!ArenaDefencePropertyListSerializer.Read(IS, out value.DefenceList))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<StrongholdProperty> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<StrongholdProperty>();
    for (int i = 0; i < count; ++i)
    {
      StrongholdProperty value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class StrongholdGerneralPropertySerializer
{
  public static void Append(ViOStream OS, StrongholdGerneralProperty value)
  {
    // StrongholdID is written first, then the two Int32 rates, using the same serializers as the
    // matching rate fields of StrongholdPropertySerializer. Here the rates follow the ID directly,
    // with nothing between them.
    UInt32Serializer.Append(OS, value.StrongholdID);
    Int32Serializer.Append(OS, value.NowPrivateRate);
    Int32Serializer.Append(OS, value.NowNormalRate);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<StrongholdGerneralProperty> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (StrongholdGerneralProperty value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out StrongholdGerneralProperty value)
  {
    UInt32Serializer.Read(IS, out value.StrongholdID);
    Int32Serializer.Read(IS, out value.NowPrivateRate);
    Int32Serializer.Read(IS, out value.NowNormalRate);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<StrongholdGerneralProperty> list)
  {
    int count = 0;
    IS.Read(out count);
    // A negative count or one over RemainLength gives an empty list. Only the count is consumed,
    // so the caller must not assume the stream reached the end of these records.
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<StrongholdGerneralProperty>();
      return;
    }
    list = new System.Collections.Generic.List<StrongholdGerneralProperty>(count);
    for (int i = 0; i < count; ++i)
    {
      StrongholdGerneralProperty value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out StrongholdGerneralProperty value)
  {
    value = new StrongholdGerneralProperty();
    if(!UInt32Serializer.Read(IS, out value.StrongholdID))
        return false;
    // Rates are read as signed Int32. A failure at NowPrivateRate leaves only StrongholdID read,
    // and false is returned.
    if(!Int32Serializer.Read(IS, out value.NowPrivateRate))
        return false;
    if(!Int32Serializer.Read(IS, out value.NowNormalRate))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<StrongholdGerneralProperty> list)
 {
    list = null;
    int count = 0;
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<StrongholdGerneralProperty>();
    for (int i = 0; i < count; ++i)
    {
      StrongholdGerneralProperty value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
public static class OfflineStrongHoldPropertySerializer
{
  public static void Append(ViOStream OS, OfflineStrongHoldProperty value)
  {
    // Four UInt32 fields: ID, RewardItemID, PrivateRewardCount, NormalRewardCount. These reward
    // counts use UInt32Serializer, while StrongholdPropertySerializer writes its reward counts
    // with Int32Serializer, so each reader must use the serializer its own writer used.
    UInt32Serializer.Append(OS, value.ID);
    UInt32Serializer.Append(OS, value.RewardItemID);
    UInt32Serializer.Append(OS, value.PrivateRewardCount);
    UInt32Serializer.Append(OS, value.NormalRewardCount);
  }
  public static void Append(ViOStream OS, System.Collections.Generic.List<OfflineStrongHoldProperty> list)
  {
    int count = list.Count;
    OS.Append(count);
    foreach (OfflineStrongHoldProperty value in list)
    {
      Append(OS, value);
    }
  }
  public static void Read(ViIStream IS, out OfflineStrongHoldProperty value)
  {
    UInt32Serializer.Read(IS, out value.ID);
    UInt32Serializer.Read(IS, out value.RewardItemID);
    UInt32Serializer.Read(IS, out value.PrivateRewardCount);
    UInt32Serializer.Read(IS, out value.NormalRewardCount);
  }
  public static void Read(ViIStream IS, out System.Collections.Generic.List<OfflineStrongHoldProperty> list)
  {
    int count = 0;
    IS.Read(out count);
    // Same guard as the other binary list reads. For a count of 3 with RemainLength at least 3,
    // the loop reads three records of four UInt32 values each.
    if (count < 0 || count > IS.RemainLength)
    {
      list = new System.Collections.Generic.List<OfflineStrongHoldProperty>();
      return;
    }
    list = new System.Collections.Generic.List<OfflineStrongHoldProperty>(count);
    for (int i = 0; i < count; ++i)
    {
      OfflineStrongHoldProperty value;
      Read(IS, out value);
      list.Add(value);
    }
  }

  public static bool Read(ViStringIStream IS, out OfflineStrongHoldProperty value)
  {
    value = new OfflineStrongHoldProperty();
    if(!UInt32Serializer.Read(IS, out value.ID))
        return false;
    if(!UInt32Serializer.Read(IS, out value.RewardItemID))
        return false;
    if(!UInt32Serializer.Read(IS, out value.PrivateRewardCount))
        return false;
    if(!UInt32Serializer.Read(IS, out value.NormalRewardCount))
        return false;
      return true;
  }
  public static bool Read(ViStringIStream IS, out System.Collections.Generic.List<OfflineStrongHoldProperty> list)
 {
    list = null;
    int count = 0;
    // If this count read fails, false comes back with list null. Any failure after it returns the
    // list with the records read so far.
    if (!IS.Read(out count))
       return false;
    list = new System.Collections.Generic.List<OfflineStrongHoldProperty>();
    for (int i = 0; i < count; ++i)
    {
      OfflineStrongHoldProperty value;
      if (!Read(IS, out value))
         return false;
      list.Add(value);
    }
    return true;
 }
}
