/*
 * Defines receive-side nodes for a buff record and an artifact record, each filled field by field
 * from an incoming stream. Both classes follow one pattern: a readonly SIZE matching their field
 * count, and two Start overloads that pass the stream and entity to every child wrapper and then
 * link it to this node as Parent. End and Clear process the children before the base class,
 * RegisterTo attaches each child to a property, and an implicit operator copies the wrappers into
 * a plain value object.
 */
using UnityEngine;

public class ReceiveDataBuffProperty : ViReceiveDataNode
{
	/// <summary>
	/// Counts the twelve child fields from ID to EndType; their widths range from one byte for
	/// EndType to eight for EndTime, so SIZE is not a byte length.
	/// </summary>
	public static readonly int SIZE = 12;
	public ViReceiveDataInt32 ID = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 Template = new ViReceiveDataUInt32();
	public ViReceiveDataInt64 EndTime = new ViReceiveDataInt64();
	public ViReceiveDataUInt32 Duration = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 CycleTime = new ViReceiveDataInt32();
	public ViReceiveDataUInt16 PropertyIndex = new ViReceiveDataUInt16();
	public ViReceiveDataInt32 Value = new ViReceiveDataInt32();
	public ViReceiveDataInt32 AbsorbDamageMax = new ViReceiveDataInt32();
	public ViReceiveDataInt32 AbsorbDamage = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 SpellTemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 SpellEntityID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt8 EndType = new ViReceiveDataUInt8();
	
	/// <summary>
	/// Each child is started in declaration order against the same stream IS, so this sequence has
	/// to match the order in which the sender writes the fields. Swapping two lines would shift
	/// which part of the stream each of those children takes.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ID.Start(channel, IS, entity); ID.Parent = this;
		Template.Start(channel, IS, entity); Template.Parent = this;
		EndTime.Start(channel, IS, entity); EndTime.Parent = this;
		Duration.Start(channel, IS, entity); Duration.Parent = this;
		CycleTime.Start(channel, IS, entity); CycleTime.Parent = this;
		PropertyIndex.Start(channel, IS, entity); PropertyIndex.Parent = this;
		Value.Start(channel, IS, entity); Value.Parent = this;
		AbsorbDamageMax.Start(channel, IS, entity); AbsorbDamageMax.Parent = this;
		AbsorbDamage.Start(channel, IS, entity); AbsorbDamage.Parent = this;
		SpellTemplateID.Start(channel, IS, entity); SpellTemplateID.Parent = this;
		SpellEntityID.Start(channel, IS, entity); SpellEntityID.Parent = this;
		EndType.Start(channel, IS, entity); EndType.Parent = this;
		
	}
	/// <summary>
	/// Runs the same sequence as the byte-channel overload but is driven by a channel mask; the two
	/// overloads have to stay line-for-line identical in field order.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ID.Start(channelMask, IS, entity); ID.Parent = this;
		Template.Start(channelMask, IS, entity); Template.Parent = this;
		EndTime.Start(channelMask, IS, entity); EndTime.Parent = this;
		Duration.Start(channelMask, IS, entity); Duration.Parent = this;
		CycleTime.Start(channelMask, IS, entity); CycleTime.Parent = this;
		PropertyIndex.Start(channelMask, IS, entity); PropertyIndex.Parent = this;
		Value.Start(channelMask, IS, entity); Value.Parent = this;
		AbsorbDamageMax.Start(channelMask, IS, entity); AbsorbDamageMax.Parent = this;
		AbsorbDamage.Start(channelMask, IS, entity); AbsorbDamage.Parent = this;
		SpellTemplateID.Start(channelMask, IS, entity); SpellTemplateID.Parent = this;
		SpellEntityID.Start(channelMask, IS, entity); SpellEntityID.Parent = this;
		EndType.Start(channelMask, IS, entity); EndType.Parent = this;
		
	}
	/// <summary>
	/// Every child is ended before base.End, so the base runs with all twelve fields already
	/// finished.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ID.End(entity);
		Template.End(entity);
		EndTime.End(entity);
		Duration.End(entity);
		CycleTime.End(entity);
		PropertyIndex.End(entity);
		Value.End(entity);
		AbsorbDamageMax.End(entity);
		AbsorbDamage.End(entity);
		SpellTemplateID.End(entity);
		SpellEntityID.End(entity);
		EndType.End(entity);
		
		base.End(entity);
	}
	
	/// <summary>
	/// Resets the children first and the base node last, in the same field order as Start.
	/// </summary>
	public override void Clear()
	{
		ID.Clear();
		Template.Clear();
		EndTime.Clear();
		Duration.Clear();
		CycleTime.Clear();
		PropertyIndex.Clear();
		Value.Clear();
		AbsorbDamageMax.Clear();
		AbsorbDamage.Clear();
		SpellTemplateID.Clear();
		SpellEntityID.Clear();
		EndType.Clear();
		
		base.Clear();
	}
	
	/// <summary>
	/// Forwards the mask and property unchanged to all twelve children; the node adds no
	/// registration of its own here.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ID.RegisterTo(channelMask, property);
		Template.RegisterTo(channelMask, property);
		EndTime.RegisterTo(channelMask, property);
		Duration.RegisterTo(channelMask, property);
		CycleTime.RegisterTo(channelMask, property);
		PropertyIndex.RegisterTo(channelMask, property);
		Value.RegisterTo(channelMask, property);
		AbsorbDamageMax.RegisterTo(channelMask, property);
		AbsorbDamage.RegisterTo(channelMask, property);
		SpellTemplateID.RegisterTo(channelMask, property);
		SpellEntityID.RegisterTo(channelMask, property);
		EndType.RegisterTo(channelMask, property);
		
	}
	
	/// <summary>
	/// Registers the children with this node, passing the MAX_UINT16 constant as the mask and the
	/// node itself as the ViReceiveProperty argument.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Returns a new BuffProperty on every call, with each member taken from the wrapper of the
	/// same name. The operator does no arithmetic of its own on any field, including EndTime and
	/// Duration.
	/// </summary>
	public static implicit operator BuffProperty(ReceiveDataBuffProperty data)
	{
		return new BuffProperty()
		{
			ID = data.ID,
			Template = data.Template,
			EndTime = data.EndTime,
			Duration = data.Duration,
			CycleTime = data.CycleTime,
			PropertyIndex = data.PropertyIndex,
			Value = data.Value,
			AbsorbDamageMax = data.AbsorbDamageMax,
			AbsorbDamage = data.AbsorbDamage,
			SpellTemplateID = data.SpellTemplateID,
			SpellEntityID = data.SpellEntityID,
			EndType = data.EndType,
		};
		
	}
}

public class ReceiveDataArtifactProperty : ViReceiveDataNode
{
	/// <summary>
	/// Ten children run from EquipID to FightPower. EquipID is an unsigned 64-bit wrapper and
	/// EquipType an 8-bit one, which shows that SIZE counts fields, not bytes.
	/// </summary>
	public static readonly int SIZE = 10;
	public ViReceiveDataUInt64 EquipID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt8 EquipType = new ViReceiveDataUInt8();
	public ViReceiveDataUInt16 Level = new ViReceiveDataUInt16();
	public ViReceiveDataUInt32 LevelExp = new ViReceiveDataUInt32();
	public ViReceiveDataUInt16 Star = new ViReceiveDataUInt16();
	public ViReceiveDataUInt16 Magic = new ViReceiveDataUInt16();
	public ViReceiveDataUInt32 MagicExp = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 BelongHero = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
	
	/// <summary>
	/// Fields are started in declaration order against one stream, so EquipID comes first and
	/// FightPower last; the ushort overload below repeats this order exactly.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		EquipID.Start(channel, IS, entity); EquipID.Parent = this;
		ID.Start(channel, IS, entity); ID.Parent = this;
		EquipType.Start(channel, IS, entity); EquipType.Parent = this;
		Level.Start(channel, IS, entity); Level.Parent = this;
		LevelExp.Start(channel, IS, entity); LevelExp.Parent = this;
		Star.Start(channel, IS, entity); Star.Parent = this;
		Magic.Start(channel, IS, entity); Magic.Parent = this;
		MagicExp.Start(channel, IS, entity); MagicExp.Parent = this;
		BelongHero.Start(channel, IS, entity); BelongHero.Parent = this;
		FightPower.Start(channel, IS, entity); FightPower.Parent = this;
		
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		EquipID.Start(channelMask, IS, entity); EquipID.Parent = this;
		ID.Start(channelMask, IS, entity); ID.Parent = this;
		EquipType.Start(channelMask, IS, entity); EquipType.Parent = this;
		Level.Start(channelMask, IS, entity); Level.Parent = this;
		LevelExp.Start(channelMask, IS, entity); LevelExp.Parent = this;
		Star.Start(channelMask, IS, entity); Star.Parent = this;
		Magic.Start(channelMask, IS, entity); Magic.Parent = this;
		MagicExp.Start(channelMask, IS, entity); MagicExp.Parent = this;
		BelongHero.Start(channelMask, IS, entity); BelongHero.Parent = this;
		FightPower.Start(channelMask, IS, entity); FightPower.Parent = this;
		
	}
	public override void End(ViEntity entity)
	{
		EquipID.End(entity);
		ID.End(entity);
		EquipType.End(entity);
		Level.End(entity);
		LevelExp.End(entity);
		Star.End(entity);
		Magic.End(entity);
		MagicExp.End(entity);
		BelongHero.End(entity);
		FightPower.End(entity);
		
		base.End(entity);
	}
	
	public override void Clear()
	{
		EquipID.Clear();
		ID.Clear();
		EquipType.Clear();
		Level.Clear();
		LevelExp.Clear();
		Star.Clear();
		Magic.Clear();
		MagicExp.Clear();
		BelongHero.Clear();
		FightPower.Clear();
		
		base.Clear();
	}
	
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		EquipID.RegisterTo(channelMask, property);
		ID.RegisterTo(channelMask, property);
		EquipType.RegisterTo(channelMask, property);
		Level.RegisterTo(channelMask, property);
		LevelExp.RegisterTo(channelMask, property);
		Star.RegisterTo(channelMask, property);
		Magic.RegisterTo(channelMask, property);
		MagicExp.RegisterTo(channelMask, property);
		BelongHero.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		
	}
	
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Creates a new ArtifactProperty on each call, copying all ten wrappers by name; the receive
	/// node keeps its own state after the conversion.
	/// </summary>
	public static implicit operator ArtifactProperty(ReceiveDataArtifactProperty data)
	{
		return new ArtifactProperty()
		{
			EquipID = data.EquipID,
			ID = data.ID,
			EquipType = data.EquipType,
			Level = data.Level,
			LevelExp = data.LevelExp,
			Star = data.Star,
			Magic = data.Magic,
			MagicExp = data.MagicExp,
			BelongHero = data.BelongHero,
			FightPower = data.FightPower,
		};
		
	}
}
