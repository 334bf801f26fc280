/*
 * Holds a mental book record as eight receive-data children under one ViReceiveDataNode and
 * converts it to a plain MentalBookProperty on demand. The Start overloads feed the shared stream
 * and entity to the children in field order and set each child's Parent. End and Clear visit the
 * same children before the base class, and StartByArray registers them into this node. The
 * implicit operator reads their current values into a new MentalBookProperty.
 */
using UnityEngine;

public class ReceiveDataMentalBookProperty : ViReceiveDataNode
{
	/// <summary>
	/// This 64-bit identifier is the only UInt64 child here, and StrengthLevel below is the only
	/// 16-bit one.
	/// </summary>
	public ViReceiveDataUInt64 MentalID = new ViReceiveDataUInt64();

	public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();

	public ViReceiveDataUInt16 StrengthLevel = new ViReceiveDataUInt16();

	public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();

	public ViReceiveDataUInt32 EquipHero = new ViReceiveDataUInt32();

	public ViReceiveDataUInt32 GoldCost = new ViReceiveDataUInt32();

	/// <summary>
	/// StarExp and StarLevel are signed 32-bit wrappers, while the other 32-bit children are
	/// unsigned.
	/// </summary>
	public ViReceiveDataInt32 StarExp = new ViReceiveDataInt32();

	public ViReceiveDataInt32 StarLevel = new ViReceiveDataInt32();

	/// <summary>
	/// Matches the eight child fields.
	/// </summary>
	public static readonly int SIZE = 8;

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		// Each child receives the same IS in declaration order, so reordering these calls changes
		// the order in which the stream is passed to the children.
		this.MentalID.Start(channel, IS, entity);
		this.MentalID.Parent = this;
		this.TemplateID.Start(channel, IS, entity);
		this.TemplateID.Parent = this;
		this.StrengthLevel.Start(channel, IS, entity);
		this.StrengthLevel.Parent = this;
		this.FightPower.Start(channel, IS, entity);
		this.FightPower.Parent = this;
		this.EquipHero.Start(channel, IS, entity);
		this.EquipHero.Parent = this;
		this.GoldCost.Start(channel, IS, entity);
		this.GoldCost.Parent = this;
		this.StarExp.Start(channel, IS, entity);
		this.StarExp.Parent = this;
		this.StarLevel.Start(channel, IS, entity);
		this.StarLevel.Parent = this;
	}

	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		this.MentalID.Start(channelMask, IS, entity);
		this.MentalID.Parent = this;
		this.TemplateID.Start(channelMask, IS, entity);
		this.TemplateID.Parent = this;
		this.StrengthLevel.Start(channelMask, IS, entity);
		this.StrengthLevel.Parent = this;
		this.FightPower.Start(channelMask, IS, entity);
		this.FightPower.Parent = this;
		this.EquipHero.Start(channelMask, IS, entity);
		this.EquipHero.Parent = this;
		this.GoldCost.Start(channelMask, IS, entity);
		this.GoldCost.Parent = this;
		this.StarExp.Start(channelMask, IS, entity);
		this.StarExp.Parent = this;
		this.StarLevel.Start(channelMask, IS, entity);
		this.StarLevel.Parent = this;
	}

	public override void End(ViEntity entity)
	{
		this.MentalID.End(entity);
		this.TemplateID.End(entity);
		this.StrengthLevel.End(entity);
		this.FightPower.End(entity);
		this.EquipHero.End(entity);
		this.GoldCost.End(entity);
		this.StarExp.End(entity);
		this.StarLevel.End(entity);
		base.End(entity);
	}

	public override void Clear()
	{
		this.MentalID.Clear();
		this.TemplateID.Clear();
		this.StrengthLevel.Clear();
		this.FightPower.Clear();
		this.EquipHero.Clear();
		this.GoldCost.Clear();
		this.StarExp.Clear();
		this.StarLevel.Clear();
		base.Clear();
	}

	/// <summary>
	/// Registers the same eight children with the given mask and property, without setting Parent.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		this.MentalID.RegisterTo(channelMask, property);
		this.TemplateID.RegisterTo(channelMask, property);
		this.StrengthLevel.RegisterTo(channelMask, property);
		this.FightPower.RegisterTo(channelMask, property);
		this.EquipHero.RegisterTo(channelMask, property);
		this.GoldCost.RegisterTo(channelMask, property);
		this.StarExp.RegisterTo(channelMask, property);
		this.StarLevel.RegisterTo(channelMask, property);
	}

	public override void StartByArray()
	{
		this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// Builds a fresh MentalBookProperty by casting each wrapper to its primitive type; these are
	/// value copies, so the result does not change if the node is updated later. For example, a
	/// node holding StrengthLevel 12 yields a MentalBookProperty whose StrengthLevel is the ushort
	/// 12.
	/// </summary>
	public static implicit operator MentalBookProperty(ReceiveDataMentalBookProperty data)
	{
		return new MentalBookProperty
		{
			MentalID = (ulong)data.MentalID,
			TemplateID = (uint)data.TemplateID,
			StrengthLevel = (ushort)data.StrengthLevel,
			FightPower = (uint)data.FightPower,
			EquipHero = (uint)data.EquipHero,
			GoldCost = (uint)data.GoldCost,
			StarExp = (int)data.StarExp,
			StarLevel = (int)data.StarLevel
		};
	}
}
