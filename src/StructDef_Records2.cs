/*
 * More plain value records in the same style: public fields, fixed lists as ElementN fields, and
 * nested records stored by value. Several records reuse list types from the other record file,
 * such as ArenaDefencePropertyList and RewardItems. Two records embed ViVector3 positions, which
 * ViVector3Serializer writes and reads component by component.
 */
using System;
using System.Collections.Generic;

public struct LoginRewardProperty
{
public byte ReceiveState;
};

/// <summary>
/// Ten bytes in fixed slots; a default instance has all ten at zero.
/// </summary>
public struct LootRecord
{
public byte Element0;
public byte Element1;
public byte Element2;
public byte Element3;
public byte Element4;
public byte Element5;
public byte Element6;
public byte Element7;
public byte Element8;
public byte Element9;
};

/// <summary>
/// Ends with an inline MSpaceSwordsmanPropertyList, which has only Element0, so each player record
/// carries exactly one swordsman entry.
/// </summary>
public struct MSpacePlayerProperty
{
public Int32 PlayerLevel;
public UInt64 PlayerID;
public UInt32 ServantTemplateID;
public String Name;
public Int32 FightPower;
public Int32 TitleID;
public Int32 EquipStarMaster;
public Int32 SuitRank;
public Int32 VipLevel;
public MSpaceSwordsmanPropertyList SwordsmanList;
};

public struct MSpaceSwordsmanInfo
{
public UInt64 PlayerID;
/// <summary>
/// ViVector3 must be a struct, since ViVector3Serializer fills an out instance field by field
/// without constructing it. The position is therefore copied along with the record.
/// </summary>
public ViVector3 Pos;
};

public struct MSpaceSwordsmanProperty
{
public UInt64 ID;
public UInt32 TemplateID;
public UInt16 Level;
public UInt16 Rank;
public UInt16 Star;
public ViVector3 Pos;
public Int32 MovieID;
};

public struct MSpaceSwordsmanPropertyList
{
public MSpaceSwordsmanProperty Element0;
};

public struct MentalBookList
{
public ServantMental Element0;
public ServantMental Element1;
public ServantMental Element2;
public ServantMental Element3;
public ServantMental Element4;
public ServantMental Element5;
public ServantMental Element6;
public ServantMental Element7;
};

public struct MentalStrengthProperty
{
public UInt64 MentalID;
public UInt32 StrengthLevel;
};

public struct MonthSignProperty
{
public byte ItemType; // 物品类型
public UInt32 ItemID; // 物品模板ID
public UInt16 ItemCount; // 物品数量
public byte HaveReceived; // 是否已经领取
public byte BeVipDouble; // 是否是VIP双倍
};

public struct NeedItemsList
{
public RewardItems Element0;
public RewardItems Element1;
public RewardItems Element2;
public RewardItems Element3;
public RewardItems Element4;
};

public struct OffLineAccountCommonProperty
{
public UInt64 AccountID;
public UInt32 AccountDisable;
};

public struct OffLinePlayerCommonProperty
{
public UInt64 PlayerID;
public UInt64 PlayerBannedEndTime;
};

public struct OfflineFriendProperty
{
public UInt64 ReceivePlayerID;
public UInt64 SendPlayerID;
};

public struct OfflineFriendTili
{
public UInt64 SendPlayerID; // 发送体力的玩家ID
public UInt64 ReveivePlayerID; // 接受体力的玩家ID
public Int32 Tili; // 体力
public UInt64 LastSendTiliTime; // 最后一次操作的时间
};

public struct OfflineItemProperty
{
public UInt64 PlayerID; // 玩家ID
public byte ItemType; // 道具类型
public UInt32 ItemID; // 道具ID
public UInt32 ItemCount; // 道具数量
public UInt32 LogType; // 日志类型
public byte IsItemAdd; // 是否是加法
};

public struct OfflineRechargeProperty
{
public UInt64 PlayerID; // 玩家ID
public UInt32 RechageID; // 充值ID
public UInt32 RechageRMB; // 充值金额
public UInt32 LogType; // 日志类型
};

public struct OfflineStrongHoldProperty
{
public UInt32 ID;
public UInt32 RewardItemID;
public UInt32 PrivateRewardCount;
public UInt32 NormalRewardCount;
};

/// <summary>
/// DefenseList is the three-entry ArenaDefencePropertyList, stored inline next to the UInt64 time
/// range.
/// </summary>
public struct OfflineStrongRobedProperty
{
public UInt32 StrongholdID;
public UInt64 RobedStartTime;
public UInt64 RobedEndTime;
public UInt32 FightTeamPower;
public ArenaDefencePropertyList DefenseList;
};

/// <summary>
/// Six OfflineStrongRobedProperty slots, each with its own three-entry defence list, so one
/// instance holds 6 × 3 = 18 ArenaDefenceProperty values inline.
/// </summary>
public struct OfflineStrongholdRobed
{
public OfflineStrongRobedProperty Element0;
public OfflineStrongRobedProperty Element1;
public OfflineStrongRobedProperty Element2;
public OfflineStrongRobedProperty Element3;
public OfflineStrongRobedProperty Element4;
public OfflineStrongRobedProperty Element5;
};

public struct PhonePushProperty
{
public String ClientID;
public byte IsPushClosed;
};

public struct PlantPropertyList
{
public PlantProperty Element0;
public PlantProperty Element1;
public PlantProperty Element2;
public PlantProperty Element3;
};

/// <summary>
/// Pairs a UInt64 last time with a UInt32 running total, as PlayerDayConsumeProperty does.
/// </summary>
public struct PlayerDayChargeProperty
{
public UInt64 LastChargeTime;
public UInt32 TotalDayChargeRMB;
};

public struct PlayerDayConsumeProperty
{
public UInt64 LastConsumeTime;
public UInt32 TotalDayConsume;
};

/// <summary>
/// Six OfflineStrongHoldProperty slots, matching the six slots of OfflineStrongholdRobed.
/// </summary>
public struct PlayerOfflineStrongReward
{
public OfflineStrongHoldProperty Element0;
public OfflineStrongHoldProperty Element1;
public OfflineStrongHoldProperty Element2;
public OfflineStrongHoldProperty Element3;
public OfflineStrongHoldProperty Element4;
public OfflineStrongHoldProperty Element5;
};

/// <summary>
/// Same shape as PlayerQiYuNpcProperty: a signed 64-bit last time and an Int32 running count.
/// </summary>
public struct PlayerQiYuBoxProperty
{
public Int64 LastBoxReceiveTime;
public Int32 TotalReceiveCount;
};

public struct PlayerQiYuData
{
public UInt32 TemplateID; // ID
public UInt64 TaskCount; // 任务数量
};

public struct PlayerQiYuNpcProperty
{
public Int64 LastNpcFightTime;
public Int32 TotalFightCount;
};

public struct PlayerRechargeProperty
{
public byte IsFristTime;
public UInt32 RechargeID;
};

public struct PlayerTitleProperty
{
public UInt32 TitleID;
public UInt64 TitleLifeTime;
};

/// <summary>
/// Embeds both the three-entry ArenaDefencePropertyList and the three-entry FriendSkillList by
/// value, next to the player's summary fields.
/// </summary>
public struct PlayerTopFiveHero
{
public UInt64 PlayerID;
public String PlayerName;
public Int32 PlayerLevel;
public Int32 VipLevel;
public Int32 FightPower;
public UInt32 ShowHeroID;
public Int64 PopularPoint;
public UInt64 LastLoginTime;
public Int32 FriendCount;
public ArenaDefencePropertyList ArenaDefenseList;
public FriendSkillList FriendSkillList;
};

public struct PlayerTurntableProperty
{
public UInt32 TurntableID;
public UInt32 Score;
public UInt32 TurnTimes;
public UInt32 TotalCostYuanBao;
public UInt32 DayCostYuanBao;
public UInt32 CostYuanBaoDate;
public UInt32 DateTurnIndex;
public byte PrizeState;
};

/// <summary>
/// PlayerPolular is Int64, like PopularPoint in PlayerTopFiveHero.
/// </summary>
public struct PopularRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public Int64 PlayerPolular;
};

public struct QiYuFightNpcProperty
{
public UInt32 QiYuNpcID;
public UInt64 PlayerID;
public String PlayerName;
public Int64 NpcCreateTime;
public Int32 FightCount;
};

public struct QiYuTreasureBoxProperty
{
public UInt32 QiYuBoxID;
public UInt64 PlayerID;
public String PlayerName;
public Int64 BoxCreateTime;
public Int32 ReceiveCount;
public byte BoxType;
};

/// <summary>
/// LastVipLevel and NowVipLevel are Int16 here, narrower than the Int32 VIP levels in other
/// records, so assigning from those needs an explicit cast.
/// </summary>
public struct RechargeRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public Int16 LastVipLevel;
public Int16 NowVipLevel;
public Int32 RechargeMoney;
public UInt32 FightPower;
public Int64 ReachTime;
};

/// <summary>
/// Three bytes; FriendshipProperty embeds one.
/// </summary>
public struct RestainLevelList
{
public byte Element0;
public byte Element1;
public byte Element2;
};

/// <summary>
/// Eight RewardItems slots. AccumulateRewardNode and DayChargeRewardNode each embed one, and
/// NeedItemsList holds five of the same element type.
/// </summary>
public struct RewardItemsList
{
public RewardItems Element0;
public RewardItems Element1;
public RewardItems Element2;
public RewardItems Element3;
public RewardItems Element4;
public RewardItems Element5;
public RewardItems Element6;
public RewardItems Element7;
};
