/*
 * Serializes five record kinds to and from binary and text streams: a single-charge reward entry,
 * a player's single-charge claim counters, a daily consumption record, a level-limited charge
 * gift, and faction tech level and experience. All five follow the same contract. Append writes
 * fields in a fixed order, and the binary Read mirrors that order without reporting failure. The
 * text Read returns false at the first failing field. List overloads write or read an int count
 * before the elements. Nested values go through ActionHeaderPropertySerializer,
 * RewardItemsListSerializer and DayChargeRewardNodeListSerializer, so those serializers' encodings
 * are part of these records' layouts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


#region 单笔充值相关

#region 用于表示单笔充值奖励项
#region serializer
public static class SingleChargeRewardPropertySerializer
{

    /// <summary>
    /// ChargeID and RewardTimes are written as unsigned 32-bit values, then RewardList goes through
    /// RewardItemsListSerializer. That serializer decides how the list's length is encoded at the
    /// end of the record.
    /// </summary>
    public static void Append(ViOStream OS, SingleChargeRewardProperty value)
    {
        UInt32Serializer.Append(OS, value.ChargeID);
        UInt32Serializer.Append(OS, value.RewardTimes);
        RewardItemsListSerializer.Append(OS, value.RewardList);
    }

    public static void Append(ViOStream OS, List<SingleChargeRewardProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (SingleChargeRewardProperty val in list)
        {
            Append(OS, val);
        }
    }

    /// <summary>
    /// Reads the fields in the order Append wrote them. A layout mismatch in RewardList would
    /// misalign whatever follows this record in the stream.
    /// </summary>
    public static void Read(ViIStream IS, out SingleChargeRewardProperty value)
    {
        UInt32Serializer.Read(IS, out value.ChargeID);
        UInt32Serializer.Read(IS, out value.RewardTimes);
        RewardItemsListSerializer.Read(IS, out value.RewardList);
    }

    public static void Read(ViIStream IS, out List<SingleChargeRewardProperty> list)
    {
        int len;
        IS.Read(out len);
        // An invalid count (negative, or beyond the remaining length) gives an empty list and no
        // entries are read.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<SingleChargeRewardProperty>();
            return;
        }

        list = new List<SingleChargeRewardProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            SingleChargeRewardProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// value is reset before reading. If RewardList fails, ChargeID and RewardTimes stay set in
    /// value even though false is returned.
    /// </summary>
    public static bool Read(ViStringIStream IS, out SingleChargeRewardProperty value)
    {
        value = new SingleChargeRewardProperty();

        if (!UInt32Serializer.Read(IS, out value.ChargeID))
            return false;

        if (!UInt32Serializer.Read(IS, out value.RewardTimes))
            return false;

        if (!RewardItemsListSerializer.Read(IS, out value.RewardList))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with list null on a bad count, or with the entries parsed so far if one fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<SingleChargeRewardProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<SingleChargeRewardProperty>();
        for (int i = 0; i < len; ++i)
        {
            SingleChargeRewardProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion
#endregion 


#region 用于表示玩家的单笔充值领取情况
#region serializer
public static class PlayerSingleChargeRewardPropertySerializer
{

    /// <summary>
    /// Two unsigned 32-bit counters, CanRewardTimes then HadRewardTimes. Both have the same width,
    /// so swapping their order in Append or Read would not fail; it would quietly exchange the two
    /// values.
    /// </summary>
    public static void Append(ViOStream OS, PlayerSingleChargeRewardProperty value)
    {
        UInt32Serializer.Append(OS, value.CanRewardTimes);
        UInt32Serializer.Append(OS, value.HadRewardTimes);
    }

    public static void Append(ViOStream OS, List<PlayerSingleChargeRewardProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (PlayerSingleChargeRewardProperty val in list)
        {
            Append(OS, val);
        }
    }

    public static void Read(ViIStream IS, out PlayerSingleChargeRewardProperty value)
    {
        UInt32Serializer.Read(IS, out value.CanRewardTimes);
        UInt32Serializer.Read(IS, out value.HadRewardTimes);
    }

    public static void Read(ViIStream IS, out List<PlayerSingleChargeRewardProperty> list)
    {
        int len;
        IS.Read(out len);
        // Same count check as the other binary list readers.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<PlayerSingleChargeRewardProperty>();
            return;
        }

        list = new List<PlayerSingleChargeRewardProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            PlayerSingleChargeRewardProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// HadRewardTimes stays default if it fails after CanRewardTimes was read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out PlayerSingleChargeRewardProperty value)
    {
        value = new PlayerSingleChargeRewardProperty();

        if (!UInt32Serializer.Read(IS, out value.CanRewardTimes))
            return false;

        if (!UInt32Serializer.Read(IS, out value.HadRewardTimes))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with a null list on a bad count, or with a partial list if a record fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<PlayerSingleChargeRewardProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<PlayerSingleChargeRewardProperty>();
        for (int i = 0; i < len; ++i)
        {
            PlayerSingleChargeRewardProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion
#endregion 
#endregion 


#region 每日消费

#region 用于表示每日消费记录
#region serializer
public static class DayConsumeRewardDataPropertySerializer
{

    /// <summary>
    /// Writes the action header, then DayChargeRewardList through
    /// DayChargeRewardNodeListSerializer. The block's encoding is defined by that serializer, so
    /// any change to it also changes this record's layout.
    /// </summary>
    public static void Append(ViOStream OS, DayConsumeRewardDataProperty value)
    {
        ActionHeaderPropertySerializer.Append(OS, value.ActionHeader);
        DayChargeRewardNodeListSerializer.Append(OS, value.DayChargeRewardList);
    }

    public static void Append(ViOStream OS, List<DayConsumeRewardDataProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (DayConsumeRewardDataProperty val in list)
        {
            Append(OS, val);
        }
    }

    /// <summary>
    /// Reads the header, then the block, in the order Append wrote them.
    /// </summary>
    public static void Read(ViIStream IS, out DayConsumeRewardDataProperty value)
    {
        ActionHeaderPropertySerializer.Read(IS, out value.ActionHeader);
        DayChargeRewardNodeListSerializer.Read(IS, out value.DayChargeRewardList);
    }

    public static void Read(ViIStream IS, out List<DayConsumeRewardDataProperty> list)
    {
        int len;
        IS.Read(out len);
        // An invalid count gives an empty list and no records are read.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<DayConsumeRewardDataProperty>();
            return;
        }

        list = new List<DayConsumeRewardDataProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            DayConsumeRewardDataProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// Returns false at whichever of the two parts fails first; anything not read stays at its
    /// default.
    /// </summary>
    public static bool Read(ViStringIStream IS, out DayConsumeRewardDataProperty value)
    {
        value = new DayConsumeRewardDataProperty();

        if (!ActionHeaderPropertySerializer.Read(IS, out value.ActionHeader))
            return false;

        if (!DayChargeRewardNodeListSerializer.Read(IS, out value.DayChargeRewardList))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with a null list on a bad count, or with a partial list if a record fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<DayConsumeRewardDataProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<DayConsumeRewardDataProperty>();
        for (int i = 0; i < len; ++i)
        {
            DayConsumeRewardDataProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion
#endregion 

#endregion 

#region 限时充值礼包
#region serializer
public static class LevelLimitChargeGiftDataPropertySerializer
{

    /// <summary>
    /// Ten fields in this order: ActionType, ID, Name, Note, State (one unsigned byte), Level,
    /// LimitTimeSeconds, ChargeID, ChargeRMB, then RewardItemsList. The two strings sit between
    /// fixed-width integers, so the reader depends on StringSerializer to find where each string
    /// ends before State.
    /// </summary>
    public static void Append(ViOStream OS, LevelLimitChargeGiftDataProperty value)
    {
        UInt32Serializer.Append(OS, value.ActionType);
        UInt32Serializer.Append(OS, value.ID);
        StringSerializer.Append(OS, value.Name);
        StringSerializer.Append(OS, value.Note);
        UInt8Serializer.Append(OS, value.State);
        UInt32Serializer.Append(OS, value.Level);
        UInt32Serializer.Append(OS, value.LimitTimeSeconds);
        UInt32Serializer.Append(OS, value.ChargeID);
        UInt32Serializer.Append(OS, value.ChargeRMB);
        RewardItemsListSerializer.Append(OS, value.RewardItemsList);
    }

    public static void Append(ViOStream OS, List<LevelLimitChargeGiftDataProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (LevelLimitChargeGiftDataProperty val in list)
        {
            Append(OS, val);
        }
    }

    /// <summary>
    /// Reads the ten fields in Append order. Any change to one side has to be made on the other.
    /// </summary>
    public static void Read(ViIStream IS, out LevelLimitChargeGiftDataProperty value)
    {
        UInt32Serializer.Read(IS, out value.ActionType);
        UInt32Serializer.Read(IS, out value.ID);
        StringSerializer.Read(IS, out value.Name);
        StringSerializer.Read(IS, out value.Note);
        UInt8Serializer.Read(IS, out value.State);
        UInt32Serializer.Read(IS, out value.Level);
        UInt32Serializer.Read(IS, out value.LimitTimeSeconds);
        UInt32Serializer.Read(IS, out value.ChargeID);
        UInt32Serializer.Read(IS, out value.ChargeRMB);
        RewardItemsListSerializer.Read(IS, out value.RewardItemsList);
    }

    public static void Read(ViIStream IS, out List<LevelLimitChargeGiftDataProperty> list)
    {
        int len;
        IS.Read(out len);
        // A count of -1, or one above the remaining length, gives an empty list, so the capacity
        // below is never taken from an invalid count.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<LevelLimitChargeGiftDataProperty>();
            return;
        }

        list = new List<LevelLimitChargeGiftDataProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            LevelLimitChargeGiftDataProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// If Note fails, for example, ActionType, ID and Name keep their values, and State through
    /// RewardItemsList stay at their defaults when false is returned.
    /// </summary>
    public static bool Read(ViStringIStream IS, out LevelLimitChargeGiftDataProperty value)
    {
        value = new LevelLimitChargeGiftDataProperty();

        if (!UInt32Serializer.Read(IS, out value.ActionType))
            return false;

        if (!UInt32Serializer.Read(IS, out value.ID))
            return false;

        if (!StringSerializer.Read(IS, out value.Name))
            return false;

        if (!StringSerializer.Read(IS, out value.Note))
            return false;

        if (!UInt8Serializer.Read(IS, out value.State))
            return false;

        if (!UInt32Serializer.Read(IS, out value.Level))
            return false;

        if (!UInt32Serializer.Read(IS, out value.LimitTimeSeconds))
            return false;

        if (!UInt32Serializer.Read(IS, out value.ChargeID))
            return false;

        if (!UInt32Serializer.Read(IS, out value.ChargeRMB))
            return false;

        if (!RewardItemsListSerializer.Read(IS, out value.RewardItemsList))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with list null on a bad count, or with only the gifts parsed so far if one
    /// fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<LevelLimitChargeGiftDataProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<LevelLimitChargeGiftDataProperty>();
        for (int i = 0; i < len; ++i)
        {
            LevelLimitChargeGiftDataProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion
#endregion 

#region 帮派科技等级和经验
#region serializer
public static class FactionTechPropertySerializer
{

    /// <summary>
    /// TechLevel then TechExp, both signed 32-bit. Because the widths are equal, an order mismatch
    /// between Append and Read would not fail; it would only swap the values.
    /// </summary>
    public static void Append(ViOStream OS, FactionTechProperty value)
    {
        Int32Serializer.Append(OS, value.TechLevel);
        Int32Serializer.Append(OS, value.TechExp);
    }

    public static void Append(ViOStream OS, List<FactionTechProperty> list)
    {
        int len = list.Count;
        OS.Append(len);

        foreach (FactionTechProperty val in list)
        {
            Append(OS, val);
        }
    }

    public static void Read(ViIStream IS, out FactionTechProperty value)
    {
        Int32Serializer.Read(IS, out value.TechLevel);
        Int32Serializer.Read(IS, out value.TechExp);
    }

    public static void Read(ViIStream IS, out List<FactionTechProperty> list)
    {
        int len;
        IS.Read(out len);
        // An invalid count gives an empty list and no records are read.
        if (len < 0 || len > IS.RemainLength)
        {
            list = new List<FactionTechProperty>();
            return;
        }

        list = new List<FactionTechProperty>(len);
        for (int i = 0; i < len; ++i)
        {
            FactionTechProperty obj;
            Read(IS, out obj);
            list.Add(obj);
        }
    }

    /// <summary>
    /// TechExp stays default if it fails after TechLevel was read.
    /// </summary>
    public static bool Read(ViStringIStream IS, out FactionTechProperty value)
    {
        value = new FactionTechProperty();

        if (!Int32Serializer.Read(IS, out value.TechLevel))
            return false;

        if (!Int32Serializer.Read(IS, out value.TechExp))
            return false;

        return true;
    }

    /// <summary>
    /// Returns false with a null list on a bad count, or with a partial list if a record fails.
    /// </summary>
    public static bool Read(ViStringIStream IS, out List<FactionTechProperty> list)
    {
        list = null;
        int len;
        if (!IS.Read(out len) || len < 0)
            return false;
        
        list = new List<FactionTechProperty>();
        for (int i = 0; i < len; ++i)
        {
            FactionTechProperty obj;
            if (!Read(IS, out obj))
                return false;
            list.Add(obj);
        }

        return true;
    }
}

#endregion
#endregion 
