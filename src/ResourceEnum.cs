/*
 * Declares shared data shapes with almost no behaviour: interfaces for entities, callbacks,
 * cameras and movement, enums that number properties, channels, layers and templates, and small
 * plain structs. The property index enums are chained: GameUnitPropertyIndex numbers unit
 * properties from 0 up to its SUP, and the hero, NPC, servant and ghost player enums start at that
 * SUP, so their own indices follow the unit's without overlap. Many of the other index enums set
 * SUP equal to INF, so the INF-to-SUP range they describe is empty.
 */
using UnityEngine;
using System;




public interface ACKUIHandler
{
	void HandleACKSendFunc(ushort fincid);
	
	void HandleACKRecieveFunc(ushort fincid);
	
	void HandleACKClear();
}

/// <summary>
/// INF and SUP share the value 0, so a loop from INF while below SUP visits no slots; the same
/// holds for every enum here declared the same way.
/// </summary>
public enum AccountPropertyIndex
{
	INF,
	SUP = INF
}

public enum BoolValue
{
	FALSE,
	TRUE
}

public interface CameraPosDirInterface
{
	ViVector3 Position { get; }
	ViVector3 LookAt { get; }
	float Distance { get; set; }
	void Update( float deltaTime );
	void UpdateSetting();
}

public interface CameraShakeInterface
{
	ViVector3 Offset { get; }
}

public enum ChipRecordPropertyIndex
{
	INF,
	SUP = INF
}

/// <summary>
/// ROUND_SCALE evaluates to 4096 because SELF_SCALE is 1; changing SELF_SCALE rescales ROUND_SCALE
/// with it at compile time.
/// </summary>
internal static class ConstValue
{
	public const int SELF_SCALE = 1;
	public const int ROUND_SCALE = SELF_SCALE * 4096;
}

public enum ExpressAttachType
{
	LOCAL,
	LOCAL_UP,
	WORLD
}

public enum ExpressFadeType
{
	ATTACH,
	WORLD
}

public enum GameRecordPropertyIndex
{
	INF,
	SUP = INF
}

/// <summary>
/// Slots run from MoveSpeedBase at 0 in Base, Mod, Tmp triples, except HP, HPPercent, SP and
/// SPPercent, which take one slot each. For example HP is 3, HPMaxBase is 4 and
/// DisSwoonProbabilityTmp is 87, so RESERVE_0 is 88, RESERVE_19 is 107 and SUP is 108. Inserting a
/// member shifts every later value and every enum that starts from SUP.
/// </summary>
public enum GameUnitPropertyIndex
{
	INF,
	MoveSpeedBase = INF,
	MoveSpeedMod = MoveSpeedBase + 1,
	MoveSpeedTmp = MoveSpeedMod + 1,
	HP = MoveSpeedTmp + 1,
	HPMaxBase = HP + 1,
	HPMaxMod = HPMaxBase + 1,
	HPMaxTmp = HPMaxMod + 1,
	HPRecoverBase = HPMaxTmp + 1,
	HPRecoverMod = HPRecoverBase + 1,
	HPRecoverTmp = HPRecoverMod + 1,
	HPPercent = HPRecoverTmp + 1,
	SP = HPPercent + 1,
	SPMaxBase = SP + 1,
	SPMaxMod = SPMaxBase + 1,
	SPMaxTmp = SPMaxMod + 1,
	SPRecoverBase = SPMaxTmp + 1,
	SPRecoverMod = SPRecoverBase + 1,
	SPRecoverTmp = SPRecoverMod + 1,
	SPPercent = SPRecoverTmp + 1,
	ActionSpanBase = SPPercent + 1,
	ActionSpanMod = ActionSpanBase + 1,
	ActionSpanTmp = ActionSpanMod + 1,
	MainAttackScaleBase = ActionSpanTmp + 1,
	MainAttackScaleMod = MainAttackScaleBase + 1,
	MainAttackScaleTmp = MainAttackScaleMod + 1,
	AttackPowerBase = MainAttackScaleTmp + 1,
	AttackPowerMod = AttackPowerBase + 1,
	AttackPowerTmp = AttackPowerMod + 1,
	DefencePowerBase = AttackPowerTmp + 1,
	DefencePowerMod = DefencePowerBase + 1,
	DefencePowerTmp = DefencePowerMod + 1,
	DefencePowerScaleBase = DefencePowerTmp + 1,
	DefencePowerScaleMod = DefencePowerScaleBase + 1,
	DefencePowerScaleTmp = DefencePowerScaleMod + 1,
	HitPowerBase = DefencePowerScaleTmp + 1,
	HitPowerMod = HitPowerBase + 1,
	HitPowerTmp = HitPowerMod + 1,
	DodgePowerBase = HitPowerTmp + 1,
	DodgePowerMod = DodgePowerBase + 1,
	DodgePowerTmp = DodgePowerMod + 1,
	CriticalPowerBase = DodgePowerTmp + 1,
	CriticalPowerMod = CriticalPowerBase + 1,
	CriticalPowerTmp = CriticalPowerMod + 1,
	DisCriticalPowerBase = CriticalPowerTmp + 1,
	DisCriticalPowerMod = DisCriticalPowerBase + 1,
	DisCriticalPowerTmp = DisCriticalPowerMod + 1,
	CriticalScaleBase = DisCriticalPowerTmp + 1,
	CriticalScaleMod = CriticalScaleBase + 1,
	CriticalScaleTmp = CriticalScaleMod + 1,
	DamageOutScaleBase = CriticalScaleTmp + 1,
	DamageOutScaleMod = DamageOutScaleBase + 1,
	DamageOutScaleTmp = DamageOutScaleMod + 1,
	DamageInScaleBase = DamageOutScaleTmp + 1,
	DamageInScaleMod = DamageInScaleBase + 1,
	DamageInScaleTmp = DamageInScaleMod + 1,
	ViewRangeBase = DamageInScaleTmp + 1,
	ViewRangeMod = ViewRangeBase + 1,
	ViewRangeTmp = ViewRangeMod + 1,
	VisibilityRangeBase = ViewRangeTmp + 1,
	VisibilityRangeMod = VisibilityRangeBase + 1,
	VisibilityRangeTmp = VisibilityRangeMod + 1,
	AntiStealthRangeBase = VisibilityRangeTmp + 1,
	AntiStealthRangeMod = AntiStealthRangeBase + 1,
	AntiStealthRangeTmp = AntiStealthRangeMod + 1,
	AttackPatchHPProbabilityBase = AntiStealthRangeTmp + 1,
	AttackPatchHPProbabilityMod = AttackPatchHPProbabilityBase + 1,
	AttackPatchHPProbabilityTmp = AttackPatchHPProbabilityMod + 1,
	AttackPatchHPScaleBase = AttackPatchHPProbabilityTmp + 1,
	AttackPatchHPScaleMod = AttackPatchHPScaleBase + 1,
	AttackPatchHPScaleTmp = AttackPatchHPScaleMod + 1,
	AttackedReflactProbabilityBase = AttackPatchHPScaleTmp + 1,
	AttackedReflactProbabilityMod = AttackedReflactProbabilityBase + 1,
	AttackedReflactProbabilityTmp = AttackedReflactProbabilityMod + 1,
	AttackedReflactScaleBase = AttackedReflactProbabilityTmp + 1,
	AttackedReflactScaleMod = AttackedReflactScaleBase + 1,
	AttackedReflactScaleTmp = AttackedReflactScaleMod + 1,
	DisDieProbabilityBase = AttackedReflactScaleTmp + 1,
	DisDieProbabilityMod = DisDieProbabilityBase + 1,
	DisDieProbabilityTmp = DisDieProbabilityMod + 1,
	SwoonProbabilityBase = DisDieProbabilityTmp + 1,
	SwoonProbabilityMod = SwoonProbabilityBase + 1,
	SwoonProbabilityTmp = SwoonProbabilityMod + 1,
	SwoonDurationBase = SwoonProbabilityTmp + 1,
	SwoonDurationMod = SwoonDurationBase + 1,
	SwoonDurationTmp = SwoonDurationMod + 1,
	DisSwoonProbabilityBase = SwoonDurationTmp + 1,
	DisSwoonProbabilityMod = DisSwoonProbabilityBase + 1,
	DisSwoonProbabilityTmp = DisSwoonProbabilityMod + 1,
	/// <summary>
	/// The twenty reserved slots move SUP from 88 to 108.
	/// </summary>
	RESERVE_0 = DisSwoonProbabilityTmp + 1,
	RESERVE_1 = RESERVE_0 + 1,
	RESERVE_2 = RESERVE_1 + 1,
	RESERVE_3 = RESERVE_2 + 1,
	RESERVE_4 = RESERVE_3 + 1,
	RESERVE_5 = RESERVE_4 + 1,
	RESERVE_6 = RESERVE_5 + 1,
	RESERVE_7 = RESERVE_6 + 1,
	RESERVE_8 = RESERVE_7 + 1,
	RESERVE_9 = RESERVE_8 + 1,
	RESERVE_10 = RESERVE_9 + 1,
	RESERVE_11 = RESERVE_10 + 1,
	RESERVE_12 = RESERVE_11 + 1,
	RESERVE_13 = RESERVE_12 + 1,
	RESERVE_14 = RESERVE_13 + 1,
	RESERVE_15 = RESERVE_14 + 1,
	RESERVE_16 = RESERVE_15 + 1,
	RESERVE_17 = RESERVE_16 + 1,
	RESERVE_18 = RESERVE_17 + 1,
	RESERVE_19 = RESERVE_18 + 1,
	SUP = RESERVE_19 + 1,
}

public enum GhostPlayerPropertyIndex
{
	/// <summary>
	/// Starts and ends at GameUnitPropertyIndex.SUP, which is 108, so it adds no indices of its
	/// own.
	/// </summary>
	INF = GameUnitPropertyIndex.SUP,
	SUP = INF
}

public enum GhostPlayerRecordPropertyIndex
{
	INF,
	SUP = INF
}

public enum HeroPropertyIndex
{
	INF = GameUnitPropertyIndex.SUP,
	SUP = INF
}

public delegate void HighlightingEventHandler(bool state, bool zWrite);

/// <summary>
/// TEST takes index 108, right after the unit properties, and SUP is 109, giving NPCs exactly one
/// extra slot.
/// </summary>
public enum NPCPropertyIndex
{
	INF = GameUnitPropertyIndex.SUP,
	TEST = INF,
	SUP = TEST + 1
}

public enum PackageType
{
	None,
	Ping,
	NeedReTry,
}

public enum PhysicsEvent
{
	GET_DEST,
	TOTAL
}

/// <summary>
/// Reports a moving position with its normal, front and yaw; IsEnd and End let the owner stop it,
/// and OnYawUpdated passes a yaw back in.
/// </summary>
public interface PhysicsMoveInterface
{
	bool IsEnd { get; }
	ViVector3 Position { get; }
	ViVector3 Normal { get; }
	ViVector3 Front { get; }
	float Yaw { get; }
	void Update( float deltaTime );
	void End();
	void OnYawUpdated( float yaw );
}

public enum PlayerPropertyIndex
{
	INF,
	SUP = INF
}

public enum ProjectAChannel
{
	DB,
	OWN_CLIENT,
	ALL_CLIENT,
	TOTAL
}

/// <summary>
/// Numbering begins at 10, so ACCOUNT is 11 and CENTERPLAYER is 17; no member here has a value
/// below 10.
/// </summary>
public enum ProjectAEntityType
{
	INF = 10,
	ACCOUNT = INF + 1,
	PLAYER = ACCOUNT + 1,
	GAMERECORD = PLAYER + 1,
	GHOSTPLAYERRECORD = GAMERECORD + 1,
	GAMERECORDEX = GHOSTPLAYERRECORD + 1,
	CENTERRECORD = GAMERECORDEX + 1,
	CENTERPLAYER = CENTERRECORD + 1,
}

public enum ServantPropertyIndex
{
	INF = GameUnitPropertyIndex.SUP,
	SUP = INF
}

public enum TangercyType
{
	POINT,
	LINE,
	PLANE
}

/// <summary>
/// One recorded trail point: Trail stores the world position, the up direction the ribbon extends
/// along, and the time the point was taken.
/// </summary>
internal struct TronTrailSection
{
	public Vector3 point;
	public Vector3 upDir;
	public float time;
}

/// <summary>
/// Values are explicit from 8: GROUND 8, SCENE 9, ENTITY 10, then UILOADER restarts at 13 and the
/// rest count up to SUP at 26, leaving 11 and 12 without a name.
/// </summary>
public enum UnityLayer
{
	GROUND = 8,
	SCENE,
	ENTITY,
	UILOADER = 13,
	NGUI,
	UIMASK,
	WORLD_MAP,
	RTT,
	NGUISTORY,
	RTTPLAYER,
	RTTNPC,
	NGUI_Nothing,
	NGUIPaoPao,
	RTTQueryPlayer,
	RTTQueryServant,
	RTTMOUNT,
	SUP
}

public struct ViAStarPos
{
	public int x;
	public int y;
}

public enum ViAccumulateTimeType
{
	SELF,
	WORLD
}

/// <summary>
/// type is a plain int, so it must be cast to or from GameAreaType, whose ROUND, RECT and SECTOR
/// are 0, 1 and 2.
/// </summary>
public struct ViAreaRangeStruct
{
	public enum GameAreaType
	{
		ROUND,
		RECT,
		SECTOR,
	}
	
	public int type;
	public int minRange;
	public int maxRange;
}

public struct ViAstarRoundStep
{
	public ViAstarStep node;
	public float cost;
}

public enum ViAstarStepState
{
	NONE, OPEN, CLOSE
}

public enum ViAuraAttachType
{
	FREE = 0,
	BORROW
}

public enum ViAuraDurationOverlap
{
	RESET = 0,
	ADD
}

/// <summary>
/// NONE is 0 and SUP is 9, one past AREA, so SUP can size an array indexed by template.
/// </summary>
public enum ViAuraTemplate
{
	NONE = 0,
	BASE,
	VALUE_MOD,
	VALUE_TICK,
	VALUE_INHERIT,
	VALUE_TRANSIT,
	VALUE_MAPPING,
	RADIATE,
	AREA,
	SUP
}

/// <summary>
/// The three ViCallbackInterface forms differ only in Exec, which passes the event id with zero,
/// one or two typed parameters.
/// </summary>
public interface ViCallbackInterface
{
	bool Active { get; }
	void End();
	void OnCallerClear();
	void Exec( uint eventID );
}

public interface ViCallbackInterface<T0>
{
	bool Active { get; }
	void End();
	void OnCallerClear();
	void Exec( uint eventID, T0 param0 );
}

public interface ViCallbackInterface<T0, T1>
{
	bool Active { get; }
	void End();
	void OnCallerClear();
	void Exec( uint eventID, T0 param0, T1 param1 );
}

public enum ViDataArrayOperator
{
	ADD_BACK,
	ADD_FRONT,
	INSERT,
	MOD,
	DEL,
	CLEAR,
}

/// <summary>
/// CASTED is 0 and AUTO is 3, so 1 and 2 have no name; casting those numbers gives an unnamed
/// value.
/// </summary>
public enum ViEffectCreateType
{
	CASTED = 0,
	AUTO = 0 + 3,
}

public enum ViEffectSelectorIdx
{
	EFFECT_SELECTOR_0,
	EFFECT_SELECTOR_1,
	EFFECT_SELECTOR_2
}

public enum ViEffectSign
{
	NONE,
	GOOD,
	BAD
}

public interface ViEntity
{
	ulong ID { get; }
	byte Type { get; }
	string Name { get; }
	bool Active { get; }
	
	void Enable( ulong ID );
	
	void PreStart();
	void Start();
	void AftStart();
	void Tick(float fDeltaTime);
	void PreEnd();
	void End();
	void AftEnd();
}

public enum ViGameLogicChannel
{
	DB,
	OWN_CLIENT,
	ALL_CLIENT,
	TOTAL
}

/// <summary>
/// VIGAMEUNIT is 2, below the ProjectAEntityType values, which start at 11.
/// </summary>
public enum ViGameLogicEntityType
{
	INF = 1,
	VIGAMEUNIT = INF + 1
}

/// <summary>
/// Redeclares every ViEntity member, which hides the inherited ones; a single public method in an
/// implementing class satisfies both declarations. IsMatch is the only member this body adds.
/// </summary>
public interface ViGameUnit : ViRPCEntity, ViEntity
{
	ulong ID { get; }
	byte Type { get; }
	string Name { get; }
	bool Active { get; }
	
	void Enable( ulong ID );
	
	void PreStart();
	void Start();
	void AftStart();
	void PreEnd();
	void End();
	void AftEnd();
	void Tick( float fDeltaTime );
	
	bool IsMatch( ViStateConditionStruct condition );
}

public enum ViGameUnitCellMethod
{
	INF = 0,
	SUP = INF
}

public enum ViGameUnitClientMethod
{
	INF = 0,
	SUP = INF
}

public enum ViGameUnitPropertyIndex
{
	INF = 0,
	SUP = INF
}

/// <summary>
/// SUP is 15; RADIATE and AREA are 13 and 14 here but 7 and 8 in ViAuraTemplate, so values from the
/// two enums cannot be interchanged.
/// </summary>
public enum ViHitEffectTemplate
{
	NONE = 0,
	BASE,
	DISPEL_AURA_BYTYPE,
	STEALL_AURA_BYTYPE,
	GIVEL_AURA_BYTYPE,
	DISPEL_AURA_BYSIGN,
	STEALL_AURA_BYSIGN,
	GIVEL_AURA_BYSIGN,
	TRANSIT_ATTR,
	TRANSPORT_CASTER,
	CHARGE_CASTER,
	TRANSPORT_TARGET,
	CHARGE_TARGET,
	RADIATE,
	AREA,
	SUP
}
