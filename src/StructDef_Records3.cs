/*
 * Declares plain value records of player, rank, stronghold, skill and event data, plus
 * fixed-length lists written as numbered fields Element0 to ElementN instead of arrays. Records
 * hold these lists and other records by value, so assigning or passing one copies every element,
 * and editing a copy leaves the source unchanged. A default instance has all numbers zero and
 * every String null. No methods are declared, so whatever fills or reads the records must reach
 * each numbered field by name.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Five byte slots whose count is set by the fields, so access by index needs a switch over 0 to 4,
/// and adding a slot changes the struct's size.
/// </summary>
public struct RewardRecordList
{
public byte Element0;
public byte Element1;
public byte Element2;
public byte Element3;
public byte Element4;
};

public struct RoundFightRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public Int32 PlayerRoundScore;
public Int32 WeekWinCount;
public Int32 WeekFailCount;
public UInt32 FightPower;
public Int64 ReachTime;
};

public struct RoundFightTargetMessage
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public Int32 RoundFightScore;
public Int32 WeekWinCount;
public Int32 WeekFailCount;
public Int32 RoundFightRank;
/// <summary>
/// FightPower is Int32 here but UInt32 in RoundFightRankProperty, so copying between the two needs
/// an explicit cast, and values above Int32.MaxValue do not fit.
/// </summary>
public Int32 FightPower;
};

/// <summary>
/// Eight ServantEquip values held inline, so the struct's size grows with ServantEquip and every
/// copy duplicates all eight.
/// </summary>
public struct ServantEquipList
{
public ServantEquip Element0;
public ServantEquip Element1;
public ServantEquip Element2;
public ServantEquip Element3;
public ServantEquip Element4;
public ServantEquip Element5;
public ServantEquip Element6;
public ServantEquip Element7;
};

/// <summary>
/// Eight UInt32 slots, nested by value in SpaceRankProperty as SpaceServants.
/// </summary>
public struct ServantList
{
public UInt32 Element0;
public UInt32 Element1;
public UInt32 Element2;
public UInt32 Element3;
public UInt32 Element4;
public UInt32 Element5;
public UInt32 Element6;
public UInt32 Element7;
};

public struct SevenTargetProperty
{
public UInt32 TargetID;
/// <summary>
/// Nothing here keeps ArchiveCount at or below TotalCount; both are signed and start at zero.
/// </summary>
public Int32 ArchiveCount;
public Int32 TotalCount;
public byte IsTargetCompleted;
public byte IsTargetReceived;
};

public struct SimplePlayerProperty
{
public UInt64 PlayerID;
/// <summary>
/// PlayerLevel and FightPower are Int32 here but UInt32 in most rank records, so converting between
/// them needs a cast.
/// </summary>
public Int32 PlayerLevel;
public String PlayerName;
public UInt32 HeroID;
public Int32 FightPower;
/// <summary>
/// The whole ArenaDefencePropertyList is embedded by value, so this record's size and copy cost
/// include that list.
/// </summary>
public ArenaDefencePropertyList ArenaDefenseList;
};

public struct SingleFightRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 HeroFightPower;
public UInt32 TopFightHeroID;
public Int32 TopHeroStar;
public Int64 ReachTime;
};

public struct SkillLevelUpProperty
{
public byte SlotID;
public UInt32 DestLevel;
};

public struct SkillProperty
{
public Int32 PropertyID;
public Int32 PropertyValue;
};

/// <summary>
/// Ten SkillProperty slots; any slot not set reads as ID 0 and value 0.
/// </summary>
public struct SkillPropertyList
{
public SkillProperty Element0;
public SkillProperty Element1;
public SkillProperty Element2;
public SkillProperty Element3;
public SkillProperty Element4;
public SkillProperty Element5;
public SkillProperty Element6;
public SkillProperty Element7;
public SkillProperty Element8;
public SkillProperty Element9;
};

public struct SlotRandomValuePropertyList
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

public struct SpaceRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public UInt32 TotalStar;
public Int64 ReachTime;
public ServantList SpaceServants;
};

/// <summary>
/// Eight UInt16 slots, so each value is limited to 0 through 65535.
/// </summary>
public struct SpellPropertyFixedList
{
public UInt16 Element0;
public UInt16 Element1;
public UInt16 Element2;
public UInt16 Element3;
public UInt16 Element4;
public UInt16 Element5;
public UInt16 Element6;
public UInt16 Element7;
};

/// <summary>
/// Three byte slots, each limited to 0 through 255.
/// </summary>
public struct StoreSpaceStarList
{
public byte Element0;
public byte Element1;
public byte Element2;
};

public struct StrongholdAddRate
{
public UInt64 PlayerID;
/// <summary>
/// These times are Int64 here and in StrongholdSimpleMessage, but the occupy times in
/// StrongholdProperty are UInt64, so comparing or subtracting across them needs a cast to one type.
/// </summary>
public Int64 WalfareStartTime;
public Int64 WalfareEndTime;
public Int32 AddRate;
};

public struct StrongholdGerneralProperty
{
public UInt32 StrongholdID;
public Int32 NowPrivateRate;
public Int32 NowNormalRate;
};

public struct StrongholdLogProperty
{
public UInt64 ID;
public UInt32 StrongholdID;
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt64 TargetPlayerID;
public UInt32 ShowHeroID;
public byte FightWin;
public byte FightType;
public UInt64 RecordTime;
public byte AlreadyRead;
/// <summary>
/// WinReward is a RewardItems value stored inline, not a reference.
/// </summary>
public RewardItems WinReward;
};

public struct StrongholdProperty
{
public UInt32 ID;
public UInt64 OccupyPlayerID;
public UInt64 OccupyStartTime;
public UInt64 OccupyEndTime;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ShowHeroID;
public UInt64 ProduceStartTime;
/// <summary>
/// These rates are Int32 here but UInt32 in StrongholdSimpleMessage, and a negative rate turns into
/// a large positive one when cast across.
/// </summary>
public Int32 NowPrivateRate;
public Int32 NowNormalRate;
public UInt32 RewardItemID;
public Int32 PrivateRewardCount;
public Int32 NormalRewardCount;
public UInt32 FightTeamPower;
public Int32 DurableLeft;
public UInt64 RobCoolingDownTime;
public String FactionName;
public ArenaDefencePropertyList DefenceList;
};

public struct StrongholdRobotProperty
{
public UInt32 ID;
public UInt32 RobotID;
public UInt32 StrongholdIndex;
};

public struct StrongholdServantProperty
{
public UInt64 ServantID;
public UInt64 PlayerID;
public UInt32 StrongHoldID;
};

public struct StrongholdSimpleMessage
{
public UInt32 ID;
/// <summary>
/// StrongholdType and IsOccupied are bytes rather than enum or bool, so any value from 0 to 255 can
/// be stored.
/// </summary>
public byte StrongholdType;
public String PlayerName;
public byte IsOccupied;
public UInt64 OccupyStartTime;
public UInt64 OccupyEndTime;
public UInt64 ProduceStartTime;
public UInt32 NowPrivateRate;
public UInt32 NowNormalRate;
public UInt32 RewardItemID;
public Int32 PrivateRewardCount;
public Int32 NormalRewardCount;
public Int64 WalfareStartTime;
public Int64 WalfareEndTime;
};

public struct SwordTopRankMessage
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public UInt32 FightPower;
};

public struct TotalFightRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public UInt32 TotalFightPower;
/// <summary>
/// HeroCount is Int16, so it tops out at 32767.
/// </summary>
public Int16 HeroCount;
public Int64 ReachTime;
};

public struct TurntableDataProperty
{
public String Name;
public String Note;
public sbyte Active;
/// <summary>
/// The three times are held as strings and need parsing before they can be compared, since text
/// order depends on their format.
/// </summary>
public String StartTime;
public String RankEndTime;
public String PrizeEndTime;
public UInt32 DropGroupID;
public UInt32 RankRewardType;
public UInt32 CostYuanBao;
public UInt32 TurnScore;
public UInt32 TurnPrice;
public TurntableDayCostNodeList DayCostList;
};

public struct TurntableDayCostNode
{
public UInt32 YuanBao;
public UInt32 TurnTimes;
};

/// <summary>
/// Exactly two cost nodes, Element0 and Element1.
/// </summary>
public struct TurntableDayCostNodeList
{
public TurntableDayCostNode Element0;
public TurntableDayCostNode Element1;
};

public struct TurntableRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 Score;
};

public struct WBossExploitRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public UInt32 Exploit;
public UInt32 TotalFightPower;
public Int64 ReachTime;
};

public struct WBossOnceMaxHarmRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
/// <summary>
/// OnceMaxHarm is UInt64 while TotalFightPower stays UInt32.
/// </summary>
public UInt64 OnceMaxHarm;
public UInt32 TotalFightPower;
public Int64 ReachTime;
};

public struct WorldHalfReward
{
public Int32 LeftCount;
};

/// <summary>
/// PlayerLevel comes before PlayerID here, unlike SimplePlayerProperty, and ShowHeroID takes the
/// place of HeroID, so code that fills one from the other must map the fields by name.
/// </summary>
public struct WuDaoEnemyProperty
{
public Int32 PlayerLevel;
public UInt64 PlayerID;
public UInt32 ShowHeroID;
public String PlayerName;
public Int32 FightPower;
public UInt32 CurrentScreen;
public UInt32 EnemyFightScale;
public ArenaDefencePropertyList WudaoDefenseList;
};

public struct WuDaoHeroFightProperty
{
public UInt32Property Element0;
public UInt32Property Element1;
public UInt32Property Element2;
};

public struct WuDaoStageReward
{
public UInt32 StageValue;
public UInt32 RewardID;
/// <summary>
/// IsReceived is UInt32 here, while SevenTargetProperty keeps its states as bytes.
/// </summary>
public UInt32 IsReceived;
};

public struct WudaoFightRankProperty
{
public UInt64 PlayerID;
public String PlayerName;
public UInt32 PlayerLevel;
public UInt32 ServantID;
public Int32 FightWinCount;
public Int64 ReachTime;
};

/// <summary>
/// Three signed Int32 slots, so negative values can be stored.
/// </summary>
public struct WudaoHeroSkillCDList
{
public Int32 Element0;
public Int32 Element1;
public Int32 Element2;
};
