/*
 * Plain value records with public fields and no behavior, used as the converted form of received
 * data such as UInt32Property, SkillPropertyList and StoreSpaceStarList. Fixed-length lists are
 * spelled out as Element0, Element1 and so on rather than as arrays. Records nest other records by
 * value, so copying an outer record copies every nested struct inline. String and List fields are
 * references and start as null in a default instance, while numeric fields start at zero.
 */
using System;
using System.Collections.Generic;

public struct AccumulateRewardNode
{
public UInt32 MinValue;
/// <summary>
/// Holds the eight-entry RewardItemsList by value, so each node carries all eight RewardItems
/// inline.
/// </summary>
public RewardItemsList RewardItemList;
};

public struct ActionHeaderProperty
{
public UInt32 ActionType;
public UInt32 ID;
public String Name;
public String Note;
public byte State;
public UInt32 AccumulateType;
public UInt32 Index;
public byte TimeType;
public byte CalcType;
public String StartTime;
public String EndTime;
};

/// <summary>
/// Three defence entries; OfflineStrongRobedProperty and PlayerTopFiveHero both embed one.
/// </summary>
public struct ArenaDefencePropertyList
{
public ArenaDefenceProperty Element0;
public ArenaDefenceProperty Element1;
public ArenaDefenceProperty Element2;
};

public struct BattleSpaceResult
{
public UInt32 SpaceID;
public byte IsFightWin;
public byte StarValue;
public String parameter1;
public String parameter2;
public String parameter3;
public String parameter4;
public String parameter5;
/// <summary>
/// Unlike the ElementN lists, this is a List, so its length varies. default(BattleSpaceResult)
/// leaves it null, and copying the struct copies only the reference, so both copies share one list.
/// </summary>
public List<UInt32Property> CompleteConditonList;
};

public struct BlackShopItemProperty
{
public UInt16 SlotID;
public byte ItemType;
public UInt32 ItemID;
public Int32 ItemCount;
public Int32 BuyCount;
public Int32 BuyLimitCount;
public Int32 ItemOldPrice;
public Int32 ItemNowPrice;
public sbyte ItemStatus;
};

public struct CraftRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public UInt32 MaxCraftStage;
public Int64 ReachTime;
};

/// <summary>
/// Single-byte state records like this one, LevelRewardProperty and LoginRewardProperty, hold one
/// field each; a default instance has it at zero.
/// </summary>
public struct DailyRewardProperty
{
public byte ReceiveState;
};

public struct DayChargeRewardDataProperty
{
public UInt32 ID;
public String Name;
public String Note;
public byte State;
public UInt32 Index;
public byte TimeType;
public byte CalcType;
public String StartTime;
public String EndTime;
/// <summary>
/// Sixteen DayChargeRewardNode values, each with eight RewardItems, so one record carries 16 × 8 =
/// 128 RewardItems inline and every assignment copies all of them.
/// </summary>
public DayChargeRewardNodeList DayChargeRewardList;
};

public struct DayChargeRewardNode
{
public UInt32 MinValue;
public RewardItemsList RewardItemList;
};

/// <summary>
/// Sixteen fixed slots, Element0 to Element15. The count is part of the type, so a different count
/// needs fields added or removed here.
/// </summary>
public struct DayChargeRewardNodeList
{
public DayChargeRewardNode Element0;
public DayChargeRewardNode Element1;
public DayChargeRewardNode Element2;
public DayChargeRewardNode Element3;
public DayChargeRewardNode Element4;
public DayChargeRewardNode Element5;
public DayChargeRewardNode Element6;
public DayChargeRewardNode Element7;
public DayChargeRewardNode Element8;
public DayChargeRewardNode Element9;
public DayChargeRewardNode Element10;
public DayChargeRewardNode Element11;
public DayChargeRewardNode Element12;
public DayChargeRewardNode Element13;
public DayChargeRewardNode Element14;
public DayChargeRewardNode Element15;
};

/// <summary>
/// Three UInt32 values, the same element type as the UInt32 children of ReceiveDataServantList.
/// </summary>
public struct DefenseServantList
{
public UInt32 Element0;
public UInt32 Element1;
public UInt32 Element2;
};

public struct EagerFileProperty
{
public String FileName;
public String FileMD5;
};

/// <summary>
/// Four UInt32Property entries, the type that ReceiveDataUInt32Property converts to.
/// </summary>
public struct EquipFateList
{
public UInt32Property Element0;
public UInt32Property Element1;
public UInt32Property Element2;
public UInt32Property Element3;
};

/// <summary>
/// Mixes signed and unsigned widths: StrengthLevel through UpgradeExp and WashCount are Int32,
/// while FightPower and GoldCost are UInt32. Conversions between them need an explicit cast in C#.
/// </summary>
public struct EquipProperty
{
public UInt64 EquipID;
public UInt32 TemplateID;
public Int32 StrengthLevel;
public Int32 StarLevel;
public Int32 UpgradeLevel;
public Int32 UpgradeExp;
public UInt32 FightPower;
public UInt32 EquipHero;
public UInt32 GoldCost;
public Int32 WashCount;
public EquipWashList EquipWashList;
public EquipWashList TempEquipWashList;
};

public struct EquipStrengthProperty
{
public UInt64 EquipID;
public UInt32 StrengthLevel;
};

/// <summary>
/// Shares PlayerID, PlayerName, PlayerLevel, ServantID and ReachTime with CraftRankProperty and
/// LevelRankProperty, and adds a score, a VIP level and fight power.
/// </summary>
public struct EscortRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public Int32 EscortScore;
public Int64 ReachTime;
public Int32 VipLevel;
public Int32 FightPower;
};

/// <summary>
/// Three RewardItems, the same element type as RewardItemsList and NeedItemsList.
/// </summary>
public struct EscortRewardList
{
public RewardItems Element0;
public RewardItems Element1;
public RewardItems Element2;
};

/// <summary>
/// The start and end times are UInt64 here, while the rank records keep ReachTime as Int64.
/// </summary>
public struct ExtraStrongholdInfo
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 ShowTemplateID;
public Int32 PlayerLevel;
public UInt32 StrongResourceID;
public UInt64 ExtraRewardStartTime;
public UInt64 ExtraRewardEndTime;
};

public struct FactionSpaceEnemyList
{
public FactionSpaceEnemy Element0;
public FactionSpaceEnemy Element1;
public FactionSpaceEnemy Element2;
public FactionSpaceEnemy Element3;
public FactionSpaceEnemy Element4;
public FactionSpaceEnemy Element5;
public FactionSpaceEnemy Element6;
public FactionSpaceEnemy Element7;
public FactionSpaceEnemy Element8;
public FactionSpaceEnemy Element9;
};

public struct FactionSpacePropertyList
{
public FactionSpaceProperty Element0;
public FactionSpaceProperty Element1;
public FactionSpaceProperty Element2;
public FactionSpaceProperty Element3;
public FactionSpaceProperty Element4;
public FactionSpaceProperty Element5;
public FactionSpaceProperty Element6;
public FactionSpaceProperty Element7;
public FactionSpaceProperty Element8;
public FactionSpaceProperty Element9;
};

public struct FactionSpaceRankList
{
public FactionSpaceRank Element0;
public FactionSpaceRank Element1;
public FactionSpaceRank Element2;
public FactionSpaceRank Element3;
public FactionSpaceRank Element4;
public FactionSpaceRank Element5;
public FactionSpaceRank Element6;
public FactionSpaceRank Element7;
public FactionSpaceRank Element8;
public FactionSpaceRank Element9;
};

public struct FactionTechPropertyList
{
public FactionTechProperty Element0;
public FactionTechProperty Element1;
public FactionTechProperty Element2;
public FactionTechProperty Element3;
public FactionTechProperty Element4;
public FactionTechProperty Element5;
public FactionTechProperty Element6;
public FactionTechProperty Element7;
public FactionTechProperty Element8;
public FactionTechProperty Element9;
};

public struct FindFriendProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 FightPower;
public UInt32 ShowHeroID;
};

/// <summary>
/// Carries both sender and receiver IDs, unlike FriendRelationProperty, which holds a single
/// PlayerID.
/// </summary>
public struct FriendApplyProperty
{
public UInt64 ReceivePlayerID;
public UInt64 SendPlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 FightPower;
public UInt32 ServantTemplateID;
public UInt32 RenQi;
public Int32 VipLevel;
};

/// <summary>
/// VipLevel is UInt32 here but Int32 in FriendApplyProperty, so copying between the two needs a
/// cast.
/// </summary>
public struct FriendRelationProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public byte TiliReceiveState;
public byte TiliSendState;
public UInt32 FightPower;
public UInt32 ServantTemplateID;
public UInt64 LastLoginTime;
public UInt32 RenQi;
public UInt32 VipLevel;
};

public struct FriendSkillList
{
public FriendSkill Element0;
public FriendSkill Element1;
public FriendSkill Element2;
};

/// <summary>
/// Combines three fixed lists: RestainLevelList of three bytes, the ten-element SkillPropertyList
/// produced from ReceiveDataSkillPropertyList, and the StoreSpaceStarList produced from
/// ReceiveDataStoreSpaceStarList.
/// </summary>
public struct FriendshipProperty
{
public UInt32 IntimateID;
public UInt32 IntimateLevel;
public UInt32 IntimateExp;
public UInt16 TalentLevel;
public UInt32 EnterStoreCount;
public Int32 TodayFightStoreCount;
public RestainLevelList RestainLevelList;
public SkillPropertyList SkillPropertyList;
public StoreSpaceStarList StoreSpaceStarList;
};

public struct FtemPropertyList
{
public OnFtemProperty Element0;
public OnFtemProperty Element1;
public OnFtemProperty Element2;
public OnFtemProperty Element3;
};

public struct GMModItemProperty
{
public byte IsItemAdd;
public byte ItemType;
public UInt32 ItemID;
public UInt32 ItemCount;
};

public struct GrowthPlanCountProperty
{
public byte PlanCountState;
};

public struct GrowthPlanProperty
{
public UInt32 GrowthPlanID;
public byte ReceiveState;
};

public struct HalfRewardProperty
{
public byte HalfBuyState;
};

/// <summary>
/// Eight UInt32Property entries, twice as many slots as EquipFateList.
/// </summary>
public struct HeroFateList
{
public UInt32Property Element0;
public UInt32Property Element1;
public UInt32Property Element2;
public UInt32Property Element3;
public UInt32Property Element4;
public UInt32Property Element5;
public UInt32Property Element6;
public UInt32Property Element7;
};

public struct HotDropItemProperty
{
public UInt32 DropTypeID;
};

public struct ItemRandomValuePropertyList
{
public ItemRandomValue Element0;
public ItemRandomValue Element1;
public ItemRandomValue Element2;
public ItemRandomValue Element3;
public ItemRandomValue Element4;
public ItemRandomValue Element5;
public ItemRandomValue Element6;
public ItemRandomValue Element7;
};

public struct LevelRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public Int64 ReachTime;
};

public struct LevelRewardProperty
{
public byte ReceiveState;
};
