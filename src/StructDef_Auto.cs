/*
 * Declares plain public-field structs that carry game records such as stats, items, quests, battle
 * results, arena data, chat, mail and rewards, and holds no behaviour apart from one indexer.
 * Every struct tags itself with two static readonly UInt32 codes, TUPLE_TYPE for one value and
 * TUPLE_LIST_TYPE for a list of them; in every struct here the list code is the single code plus
 * one, and all single codes are even and unique. Records nest by value, for example ServantEquip
 * holds an EquipWashList of two WashProperty slots. Some records hold List<T> fields, which are
 * null in a default-constructed struct. No state is shared and no call order is required.
 */
using System;
using System.Collections.Generic;
using System.Xml;

/// <summary>
/// Wraps one sbyte so it can be stored with its own type codes; HangRewardItem keeps its per-fight
/// results as a List of these.
/// </summary>
public struct Int8Property
{
public sbyte Value;

/// <summary>
/// These codes are static readonly rather than const, so they are set during type initialization.
/// They cannot serve as switch case labels or attribute arguments, so matching a received code
/// against them needs if tests or a lookup table.
/// </summary>
public static readonly UInt32 TUPLE_TYPE = 20032;
/// <summary>
/// Each list code in this file equals its TUPLE_TYPE plus one, here 20032 and 20033; a new struct
/// keeps that pairing by taking an unused even code and the odd number after it.
/// </summary>
public static readonly UInt32 TUPLE_LIST_TYPE = 20033;
};

public struct UInt8Property
{
public byte Value;

public static readonly UInt32 TUPLE_TYPE = 20034;
public static readonly UInt32 TUPLE_LIST_TYPE = 20035;
};

public struct Int16Property
{
public Int16 Value;

public static readonly UInt32 TUPLE_TYPE = 20036;
public static readonly UInt32 TUPLE_LIST_TYPE = 20037;
};

public struct UInt16Property
{
public UInt16 Value;

public static readonly UInt32 TUPLE_TYPE = 20038;
public static readonly UInt32 TUPLE_LIST_TYPE = 20039;
};

public struct Int32Property
{
public Int32 Value;

public static readonly UInt32 TUPLE_TYPE = 20040;
public static readonly UInt32 TUPLE_LIST_TYPE = 20041;
};

/// <summary>
/// ClearSpaceResultProperty uses this wrapper as the element type of its CompleteConditonList.
/// </summary>
public struct UInt32Property
{
public UInt32 Value;

public static readonly UInt32 TUPLE_TYPE = 20042;
public static readonly UInt32 TUPLE_LIST_TYPE = 20043;
};

public struct Int64Property
{
public Int64 Value;

public static readonly UInt32 TUPLE_TYPE = 20044;
public static readonly UInt32 TUPLE_LIST_TYPE = 20045;
};

public struct UInt64Property
{
public UInt64 Value;

public static readonly UInt32 TUPLE_TYPE = 20046;
public static readonly UInt32 TUPLE_LIST_TYPE = 20047;
};

public struct FloatProperty
{
public float Value;

public static readonly UInt32 TUPLE_TYPE = 20048;
public static readonly UInt32 TUPLE_LIST_TYPE = 20049;
};

/// <summary>
/// As a struct field of reference type, Value is null in default(StringProperty) until it is
/// assigned.
/// </summary>
public struct StringProperty
{
public String Value;

public static readonly UInt32 TUPLE_TYPE = 20050;
public static readonly UInt32 TUPLE_LIST_TYPE = 20051;
};

public struct CreateRoleProperty
{
public String RoleName; // 玩家角色名字
public Int32 RoleData; // 玩家类型

public static readonly UInt32 TUPLE_TYPE = 20052;
public static readonly UInt32 TUPLE_LIST_TYPE = 20053;
};

/// <summary>
/// Progress is the pair Value over ValueSup; for example, Value 3 with ValueSup 5 means three of
/// five done. State is a raw byte whose codes are not defined here.
/// </summary>
public struct QuestProperty
{
public UInt32 Template; // 任务模板
public byte State; // 任务状态
public Int32 Value; // 完成数量
public Int32 ValueSup; // 要完成的数量

public static readonly UInt32 TUPLE_TYPE = 20054;
public static readonly UInt32 TUPLE_LIST_TYPE = 20055;
};

public struct ItemRandomValue
{
/// <summary>
/// Type is only 16 bits wide while the rolled Value is a full Int32, so a type code above 32767
/// does not fit.
/// </summary>
public Int16 Type; // 属性类型
public Int32 Value; // 随机出的值

public static readonly UInt32 TUPLE_TYPE = 20056;
public static readonly UInt32 TUPLE_LIST_TYPE = 20057;
};

/// <summary>
/// ID is 64-bit and unique per instance, while TemplateID is 32-bit and may be shared by many
/// instances. StackCount is signed, so a negative value is representable.
/// </summary>
public struct ItemProperty
{
public UInt64 ID;            // 实例ID
public UInt32 TemplateID;    // 物品模板
public Int32 StackCount;     // 当前堆叠个数

public static readonly UInt32 TUPLE_TYPE = 20060;
public static readonly UInt32 TUPLE_LIST_TYPE = 20061;
};

/// <summary>
/// Star and LootCount are bytes, so each is limited to 0 through 255 and wraps if incremented past
/// 255 in an unchecked context.
/// </summary>
public struct SpaceProperty
{
public UInt32 ID;            // 模板ID

// 星数
public byte Star;

// 掉落数量
public byte LootCount;

public LootRecord LootRecord;


public static readonly UInt32 TUPLE_TYPE = 20064;
public static readonly UInt32 TUPLE_LIST_TYPE = 20065;
};

public struct EliteSpaceProperty
{
public UInt32 SpaceID;            // 精英副本模板id
public Int32 TodayEnterCount;     // 今天进入/购入的计数
public Int32 TodayResetCount;     // 今天重置的计数

public static readonly UInt32 TUPLE_TYPE = 20066;
public static readonly UInt32 TUPLE_LIST_TYPE = 20067;
};

/// <summary>
/// Carries only a level and no spell identifier, so which spell a value belongs to must come from
/// where it is stored.
/// </summary>
public struct SpellProperty
{
public UInt16 Level; // 技能等级

public static readonly UInt32 TUPLE_TYPE = 20068;
public static readonly UInt32 TUPLE_LIST_TYPE = 20069;
};

/// <summary>
/// Holds 72 Int32 fields, 288 bytes of field data, and is a value type, so every assignment or
/// by-value parameter copies all of them; pass it by ref where copies matter. Many stats pair a
/// flat value with a Scale or Rate field, but this struct does not define how the two combine.
/// </summary>
public struct GameUnitBattleProperty
{
public Int32 HPMax; // 最大生命
public Int32 HPMaxScale; // 生命加成比率
public Int32 PhyAttack; // 物理攻击力
public Int32 PhyAttackScale; // 物理攻击加成比率
public Int32 MagicAttack; // 魔攻
public Int32 MagicAttackScale; // 魔攻加成比率
public Int32 PhyDefence; // 物防
public Int32 PhyDefenceScale; // 物防加成比率
public Int32 MagicDefence; // 魔防
public Int32 MagicDefenceScale; // 魔防加成比率
public Int32 HitRate; // 命中比率
public Int32 Hit; // 命中值
public Int32 HitDefenseRate; // 闪避比率
public Int32 HitDefense; // 闪避值
public Int32 CriticalRate; // 暴击比率
public Int32 Critical; // 暴击值
public Int32 CriticalDefenseRate; // 防爆比率
public Int32 CriticalDefense; // 爆抗（减少暴击值）
public Int32 CriticalDamageRate; // 爆击伤害比率
public Int32 PhyDamageReduceScale; // 物理伤害减少比例
public Int32 MagicDamageReduceScale; // 魔法伤害减少比例
public Int32 DamageReduceScale; // 通用伤害减少比例
public Int32 CureHPAddValue; // 治疗效果
public Int32 CureHPAddScale; // 治疗效果比例
public Int32 BeCureHPAddScale; // 被治疗效果比例
public Int32 EarthScale; // 地属性
public Int32 WindScale; // 相性加成
public Int32 WaterScale; // 相性加成
public Int32 FireScale; // 相性加成
public Int32 BreakDefense; // 破防
public Int32 Break; // 破击
public Int32 MoveSpeed; // 移动速度
public Int32 MoveSpeedScale; // 移动速度百分比
public Int32 AttackSpeed; // 攻击速度
public Int32 AttackSpeedScale; // 攻击速度比例
public Int32 HPStealLevel; // 生命偷取等级
public Int32 HPStealRate; // 生命偷取概率
public Int32 PhyDefenseBroken; // 物理击破值
public Int32 PhyDefenseBrokenRate; // 物理击破概率
public Int32 MagicDefenseBroken; // 魔法击破值
public Int32 MagicDefenseBrokenRate; // 魔法击破概率
public Int32 Resistance; // 抵抗等级
public Int32 HPRestoreOn; // HP恢复(战斗中)
public Int32 HPRestoreOnScale; // HP恢复(战斗中)比例
public Int32 HPRestoreOff; // HP恢复(战斗后)
public Int32 HPRestoreOffScale; // HP恢复(战斗后)比例
public Int32 EarthDefenseScale; // 地防御
public Int32 WindDefenseScale; // 风防御
public Int32 WaterDefenseScale; // 水防御
public Int32 FireDefenseScale; // 火防御
public Int32 CoolingReduceScale; // 冷却时间减少百分比
public Int32 CritalReduceScale; // 暴击减免
public Int32 PhysicAntiHitScale; // 物理免伤几率
public Int32 MagicAntiHitScale; // 魔法免伤几率
public Int32 TotalDamageAdd; // 造成伤害加成
public Int32 TotalDamageReduce; // 受到伤害减免
public Int32 StunStateReduce; // 眩晕状态减少
public Int32 StunStateAdd; // 眩晕状态增强
public Int32 SilentStateReduce; // 沉默状态减少
public Int32 SilentStateAdd; // 沉默状态增强
public Int32 PropertyStateReduce; // 减益状态减少
public Int32 PropertyStateAdd; // 减益状态增强
public Int32 AttackAddValue; // 队伍攻击加成值
public Int32 DefsenseAddValue; // 队伍防御加成值
public Int32 AttackAddScale; // 队伍攻击加成比例
public Int32 DefsenseAddScale; // 队伍防御加成比例
public Int32 DefenseBroken; // 破坏防御值
public Int32 DefenseBrokenScale; // 破坏防御百分比
public Int32 ReduceSkillInitCD; // 技能初始CD减少
public Int32 ReduceSkillUseCD; // 改变技能使用后的CD
public Int32 PVPDefenseBrokenRate; // 物理魔法击破概率(pvp)
public Int32 PVPDamageReduceScale; // 物理魔法伤害减少(pvp)

public static readonly UInt32 TUPLE_TYPE = 20072;
public static readonly UInt32 TUPLE_LIST_TYPE = 20073;
};

/// <summary>
/// Its seven fields share names with fields of GameUnitBattleProperty, but it is a separate type
/// with no conversion, so moving values between the two is done field by field.
/// </summary>
public struct BaseBattleProperty
{
public Int32 HPMax; // 最大生命值
public Int32 PhyAttack; // 物理攻击力
public Int32 MagicAttack; // 魔法攻击力
public Int32 PhyDefence; // 物理防御力
public Int32 MagicDefence; // 魔法防御力
public Int32 AttackAddValue; // 队伍攻击加成
public Int32 DefsenseAddValue; // 队伍防御加成

public static readonly UInt32 TUPLE_TYPE = 20074;
public static readonly UInt32 TUPLE_LIST_TYPE = 20075;
};

/// <summary>
/// MentalID is 64-bit while TemplateID is 32-bit; MentalItems stores a mental ID as UInt32, so
/// values above UInt32.MaxValue do not survive being copied there.
/// </summary>
public struct ServantMental
{
public UInt64 MentalID; // 武魂ID
public UInt32 TemplateID; // 武魂模板ID
public UInt32 SuitID; // 套装ID
public Int32 MentalLevel; // 培养等级

public static readonly UInt32 TUPLE_TYPE = 20076;
public static readonly UInt32 TUPLE_LIST_TYPE = 20077;
};

public struct WashProperty
{
public Int32 EquipWashID;      // 装备附魔配置Id
public Int32 EquipWashValue;   // 洗练值

public static readonly UInt32 TUPLE_TYPE = 20080;
public static readonly UInt32 TUPLE_LIST_TYPE = 20081;
};

/// <summary>
/// Holds its two slots as inline fields rather than an array, so the list needs no heap allocation
/// and a default value already has two zeroed WashProperty entries.
/// </summary>
public struct EquipWashList
{ // 装备洗练数组
public WashProperty Element0;
public WashProperty Element1;

/// <summary>
/// COUNT matches the two Element fields. Loops over the indexer should stop at COUNT, because the
/// indexer does not reject larger indexes.
/// </summary>
public static readonly UInt32 COUNT = 2;
/// <summary>
/// The indexer is get-only and returns a copy of the struct slot, so changing a field on its result
/// cannot update the list. Assign Element0 or Element1 directly instead.
/// </summary>
public WashProperty this[int index]
{
get
{
switch (index)
{
case 0:
return Element0;
case 1:
return Element1;
}
// Any index other than 0 or 1, such as 2 or -1, lands here and returns Element0 without throwing.
// An out-of-range read therefore yields the first slot rather than an error.
return Element0;
}
}
};

/// <summary>
/// Embeds EquipWashList by value, so each equip carries exactly two wash entries, and copying a
/// ServantEquip copies both of them.
/// </summary>
public struct ServantEquip
{
public UInt64 EquipID; // 装备ID
public UInt32 TemplateID; // 装备模板ID
public UInt32 StrengthLevel; // 强化等级
public UInt32 StarLevel; // 升星等级
public UInt32 UpgradeLevel; // 升级
public UInt32 SuitID; // 套装ID
public EquipWashList EquipWashList; // 装备附魔

public static readonly UInt32 TUPLE_TYPE = 20084;
public static readonly UInt32 TUPLE_LIST_TYPE = 20085;
};

/// <summary>
/// Its layout matches OnFtemProperty, but the two are distinct types with different codes, so one
/// cannot be passed where the other is expected.
/// </summary>
public struct PlantProperty
{
public Int32 PropertyID;       // 天赋配置Id
public Int32 PropertyValue;    // 属性值

public static readonly UInt32 TUPLE_TYPE = 20092;
public static readonly UInt32 TUPLE_LIST_TYPE = 20093;
};

public struct MagicProperty
{
public UInt32 MagicID; // 法宝ID
public Int32 MagicUpgrade; // 法宝阶别
public Int32 MagicStar; // 法宝星级

public static readonly UInt32 TUPLE_TYPE = 20096;
public static readonly UInt32 TUPLE_LIST_TYPE = 20097;
};

/// <summary>
/// Embeds GameUnitBattleProperty, BaseBattleProperty and MagicProperty by value, which is at least
/// 82 Int32-sized fields copied on each assignment. ID is a signed Int64 here, while
/// ArenaDefenceProperty and SpaceNPCProperty use UInt64 hero IDs, so converting between them needs
/// an explicit cast.
/// </summary>
public struct ServantInPlayerProperty
{
public Int64 ID; // 英雄数据库ID
public UInt32 TemplateID; // 模板ID
public Int32 FightPower; // 战斗力
public Int64 HeroExp; // 英雄经验
public UInt16 HeroLevel; // 英雄等级
public UInt16 HeroRank; // 英雄阶
public UInt16 HeroStar; // 英雄星级
public UInt16 MentalResonanceID; // 武魂共鸣
public UInt16 MentalStrengthID; // 武魂强化
public UInt16 TalentLevel; // 技能培养
public Int32 FriendLevel; // 加点
public UInt16 EquipMasterStrengthID; // 装备大师强化
public UInt16 EquipMasterStarID; // 装备大师升星
public UInt16 EquipMasterUpgradeID; // 装备大师升级

/// <summary>
/// Both the full and the base stat blocks are stored side by side, and nothing in this struct keeps
/// them consistent with each other.
/// </summary>
public GameUnitBattleProperty BattleProperty; // 战斗属性
public BaseBattleProperty BaseBattleProperty; // 基本属性
public MagicProperty MagicProperty; // 佩戴的法宝

public SpellPropertyFixedList SpellPropertyList; // 身上带的技能(开服便从这个表里面取，到了开放等级自动解锁。无的为没开通。)
public MentalBookList HeroMentalBookList; // 佩戴的武魂
public ServantEquipList HeroEquipList; // 佩戴的装备
public HeroFateList HeroFateList; // 佩戴的英雄命格
public EquipFateList EquipFateList; // 佩戴的装备命格
public PlantPropertyList PlantPropertyList; // 天赋
public UInt16 MentalStarID; // 武魂升星


public static readonly UInt32 TUPLE_TYPE = 20098;
public static readonly UInt32 TUPLE_LIST_TYPE = 20099;
};

public struct FriendSkill
{
public UInt32 FriendSkillID; // 友情技能ID
public Int32 FriendSkillLevel; // 技能等级

public static readonly UInt32 TUPLE_TYPE = 20102;
public static readonly UInt32 TUPLE_LIST_TYPE = 20103;
};

public struct OnFtemProperty
{
public Int32 PropertyID;       // 属性ID
public Int32 PropertyValue;    // 属性值

public static readonly UInt32 TUPLE_TYPE = 20106;
public static readonly UInt32 TUPLE_LIST_TYPE = 20107;
};

public struct SpaceServantProperty
{
public UInt32 TemplateId; // 英雄模板Id
public ServantList Servants; // 英雄数据
public FtemPropertyList FtemPropertyList; // 装备属性,从装备上读取强化,升星到属性列表变成属性

public static readonly UInt32 TUPLE_TYPE = 20110;
public static readonly UInt32 TUPLE_LIST_TYPE = 20111;
};

public struct BattleDropProperty
{
public byte ItemType; // 物品类型
public UInt32 ItemID; // 物品ID
public UInt32 ItemCount; // 掉落个数

public static readonly UInt32 TUPLE_TYPE = 20114;
public static readonly UInt32 TUPLE_LIST_TYPE = 20115;
};

public struct LootSlot
{ // 选取的位置标记
public byte Slot;

public static readonly UInt32 TUPLE_TYPE = 20116;
public static readonly UInt32 TUPLE_LIST_TYPE = 20117;
};

/// <summary>
/// Both List fields are null in a default value, so they must be allocated before Add is called.
/// The reward amounts are signed Int32 values.
/// </summary>
public struct ClearSpaceResultProperty
{
public UInt32 SpaceID; // 章节id
public byte Flag; // 扫荡副本奖励之道标志， 0代表掉宝， 1代表奖励
public Int32 RewaredMoney; // 掉落给的金钱
public Int32 RewaredZhenqi; // 掉落的真气
public byte Star; // 副本星级
public Int32 PlayerExp; // 玩家经验
public Int32 ServantExp; // 英雄经验
public List<BattleDropProperty> BattleDropPropertyList;
public List<UInt32Property> CompleteConditonList;

public static readonly UInt32 TUPLE_TYPE = 20118;
public static readonly UInt32 TUPLE_LIST_TYPE = 20119;
};

/// <summary>
/// EndTime is a signed 64-bit value while Duration is unsigned 32-bit, so adding one to the other
/// needs casts. AbsorbDamageMax and AbsorbDamage are separate fields, and no logic here links them.
/// </summary>
public struct BuffProperty
{
public Int32 ID;             // buff id =spaceID+index
public UInt32 Template; // buff模板
public Int64 EndTime; // 结束时间
public UInt32 Duration; // 持续时间
public Int32 CycleTime; // 周期时间
public UInt16 PropertyIndex; // 如果是属性改变这里有个属性index
public Int32 Value; // 属性值时这里有个取值，护盾也用这个值表示
public Int32 AbsorbDamageMax;     // 可以吸收的伤口总量，护盾有效
public Int32 AbsorbDamage;      // 本次攻击血量变化值
public UInt32 SpellTemplateID;   // 技能模版ID
public UInt32 SpellEntityID;   // 技能创建时的唯一ID用于区分一个技能攻击于此Buff
public byte EndType;         // 触发的结束方式

public static readonly UInt32 TUPLE_TYPE = 20124;
public static readonly UInt32 TUPLE_LIST_TYPE = 20125;
};

/// <summary>
/// In a default value EquipType is 0, which matches neither of the two listed types until it is
/// set. BelongHero 0 reads as "none" by the comment below.
/// </summary>
public struct ArtifactProperty	//法宝信息
{
public UInt64 EquipID;	// 物品ID
public UInt32 ID;	// 模板ID
public byte EquipType;	//法宝类型,1攻击，2辅助
public UInt16 Level;//法宝等级
public UInt32 LevelExp;//法宝经验
public UInt16 Star;//星级
public UInt16 Magic;//法阵等级
public UInt32 MagicExp;//法阵经验
public UInt32 BelongHero;//0:无 1：主角
public UInt32 FightPower;//战斗力

public static readonly UInt32 TUPLE_TYPE = 20126;
public static readonly UInt32 TUPLE_LIST_TYPE = 20127;
};

/// <summary>
/// MaxHP is unsigned here while GameUnitBattleProperty.HPMax is signed, so copying a negative HPMax
/// across with an unchecked cast wraps to a very large value.
/// </summary>
public struct SpaceNPCProperty	// npc数据
{
public byte BattleArea;           // 战场区域
public UInt64 ID;				// 英雄数据库id
public UInt32 TemplateID;	// 模型
public ViVector3 Pos;			// 位置朝向
public UInt32 MaxHP; // 生命上限

public static readonly UInt32 TUPLE_TYPE = 20128;
public static readonly UInt32 TUPLE_LIST_TYPE = 20129;
};

/// <summary>
/// FightPower is UInt32 here but Int32 in ServantInPlayerProperty and ArenaRankProperty, so moving
/// the value between them needs a cast.
/// </summary>
public struct ArenaDefenceProperty
{
public UInt64 ID;            // 英雄数据库ID
public UInt32 TemplateID;    // 模板ID
public UInt16 Level;         // 等级
public UInt16 Rank;          // 品阶
public UInt16 Star;          // 英雄星级
public UInt32 FightPower;    // 战斗力

public static readonly UInt32 TUPLE_TYPE = 20130;
public static readonly UInt32 TUPLE_LIST_TYPE = 20131;
};

public struct ArenaRankProperty
{
public Int32 ArenaRank;          // 排名
public Int32 PlayerLevel;        // 玩家等级
public UInt64 PlayerID;          // 玩家ID
public UInt32 ServantTemplateID; // 最强英雄模版
public String PlayerName;        // 玩家名字
public Int32 FightPower;         // 战斗力
public Int32 SuccessCount;       // 成功次数 
public Int32 FailedCount;         // 失败次数
public ArenaDefencePropertyList DefenceList;

public static readonly UInt32 TUPLE_TYPE = 20134;
public static readonly UInt32 TUPLE_LIST_TYPE = 20135;
};

/// <summary>
/// Pairs a rank with a player ID and nothing else, which makes it the smallest arena record here.
/// </summary>
public struct PlayArenaEnemyProperty
{
public Int32 ArenaRank;          // 排名
public UInt64 PlayerID;          // 玩家ID

public static readonly UInt32 TUPLE_TYPE = 20136;
public static readonly UInt32 TUPLE_LIST_TYPE = 20137;
};

/// <summary>
/// Has the same item fields as BattleDropProperty plus the BeOwner byte, so it is a separate type
/// with different codes.
/// </summary>
public struct FightDropItem
{
public byte BeOwner; // 物品所有者， 0我方， 1敌方
public byte ItemType; // 物品类型
public UInt32 ItemID; // 物品ID
public UInt32 ItemCount; // 掉落个数

public static readonly UInt32 TUPLE_TYPE = 20138;
public static readonly UInt32 TUPLE_LIST_TYPE = 20139;
};

public struct ArenaExtraMessge
{
public String RoleName; // 战斗者的名字
public Int32 ArenaRank; // 战斗者的名次
public Int32 PlayerLevel; // 战斗者的等级
public UInt32 TemplateID; // 主战英雄的模板ID

public static readonly UInt32 TUPLE_TYPE = 20140;
public static readonly UInt32 TUPLE_LIST_TYPE = 20141;
};

/// <summary>
/// The two lists are null in a default value. The result is a raw byte, and its codes are not
/// defined here.
/// </summary>
public struct ArenaBattleResultProperty
{
public byte Ret; // 战斗结果
public Int32 FromRank;
public Int32 ToRank;
public Int32 FromBestRank;
public Int32 RewardMoney;
public List<FightDropItem> FightDropItemList;
public List<ArenaExtraMessge> ArenaExtraMessgeList;

public static readonly UInt32 TUPLE_TYPE = 20142;
public static readonly UInt32 TUPLE_LIST_TYPE = 20143;
};

/// <summary>
/// Each mask is an Int32. If it is used as bit flags, setting bit 31 makes the value negative, so
/// test bits with &amp; rather than comparing the value against zero.
/// </summary>
public struct ChapterRewardProperty
{
public UInt32 ChapterID; // 章节id
public Int32 NomalRewardMask; // 普通章节奖励掩码
public Int32 EliteRewardMask; // 精英章节奖励掩码

public static readonly UInt32 TUPLE_TYPE = 20148;
public static readonly UInt32 TUPLE_LIST_TYPE = 20149;
};

/// <summary>
/// Time is a signed Int64 like ChatProperty.ChatTime, while DropItemProperty.NextRecoverTime and
/// EmaiProperty.SendTime are UInt64, so comparing them needs casts.
/// </summary>
public struct PlayerArenaBattleProperty
{
public byte FightResult;
public UInt64 PlayerID;          // 玩家ID
public UInt64 TargetID;          //对手玩家ID
public UInt32 TargetTemplateID;   // 最强英雄模版
public Int32 DeltaRank;        // 排名
public Int32 Level;            // 级别
public String Name;                // 对手名字
public Int64 Time;              //时间

public static readonly UInt32 TUPLE_TYPE = 20150;
public static readonly UInt32 TUPLE_LIST_TYPE = 20151;
};

/// <summary>
/// Channel is a signed byte, unlike the unsigned byte codes elsewhere, so values from -128 to 127
/// fit. All four string fields start as null.
/// </summary>
public struct ChatProperty
{ // 聊天物品

public UInt64 ReceiverID; // 接收方玩家ID
public UInt64 SenderID; // 发送方玩家ID
public UInt32 SenderTemplateID; // 发送方模板
public String SendName; // 发送方名字
public String ReceiveName; // 接收方名字
public SByte Channel; // 频道
public UInt16 VIP; // 发送方VIP
public UInt16 Level; // 发送发等级
public String Content; // 发送内容
public Int64 ChatTime; // 聊天时间
public UInt32 ParameterID; // 参数id
public UInt64 FactionID; // 帮会id

public static readonly UInt32 TUPLE_TYPE = 20152;
public static readonly UInt32 TUPLE_LIST_TYPE = 20153;
};

public struct FairyMaidenProperty
{ // 仙女属性
public UInt32 PictureID; // 图像ID
public UInt64 PictureData; // 图像数据
public UInt32 BoxID; // 宝箱ID
public UInt32 RefreshCount; // 刷新次数
public UInt32 BuySingleCount; // 购买单次数量

public static readonly UInt32 TUPLE_TYPE = 20154;
public static readonly UInt32 TUPLE_LIST_TYPE = 20155;
};

/// <summary>
/// FirstTimeUsed is a byte used as a flag, and its meaning of 0 versus 1 is not defined here.
/// </summary>
public struct DropItemProperty
{ // 开服物品属性
public UInt32 DropTypeID;
public UInt32 LeftCount;
public UInt32 LeftFreeCount;
public UInt64 NextRecoverTime;
public UInt32 BuyItemCount; // 此类型物品购买次数
public Int32 HotAccumulateCount; // 累计次数
public byte FirstTimeUsed;

public static readonly UInt32 TUPLE_TYPE = 20156;
public static readonly UInt32 TUPLE_LIST_TYPE = 20157;
};

public struct DropHotProperty
{ //热点属性
public UInt32 DropTypeID; // 类型
public UInt32 HotIndex; // 热点下标

public static readonly UInt32 TUPLE_TYPE = 20158;
public static readonly UInt32 TUPLE_LIST_TYPE = 20159;
};

/// <summary>
/// ItemID is UInt32 here but UInt64 in ConsumeItems, so a consumed item ID may not fit back into a
/// reward record.
/// </summary>
public struct RewardItems
{ //奖励物品结构
public byte ItemType; // 物品类型
public UInt32 ItemID; // 物品ID
public UInt32 ItemCount; // 物品数量

public static readonly UInt32 TUPLE_TYPE = 20160;
public static readonly UInt32 TUPLE_LIST_TYPE = 20161;
};

/// <summary>
/// This struct has seven string fields, and each is null in a default value. Code that builds a
/// display from it has to handle null.
/// </summary>
public struct EmaiProperty
{ // 邮件属性
public UInt64 EmailID; // 唯一标识
public byte EmailType; // 邮件类型
public byte ReadState; // 已读状态
public byte ReceiveState; //奖励领取状态
public String DeliverName; // 发送者
public String ReceiveName; // 接收者
public UInt64 SendTime; // 发送时间
public UInt64 ReceivePlayerID; // 接收者玩家ID
public String Title; // 邮件标题
public String EmailContext; // 邮件文本
public byte ForwardType; // 传送类型
public String ForwardValue; // 传送值
public String EmailParameter; // 参数 比如 List集合:#1 #2 #3 ...
public RewardItemsList AttachItemList;

public static readonly UInt32 TUPLE_TYPE = 20164;
public static readonly UInt32 TUPLE_LIST_TYPE = 20165;
};

/// <summary>
/// Combines chip counts with an opponent summary. FreezeTime is UInt64, in the same form as the
/// other unsigned time fields.
/// </summary>
public struct ChipProperty
{ // 碎片属性
public UInt32 ChipTemplateID; // 碎片模板Id
public UInt32 ChipCount; // 碎片数量
public UInt64 PlayerID; // 玩家Id
public UInt32 ShowTemplateID; // 英雄模板Id
public String PlayerName; // 玩家名字
public UInt16 PlayerLevel; // 玩家等级
public UInt32 FightPower; // 英雄战斗力
public UInt64 FreezeTime; // 冷却时间
public ArenaDefencePropertyList DefenseList;

public static readonly UInt32 TUPLE_TYPE = 20166;
public static readonly UInt32 TUPLE_LIST_TYPE = 20167;
};

public struct ConsumeItems
{ // 消耗物品结构
public byte ItemType; // 物品类型
public UInt64 ItemID; // 物品ID
public UInt32 ItemCount; // 物品数量

public static readonly UInt32 TUPLE_TYPE = 20168;
public static readonly UInt32 TUPLE_LIST_TYPE = 20169;
};

/// <summary>
/// RobType is a raw byte with no codes defined here. DefenseList has the same type as
/// ChipProperty.DefenseList.
/// </summary>
public struct RobFightPlayer
{ // 抢夺战斗数据
public byte RobType; // 夺取类型
public UInt64 PlayerID; // 玩家ID
public UInt32 ShowTemplateID; // 展现英雄模板ID
public String PlayerName; // 玩家名字
public UInt16 PlayerLevel; // 玩家等级
public UInt32 FightPower; // 英雄战斗力
public UInt32 MentalTemplateID; // 武魂模板ID
public ArenaDefencePropertyList DefenseList;

public static readonly UInt32 TUPLE_TYPE = 20170;
public static readonly UInt32 TUPLE_LIST_TYPE = 20171;
};

public struct PlayerChipProperty
{ // 玩家碎片属性
public UInt32 ChipTemplateID; // 碎片模板Id
public UInt32 ChipCount; // 碎片数量

public static readonly UInt32 TUPLE_TYPE = 20172;
public static readonly UInt32 TUPLE_LIST_TYPE = 20173;
};

/// <summary>
/// HeroID is 32-bit, although other records hold hero IDs as 64-bit values. FriendPoint is signed.
/// </summary>
public struct TeamFightProperty
{//发送给邀请者的信息
public UInt64 PlayerID; // 玩家ID
public String PlayerName; // 玩家名字
public UInt16 HeroLevel; // 等级
public UInt32 HeroID; // 模块ID
public UInt32 HeroFightPower; // 战斗力
public Int32 FriendPoint; // 加点

public static readonly UInt32 TUPLE_TYPE = 20176;
public static readonly UInt32 TUPLE_LIST_TYPE = 20177;
};

/// <summary>
/// All four counters are unsigned, so decrementing one below zero in an unchecked context wraps to
/// UInt32.MaxValue.
/// </summary>
public struct ActivityProperty
{
public UInt32 LastAssistID; // 上一个协助的活动Id
public UInt32 TodayEnterCount; // 今天进入的次数
public UInt32 TodayBuyCount; // 今天购买的次数
public UInt32 TodayComplateValue; //今天的完成值
public RewardRecordList RewardRecordList;

public static readonly UInt32 TUPLE_TYPE = 20178;
public static readonly UInt32 TUPLE_LIST_TYPE = 20179;
};

/// <summary>
/// BattleDropItemList is null in a default value and must be allocated before it is filled.
/// </summary>
public struct ActivityBattleResult
{ // 活动战斗结果
public byte FightResult; // 战斗结果
public UInt32 AddTeamExp; // 加团队经验
public UInt32 ComplateCount; // 扫荡后当前剩余完成次数
public List<BattleDropProperty> BattleDropItemList;

public static readonly UInt32 TUPLE_TYPE = 20180;
public static readonly UInt32 TUPLE_LIST_TYPE = 20181;
};

public struct CraftHaveBuffer
{ // 当前身上增益
public UInt32 BufferType; // 加成类型
public UInt32 BufferValue; // 加成值
public UInt32 ShowBufferID; // 展示BufferID

public static readonly UInt32 TUPLE_TYPE = 20184;
public static readonly UInt32 TUPLE_LIST_TYPE = 20185;
};

public struct CraftBuyBuffer
{ // 买到的Buff
public UInt32 BufferID; // 购买的表ID
public byte BufferState; // 购买的状态

public static readonly UInt32 TUPLE_TYPE = 20186;
public static readonly UInt32 TUPLE_LIST_TYPE = 20187;
};

/// <summary>
/// StarRewardBit is a single byte, so it can hold at most eight reward flags. FirstNotCompleted is
/// signed, so unlike the neighbouring byte fields it can hold negative values.
/// </summary>
public struct CraftBattleProperty
{ // 客户端显示数据
public byte StarRewardBit; // 星级奖励领取标记
public byte MaxStarCount; // 总星级
public byte EnemyIndex; // 探索ID
public Int32 LeftStarCount; // 剩余星数
public SByte FirstNotCompleted; // 未完成
public byte CraftConditionIndex; // 下一个条件索引
public byte IsCraftSweep; // 是否是扫荡

public static readonly UInt32 TUPLE_TYPE = 20188;
public static readonly UInt32 TUPLE_LIST_TYPE = 20189;
};

public struct CraftSpaceProperty
{ // 点开藏宝图的数据
public UInt32 SpaceID; // 副本ID
public byte MaxStar; // 最大星级

public static readonly UInt32 TUPLE_TYPE = 20190;
public static readonly UInt32 TUPLE_LIST_TYPE = 20191;
};

/// <summary>
/// The single ItemType, ItemID and ItemCount fields sit alongside FightDropItemList, which is null
/// in a default value.
/// </summary>
public struct RobFightResult
{ // 战斗结果
public byte FightResult; // 战斗结果 0-失败 1-胜利
public byte ItemType; // 物品类型
public UInt32 ItemID; // 物品ID
public UInt32 ItemCount; // 掉落个数
public List<FightDropItem> FightDropItemList;

public static readonly UInt32 TUPLE_TYPE = 20192;
public static readonly UInt32 TUPLE_LIST_TYPE = 20193;
};

/// <summary>
/// RandomIndex is signed, so a negative value can be stored. AlreadyBuy is a byte flag whose values
/// are not defined here.
/// </summary>
public struct MarketShopItemProperty
{ // 爆肝系统商店祭坛自己的属性
public UInt32 TemplateID; // 商品模板ID
public Int32 RandomIndex; // 商品随机到的配置文件列索引
public byte AlreadyBuy;

public static readonly UInt32 TUPLE_TYPE = 20196;
public static readonly UInt32 TUPLE_LIST_TYPE = 20197;
};

/// <summary>
/// HangFightResultList is null in a default value, and each entry holds a single sbyte result.
/// </summary>
public struct HangRewardItem
{ // 挂机奖励物品
public Int32 JinBi;
public Int32 XianYu;
public Int32 YuanBao;
public Int32 WinCount; //胜利次数
public Int32 FailCount; //失败次数
public List<Int8Property> HangFightResultList;

public static readonly UInt32 TUPLE_TYPE = 20198;
public static readonly UInt32 TUPLE_LIST_TYPE = 20199;
};

/// <summary>
/// The three star counts are separate unsigned fields, and this struct does not combine them into a
/// total. TreasureItemsList is null in a default value.
/// </summary>
public struct CraftBattleResult
{ // 藏宝图战斗结果
public byte FightResult; // 战斗结果
public UInt32 RewardGold; // 奖励金币
public UInt32 RewardScore; // 奖励积分
public UInt32 ShowConditionID; // 如果有成就则显示条件ID

public UInt32 ServantRewardStar; // 英雄获得的星星
public UInt32 ConditonRewardStar; // 成就获得的星星
public UInt32 DefaultRewardStar; // 默认获得的星星

public List<RewardItems> TreasureItemsList;

public static readonly UInt32 TUPLE_TYPE = 20202;
public static readonly UInt32 TUPLE_LIST_TYPE = 20203;
};

/// <summary>
/// By the convention in the comments below, 0 means done, so default(TaskProperty), with every byte
/// 0, reads as completed, received and finished. A fresh task must therefore set those bytes to 1
/// explicitly.
/// </summary>
public struct TaskProperty
{
public UInt32 TaskID; // 任务ID 
public Int32 TaskCount; //当前任务次数
public Int32 TaskMaxCount; //当前任务最大次数
public byte IsNewTask; //是否刚分配的新任务，每次客户端请求过任务信息后，将此值改为false；
public byte IsTaskCompleted; //是否完成任务 0完成 1未完成
public byte IsTaskReceived; //是否领取了任务奖励 0已领取 1未领取
public byte IsTaskFinishd; //是否已经结束任务 0已结束 1未结束

public static readonly UInt32 TUPLE_TYPE = 20206;
public static readonly UInt32 TUPLE_LIST_TYPE = 20207;
};

/// <summary>
/// Has exactly four parameter slots, and any slot not set stays null rather than holding text.
/// </summary>
public struct NoticeMessage
{
public UInt32 NoticeID; // 通知ID
public String Parameter1; // 参数1
public String Parameter2; // 参数2
public String Parameter3; // 参数3
public String Parameter4; // 参数4

public static readonly UInt32 TUPLE_TYPE = 20208;
public static readonly UInt32 TUPLE_LIST_TYPE = 20209;
};

/// <summary>
/// StrengthLevel is UInt16 while StarLevel is a signed Int32, so the two levels have different
/// ranges.
/// </summary>
public struct MentalBookProperty
{ // 武魂
public UInt64 MentalID; // 武魂ID
public UInt32 TemplateID; // 武魂模板ID
public UInt16 StrengthLevel; // 武魂强化等级
public UInt32 FightPower; // 战斗力
public UInt32 EquipHero; // 装备的英雄
public UInt32 GoldCost;
public Int32 StarExp;
public Int32 StarLevel;

public static readonly UInt32 TUPLE_TYPE = 20210;
public static readonly UInt32 TUPLE_LIST_TYPE = 20211;
};

/// <summary>
/// MentalID is 32-bit here, whereas MentalBookProperty and ServantMental hold it as UInt64, so
/// widening from here is implicit but narrowing back needs a cast.
/// </summary>
public struct MentalItems
{ // 武魂物品
public UInt32 MentalID; // 武魂ID
public UInt32 MentalCount; // 武魂数量

public static readonly UInt32 TUPLE_TYPE = 20212;
public static readonly UInt32 TUPLE_LIST_TYPE = 20213;
};
