/*
 * Converts several rank and push records to and from two kinds of stream, one field at a time.
 * Each record type has its own static class with four paths: binary Append for one record and for
 * a list, binary Read for each, and a bool-returning Read from a ViStringIStream for each. A list
 * is framed as an int count followed by the records. Every record path writes or reads its fields
 * in one fixed order, so the Append and Read methods of a class must name the same fields, in the
 * same order, through the same serializers. Binary reads report no failure, while the string reads
 * stop at the first field that fails and return false.
 */
using System.Collections.Generic;

/// <summary>
/// Record layout used by all four paths: a UInt64 player id, the name string, UInt32 level, servant
/// id and total fight power, an Int16 hero count, then the Int64 reach time.
/// </summary>
public static class TotalFightRankPropertySerializer
{
    /// <summary>
    /// Writes the seven fields back to back with no tag or length of their own, so a reader finds
    /// field boundaries only by decoding them in this same order. Inserting or reordering a line
    /// here changes what every reader decodes for the fields after it.
    /// </summary>
    public static void Append(ViOStream OS, TotalFightRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ServantID);
        UInt32Serializer.Append(OS, value.TotalFightPower);
        Int16Serializer.Append(OS, value.HeroCount);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    /// <summary>
    /// Writes list.Count as an int through the stream's own int Append, then each record in list
    /// order. An empty list produces just the count 0, and a null list throws
    /// NullReferenceException when Count is read.
    /// </summary>
    public static void Append(ViOStream OS, List<TotalFightRankProperty> list)
    {
        int count = list.Count;
        // The count goes out through OS.Append rather than Int32Serializer, and the list readers
        // read it back with IS.Read, so both sides use the stream's own int encoding.
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Fills each field through an out argument in the order Append wrote them. Because value is an
    /// out parameter of struct type, the compiler treats it as assigned only once every field has
    /// been given a value here. The void return means a short or damaged stream is not reported to
    /// the caller.
    /// </summary>
    public static void Read(ViIStream IS, out TotalFightRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ServantID);
        UInt32Serializer.Read(IS, out value.TotalFightPower);
        Int16Serializer.Read(IS, out value.HeroCount);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    /// <summary>
    /// Reads the int count, then that many records, adding each to a list created with count as its
    /// starting capacity.
    /// </summary>
    public static void Read(ViIStream IS, out List<TotalFightRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // A negative count, or one larger than IS.RemainLength, yields an empty list and returns
        // without reading any record, leaving the stream just past the count. For example, a count
        // of 500 with 40 remaining gives an empty list, while a count of 3 with 40 remaining goes
        // on to read three records.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<TotalFightRankProperty>();
            return;
        }
        // Count has already been bounded by RemainLength, so the capacity requested here can never
        // exceed what the stream still holds.
        list = new List<TotalFightRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            TotalFightRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Text-stream counterpart of the binary record read. It uses the same field order, but each
    /// field read reports success, and the method returns false at the first field that fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out TotalFightRankProperty value)
        {
        // Setting value to default first keeps the out parameter assigned on every early return.
        // After a failure, the fields read before it keep their values and the rest stay at their
        // defaults. For example, if PlayerLevel fails, PlayerID and PlayerName are filled and the
        // four later fields stay zero.
        value = default(TotalFightRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.ServantID))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.TotalFightPower))
        {
            return false;
        }

        if (!Int16Serializer.Read(IS, out value.HeroCount))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.ReachTime))
        {
            return false;
        }

        // Reaching this line means all seven fields parsed in order.
        return true;
    }

    /// <summary>
    /// Reads an int count, then that many records. The list can be relied on only when the method
    /// returns true.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<TotalFightRankProperty> list)
    {
        // Starting from null means a failure on the count itself hands back null, not an empty
        // list.
        list = null;

        int count;
        // Unlike the binary list read, the count is not compared with any remaining length. Only
        // an unreadable or negative count is rejected, and a count of 0 gives an empty list with
        // true.
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // No starting capacity is given, so the list grows as records arrive rather than reserving
        // room for count up front.
        list = new List<TotalFightRankProperty>();
        for (int i = 0; i < count; i++)
        {
            TotalFightRankProperty dataValue;
            // A failing record ends the read with false, but list stays non-null and holds the
            // records already added. For example, a count of 5 with the fourth record failing
            // returns false with three entries, and the partly read fourth record is not added.
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Same four-path pattern as the class above, for a record with no servant id. After the level come
/// a UInt32 hero fight power, a UInt32 top fight hero id, an Int32 star value and the Int64 reach
/// time.
/// </summary>
public static class SingleFightRankPropertySerializer
{
    public static void Append(ViOStream OS, SingleFightRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.HeroFightPower);
        UInt32Serializer.Append(OS, value.TopFightHeroID);
        // TopHeroStar goes through Int32Serializer. Both Read methods below use the same
        // serializer for it, and changing only one side would leave ReachTime and every later list
        // entry not read as written.
        Int32Serializer.Append(OS, value.TopHeroStar);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<SingleFightRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Mirrors the Append above field for field. The two are kept in step only by matching their
    /// lines, so any field added to one must be added to the other at the same position.
    /// </summary>
    public static void Read(ViIStream IS, out SingleFightRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.HeroFightPower);
        UInt32Serializer.Read(IS, out value.TopFightHeroID);
        Int32Serializer.Read(IS, out value.TopHeroStar);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<SingleFightRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // Uses the same bound as the other binary list reads: a count below zero or above
        // RemainLength gives an empty list, and no records are consumed.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<SingleFightRankProperty>();
            return;
        }
        list = new List<SingleFightRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            SingleFightRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Returns false at the first field that fails. Value then holds the fields parsed so far, with
    /// defaults for the rest.
    /// </summary>
    public static bool Read(ViStringIStream IS, out SingleFightRankProperty value)
        {
        value = default(SingleFightRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.HeroFightPower))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.TopFightHeroID))
        {
            return false;
        }

        if (!Int32Serializer.Read(IS, out value.TopHeroStar))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.ReachTime))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Null on a bad count, a partly filled list with false on a bad record, and the full list with
    /// true otherwise.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<SingleFightRankProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // The list is created only after the count passes, so from here on a failure returns a
        // non-null list.
        list = new List<SingleFightRankProperty>();
        for (int i = 0; i < count; i++)
        {
            SingleFightRankProperty dataValue;
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Six-field record made of the shared id, name, level and servant id prefix, then a UInt32 stage
/// value and the Int64 reach time.
/// </summary>
public static class CraftRankPropertySerializer
{
    public static void Append(ViOStream OS, CraftRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ServantID);
        UInt32Serializer.Append(OS, value.MaxCraftStage);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    /// <summary>
    /// Produces the same framing as every other list Append in this file: an int count, then the
    /// records with nothing between them.
    /// </summary>
    public static void Append(ViOStream OS, List<CraftRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Reads back exactly the six fields Append wrote. The stream position afterwards is the start
    /// of the next record in a list.
    /// </summary>
    public static void Read(ViIStream IS, out CraftRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ServantID);
        UInt32Serializer.Read(IS, out value.MaxCraftStage);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<CraftRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // The count is checked against IS.RemainLength before allocating. A count of -1, or one
        // beyond the remaining length, returns an empty list.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<CraftRankProperty>();
            return;
        }
        list = new List<CraftRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            CraftRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Parses the six fields in Append's order and stops at the first failed read. A true result
    /// means every field was read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out CraftRankProperty value)
        {
        value = default(CraftRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.ServantID))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.MaxCraftStage))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.ReachTime))
        {
            return false;
        }

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<CraftRankProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // Starts empty; a record failure leaves whatever records have already been appended.
        list = new List<CraftRankProperty>();
        for (int i = 0; i < count; i++)
        {
            CraftRankProperty dataValue;
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Seven-field record in which two UInt32 values, Exploit and TotalFightPower, sit between the
/// servant id and the reach time.
/// </summary>
public static class WBossExploitRankPropertySerializer
{
    public static void Append(ViOStream OS, WBossExploitRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ServantID);
        // Exploit and TotalFightPower use the same serializer. Swapping their order in only one
        // method would not trip any read failure, but it would silently exchange the two values.
        UInt32Serializer.Append(OS, value.Exploit);
        UInt32Serializer.Append(OS, value.TotalFightPower);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<WBossExploitRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Binary read in the same seven-field order, with no failure signal.
    /// </summary>
    public static void Read(ViIStream IS, out WBossExploitRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ServantID);
        UInt32Serializer.Read(IS, out value.Exploit);
        UInt32Serializer.Read(IS, out value.TotalFightPower);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<WBossExploitRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // Returns an empty list without reading records when the count is negative or exceeds
        // IS.RemainLength.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<WBossExploitRankProperty>();
            return;
        }
        list = new List<WBossExploitRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            WBossExploitRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Stops at the first failed field. Exploit is read before TotalFightPower, matching Append.
    /// </summary>
    public static bool Read(ViStringIStream IS, out WBossExploitRankProperty value)
        {
        value = default(WBossExploitRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.ServantID))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.Exploit))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.TotalFightPower))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.ReachTime))
        {
            return false;
        }

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<WBossExploitRankProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // Grows without preset capacity, and returns false with the records read so far if one
        // fails.
        list = new List<WBossExploitRankProperty>();
        for (int i = 0; i < count; i++)
        {
            WBossExploitRankProperty dataValue;
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Same shape as the exploit record, except that the value after the servant id, OnceMaxHarm, is a
/// UInt64 rather than a UInt32.
/// </summary>
public static class WBossOnceMaxHarmRankPropertySerializer
{
    public static void Append(ViOStream OS, WBossOnceMaxHarmRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ServantID);
        // OnceMaxHarm goes through UInt64Serializer, unlike the UInt32 fields around it. Every
        // Read below uses the same 64-bit serializer, so TotalFightPower and ReachTime are decoded
        // as written.
        UInt64Serializer.Append(OS, value.OnceMaxHarm);
        UInt32Serializer.Append(OS, value.TotalFightPower);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<WBossOnceMaxHarmRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Fills the seven fields in Append's order, including the 64-bit OnceMaxHarm.
    /// </summary>
    public static void Read(ViIStream IS, out WBossOnceMaxHarmRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ServantID);
        UInt64Serializer.Read(IS, out value.OnceMaxHarm);
        UInt32Serializer.Read(IS, out value.TotalFightPower);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<WBossOnceMaxHarmRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // The usual count guard: out of range means an empty list and no record reads.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<WBossOnceMaxHarmRankProperty>();
            return;
        }
        list = new List<WBossOnceMaxHarmRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            WBossOnceMaxHarmRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Any failed field read, including the 64-bit one, returns false with the remaining fields at
    /// their defaults.
    /// </summary>
    public static bool Read(ViStringIStream IS, out WBossOnceMaxHarmRankProperty value)
        {
        value = default(WBossOnceMaxHarmRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.ServantID))
        {
            return false;
        }

        if (!UInt64Serializer.Read(IS, out value.OnceMaxHarm))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.TotalFightPower))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.ReachTime))
        {
            return false;
        }

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<WBossOnceMaxHarmRankProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // Records are added one by one, and a failure leaves the earlier ones in place.
        list = new List<WBossOnceMaxHarmRankProperty>();
        for (int i = 0; i < count; i++)
        {
            WBossOnceMaxHarmRankProperty dataValue;
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Two-field record with no player id prefix: a ClientID string followed by IsPushClosed through
/// UInt8Serializer.
/// </summary>
public static class PhonePushPropertySerializer
{
    public static void Append(ViOStream OS, PhonePushProperty value)
    {
        StringSerializer.Append(OS, value.ClientID);
        // IsPushClosed is the last field, so in a list the next record's ClientID follows it
        // directly.
        UInt8Serializer.Append(OS, value.IsPushClosed);
    }

    public static void Append(ViOStream OS, List<PhonePushProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Reads ClientID, then the flag, in the order Append wrote them.
    /// </summary>
    public static void Read(ViIStream IS, out PhonePushProperty value)
    {
        StringSerializer.Read(IS, out value.ClientID);
        UInt8Serializer.Read(IS, out value.IsPushClosed);
    }

    public static void Read(ViIStream IS, out List<PhonePushProperty> list)
    {
        int count;
        IS.Read(out count);
        // A bad count and a written count of 0 both produce an empty list here, so the result
        // alone does not show which occurred.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<PhonePushProperty>();
            return;
        }
        list = new List<PhonePushProperty>(count);
        for (int i = 0; i < count; i++)
        {
            PhonePushProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Returns false if either the string or the flag fails. A failure on the flag leaves ClientID
    /// filled and the flag at its default.
    /// </summary>
    public static bool Read(ViStringIStream IS, out PhonePushProperty value)
        {
        value = default(PhonePushProperty);

        if (!StringSerializer.Read(IS, out value.ClientID))
        {
            return false;
        }

        if (!UInt8Serializer.Read(IS, out value.IsPushClosed))
        {
            return false;
        }

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<PhonePushProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // A record failure returns false with the records added so far.
        list = new List<PhonePushProperty>();
        for (int i = 0; i < count; i++)
        {
            PhonePushProperty dataValue;
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Five-field record: the shared prefix, then PlayerPolular as an Int64 in place of a reach time.
/// </summary>
public static class PopularRankPropertySerializer
{
    public static void Append(ViOStream OS, PopularRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ServantID);
        // PlayerPolular is the last field and the only Int64 in this record. All three record
        // paths use Int64Serializer for it.
        Int64Serializer.Append(OS, value.PlayerPolular);
    }

    public static void Append(ViOStream OS, List<PopularRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Reads the five fields in Append's order.
    /// </summary>
    public static void Read(ViIStream IS, out PopularRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ServantID);
        Int64Serializer.Read(IS, out value.PlayerPolular);
    }

    public static void Read(ViIStream IS, out List<PopularRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // A negative or over-long count gives an empty list and reads nothing further.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<PopularRankProperty>();
            return;
        }
        list = new List<PopularRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            PopularRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Fails at the first field that cannot be read. With only five fields, a failure on
    /// PlayerPolular is the last possible one.
    /// </summary>
    public static bool Read(ViStringIStream IS, out PopularRankProperty value)
        {
        value = default(PopularRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.ServantID))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.PlayerPolular))
        {
            return false;
        }

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<PopularRankProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // A failure returns the partial list with false.
        list = new List<PopularRankProperty>();
        for (int i = 0; i < count; i++)
        {
            PopularRankProperty dataValue;
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Nine-field record. After the shared prefix come three Int32 values for round score and weekly
/// win and fail counts, then a UInt32 fight power and the Int64 reach time.
/// </summary>
public static class RoundFightRankPropertySerializer
{
    public static void Append(ViOStream OS, RoundFightRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ServantID);
        // The three Int32 fields share one serializer, so their meaning depends only on matching
        // line order in Append and both Reads. A swap on one side would exchange values without
        // any read failure.
        Int32Serializer.Append(OS, value.PlayerRoundScore);
        Int32Serializer.Append(OS, value.WeekWinCount);
        Int32Serializer.Append(OS, value.WeekFailCount);
        UInt32Serializer.Append(OS, value.FightPower);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<RoundFightRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Reads the nine fields in Append's order, with score, wins and fails in that sequence.
    /// </summary>
    public static void Read(ViIStream IS, out RoundFightRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ServantID);
        Int32Serializer.Read(IS, out value.PlayerRoundScore);
        Int32Serializer.Read(IS, out value.WeekWinCount);
        Int32Serializer.Read(IS, out value.WeekFailCount);
        UInt32Serializer.Read(IS, out value.FightPower);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<RoundFightRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // A count outside zero to IS.RemainLength yields an empty list.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<RoundFightRankProperty>();
            return;
        }
        list = new List<RoundFightRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            RoundFightRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Nine checked reads. The first failure returns false, with later fields such as FightPower
    /// and ReachTime left at their defaults.
    /// </summary>
    public static bool Read(ViStringIStream IS, out RoundFightRankProperty value)
        {
        value = default(RoundFightRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.ServantID))
        {
            return false;
        }

        if (!Int32Serializer.Read(IS, out value.PlayerRoundScore))
        {
            return false;
        }

        if (!Int32Serializer.Read(IS, out value.WeekWinCount))
        {
            return false;
        }

        if (!Int32Serializer.Read(IS, out value.WeekFailCount))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.FightPower))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.ReachTime))
        {
            return false;
        }

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<RoundFightRankProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // No capacity is preset, and a failed record returns false with the earlier records kept.
        list = new List<RoundFightRankProperty>();
        for (int i = 0; i < count; i++)
        {
            RoundFightRankProperty dataValue;
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Nine-field record carrying two Int16 VIP levels, an Int32 recharge amount, a UInt32 fight power
/// and the reach time after the shared prefix.
/// </summary>
public static class RechargeRankPropertySerializer
{
    public static void Append(ViOStream OS, RechargeRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ServantID);
        // LastVipLevel is written before NowVipLevel. Both use Int16Serializer, so swapping them
        // in one method would exchange the values without any read failure.
        Int16Serializer.Append(OS, value.LastVipLevel);
        Int16Serializer.Append(OS, value.NowVipLevel);
        Int32Serializer.Append(OS, value.RechargeMoney);
        UInt32Serializer.Append(OS, value.FightPower);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<RechargeRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Mirrors Append, with the two Int16 levels read in the same order.
    /// </summary>
    public static void Read(ViIStream IS, out RechargeRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ServantID);
        Int16Serializer.Read(IS, out value.LastVipLevel);
        Int16Serializer.Read(IS, out value.NowVipLevel);
        Int32Serializer.Read(IS, out value.RechargeMoney);
        UInt32Serializer.Read(IS, out value.FightPower);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<RechargeRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // Same bound as the other binary list reads: negative or beyond RemainLength gives an
        // empty list.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<RechargeRankProperty>();
            return;
        }
        list = new List<RechargeRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            RechargeRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Stops at the first failed field. For example, a failure on RechargeMoney leaves both VIP
    /// levels filled and RechargeMoney, FightPower and ReachTime at zero.
    /// </summary>
    public static bool Read(ViStringIStream IS, out RechargeRankProperty value)
        {
        value = default(RechargeRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.ServantID))
        {
            return false;
        }

        if (!Int16Serializer.Read(IS, out value.LastVipLevel))
        {
            return false;
        }

        if (!Int16Serializer.Read(IS, out value.NowVipLevel))
        {
            return false;
        }

        if (!Int32Serializer.Read(IS, out value.RechargeMoney))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.FightPower))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.ReachTime))
        {
            return false;
        }

        return true;
    }

    public static bool Read(ViStringIStream IS, out List<RechargeRankProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        // Grows as records arrive, and a failed record returns false with the records already
        // added.
        list = new List<RechargeRankProperty>();
        for (int i = 0; i < count; i++)
        {
            RechargeRankProperty dataValue;
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}

/// <summary>
/// Six-field record laid out like the craft record, but with an Int32 win count in place of the
/// UInt32 stage.
/// </summary>
public static class WudaoFightRankPropertySerializer
{
    public static void Append(ViOStream OS, WudaoFightRankProperty value)
    {
        UInt64Serializer.Append(OS, value.PlayerID);
        StringSerializer.Append(OS, value.PlayerName);
        UInt32Serializer.Append(OS, value.PlayerLevel);
        UInt32Serializer.Append(OS, value.ServantID);
        Int32Serializer.Append(OS, value.FightWinCount);
        Int64Serializer.Append(OS, value.ReachTime);
    }

    public static void Append(ViOStream OS, List<WudaoFightRankProperty> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (var value in list)
        {
            Append(OS, value);
        }
    }

    /// <summary>
    /// Reads the six fields in Append's order, with FightWinCount through Int32Serializer.
    /// </summary>
    public static void Read(ViIStream IS, out WudaoFightRankProperty value)
    {
        UInt64Serializer.Read(IS, out value.PlayerID);
        StringSerializer.Read(IS, out value.PlayerName);
        UInt32Serializer.Read(IS, out value.PlayerLevel);
        UInt32Serializer.Read(IS, out value.ServantID);
        Int32Serializer.Read(IS, out value.FightWinCount);
        Int64Serializer.Read(IS, out value.ReachTime);
    }

    public static void Read(ViIStream IS, out List<WudaoFightRankProperty> list)
    {
        int count;
        IS.Read(out count);
        // An out-of-range count gives an empty list, and the stream is left just after the count.
        if (count < 0 || count > IS.RemainLength) 
        {
            list = new List<WudaoFightRankProperty>();
            return;
        }
        list = new List<WudaoFightRankProperty>(count);
        for (int i = 0; i < count; i++)
        {
            WudaoFightRankProperty dataValue;
            Read(IS, out dataValue);
            list.Add(dataValue);
        }
    }

    /// <summary>
    /// Returns false at the first field that fails, leaving the later fields at their defaults.
    /// </summary>
    public static bool Read(ViStringIStream IS, out WudaoFightRankProperty value)
        {
        value = default(WudaoFightRankProperty);

        if (!UInt64Serializer.Read(IS, out value.PlayerID))
        {
            return false;
        }

        if (!StringSerializer.Read(IS, out value.PlayerName))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.PlayerLevel))
        {
            return false;
        }

        if (!UInt32Serializer.Read(IS, out value.ServantID))
        {
            return false;
        }

        if (!Int32Serializer.Read(IS, out value.FightWinCount))
        {
            return false;
        }

        if (!Int64Serializer.Read(IS, out value.ReachTime))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Null on a bad count, a partial list with false on a bad record, and the full list with true
    /// otherwise.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<WudaoFightRankProperty> list)
    {
        list = null;

        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }

        list = new List<WudaoFightRankProperty>();
        for (int i = 0; i < count; i++)
        {
            WudaoFightRankProperty dataValue;
            // Stops at the first failed record, and the partly read record is not added.
            if (!Read(IS, out dataValue))
            {
                return false;
            }

            list.Add(dataValue);
        }

        return true;
    }
}
