/*
 * Declares plain data records, each tagged with a pair of static numeric type ids, and six static
 * serializers for the Int8, UInt8, Int16, UInt16, Int32 and UInt32 property wrappers and for lists
 * of them. To write a lone wrapper, a serializer hands its Value field to the matching primitive
 * serializer. To write a list, it writes an int count and then each element in order, so a reader
 * must take the count first and then that many elements. Binary reads from ViIStream return
 * nothing and fall back to an empty list when the count is negative or above IS.RemainLength.
 * Reads from ViStringIStream return a bool and stop at the first element that fails.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
/// <summary>
/// LastAccumulateTime is 64-bit and TotalAccumulateValue is 32-bit. Changing either width changes
/// the wire size and shifts every later field.
/// The ids are static readonly fields rather than const, so they are read at run time and are not
/// copied into callers at compile time.
/// </summary>
[System.Serializable]
public struct PlayerAccumulateDataProperty
{
    public UInt64 LastAccumulateTime;
    public UInt32 TotalAccumulateValue;

    /// <summary>
    /// Here TUPLE_LIST_TYPE is TUPLE_TYPE + 1, 20396 and 20397, and every record in this file keeps
    /// that pattern: an even TUPLE_TYPE and the odd number right after it for the list id, with the
    /// ids rising through the file.
    /// </summary>
    public static readonly uint TUPLE_TYPE = 20396u;
    public static readonly uint TUPLE_LIST_TYPE = 20397u;
}
/// <summary>
/// Connects the Int8Property wrapper to Int8Serializer. The ViIStream pair of overloads and the
/// ViStringIStream pair both read a count first and then that many elements. The other five
/// serializers below repeat this shape for their own width.
/// </summary>
public static class Int8PropertySerializer
{
    // 将一个Int8Property加入到Stream中
    public static void Append(ViOStream OS, Int8Property value)
    {
        // Only the wrapper's Value goes onto the stream and the wrapper adds nothing of its own,
        // so a lone Int8Property is written exactly as Int8Serializer writes its Value.
        Int8Serializer.Append(OS, value.Value);
    }
    // 将一个列表的Int8Property加入到Stream中
    public static void Append(ViOStream OS, List<Int8Property> list)
    {
        // The count is taken from list.Count and written through OS.Append as an int, which is
        // what both list Read overloads read first. An empty list writes just the count 0, and a
        // null list throws at list.Count.
        int count = list.Count;
        OS.Append(count);
        foreach (Int8Property v in list)
        {
            // Each element goes through the single-value Append above, so list items carry no
            // per-item tag or length.
            Append(OS, v);
        }
    }

    // 把一个Int8Property的二进制流转换为一个Int8Property
    public static void Read(ViIStream IS, out Int8Property value)
    {
        // Reads directly into the Value field of the out parameter. This overload returns nothing,
        // so it gives the caller no success or failure result.
        Int8Serializer.Read(IS, out value.Value);
    }
    // 把一个列表的Int8Property的二进制流转换为一个列表的Int8Property
    public static void Read(ViIStream IS, out List<Int8Property> list)
    {
        int count;
        IS.Read(out count);
        // Example: a count of 5 with IS.RemainLength of 3 fails this bound and yields an empty
        // list, and so does a count of -1. A count of 0 passes and gives an empty list with no
        // reads.
        if (count < 0 || count > IS.RemainLength)
        {
            //如果解析出来的数量大于缓冲最大长度  则怀疑此数据被串改 为避免内存分配溢出异常 则返回空列表
            list = new List<Int8Property>();
            // This early return reads none of the data after the count, so the stream is left just
            // past the count and whatever the caller reads next starts there.
            return;
        }
        // Capacity is reserved from count only after the bound check, so it never exceeds
        // IS.RemainLength elements.
        list = new List<Int8Property>(count);
        for (int i = 0; i < count; i++)
        {
            Int8Property temp;
            // Each element is read by the single-value binary overload, so the layout matches
            // Append(OS, value) element by element.
            Read(IS, out temp);
            list.Add(temp);
        }
    }

    // 把一个Int8Property的二进制流转换为一个Int8Property
    public static bool Read(ViStringIStream IS, out Int8Property value)
    {
        // The bool result is the only failure signal. After a false return, value holds whatever
        // Int8Serializer.Read left in Value, so callers should check the result before using it.
        value = default(Int8Property);
        if (!Int8Serializer.Read(IS, out value.Value))
        {
            return false;
        }
        return true;
    }
    // 把一个列表的Int8Property的二进制流转换为一个列表的Int8Property
    public static bool Read(ViStringIStream IS, out List<Int8Property> list)
    {
        // list starts as null, so a failed or negative count returns false with list null. A
        // failure inside the loop returns false with a non-null list of the elements read so far:
        // with count 3 and a bad second element, the list holds one item.
        list = null;
        int count;
        // Unlike the binary overload, this one has no RemainLength bound. A count of 0 gives an
        // empty list and returns true.
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }
        // No capacity is reserved from count, so a large count only grows the list as elements
        // actually parse.
        list = new List<Int8Property>();
        for (int i = 0; i < count; i++)
        {
            Int8Property temp;
            if (!Read(IS, out temp))
            {
                return false;
            }
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Same structure as Int8PropertySerializer but routed through UInt8Serializer. The list count is
/// still written and read as a signed int, not as an 8-bit value.
/// </summary>
public static class UInt8PropertySerializer
{
    // 将一个UInt8Property加入到Stream中
    public static void Append(ViOStream OS, UInt8Property value)
    {
        UInt8Serializer.Append(OS, value.Value);
    }
    // 将一个列表的UInt8Property加入到Stream中
    public static void Append(ViOStream OS, List<UInt8Property> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (UInt8Property v in list)
        {
            Append(OS, v);
        }
    }

    // 把一个UInt8Property的二进制流转换为一个UInt8Property
    public static void Read(ViIStream IS, out UInt8Property value)
    {
        UInt8Serializer.Read(IS, out value.Value);
    }
    // 把一个列表的UInt8Property的二进制流转换为一个列表的UInt8Property
    public static void Read(ViIStream IS, out List<UInt8Property> list)
    {
        int count;
        IS.Read(out count);
        // Same bound as the Int8 list reader: a negative count, or one above IS.RemainLength,
        // gives an empty list and leaves the stream just past the count.
        if (count < 0 || count > IS.RemainLength)
        {
            //如果解析出来的数量大于缓冲最大长度  则怀疑此数据被串改 为避免内存分配溢出异常 则返回空列表
            list = new List<UInt8Property>();
            return;
        }
        list = new List<UInt8Property>(count);
        for (int i = 0; i < count; i++)
        {
            UInt8Property temp;
            Read(IS, out temp);
            list.Add(temp);
        }
    }

    // 把一个UInt8Property的二进制流转换为一个UInt8Property
    public static bool Read(ViStringIStream IS, out UInt8Property value)
    {
        value = default(UInt8Property);
        if (!UInt8Serializer.Read(IS, out value.Value))
        {
            return false;
        }
        return true;
    }
    // 把一个列表的UInt8Property的二进制流转换为一个列表的UInt8Property
    public static bool Read(ViStringIStream IS, out List<UInt8Property> list)
    {
        // list is null after a bad count but a partial list after a bad element, so a caller can
        // tell which of the two reads failed.
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new List<UInt8Property>();
        for (int i = 0; i < count; i++)
        {
            UInt8Property temp;
            if (!Read(IS, out temp))
            {
                return false;
            }
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Int16Property counterpart of the serializers above. Single values go through Int16Serializer,
/// and list framing is unchanged.
/// </summary>
public static class Int16PropertySerializer
{
    // 将一个Int16Property加入到Stream中
    public static void Append(ViOStream OS, Int16Property value)
    {
        Int16Serializer.Append(OS, value.Value);
    }
    // 将一个列表的Int16Property加入到Stream中
    public static void Append(ViOStream OS, List<Int16Property> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (Int16Property v in list)
        {
            Append(OS, v);
        }
    }

    // 把一个Int16Property的二进制流转换为一个Int16Property
    public static void Read(ViIStream IS, out Int16Property value)
    {
        Int16Serializer.Read(IS, out value.Value);
    }
    // 把一个列表的Int16Property的二进制流转换为一个列表的Int16Property
    public static void Read(ViIStream IS, out List<Int16Property> list)
    {
        int count;
        IS.Read(out count);
        // Example: with RemainLength 10, a count of 10 passes and 10 elements are read, while 11
        // yields an empty list.
        if (count < 0 || count > IS.RemainLength)
        {
            //如果解析出来的数量大于缓冲最大长度  则怀疑此数据被串改 为避免内存分配溢出异常 则返回空列表
            list = new List<Int16Property>();
            return;
        }
        list = new List<Int16Property>(count);
        for (int i = 0; i < count; i++)
        {
            Int16Property temp;
            Read(IS, out temp);
            list.Add(temp);
        }
    }

    // 把一个Int16Property的二进制流转换为一个Int16Property
    public static bool Read(ViStringIStream IS, out Int16Property value)
    {
        value = default(Int16Property);
        if (!Int16Serializer.Read(IS, out value.Value))
        {
            return false;
        }
        return true;
    }
    // 把一个列表的Int16Property的二进制流转换为一个列表的Int16Property
    public static bool Read(ViStringIStream IS, out List<Int16Property> list)
    {
        list = null;
        int count;
        // A negative count is rejected before any list is created, so list stays null on that
        // path.
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new List<Int16Property>();
        for (int i = 0; i < count; i++)
        {
            Int16Property temp;
            if (!Read(IS, out temp))
            {
                return false;
            }
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// UInt16Property counterpart, delegating to UInt16Serializer. The count prefix stays a signed int.
/// </summary>
public static class UInt16PropertySerializer
{
    // 将一个UInt16Property加入到Stream中
    public static void Append(ViOStream OS, UInt16Property value)
    {
        UInt16Serializer.Append(OS, value.Value);
    }
    // 将一个列表的UInt16Property加入到Stream中
    public static void Append(ViOStream OS, List<UInt16Property> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (UInt16Property v in list)
        {
            Append(OS, v);
        }
    }

    // 把一个UInt16Property的二进制流转换为一个UInt16Property
    public static void Read(ViIStream IS, out UInt16Property value)
    {
        UInt16Serializer.Read(IS, out value.Value);
    }
    // 把一个列表的UInt16Property的二进制流转换为一个列表的UInt16Property
    public static void Read(ViIStream IS, out List<UInt16Property> list)
    {
        int count;
        IS.Read(out count);
        if (count < 0 || count > IS.RemainLength)
        {
            //如果解析出来的数量大于缓冲最大长度  则怀疑此数据被串改 为避免内存分配溢出异常 则返回空列表
            list = new List<UInt16Property>();
            return;
        }
        list = new List<UInt16Property>(count);
        for (int i = 0; i < count; i++)
        {
            UInt16Property temp;
            Read(IS, out temp);
            list.Add(temp);
        }
    }

    // 把一个UInt16Property的二进制流转换为一个UInt16Property
    public static bool Read(ViStringIStream IS, out UInt16Property value)
    {
        value = default(UInt16Property);
        if (!UInt16Serializer.Read(IS, out value.Value))
        {
            return false;
        }
        return true;
    }
    // 把一个列表的UInt16Property的二进制流转换为一个列表的UInt16Property
    public static bool Read(ViStringIStream IS, out List<UInt16Property> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new List<UInt16Property>();
        for (int i = 0; i < count; i++)
        {
            UInt16Property temp;
            if (!Read(IS, out temp))
            {
                return false;
            }
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// Int32Property counterpart, delegating to Int32Serializer, with the same int count prefix for
/// lists.
/// </summary>
public static class Int32PropertySerializer
{
    // 将一个Int32Property加入到Stream中
    public static void Append(ViOStream OS, Int32Property value)
    {
        Int32Serializer.Append(OS, value.Value);
    }
    // 将一个列表的Int32Property加入到Stream中
    public static void Append(ViOStream OS, List<Int32Property> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (Int32Property v in list)
        {
            Append(OS, v);
        }
    }

    // 把一个Int32Property的二进制流转换为一个Int32Property
    public static void Read(ViIStream IS, out Int32Property value)
    {
        Int32Serializer.Read(IS, out value.Value);
    }
    // 把一个列表的Int32Property的二进制流转换为一个列表的Int32Property
    public static void Read(ViIStream IS, out List<Int32Property> list)
    {
        int count;
        IS.Read(out count);
        if (count < 0 || count > IS.RemainLength)
        {
            //如果解析出来的数量大于缓冲最大长度  则怀疑此数据被串改 为避免内存分配溢出异常 则返回空列表
            list = new List<Int32Property>();
            return;
        }
        list = new List<Int32Property>(count);
        for (int i = 0; i < count; i++)
        {
            Int32Property temp;
            Read(IS, out temp);
            list.Add(temp);
        }
    }

    // 把一个Int32Property的二进制流转换为一个Int32Property
    public static bool Read(ViStringIStream IS, out Int32Property value)
    {
        value = default(Int32Property);
        if (!Int32Serializer.Read(IS, out value.Value))
        {
            return false;
        }
        return true;
    }
    // 把一个列表的Int32Property的二进制流转换为一个列表的Int32Property
    public static bool Read(ViStringIStream IS, out List<Int32Property> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new List<Int32Property>();
        for (int i = 0; i < count; i++)
        {
            Int32Property temp;
            if (!Read(IS, out temp))
            {
                return false;
            }
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// UInt32Property counterpart, delegating to UInt32Serializer. All six serializers in this file
/// write the list count with the same OS.Append(count) call on an int.
/// </summary>
public static class UInt32PropertySerializer
{
    // 将一个UInt32Property加入到Stream中
    public static void Append(ViOStream OS, UInt32Property value)
    {
        UInt32Serializer.Append(OS, value.Value);
    }
    // 将一个列表的UInt32Property加入到Stream中
    public static void Append(ViOStream OS, List<UInt32Property> list)
    {
        int count = list.Count;
        OS.Append(count);
        foreach (UInt32Property v in list)
        {
            Append(OS, v);
        }
    }

    // 把一个UInt32Property的二进制流转换为一个UInt32Property
    public static void Read(ViIStream IS, out UInt32Property value)
    {
        UInt32Serializer.Read(IS, out value.Value);
    }
    // 把一个列表的UInt32Property的二进制流转换为一个列表的UInt32Property
    public static void Read(ViIStream IS, out List<UInt32Property> list)
    {
        int count;
        IS.Read(out count);
        if (count < 0 || count > IS.RemainLength)
        {
            //如果解析出来的数量大于缓冲最大长度  则怀疑此数据被串改 为避免内存分配溢出异常 则返回空列表
            list = new List<UInt32Property>();
            return;
        }
        list = new List<UInt32Property>(count);
        for (int i = 0; i < count; i++)
        {
            UInt32Property temp;
            Read(IS, out temp);
            list.Add(temp);
        }
    }

    // 把一个UInt32Property的二进制流转换为一个UInt32Property
    public static bool Read(ViStringIStream IS, out UInt32Property value)
    {
        value = default(UInt32Property);
        if (!UInt32Serializer.Read(IS, out value.Value))
        {
            return false;
        }
        return true;
    }
    // 把一个列表的UInt32Property的二进制流转换为一个列表的UInt32Property
    public static bool Read(ViStringIStream IS, out List<UInt32Property> list)
    {
        list = null;
        int count;
        if (!IS.Read(out count) || count < 0)
        {
            return false;
        }
        list = new List<UInt32Property>();
        for (int i = 0; i < count; i++)
        {
            UInt32Property temp;
            // Stops at the first element that fails, so later elements are never read.
            if (!Read(IS, out temp))
            {
                return false;
            }
            list.Add(temp);
        }
        return true;
    }
}
/// <summary>
/// One exchange entry: two required item sets and one resulting item set, plus an ID and Times. All
/// three item sets are always written, even when one is unused.
/// Type ids 20398 and 20399 continue the numbering from the record above.
/// </summary>
[System.Serializable]
public struct ExchangeNodeProperty
{
    /// <summary>
    /// ID and Times are UInt32 here, while RechargeFestivalNode further down declares fields with
    /// the same names as int.
    /// </summary>
    public UInt32 ID;
    public UInt32 Times;
    public RewardItems NeedItem1;
    public RewardItems NeedItem2;
    public RewardItems GetItem;

    public static readonly uint TUPLE_TYPE = 20398u;
    public static readonly uint TUPLE_LIST_TYPE = 20399u;
}
/// <summary>
/// PlayerName is a string, so default(WulinDetailRankProperty) leaves it null while the numeric
/// fields are 0. WulinRankType is a byte, so it holds 0 to 255.
/// </summary>
[System.Serializable]
public struct WulinDetailRankProperty
{
    public UInt64 PlayerID;
    public string PlayerName;
    public Int32 PlayerLevel;
    /*展示英雄*/
    public UInt32 ShowHeroID;
    /*荣耀类型*/
    public byte WulinRankType;
    /*对应部队/武魂/天赋 分数*/
    public Int32 WulinRankValue;
    /*达到时间*/
    public Int64 ReachTime;

    public static readonly uint TUPLE_TYPE = 20400u;
    public static readonly uint TUPLE_LIST_TYPE = 20401u;
}
/// <summary>
/// Shares PlayerID, PlayerName, PlayerLevel, ShowHeroID and ReachTime with WulinDetailRankProperty,
/// with the same types. It has no rank-type byte and keeps a single Int32 score.
/// </summary>
[System.Serializable]
public struct WulinMasterRankProperty
{
    public UInt64 PlayerID;
    public string PlayerName;
    public Int32 PlayerLevel;
    /*展示英雄*/
    public UInt32 ShowHeroID;
    /*武魂继承分数*/
    public Int32 WulinMasterScore;
    /*达到时间*/
    public Int64 ReachTime;

    public static readonly uint TUPLE_TYPE = 20402u;
    public static readonly uint TUPLE_LIST_TYPE = 20403u;
}
/// <summary>
/// RewardList is a RewardItemsList field, not the List&lt;RewardItems&gt; that
/// CenterArenaResultProperty uses further down.
/// </summary>
[System.Serializable]
public struct SingleChargeRewardProperty
{
    /*档次对应的充值Id*/
    public UInt32 ChargeID;
    /*可以领取几次*/
    public UInt32 RewardTimes;
    /*奖励物品列表*/
    public RewardItemsList RewardList;

    public static readonly uint TUPLE_TYPE = 20404u;
    public static readonly uint TUPLE_LIST_TYPE = 20405u;
}
/// <summary>
/// Both counters are UInt32, so in unchecked arithmetic CanRewardTimes - HadRewardTimes wraps
/// instead of going negative when HadRewardTimes is larger: 1 - 2 gives 4294967295.
/// </summary>
[System.Serializable]
public struct PlayerSingleChargeRewardProperty
{
    /*可以领取的次数*/
    public UInt32 CanRewardTimes;

    /* 已经领取的次数 */
    public UInt32 HadRewardTimes;

    public static readonly uint TUPLE_TYPE = 20406u;
    public static readonly uint TUPLE_LIST_TYPE = 20407u;
}
/// <summary>
/// Holds only two nested values, ActionHeaderProperty and DayChargeRewardNodeList, so everything
/// this record carries comes from those two types.
/// </summary>
[System.Serializable]
public struct DayConsumeRewardDataProperty
{
    public ActionHeaderProperty ActionHeader;

    public DayChargeRewardNodeList DayChargeRewardList;

    public static readonly uint TUPLE_TYPE = 20408u;
    public static readonly uint TUPLE_LIST_TYPE = 20409u;
}
/// <summary>
/// Name and Note are strings that default to null, and RewardItemsList is a nested value. The other
/// fields are scalars, with State held in one unsigned byte.
/// </summary>
[System.Serializable]
public struct LevelLimitChargeGiftDataProperty
{
    /*活动编号*/
    public UInt32 ActionType;

    /*礼包Id*/
    public UInt32 ID;

    /*名字*/
    public string Name;

    /*描述*/
    public string Note;

    /*状态*/
    public byte State;

    /*限制等级*/
    public UInt32 Level;

    /*限时时间*/
    public UInt32 LimitTimeSeconds;

    /*充值礼包Id*/
    public UInt32 ChargeID;

    /*充值金额*/
    public UInt32 ChargeRMB;

    /*奖励项*/
    public RewardItemsList RewardItemsList;

    public static readonly uint TUPLE_TYPE = 20410u;
    public static readonly uint TUPLE_LIST_TYPE = 20411u;
}
/// <summary>
/// Last record in this file marked [System.Serializable]. Unity's serializer and inspector only
/// handle custom structs that carry this attribute, so none of the structs from
/// FactionSpaceProperty onward are picked up by Unity.
/// </summary>
[System.Serializable]
public struct FactionTechProperty
{
    public Int32 TechLevel;
    public Int32 TechExp;

    public static readonly uint TUPLE_TYPE = 20412u;
    public static readonly uint TUPLE_LIST_TYPE = 20413u;
}
/// <summary>
/// The ids jump from FactionTechProperty's 20413 to 20416 here, and no record in this file uses
/// 20414 or 20415. From here on, the lowercase keywords uint, int, long and ulong are the same
/// types as the UInt32, Int32, Int64 and UInt64 used above.
/// </summary>
public struct FactionSpaceProperty
{

    public uint SpaceID;
    public int NowComplete;
    public int TotalValue;
    public long EndFightTime;
    /// <summary>
    /// EnterPlayerID is a signed long, while every field named PlayerID in this file is unsigned
    /// 64-bit, so copying between them needs an explicit cast.
    /// </summary>
    public long EnterPlayerID;
    public string EnterPlayerName;
    public string LastHitName;


    public static readonly uint TUPLE_TYPE = 20416u;
    public static readonly uint TUPLE_LIST_TYPE = 20417u;
    
}
/// <summary>
/// Mixes strings, scalars and two nested list values. default(FactionProperty) leaves FactionName,
/// MasterName, NoticeMessage and StragegyNotice null.
/// </summary>
public struct FactionProperty
{

    public ulong FactionID;
    public string FactionName;
    public int FactionLevel;
    public int MemberCount;
    public int ActiveValue;
    public string MasterName;
    public uint MasterShowHeroID;
    public string NoticeMessage;
    public byte AutoAgree;
    public int TodayDonateCount;
    public int SpaceScore;
    public string StragegyNotice;
    public long FactionCreateTime;
    /// <summary>
    /// FtemSpaceTechLevel is a 16-bit short, narrower than the int FactionLevel, so values above
    /// 32767 do not fit.
    /// </summary>
    public short FtemSpaceTechLevel;
    public FactionTechPropertyList TechPropertyList;
    public FactionSpacePropertyList SpacePropertyList;
    public ulong MasterPlayerID;


    public static readonly uint TUPLE_TYPE = 20420u;
    public static readonly uint TUPLE_LIST_TYPE = 20421u;
    
}
public struct FactionSpaceRank
{

    public uint SpaceID;
    public int RankScore;


    public static readonly uint TUPLE_TYPE = 20422u;
    public static readonly uint TUPLE_LIST_TYPE = 20423u;
    
}
/// <summary>
/// FactionPositon is a byte, so it holds 0 to 255. LastActicvityTime is unsigned here, while
/// ReachTime fields elsewhere are signed.
/// </summary>
public struct FactionMemberProperty
{

    public ulong FactionID;
    public ulong PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int VipLevel;
    public uint ShowHeroID;
    public ulong LastActicvityTime;
    public int LastContribution;
    public int TotalContribution;
    public byte FactionPositon;
    public FactionSpaceRankList FactionSpaceRankList;


    public static readonly uint TUPLE_TYPE = 20426u;
    public static readonly uint TUPLE_LIST_TYPE = 20427u;
    
}
public struct FactionSpaceRankProperty
{

    public ulong PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public uint ShowHeroID;
    public int RankScore;


    public static readonly uint TUPLE_TYPE = 20428u;
    public static readonly uint TUPLE_LIST_TYPE = 20429u;
    
}
/// <summary>
/// ApplyTime is an unsigned ulong, like InviteTime in the two invite records below.
/// </summary>
public struct FactionApplyProperty
{

    public ulong FactionID;
    public ulong PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int VipLevel;
    public ulong ApplyTime;
    public uint ShowHeroID;


    public static readonly uint TUPLE_TYPE = 20430u;
    public static readonly uint TUPLE_LIST_TYPE = 20431u;
    
}
/// <summary>
/// The first eight fields repeat FactionProperty's first eight in the same order and types, from
/// FactionID through NoticeMessage. A signed ReachTime follows them.
/// </summary>
public struct FactionRankProperty
{

    public ulong FactionID;
    public string FactionName;
    public int FactionLevel;
    public int MemberCount;
    public int ActiveValue;
    public string MasterName;
    public uint MasterShowHeroID;
    public string NoticeMessage;
    public long ReachTime;


    public static readonly uint TUPLE_TYPE = 20432u;
    public static readonly uint TUPLE_LIST_TYPE = 20433u;
    
}
/// <summary>
/// Uses ShowHeroID where FactionProperty and FactionRankProperty name the same uint field
/// MasterShowHeroID.
/// </summary>
public struct FactionScoreRankProperty
{

    public ulong FactionID;
    public string FactionName;
    public int FactionLevel;
    public string MasterName;
    public uint ShowHeroID;
    public int SpaceScore;
    public long ReachTime;


    public static readonly uint TUPLE_TYPE = 20434u;
    public static readonly uint TUPLE_LIST_TYPE = 20435u;
    
}
/// <summary>
/// Holds only two unsigned ids and an unsigned InviteTime. PlayerFactionInvite below keeps the same
/// InviteTime type next to faction display fields.
/// </summary>
public struct FactionInviteProperty
{

    public ulong InvitePlayerID;
    public ulong SendFactionID;
    public ulong InviteTime;


    public static readonly uint TUPLE_TYPE = 20436u;
    public static readonly uint TUPLE_LIST_TYPE = 20437u;
    
}
public struct PlayerFactionInvite
{

    public ulong FactionID;
    public string FactionName;
    public int FactionLevel;
    public int MemberCount;
    public int ActiveValue;
    public string MasterName;
    public string NoticeMessage;
    public ulong InviteTime;


    public static readonly uint TUPLE_TYPE = 20438u;
    public static readonly uint TUPLE_LIST_TYPE = 20439u;
    
}
/// <summary>
/// LeftHP is a signed int, so negative values can be stored. WudaoHeroProperty below declares a
/// LeftHP of the same type.
/// </summary>
public struct FactionSpaceEnemy
{

    public uint TriggerID;
    public int LeftHP;


    public static readonly uint TUPLE_TYPE = 20440u;
    public static readonly uint TUPLE_LIST_TYPE = 20441u;
    
}
public struct WulinMasterMessage
{

    public string PlayerName;
    public uint ServantID;


    public static readonly uint TUPLE_TYPE = 20444u;
    public static readonly uint TUPLE_LIST_TYPE = 20445u;
    
}
public struct OfflineTitleProperty
{

    public ulong PlayerID;
    public uint TitleID;
    public ulong TitleStartTime;


    public static readonly uint TUPLE_TYPE = 20446u;
    public static readonly uint TUPLE_LIST_TYPE = 20447u;
    
}
/// <summary>
/// AlreadyOpened is a byte rather than a bool, and AppareChance is a signed int.
/// </summary>
public struct CasinoItemProperty
{

    public uint TemplateID;
    public int RandomIndex;
    public byte AlreadyOpened;
    public int AppareChance;


    public static readonly uint TUPLE_TYPE = 20448u;
    public static readonly uint TUPLE_LIST_TYPE = 20449u;
    
}
/// <summary>
/// Besides two scalars, it holds a nested WudaoHeroSkillCDList value, whose layout is defined
/// outside this file.
/// </summary>
public struct WudaoHeroProperty
{

    public uint HeroID;
    public int LeftHP;
    public WudaoHeroSkillCDList WudaoHeroSkillCDList;


    public static readonly uint TUPLE_TYPE = 20452u;
    public static readonly uint TUPLE_LIST_TYPE = 20453u;
    
}
public struct ActicityRankProperty
{

    public int ActivityRankType;
    public long StartTime;
    public long EndTime;
    public string ActivityNote;


    public static readonly uint TUPLE_TYPE = 20454u;
    public static readonly uint TUPLE_LIST_TYPE = 20455u;
    
}
/// <summary>
/// DoubleRewardProperty and RechargeShopProperty declare the same field types in the same order:
/// int, string, string, long, long.
/// </summary>
public struct DoubleRewardProperty
{

    public int DoubleType;
    public string DoubleTitle;
    public string DoubleNote;
    public long StartTime;
    public long EndTime;


    public static readonly uint TUPLE_TYPE = 20456u;
    public static readonly uint TUPLE_LIST_TYPE = 20457u;
    
}
/// <summary>
/// ReceiveState is an unsigned byte, while the similar flags in RankExceptionProperty,
/// WeChatShareProperty, LoginCompensateProperty and RedPacketProperty are sbyte, which holds -128
/// to 127.
/// </summary>
public struct ActivityLoginProperty
{

    public byte ReceiveState;


    public static readonly uint TUPLE_TYPE = 20458u;
    public static readonly uint TUPLE_LIST_TYPE = 20459u;
    
}
public struct RankExceptionProperty
{

    public long SendTime;
    public sbyte SendOk;


    public static readonly uint TUPLE_TYPE = 20460u;
    public static readonly uint TUPLE_LIST_TYPE = 20461u;
    
}
public struct WeChatShareProperty
{

    public sbyte AlreadyReceived;


    public static readonly uint TUPLE_TYPE = 20462u;
    public static readonly uint TUPLE_LIST_TYPE = 20463u;
    
}
/// <summary>
/// Unlike the other player records here, PlayerLevel, FightPower and VipLevel are all uint in this
/// record.
/// </summary>
public struct ChatBannedProperty
{

    public ulong PlayerID;
    public string PlayerName;
    public uint PlayerLevel;
    public uint FightPower;
    public uint ShowHeroID;
    public ulong LastLoginTime;
    public uint VipLevel;


    public static readonly uint TUPLE_TYPE = 20464u;
    public static readonly uint TUPLE_LIST_TYPE = 20465u;
    
}
/// <summary>
/// LastTotal and NowTotal are signed ints, and the two received flags are sbyte.
/// </summary>
public struct LoginCompensateProperty
{

    public int LastTotal;
    public int NowTotal;
    public sbyte FreeReceived;
    public sbyte BuyReceived;
    public long LastResetTime;


    public static readonly uint TUPLE_TYPE = 20466u;
    public static readonly uint TUPLE_LIST_TYPE = 20467u;
    
}
public struct RechargeShopProperty
{

    public int ShopType;
    public string ShopTitle;
    public string ShopNote;
    public long StartTime;
    public long EndTime;


    public static readonly uint TUPLE_TYPE = 20468u;
    public static readonly uint TUPLE_LIST_TYPE = 20469u;
    
}
/// <summary>
/// AIStep is an int here but an sbyte in EscortTaskProperty, so copying across needs a cast, and
/// values outside -128 to 127 do not fit there.
/// </summary>
public struct MspaceEscortProperty
{

    public int AIRoute;
    public int AIStep;
    public int AITime;
    public long LastUpdateTime;
    public int RobbedCount;
    public int FightPower;
    public uint EscortTaskID;
    public long EscortStartTime;
    public int ReduceCount;
    public ViVector3 NextPostion;


    public static readonly uint TUPLE_TYPE = 20470u;
    public static readonly uint TUPLE_LIST_TYPE = 20471u;
    
}
/// <summary>
/// RobbedCount, EscortStartTime, EscortTaskID and ReduceCount have the same names and types as in
/// MspaceEscortProperty.
/// </summary>
public struct EscortTaskProperty
{

    public ulong PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int VipLevel;
    public int FightPower;
    public uint ShowHeroID;
    public int RobbedCount;
    public sbyte AIStep;
    public long EscortStartTime;
    public uint EscortTaskID;
    public int ReduceCount;


    public static readonly uint TUPLE_TYPE = 20472u;
    public static readonly uint TUPLE_LIST_TYPE = 20473u;
    
}
/// <summary>
/// EscortRewardList is a nested value that comes after the scalar fields. PlayerLevel is uint here,
/// while the neighbouring escort records use int.
/// </summary>
public struct EscortLogProperty
{

    public uint EscrotID;
    public ulong PlayerID;
    public string PlayerName;
    public uint PlayerLevel;
    public int VipLevel;
    public ulong TargetPlayerID;
    public uint ShowHeroID;
    public int FightPower;
    public byte FightWin;
    public byte FightType;
    public ulong RecordTime;
    public byte AlreadyRead;
    public EscortRewardList EscortRewardList;


    public static readonly uint TUPLE_TYPE = 20476u;
    public static readonly uint TUPLE_LIST_TYPE = 20477u;
    
}
public struct EscortEnemyProperty
{

    public ulong PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int FightPower;
    public uint ShowHeroID;
    public int HateValue;
    public int VipLevel;


    public static readonly uint TUPLE_TYPE = 20478u;
    public static readonly uint TUPLE_LIST_TYPE = 20479u;
    
}
/// <summary>
/// NeedRMBMin and NeedRMBMax are both signed ints, and a RewardItemsList follows them.
/// </summary>
public struct DaliyRechargeLevel
{

    public int NeedRMBMin;
    public int NeedRMBMax;
    public RewardItemsList RewardItemsList;


    public static readonly uint TUPLE_TYPE = 20480u;
    public static readonly uint TUPLE_LIST_TYPE = 20481u;
    
}
/// <summary>
/// Carries two separate RewardItemsList values, FinalRewardItemsList and ResignRewardItemsList,
/// next to the scalar fields.
/// </summary>
public struct DailyRechargeProperty
{

    public uint ID;
    public string Name;
    public string Note;
    public int FinalRewardCount;
    public long StartTime;
    public long StartEnd;
    public int ResignMoney;
    public RewardItemsList FinalRewardItemsList;
    public RewardItemsList ResignRewardItemsList;


    public static readonly uint TUPLE_TYPE = 20482u;
    public static readonly uint TUPLE_LIST_TYPE = 20483u;
    
}
public struct DailyFirstCharge
{

    public uint DaliyChargeRMB;
    public int DailyRechargeCount;
    public byte FinalRewardReceived;


    public static readonly uint TUPLE_TYPE = 20484u;
    public static readonly uint TUPLE_LIST_TYPE = 20485u;
    
}
public struct RechargeExchangeProperty
{

    public uint ExchangeID;
    public int ExchangeTime;


    public static readonly uint TUPLE_TYPE = 20486u;
    public static readonly uint TUPLE_LIST_TYPE = 20487u;
    
}
/// <summary>
/// ID and Times are signed ints here, unlike the UInt32 fields of the same names in
/// ExchangeNodeProperty.
/// </summary>
public struct RechargeFestivalNode
{

    public int ID;
    public int Times;
    public NeedItemsList NeedItems;
    public NeedItemsList GetItems;


    public static readonly uint TUPLE_TYPE = 20490u;
    public static readonly uint TUPLE_LIST_TYPE = 20491u;
    
}
public struct RechargeFestivalProperty
{

    public int ID;
    public string Name;
    public string Note;
    public sbyte State;
    public string IconNote;
    public string Icon;
    public string Picture;
    public string Banner;
    public long StartTime;
    public long StartEnd;
    /// <summary>
    /// A List is a reference type, so copying a RechargeFestivalProperty copies only the reference
    /// and both copies share one list. default(RechargeFestivalProperty) leaves it null.
    /// </summary>
    public System.Collections.Generic.List<RechargeFestivalNode> ExchangeNodeList;


    public static readonly uint TUPLE_TYPE = 20492u;
    public static readonly uint TUPLE_LIST_TYPE = 20493u;
    
}
/// <summary>
/// CornucopiaScore and ReachTime are signed. FightPower is an int here, unlike the uint in
/// ChatBannedProperty.
/// </summary>
public struct CornucopiaRankProperty
{

    public ulong PlayerID;
    public string PlayerName;
    public int PlayerLevel;
    public int VipLevel;
    public int FightPower;
    public uint ShowHeroID;
    public int CornucopiaScore;
    public long ReachTime;


    public static readonly uint TUPLE_TYPE = 20496u;
    public static readonly uint TUPLE_LIST_TYPE = 20497u;
    
}
public struct CornucopiaDataProperty
{

    public int ID;
    public string Name;
    public string Note;
    public sbyte State;
    public long StartTime;
    public long EndTime;
    public long ClearRankTime;
    public int SpecialDropID;


    public static readonly uint TUPLE_TYPE = 20498u;
    public static readonly uint TUPLE_LIST_TYPE = 20499u;
    
}
/// <summary>
/// TotalMoney is a signed int, and IsReveived is an sbyte flag.
/// </summary>
public struct RedPacketProperty
{

    public int TotalMoney;
    public sbyte IsReveived;


    public static readonly uint TUPLE_TYPE = 20500u;
    public static readonly uint TUPLE_LIST_TYPE = 20501u;
    
}
/// <summary>
/// ArenaRank, SuccessCount and FailedCount are signed ints. DefensePropertyList is a nested
/// ArenaDefencePropertyList value.
/// </summary>
public struct CenterArenaRankProperty
{

    public int ServerID;
    public string ServerName;
    public int CenterArenaID;
    public ulong PlayerID;
    public int ArenaRank;
    public int PlayerLevel;
    public int VipLevel;
    public uint ShowHeroID;
    public string PlayerName;
    public int FightPower;
    public int SuccessCount;
    public int FailedCount;
    public ArenaDefencePropertyList DefensePropertyList;


    public static readonly uint TUPLE_TYPE = 20502u;
    public static readonly uint TUPLE_LIST_TYPE = 20503u;
    
}
/// <summary>
/// Keeps ServerID, ServerName, CenterArenaID, PlayerID, PlayerLevel, ShowHeroID, PlayerName and
/// FightPower from CenterArenaRankProperty, with the same types. It drops the rank, the win and
/// loss counts, VipLevel and the defense list.
/// </summary>
public struct CenterArenaTopProperty
{

    public int ServerID;
    public string ServerName;
    public int CenterArenaID;
    public ulong PlayerID;
    public int PlayerLevel;
    public uint ShowHeroID;
    public string PlayerName;
    public int FightPower;


    public static readonly uint TUPLE_TYPE = 20504u;
    public static readonly uint TUPLE_LIST_TYPE = 20505u;
    
}
public struct CenterArenaResultProperty
{

    public byte FightWin;
    public int FromRank;
    public int ToRank;
    /// <summary>
    /// As with ExchangeNodeList above, this List field is shared between struct copies and is null
    /// in default(CenterArenaResultProperty).
    /// </summary>
    public System.Collections.Generic.List<RewardItems> RewardItemsList;


    public static readonly uint TUPLE_TYPE = 20506u;
    public static readonly uint TUPLE_LIST_TYPE = 20507u;
    
}
public struct CenterArenaRecordProperty
{

    public int ServerID;
    public string ServerName;
    public byte FightResult;
    public ulong PlayerID;
    public ulong TargetID;
    public uint ShowHeroID;
    /// <summary>
    /// DeltaRank is a signed int, so it can hold a negative rank change as well as a positive one.
    /// </summary>
    public int DeltaRank;
    public int PlayerLevel;
    public int VipLevel;
    public string PlayerName;
    public long RecordTime;


    public static readonly uint TUPLE_TYPE = 20510u;
    public static readonly uint TUPLE_LIST_TYPE = 20511u;
    
}
public struct CenterRechargeRankProperty
{

    public int ServerID;
    public string ServerName;
    public ulong PlayerID;
    public string PlayerName;
    public uint PlayerLevel;
    public uint ServantID;
    /// <summary>
    /// LastVipLevel and NowVipLevel are 16-bit shorts, while other records in this file store
    /// VipLevel as int or uint.
    /// </summary>
    public short LastVipLevel;
    public short NowVipLevel;
    public int RechargeMoney;
    /// <summary>
    /// FightPower is a uint here, as in ChatBannedProperty, but an int in most other records, so
    /// copying between them needs a cast.
    /// </summary>
    public uint FightPower;
    public long ReachTime;


    public static readonly uint TUPLE_TYPE = 20512u;
    public static readonly uint TUPLE_LIST_TYPE = 20513u;
    
}
