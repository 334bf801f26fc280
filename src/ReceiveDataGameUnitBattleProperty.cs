/// <summary>
/// Groups 72 integer receive fields for a unit's battle properties into one ViReceiveDataNode and
/// passes each lifecycle call to every child, in one fixed declaration order. Either Start overload
/// (single byte channel or ushort channel mask) starts each child on the shared stream and entity,
/// then makes this node that child's Parent. End and Clear run on every child before the base class
/// runs. RegisterTo hands each child a mask and a ViReceiveProperty, and StartByArray uses it to
/// register every child with this node itself. The implicit conversion builds a
/// GameUnitBattleProperty whose same-named fields are assigned from these children.
/// </summary>
public class ReceiveDataGameUnitBattleProperty : ViReceiveDataNode
{
	/// <summary>
	/// HPMax is the first of 72 ViReceiveDataInt32 receivers, and each is created by its field
	/// initializer when the node is constructed. So End, Clear and RegisterTo find non-null
	/// children even if Start has never run, unless outside code reassigns these public fields.
	/// Every method below walks the children in this declaration order, and in Start that order is
	/// the order in which children receive the shared stream.
	/// </summary>
	public ViReceiveDataInt32 HPMax = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HPMaxScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PhyAttack = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PhyAttackScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MagicAttack = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MagicAttackScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PhyDefence = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PhyDefenceScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MagicDefence = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MagicDefenceScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HitRate = new ViReceiveDataInt32();
	public ViReceiveDataInt32 Hit = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HitDefenseRate = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HitDefense = new ViReceiveDataInt32();
	public ViReceiveDataInt32 CriticalRate = new ViReceiveDataInt32();
	public ViReceiveDataInt32 Critical = new ViReceiveDataInt32();
	public ViReceiveDataInt32 CriticalDefenseRate = new ViReceiveDataInt32();
	public ViReceiveDataInt32 CriticalDefense = new ViReceiveDataInt32();
	public ViReceiveDataInt32 CriticalDamageRate = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PhyDamageReduceScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MagicDamageReduceScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 DamageReduceScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 CureHPAddValue = new ViReceiveDataInt32();
	public ViReceiveDataInt32 CureHPAddScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 BeCureHPAddScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 EarthScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 WindScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 WaterScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 FireScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 BreakDefense = new ViReceiveDataInt32();
	public ViReceiveDataInt32 Break = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MoveSpeed = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MoveSpeedScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 AttackSpeed = new ViReceiveDataInt32();
	public ViReceiveDataInt32 AttackSpeedScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HPStealLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HPStealRate = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PhyDefenseBroken = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PhyDefenseBrokenRate = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MagicDefenseBroken = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MagicDefenseBrokenRate = new ViReceiveDataInt32();
	public ViReceiveDataInt32 Resistance = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HPRestoreOn = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HPRestoreOnScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HPRestoreOff = new ViReceiveDataInt32();
	public ViReceiveDataInt32 HPRestoreOffScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 EarthDefenseScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 WindDefenseScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 WaterDefenseScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 FireDefenseScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 CoolingReduceScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 CritalReduceScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PhysicAntiHitScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 MagicAntiHitScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 TotalDamageAdd = new ViReceiveDataInt32();
	public ViReceiveDataInt32 TotalDamageReduce = new ViReceiveDataInt32();
	public ViReceiveDataInt32 StunStateReduce = new ViReceiveDataInt32();
	public ViReceiveDataInt32 StunStateAdd = new ViReceiveDataInt32();
	public ViReceiveDataInt32 SilentStateReduce = new ViReceiveDataInt32();
	public ViReceiveDataInt32 SilentStateAdd = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PropertyStateReduce = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PropertyStateAdd = new ViReceiveDataInt32();
	public ViReceiveDataInt32 AttackAddValue = new ViReceiveDataInt32();
	public ViReceiveDataInt32 DefsenseAddValue = new ViReceiveDataInt32();
	public ViReceiveDataInt32 AttackAddScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 DefsenseAddScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 DefenseBroken = new ViReceiveDataInt32();
	public ViReceiveDataInt32 DefenseBrokenScale = new ViReceiveDataInt32();
	public ViReceiveDataInt32 ReduceSkillInitCD = new ViReceiveDataInt32();
	public ViReceiveDataInt32 ReduceSkillUseCD = new ViReceiveDataInt32();
	public ViReceiveDataInt32 PVPDefenseBrokenRate = new ViReceiveDataInt32();
	/// <summary>
	/// PVPDamageReduceScale is the last child in every list below. A field appended after it has to
	/// be appended at the end of both Start overloads, End, Clear, RegisterTo and the conversion to
	/// keep all six in step.
	/// </summary>
	public ViReceiveDataInt32 PVPDamageReduceScale = new ViReceiveDataInt32();

	/// <summary>
	/// A literal equal to the number of receiver fields above (4 through 75 gives 72). It is not
	/// computed, so it does not follow changes to the field list.
	/// </summary>
	public static readonly int SIZE = 72;
		
	/// <summary>
	/// For each child in declaration order, this overload starts the child on the given channel
	/// with the same stream and entity, then sets the child's Parent to this node. Nothing here
	/// reads IS directly. Whatever the children consume comes off IS one child after another in
	/// this sequence, so moving a pair of lines changes which child sees which part of the stream.
	/// The base Start is not called.
	/// </summary>
	public override void Start(byte channel,ViIStream IS,ViEntity entity)
	{
		// Parent is assigned only after the child's Start returns, so on a first Start a child
		// cannot reach this node through Parent while it is starting. For example, HPMax starts,
		// HPMax.Parent is set, and only then does HPMaxScale start.
		HPMax.Start(channel,IS,entity);
		HPMax.Parent = this;
		HPMaxScale.Start(channel,IS,entity);
		HPMaxScale.Parent = this;
		PhyAttack.Start(channel,IS,entity);
		PhyAttack.Parent = this;
		PhyAttackScale.Start(channel,IS,entity);
		PhyAttackScale.Parent = this;
		MagicAttack.Start(channel,IS,entity);
		MagicAttack.Parent = this;
		MagicAttackScale.Start(channel,IS,entity);
		MagicAttackScale.Parent = this;
		PhyDefence.Start(channel,IS,entity);
		PhyDefence.Parent = this;
		PhyDefenceScale.Start(channel,IS,entity);
		PhyDefenceScale.Parent = this;
		MagicDefence.Start(channel,IS,entity);
		MagicDefence.Parent = this;
		MagicDefenceScale.Start(channel,IS,entity);
		MagicDefenceScale.Parent = this;
		HitRate.Start(channel,IS,entity);
		HitRate.Parent = this;
		Hit.Start(channel,IS,entity);
		Hit.Parent = this;
		HitDefenseRate.Start(channel,IS,entity);
		HitDefenseRate.Parent = this;
		HitDefense.Start(channel,IS,entity);
		HitDefense.Parent = this;
		CriticalRate.Start(channel,IS,entity);
		CriticalRate.Parent = this;
		Critical.Start(channel,IS,entity);
		Critical.Parent = this;
		CriticalDefenseRate.Start(channel,IS,entity);
		CriticalDefenseRate.Parent = this;
		CriticalDefense.Start(channel,IS,entity);
		CriticalDefense.Parent = this;
		CriticalDamageRate.Start(channel,IS,entity);
		CriticalDamageRate.Parent = this;
		PhyDamageReduceScale.Start(channel,IS,entity);
		PhyDamageReduceScale.Parent = this;
		MagicDamageReduceScale.Start(channel,IS,entity);
		MagicDamageReduceScale.Parent = this;
		DamageReduceScale.Start(channel,IS,entity);
		DamageReduceScale.Parent = this;
		CureHPAddValue.Start(channel,IS,entity);
		CureHPAddValue.Parent = this;
		CureHPAddScale.Start(channel,IS,entity);
		CureHPAddScale.Parent = this;
		BeCureHPAddScale.Start(channel,IS,entity);
		BeCureHPAddScale.Parent = this;
		EarthScale.Start(channel,IS,entity);
		EarthScale.Parent = this;
		WindScale.Start(channel,IS,entity);
		WindScale.Parent = this;
		WaterScale.Start(channel,IS,entity);
		WaterScale.Parent = this;
		FireScale.Start(channel,IS,entity);
		FireScale.Parent = this;
		BreakDefense.Start(channel,IS,entity);
		BreakDefense.Parent = this;
		Break.Start(channel,IS,entity);
		Break.Parent = this;
		MoveSpeed.Start(channel,IS,entity);
		MoveSpeed.Parent = this;
		MoveSpeedScale.Start(channel,IS,entity);
		MoveSpeedScale.Parent = this;
		AttackSpeed.Start(channel,IS,entity);
		AttackSpeed.Parent = this;
		AttackSpeedScale.Start(channel,IS,entity);
		AttackSpeedScale.Parent = this;
		HPStealLevel.Start(channel,IS,entity);
		HPStealLevel.Parent = this;
		HPStealRate.Start(channel,IS,entity);
		HPStealRate.Parent = this;
		PhyDefenseBroken.Start(channel,IS,entity);
		PhyDefenseBroken.Parent = this;
		PhyDefenseBrokenRate.Start(channel,IS,entity);
		PhyDefenseBrokenRate.Parent = this;
		MagicDefenseBroken.Start(channel,IS,entity);
		MagicDefenseBroken.Parent = this;
		MagicDefenseBrokenRate.Start(channel,IS,entity);
		MagicDefenseBrokenRate.Parent = this;
		Resistance.Start(channel,IS,entity);
		Resistance.Parent = this;
		HPRestoreOn.Start(channel,IS,entity);
		HPRestoreOn.Parent = this;
		HPRestoreOnScale.Start(channel,IS,entity);
		HPRestoreOnScale.Parent = this;
		HPRestoreOff.Start(channel,IS,entity);
		HPRestoreOff.Parent = this;
		HPRestoreOffScale.Start(channel,IS,entity);
		HPRestoreOffScale.Parent = this;
		EarthDefenseScale.Start(channel,IS,entity);
		EarthDefenseScale.Parent = this;
		WindDefenseScale.Start(channel,IS,entity);
		WindDefenseScale.Parent = this;
		WaterDefenseScale.Start(channel,IS,entity);
		WaterDefenseScale.Parent = this;
		FireDefenseScale.Start(channel,IS,entity);
		FireDefenseScale.Parent = this;
		CoolingReduceScale.Start(channel,IS,entity);
		CoolingReduceScale.Parent = this;
		CritalReduceScale.Start(channel,IS,entity);
		CritalReduceScale.Parent = this;
		PhysicAntiHitScale.Start(channel,IS,entity);
		PhysicAntiHitScale.Parent = this;
		MagicAntiHitScale.Start(channel,IS,entity);
		MagicAntiHitScale.Parent = this;
		TotalDamageAdd.Start(channel,IS,entity);
		TotalDamageAdd.Parent = this;
		TotalDamageReduce.Start(channel,IS,entity);
		TotalDamageReduce.Parent = this;
		StunStateReduce.Start(channel,IS,entity);
		StunStateReduce.Parent = this;
		StunStateAdd.Start(channel,IS,entity);
		StunStateAdd.Parent = this;
		SilentStateReduce.Start(channel,IS,entity);
		SilentStateReduce.Parent = this;
		SilentStateAdd.Start(channel,IS,entity);
		SilentStateAdd.Parent = this;
		PropertyStateReduce.Start(channel,IS,entity);
		PropertyStateReduce.Parent = this;
		PropertyStateAdd.Start(channel,IS,entity);
		PropertyStateAdd.Parent = this;
		AttackAddValue.Start(channel,IS,entity);
		AttackAddValue.Parent = this;
		DefsenseAddValue.Start(channel,IS,entity);
		DefsenseAddValue.Parent = this;
		AttackAddScale.Start(channel,IS,entity);
		AttackAddScale.Parent = this;
		DefsenseAddScale.Start(channel,IS,entity);
		DefsenseAddScale.Parent = this;
		DefenseBroken.Start(channel,IS,entity);
		DefenseBroken.Parent = this;
		DefenseBrokenScale.Start(channel,IS,entity);
		DefenseBrokenScale.Parent = this;
		ReduceSkillInitCD.Start(channel,IS,entity);
		ReduceSkillInitCD.Parent = this;
		ReduceSkillUseCD.Start(channel,IS,entity);
		ReduceSkillUseCD.Parent = this;
		PVPDefenseBrokenRate.Start(channel,IS,entity);
		PVPDefenseBrokenRate.Parent = this;
		// This is the last child. Once its Parent is set, all 72 children have been started and
		// parented, and the method returns.
		PVPDamageReduceScale.Start(channel,IS,entity);
		PVPDamageReduceScale.Parent = this;
	}

	/// <summary>
	/// This overload walks the same children as the byte overload but passes a channel mask instead
	/// of a single channel. The two bodies list children in the same order, so both paths hand the
	/// stream to the children in the same sequence.
	/// </summary>
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		// Nothing here catches exceptions. If a child throws from Start, every later child stays
		// unstarted, and the throwing child's own Parent is left unset.
		HPMax.Start(channelMask,IS,entity);
		HPMax.Parent = this;
		HPMaxScale.Start(channelMask,IS,entity);
		HPMaxScale.Parent = this;
		PhyAttack.Start(channelMask,IS,entity);
		PhyAttack.Parent = this;
		PhyAttackScale.Start(channelMask,IS,entity);
		PhyAttackScale.Parent = this;
		MagicAttack.Start(channelMask,IS,entity);
		MagicAttack.Parent = this;
		MagicAttackScale.Start(channelMask,IS,entity);
		MagicAttackScale.Parent = this;
		PhyDefence.Start(channelMask,IS,entity);
		PhyDefence.Parent = this;
		PhyDefenceScale.Start(channelMask,IS,entity);
		PhyDefenceScale.Parent = this;
		MagicDefence.Start(channelMask,IS,entity);
		MagicDefence.Parent = this;
		MagicDefenceScale.Start(channelMask,IS,entity);
		MagicDefenceScale.Parent = this;
		HitRate.Start(channelMask,IS,entity);
		HitRate.Parent = this;
		Hit.Start(channelMask,IS,entity);
		Hit.Parent = this;
		HitDefenseRate.Start(channelMask,IS,entity);
		HitDefenseRate.Parent = this;
		HitDefense.Start(channelMask,IS,entity);
		HitDefense.Parent = this;
		CriticalRate.Start(channelMask,IS,entity);
		CriticalRate.Parent = this;
		Critical.Start(channelMask,IS,entity);
		Critical.Parent = this;
		CriticalDefenseRate.Start(channelMask,IS,entity);
		CriticalDefenseRate.Parent = this;
		CriticalDefense.Start(channelMask,IS,entity);
		CriticalDefense.Parent = this;
		CriticalDamageRate.Start(channelMask,IS,entity);
		CriticalDamageRate.Parent = this;
		PhyDamageReduceScale.Start(channelMask,IS,entity);
		PhyDamageReduceScale.Parent = this;
		MagicDamageReduceScale.Start(channelMask,IS,entity);
		MagicDamageReduceScale.Parent = this;
		DamageReduceScale.Start(channelMask,IS,entity);
		DamageReduceScale.Parent = this;
		CureHPAddValue.Start(channelMask,IS,entity);
		CureHPAddValue.Parent = this;
		CureHPAddScale.Start(channelMask,IS,entity);
		CureHPAddScale.Parent = this;
		BeCureHPAddScale.Start(channelMask,IS,entity);
		BeCureHPAddScale.Parent = this;
		EarthScale.Start(channelMask,IS,entity);
		EarthScale.Parent = this;
		WindScale.Start(channelMask,IS,entity);
		WindScale.Parent = this;
		WaterScale.Start(channelMask,IS,entity);
		WaterScale.Parent = this;
		FireScale.Start(channelMask,IS,entity);
		FireScale.Parent = this;
		BreakDefense.Start(channelMask,IS,entity);
		BreakDefense.Parent = this;
		Break.Start(channelMask,IS,entity);
		Break.Parent = this;
		MoveSpeed.Start(channelMask,IS,entity);
		MoveSpeed.Parent = this;
		MoveSpeedScale.Start(channelMask,IS,entity);
		MoveSpeedScale.Parent = this;
		AttackSpeed.Start(channelMask,IS,entity);
		AttackSpeed.Parent = this;
		AttackSpeedScale.Start(channelMask,IS,entity);
		AttackSpeedScale.Parent = this;
		HPStealLevel.Start(channelMask,IS,entity);
		HPStealLevel.Parent = this;
		HPStealRate.Start(channelMask,IS,entity);
		HPStealRate.Parent = this;
		PhyDefenseBroken.Start(channelMask,IS,entity);
		PhyDefenseBroken.Parent = this;
		PhyDefenseBrokenRate.Start(channelMask,IS,entity);
		PhyDefenseBrokenRate.Parent = this;
		MagicDefenseBroken.Start(channelMask,IS,entity);
		MagicDefenseBroken.Parent = this;
		MagicDefenseBrokenRate.Start(channelMask,IS,entity);
		MagicDefenseBrokenRate.Parent = this;
		Resistance.Start(channelMask,IS,entity);
		Resistance.Parent = this;
		HPRestoreOn.Start(channelMask,IS,entity);
		HPRestoreOn.Parent = this;
		HPRestoreOnScale.Start(channelMask,IS,entity);
		HPRestoreOnScale.Parent = this;
		HPRestoreOff.Start(channelMask,IS,entity);
		HPRestoreOff.Parent = this;
		HPRestoreOffScale.Start(channelMask,IS,entity);
		HPRestoreOffScale.Parent = this;
		EarthDefenseScale.Start(channelMask,IS,entity);
		EarthDefenseScale.Parent = this;
		WindDefenseScale.Start(channelMask,IS,entity);
		WindDefenseScale.Parent = this;
		WaterDefenseScale.Start(channelMask,IS,entity);
		WaterDefenseScale.Parent = this;
		FireDefenseScale.Start(channelMask,IS,entity);
		FireDefenseScale.Parent = this;
		CoolingReduceScale.Start(channelMask,IS,entity);
		CoolingReduceScale.Parent = this;
		CritalReduceScale.Start(channelMask,IS,entity);
		CritalReduceScale.Parent = this;
		PhysicAntiHitScale.Start(channelMask,IS,entity);
		PhysicAntiHitScale.Parent = this;
		MagicAntiHitScale.Start(channelMask,IS,entity);
		MagicAntiHitScale.Parent = this;
		TotalDamageAdd.Start(channelMask,IS,entity);
		TotalDamageAdd.Parent = this;
		TotalDamageReduce.Start(channelMask,IS,entity);
		TotalDamageReduce.Parent = this;
		StunStateReduce.Start(channelMask,IS,entity);
		StunStateReduce.Parent = this;
		StunStateAdd.Start(channelMask,IS,entity);
		StunStateAdd.Parent = this;
		SilentStateReduce.Start(channelMask,IS,entity);
		SilentStateReduce.Parent = this;
		SilentStateAdd.Start(channelMask,IS,entity);
		SilentStateAdd.Parent = this;
		PropertyStateReduce.Start(channelMask,IS,entity);
		PropertyStateReduce.Parent = this;
		PropertyStateAdd.Start(channelMask,IS,entity);
		PropertyStateAdd.Parent = this;
		AttackAddValue.Start(channelMask,IS,entity);
		AttackAddValue.Parent = this;
		DefsenseAddValue.Start(channelMask,IS,entity);
		DefsenseAddValue.Parent = this;
		AttackAddScale.Start(channelMask,IS,entity);
		AttackAddScale.Parent = this;
		DefsenseAddScale.Start(channelMask,IS,entity);
		DefsenseAddScale.Parent = this;
		DefenseBroken.Start(channelMask,IS,entity);
		DefenseBroken.Parent = this;
		DefenseBrokenScale.Start(channelMask,IS,entity);
		DefenseBrokenScale.Parent = this;
		ReduceSkillInitCD.Start(channelMask,IS,entity);
		ReduceSkillInitCD.Parent = this;
		ReduceSkillUseCD.Start(channelMask,IS,entity);
		ReduceSkillUseCD.Parent = this;
		PVPDefenseBrokenRate.Start(channelMask,IS,entity);
		PVPDefenseBrokenRate.Parent = this;
		// This is the last child for the mask path, matching the last pair in the byte overload.
		PVPDamageReduceScale.Start(channelMask,IS,entity);
		PVPDamageReduceScale.Parent = this;
	}
	/// <summary>
	/// Ends every child with the same entity, in declaration order, and only then calls base.End,
	/// so the base class runs after all children are ended. This method does not touch Parent, so
	/// the links set by Start remain in place after End.
	/// </summary>
	public override void End(ViEntity entity)
	{
		// An exception from any child's End stops the sequence, so the later children and base.End
		// are skipped.
		HPMax.End(entity);		
		HPMaxScale.End(entity);		
		PhyAttack.End(entity);		
		PhyAttackScale.End(entity);		
		MagicAttack.End(entity);		
		MagicAttackScale.End(entity);		
		PhyDefence.End(entity);		
		PhyDefenceScale.End(entity);		
		MagicDefence.End(entity);		
		MagicDefenceScale.End(entity);		
		HitRate.End(entity);		
		Hit.End(entity);		
		HitDefenseRate.End(entity);		
		HitDefense.End(entity);		
		CriticalRate.End(entity);		
		Critical.End(entity);		
		CriticalDefenseRate.End(entity);		
		CriticalDefense.End(entity);		
		CriticalDamageRate.End(entity);		
		PhyDamageReduceScale.End(entity);		
		MagicDamageReduceScale.End(entity);		
		DamageReduceScale.End(entity);		
		CureHPAddValue.End(entity);		
		CureHPAddScale.End(entity);		
		BeCureHPAddScale.End(entity);		
		EarthScale.End(entity);		
		WindScale.End(entity);		
		WaterScale.End(entity);		
		FireScale.End(entity);		
		BreakDefense.End(entity);		
		Break.End(entity);		
		MoveSpeed.End(entity);		
		MoveSpeedScale.End(entity);		
		AttackSpeed.End(entity);		
		AttackSpeedScale.End(entity);		
		HPStealLevel.End(entity);		
		HPStealRate.End(entity);		
		PhyDefenseBroken.End(entity);		
		PhyDefenseBrokenRate.End(entity);		
		MagicDefenseBroken.End(entity);		
		MagicDefenseBrokenRate.End(entity);		
		Resistance.End(entity);		
		HPRestoreOn.End(entity);		
		HPRestoreOnScale.End(entity);		
		HPRestoreOff.End(entity);		
		HPRestoreOffScale.End(entity);		
		EarthDefenseScale.End(entity);		
		WindDefenseScale.End(entity);		
		WaterDefenseScale.End(entity);		
		FireDefenseScale.End(entity);		
		CoolingReduceScale.End(entity);		
		CritalReduceScale.End(entity);		
		PhysicAntiHitScale.End(entity);		
		MagicAntiHitScale.End(entity);		
		TotalDamageAdd.End(entity);		
		TotalDamageReduce.End(entity);		
		StunStateReduce.End(entity);		
		StunStateAdd.End(entity);		
		SilentStateReduce.End(entity);		
		SilentStateAdd.End(entity);		
		PropertyStateReduce.End(entity);		
		PropertyStateAdd.End(entity);		
		AttackAddValue.End(entity);		
		DefsenseAddValue.End(entity);		
		AttackAddScale.End(entity);		
		DefsenseAddScale.End(entity);		
		DefenseBroken.End(entity);		
		DefenseBrokenScale.End(entity);		
		ReduceSkillInitCD.End(entity);		
		ReduceSkillUseCD.End(entity);		
		PVPDefenseBrokenRate.End(entity);		
		PVPDamageReduceScale.End(entity);		
		// This call runs last, so the base class ends after the children rather than before them.
		base.End(entity);
	}
	
	/// <summary>
	/// Clears every child, then clears the base node. Unlike End, Clear takes no entity and does
	/// not end the children. It also leaves each child's Parent as it was.
	/// </summary>
	public override void Clear()
	{
		// Children are cleared one by one in declaration order. An exception from one leaves the
		// later children and base.Clear not run.
		HPMax.Clear();
		HPMaxScale.Clear();
		PhyAttack.Clear();
		PhyAttackScale.Clear();
		MagicAttack.Clear();
		MagicAttackScale.Clear();
		PhyDefence.Clear();
		PhyDefenceScale.Clear();
		MagicDefence.Clear();
		MagicDefenceScale.Clear();
		HitRate.Clear();
		Hit.Clear();
		HitDefenseRate.Clear();
		HitDefense.Clear();
		CriticalRate.Clear();
		Critical.Clear();
		CriticalDefenseRate.Clear();
		CriticalDefense.Clear();
		CriticalDamageRate.Clear();
		PhyDamageReduceScale.Clear();
		MagicDamageReduceScale.Clear();
		DamageReduceScale.Clear();
		CureHPAddValue.Clear();
		CureHPAddScale.Clear();
		BeCureHPAddScale.Clear();
		EarthScale.Clear();
		WindScale.Clear();
		WaterScale.Clear();
		FireScale.Clear();
		BreakDefense.Clear();
		Break.Clear();
		MoveSpeed.Clear();
		MoveSpeedScale.Clear();
		AttackSpeed.Clear();
		AttackSpeedScale.Clear();
		HPStealLevel.Clear();
		HPStealRate.Clear();
		PhyDefenseBroken.Clear();
		PhyDefenseBrokenRate.Clear();
		MagicDefenseBroken.Clear();
		MagicDefenseBrokenRate.Clear();
		Resistance.Clear();
		HPRestoreOn.Clear();
		HPRestoreOnScale.Clear();
		HPRestoreOff.Clear();
		HPRestoreOffScale.Clear();
		EarthDefenseScale.Clear();
		WindDefenseScale.Clear();
		WaterDefenseScale.Clear();
		FireDefenseScale.Clear();
		CoolingReduceScale.Clear();
		CritalReduceScale.Clear();
		PhysicAntiHitScale.Clear();
		MagicAntiHitScale.Clear();
		TotalDamageAdd.Clear();
		TotalDamageReduce.Clear();
		StunStateReduce.Clear();
		StunStateAdd.Clear();
		SilentStateReduce.Clear();
		SilentStateAdd.Clear();
		PropertyStateReduce.Clear();
		PropertyStateAdd.Clear();
		AttackAddValue.Clear();
		DefsenseAddValue.Clear();
		AttackAddScale.Clear();
		DefsenseAddScale.Clear();
		DefenseBroken.Clear();
		DefenseBrokenScale.Clear();
		ReduceSkillInitCD.Clear();
		ReduceSkillUseCD.Clear();
		PVPDefenseBrokenRate.Clear();
		PVPDamageReduceScale.Clear();
		// The base node is cleared after all 72 children.
		base.Clear();
	}

	/// <summary>
	/// Forwards the mask and the target property to each child in declaration order; the node
	/// registers nothing of its own. Unlike Start, it never sets Parent. It is declared without
	/// override, so it is reached only through a reference typed as this class or a subclass.
	/// </summary>
	public void RegisterTo(ushort channelMask,ViReceiveProperty property)
	{
		// There is no null check on property here; each child receives whatever was passed.
		HPMax.RegisterTo(channelMask,property);
		HPMaxScale.RegisterTo(channelMask,property);
		PhyAttack.RegisterTo(channelMask,property);
		PhyAttackScale.RegisterTo(channelMask,property);
		MagicAttack.RegisterTo(channelMask,property);
		MagicAttackScale.RegisterTo(channelMask,property);
		PhyDefence.RegisterTo(channelMask,property);
		PhyDefenceScale.RegisterTo(channelMask,property);
		MagicDefence.RegisterTo(channelMask,property);
		MagicDefenceScale.RegisterTo(channelMask,property);
		HitRate.RegisterTo(channelMask,property);
		Hit.RegisterTo(channelMask,property);
		HitDefenseRate.RegisterTo(channelMask,property);
		HitDefense.RegisterTo(channelMask,property);
		CriticalRate.RegisterTo(channelMask,property);
		Critical.RegisterTo(channelMask,property);
		CriticalDefenseRate.RegisterTo(channelMask,property);
		CriticalDefense.RegisterTo(channelMask,property);
		CriticalDamageRate.RegisterTo(channelMask,property);
		PhyDamageReduceScale.RegisterTo(channelMask,property);
		MagicDamageReduceScale.RegisterTo(channelMask,property);
		DamageReduceScale.RegisterTo(channelMask,property);
		CureHPAddValue.RegisterTo(channelMask,property);
		CureHPAddScale.RegisterTo(channelMask,property);
		BeCureHPAddScale.RegisterTo(channelMask,property);
		EarthScale.RegisterTo(channelMask,property);
		WindScale.RegisterTo(channelMask,property);
		WaterScale.RegisterTo(channelMask,property);
		FireScale.RegisterTo(channelMask,property);
		BreakDefense.RegisterTo(channelMask,property);
		Break.RegisterTo(channelMask,property);
		MoveSpeed.RegisterTo(channelMask,property);
		MoveSpeedScale.RegisterTo(channelMask,property);
		AttackSpeed.RegisterTo(channelMask,property);
		AttackSpeedScale.RegisterTo(channelMask,property);
		HPStealLevel.RegisterTo(channelMask,property);
		HPStealRate.RegisterTo(channelMask,property);
		PhyDefenseBroken.RegisterTo(channelMask,property);
		PhyDefenseBrokenRate.RegisterTo(channelMask,property);
		MagicDefenseBroken.RegisterTo(channelMask,property);
		MagicDefenseBrokenRate.RegisterTo(channelMask,property);
		Resistance.RegisterTo(channelMask,property);
		HPRestoreOn.RegisterTo(channelMask,property);
		HPRestoreOnScale.RegisterTo(channelMask,property);
		HPRestoreOff.RegisterTo(channelMask,property);
		HPRestoreOffScale.RegisterTo(channelMask,property);
		EarthDefenseScale.RegisterTo(channelMask,property);
		WindDefenseScale.RegisterTo(channelMask,property);
		WaterDefenseScale.RegisterTo(channelMask,property);
		FireDefenseScale.RegisterTo(channelMask,property);
		CoolingReduceScale.RegisterTo(channelMask,property);
		CritalReduceScale.RegisterTo(channelMask,property);
		PhysicAntiHitScale.RegisterTo(channelMask,property);
		MagicAntiHitScale.RegisterTo(channelMask,property);
		TotalDamageAdd.RegisterTo(channelMask,property);
		TotalDamageReduce.RegisterTo(channelMask,property);
		StunStateReduce.RegisterTo(channelMask,property);
		StunStateAdd.RegisterTo(channelMask,property);
		SilentStateReduce.RegisterTo(channelMask,property);
		SilentStateAdd.RegisterTo(channelMask,property);
		PropertyStateReduce.RegisterTo(channelMask,property);
		PropertyStateAdd.RegisterTo(channelMask,property);
		AttackAddValue.RegisterTo(channelMask,property);
		DefsenseAddValue.RegisterTo(channelMask,property);
		AttackAddScale.RegisterTo(channelMask,property);
		DefsenseAddScale.RegisterTo(channelMask,property);
		DefenseBroken.RegisterTo(channelMask,property);
		DefenseBrokenScale.RegisterTo(channelMask,property);
		ReduceSkillInitCD.RegisterTo(channelMask,property);
		ReduceSkillUseCD.RegisterTo(channelMask,property);
		PVPDefenseBrokenRate.RegisterTo(channelMask,property);
		// This is the last registration, so all 72 children have received the same mask and
		// target.
		PVPDamageReduceScale.RegisterTo(channelMask,property);
	}
	
	/// <summary>
	/// This path differs from Start: no stream or entity is involved, and every child is registered
	/// under the ViConstValueDefine.MAX_UINT16 mask. Because it goes only through RegisterTo,
	/// children started this way get no Parent assignment from this class.
	/// </summary>
	public override void StartByArray()
	{
		// Passing this makes the node both the container of its children and the ViReceiveProperty
		// they register with.
		RegisterTo(ViConstValueDefine.MAX_UINT16,this);
	}

	/// <summary>
	/// Builds a new GameUnitBattleProperty on every conversion, assigning each target field from
	/// the child with the same name, so all 72 children are used. Because the operator is implicit,
	/// it also runs without a cast wherever a ReceiveDataGameUnitBattleProperty is assigned or
	/// passed where a GameUnitBattleProperty is expected, allocating a new object each time.
	/// </summary>
	public static implicit operator  GameUnitBattleProperty(ReceiveDataGameUnitBattleProperty data)
	{
		// data is dereferenced for every field with no null check, so converting a null reference
		// throws a NullReferenceException at the first field. A field that exists on both types
		// but is left out of this initializer keeps whatever value the GameUnitBattleProperty
		// constructor gives it.
		return new GameUnitBattleProperty()
	{
		HPMax = data.HPMax,
		HPMaxScale = data.HPMaxScale,
		PhyAttack = data.PhyAttack,
		PhyAttackScale = data.PhyAttackScale,
		MagicAttack = data.MagicAttack,
		MagicAttackScale = data.MagicAttackScale,
		PhyDefence = data.PhyDefence,
		PhyDefenceScale = data.PhyDefenceScale,
		MagicDefence = data.MagicDefence,
		MagicDefenceScale = data.MagicDefenceScale,
		HitRate = data.HitRate,
		Hit = data.Hit,
		HitDefenseRate = data.HitDefenseRate,
		HitDefense = data.HitDefense,
		CriticalRate = data.CriticalRate,
		Critical = data.Critical,
		CriticalDefenseRate = data.CriticalDefenseRate,
		CriticalDefense = data.CriticalDefense,
		CriticalDamageRate = data.CriticalDamageRate,
		PhyDamageReduceScale = data.PhyDamageReduceScale,
		MagicDamageReduceScale = data.MagicDamageReduceScale,
		DamageReduceScale = data.DamageReduceScale,
		CureHPAddValue = data.CureHPAddValue,
		CureHPAddScale = data.CureHPAddScale,
		BeCureHPAddScale = data.BeCureHPAddScale,
		EarthScale = data.EarthScale,
		WindScale = data.WindScale,
		WaterScale = data.WaterScale,
		FireScale = data.FireScale,
		BreakDefense = data.BreakDefense,
		Break = data.Break,
		MoveSpeed = data.MoveSpeed,
		MoveSpeedScale = data.MoveSpeedScale,
		AttackSpeed = data.AttackSpeed,
		AttackSpeedScale = data.AttackSpeedScale,
		HPStealLevel = data.HPStealLevel,
		HPStealRate = data.HPStealRate,
		PhyDefenseBroken = data.PhyDefenseBroken,
		PhyDefenseBrokenRate = data.PhyDefenseBrokenRate,
		MagicDefenseBroken = data.MagicDefenseBroken,
		MagicDefenseBrokenRate = data.MagicDefenseBrokenRate,
		Resistance = data.Resistance,
		HPRestoreOn = data.HPRestoreOn,
		HPRestoreOnScale = data.HPRestoreOnScale,
		HPRestoreOff = data.HPRestoreOff,
		HPRestoreOffScale = data.HPRestoreOffScale,
		EarthDefenseScale = data.EarthDefenseScale,
		WindDefenseScale = data.WindDefenseScale,
		WaterDefenseScale = data.WaterDefenseScale,
		FireDefenseScale = data.FireDefenseScale,
		CoolingReduceScale = data.CoolingReduceScale,
		CritalReduceScale = data.CritalReduceScale,
		PhysicAntiHitScale = data.PhysicAntiHitScale,
		MagicAntiHitScale = data.MagicAntiHitScale,
		TotalDamageAdd = data.TotalDamageAdd,
		TotalDamageReduce = data.TotalDamageReduce,
		StunStateReduce = data.StunStateReduce,
		StunStateAdd = data.StunStateAdd,
		SilentStateReduce = data.SilentStateReduce,
		SilentStateAdd = data.SilentStateAdd,
		PropertyStateReduce = data.PropertyStateReduce,
		PropertyStateAdd = data.PropertyStateAdd,
		AttackAddValue = data.AttackAddValue,
		DefsenseAddValue = data.DefsenseAddValue,
		AttackAddScale = data.AttackAddScale,
		DefsenseAddScale = data.DefsenseAddScale,
		DefenseBroken = data.DefenseBroken,
		DefenseBrokenScale = data.DefenseBrokenScale,
		ReduceSkillInitCD = data.ReduceSkillInitCD,
		ReduceSkillUseCD = data.ReduceSkillUseCD,
		PVPDefenseBrokenRate = data.PVPDefenseBrokenRate,
		PVPDamageReduceScale = data.PVPDamageReduceScale,
	};
	}
}
