/*
 * Defines receive-side nodes that fill battle result records from an incoming stream: a dropped
 * item, a loot slot, and a space-clear result whose last two fields are arrays of child nodes.
 * Each node owns one wrapper per field and forwards every lifecycle call to those wrappers in
 * declaration order. Start hands them the stream and entity and then sets their Parent. End and
 * Clear finish the children before the base class, and RegisterTo attaches each child to a given
 * property under a channel mask. The drop and loot nodes also convert implicitly to plain value
 * objects.
 */
using UnityEngine;

public class ReceiveDataBattleDropProperty : ViReceiveDataNode
{
	/// <summary>
	/// SIZE equals the number of child fields, not a byte count: ItemType, ItemID and ItemCount
	/// give 3, while their widths of 1, 4 and 4 bytes would add up to 9.
	/// </summary>
	public static readonly int SIZE = 3;
	public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();
	public ViReceiveDataUInt32 ItemID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ItemCount = new ViReceiveDataUInt32();
	
	/// <summary>
	/// The byte overload takes a single channel and the ushort overload takes a channel mask, but
	/// both run the same field sequence. Adding a field therefore means adding it at the same
	/// position in both Start overloads and in End, Clear and RegisterTo, matching its declaration
	/// order.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		// Each child is handed the same stream in turn, so the call order here decides which part
		// of IS each field takes and has to follow the sender's field order. Parent is linked only
		// after the child's Start has returned.
		ItemType.Start(channel, IS, entity); ItemType.Parent = this;
		ItemID.Start(channel, IS, entity); ItemID.Parent = this;
		ItemCount.Start(channel, IS, entity); ItemCount.Parent = this;
		
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ItemType.Start(channelMask, IS, entity); ItemType.Parent = this;
		ItemID.Start(channelMask, IS, entity); ItemID.Parent = this;
		ItemCount.Start(channelMask, IS, entity); ItemCount.Parent = this;
		
	}
	public override void End(ViEntity entity)
	{
		// Children are ended before base.End runs, so the base class finishes only after every
		// field has finished.
		ItemType.End(entity);
		ItemID.End(entity);
		ItemCount.End(entity);
		
		base.End(entity);
	}
	
	public override void Clear()
	{
		ItemType.Clear();
		ItemID.Clear();
		ItemCount.Clear();
		
		base.Clear();
	}
	
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ItemType.RegisterTo(channelMask, property);
		ItemID.RegisterTo(channelMask, property);
		ItemCount.RegisterTo(channelMask, property);
		
	}
	
	/// <summary>
	/// Passes the MAX_UINT16 constant as the channel mask and this node itself as the target
	/// property, so each child registers with its own parent.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Builds a new BattleDropProperty on each call, taking each member from the wrapper of the
	/// same name; the receive node itself is not modified.
	/// </summary>
	public static implicit operator BattleDropProperty(ReceiveDataBattleDropProperty data)
	{
		return new BattleDropProperty()
		{
			ItemType = data.ItemType,
			ItemID = data.ItemID,
			ItemCount = data.ItemCount,
		};
		
	}
}

public class ReceiveDataLootSlot : ViReceiveDataNode
{
	public static readonly int SIZE = 1;
	public ViReceiveDataUInt8 Slot = new ViReceiveDataUInt8();
	
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		Slot.Start(channel, IS, entity); Slot.Parent = this;
		
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		Slot.Start(channelMask, IS, entity); Slot.Parent = this;
		
	}
	public override void End(ViEntity entity)
	{
		Slot.End(entity);
		
		base.End(entity);
	}
	
	public override void Clear()
	{
		Slot.Clear();
		
		base.Clear();
	}
	
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		Slot.RegisterTo(channelMask, property);
		
	}
	
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	public static implicit operator LootSlot(ReceiveDataLootSlot data)
	{
		return new LootSlot()
		{
			Slot = data.Slot,
		};
		
	}
}

public class ReceiveDataClearSpaceResultProperty : ViReceiveDataNode
{
	/// <summary>
	/// Nine children are counted here: seven scalar fields plus the two arrays, each array counting
	/// as one child whatever its length.
	/// </summary>
	public static readonly int SIZE = 9;
	public ViReceiveDataUInt32 SpaceID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt8 Flag = new ViReceiveDataUInt8();
	public ViReceiveDataInt32 RewaredMoney = new ViReceiveDataInt32();
	public ViReceiveDataInt32 RewaredZhenqi = new ViReceiveDataInt32();
	public ViReceiveDataUInt8 Star = new ViReceiveDataUInt8();
	public ViReceiveDataInt32 PlayerExp = new ViReceiveDataInt32();
	public ViReceiveDataInt32 ServantExp = new ViReceiveDataInt32();
	/// <summary>
	/// Each element is a ReceiveDataBattleDropProperty node paired with BattleDropProperty, the
	/// type that node's implicit operator produces.
	/// </summary>
	public ViReceiveDataArray<ReceiveDataBattleDropProperty, BattleDropProperty> BattleDropPropertyList = new ViReceiveDataArray<ReceiveDataBattleDropProperty, BattleDropProperty>();
	public ViReceiveDataArray<ReceiveDataUInt32Property, UInt32Property> CompleteConditonList = new ViReceiveDataArray<ReceiveDataUInt32Property, UInt32Property>();
	
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		SpaceID.Start(channel, IS, entity); SpaceID.Parent = this;
		Flag.Start(channel, IS, entity); Flag.Parent = this;
		RewaredMoney.Start(channel, IS, entity); RewaredMoney.Parent = this;
		RewaredZhenqi.Start(channel, IS, entity); RewaredZhenqi.Parent = this;
		Star.Start(channel, IS, entity); Star.Parent = this;
		PlayerExp.Start(channel, IS, entity); PlayerExp.Parent = this;
		ServantExp.Start(channel, IS, entity); ServantExp.Parent = this;
		BattleDropPropertyList.Start(channel, IS, entity); BattleDropPropertyList.Parent = this;
		CompleteConditonList.Start(channel, IS, entity); CompleteConditonList.Parent = this;
		
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		SpaceID.Start(channelMask, IS, entity); SpaceID.Parent = this;
		Flag.Start(channelMask, IS, entity); Flag.Parent = this;
		RewaredMoney.Start(channelMask, IS, entity); RewaredMoney.Parent = this;
		RewaredZhenqi.Start(channelMask, IS, entity); RewaredZhenqi.Parent = this;
		Star.Start(channelMask, IS, entity); Star.Parent = this;
		PlayerExp.Start(channelMask, IS, entity); PlayerExp.Parent = this;
		ServantExp.Start(channelMask, IS, entity); ServantExp.Parent = this;
		BattleDropPropertyList.Start(channelMask, IS, entity); BattleDropPropertyList.Parent = this;
		CompleteConditonList.Start(channelMask, IS, entity); CompleteConditonList.Parent = this;
		
	}
	public override void End(ViEntity entity)
	{
		SpaceID.End(entity);
		Flag.End(entity);
		RewaredMoney.End(entity);
		RewaredZhenqi.End(entity);
		Star.End(entity);
		PlayerExp.End(entity);
		ServantExp.End(entity);
		BattleDropPropertyList.End(entity);
		CompleteConditonList.End(entity);
		
		base.End(entity);
	}
	
	public override void Clear()
	{
		SpaceID.Clear();
		Flag.Clear();
		RewaredMoney.Clear();
		RewaredZhenqi.Clear();
		Star.Clear();
		PlayerExp.Clear();
		ServantExp.Clear();
		BattleDropPropertyList.Clear();
		CompleteConditonList.Clear();
		
		base.Clear();
	}
	
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		SpaceID.RegisterTo(channelMask, property);
		Flag.RegisterTo(channelMask, property);
		RewaredMoney.RegisterTo(channelMask, property);
		RewaredZhenqi.RegisterTo(channelMask, property);
		Star.RegisterTo(channelMask, property);
		PlayerExp.RegisterTo(channelMask, property);
		ServantExp.RegisterTo(channelMask, property);
		BattleDropPropertyList.RegisterTo(channelMask, property);
		CompleteConditonList.RegisterTo(channelMask, property);
		
	}
	
	/// <summary>
	/// Unlike the drop and loot nodes in this file, this class defines no implicit conversion to a
	/// plain value type.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
}
