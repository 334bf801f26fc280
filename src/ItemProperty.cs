/*
 * Defines receive-side data nodes for drop items, drop hot indexes, reward and consume items,
 * mail, chips, rob-fight players and player chips. Each node is a ViReceiveDataNode with one typed
 * receive field per member, and the mail, chip and rob-fight nodes also hold nested list nodes.
 * Start gives every child the same channel or mask, stream IS and entity in field order, then
 * makes this node the child's Parent. End and Clear walk the children in that order before calling
 * the base, and RegisterTo passes a mask and a property down to each child. An implicit operator
 * turns the current field values into a new plain record of the matching type.
 */
using System;
using System.Xml;
using UnityEngine;

////////////////////////////////////////////////////////////////////////////
//
//  ReceiveDataDropItemProperty Implement
//
////////////////////////////////////////////////////////////////////////////

public class ReceiveDataDropItemProperty : ViReceiveDataNode
{
	/// <summary>
	/// SIZE is a literal set once per class; nothing here computes it from the fields, so adding or
	/// removing a member leaves it unchanged unless it is edited by hand.
	/// </summary>
	public static readonly int SIZE = 7;
	
	/// <summary>
	/// Members are handled in this declaration order by both Start overloads, End, Clear,
	/// RegisterTo and the conversion; keep all six lists in step when adding, removing or
	/// reordering a field.
	/// </summary>
	public ViReceiveDataUInt32 DropTypeID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 LeftCount = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 LeftFreeCount = new ViReceiveDataUInt32();
	/// <summary>
	/// NextRecoverTime is the only 64-bit field in this node, and the conversion keeps its full
	/// UInt64 width.
	/// </summary>
	public ViReceiveDataUInt64 NextRecoverTime = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 BuyItemCount = new ViReceiveDataUInt32();
	/// <summary>
	/// HotAccumulateCount is the only signed counter here, received as Int32 and converted to
	/// System.Int32, so unlike the UInt32 counts beside it, it can carry negative values.
	/// </summary>
	public ViReceiveDataInt32 HotAccumulateCount = new ViReceiveDataInt32();
	/// <summary>
	/// FirstTimeUsed is received as one byte and converted to System.Byte, so any value from 0 to
	/// 255 passes through unchanged.
	/// </summary>
	public ViReceiveDataUInt8 FirstTimeUsed = new ViReceiveDataUInt8();
	
	/// <summary>
	/// Single-channel overload: every child is started with the same channel, stream IS and entity,
	/// one after another in field order. Whatever each child takes from IS, it takes it in this
	/// sequence. Parent is assigned only after the child's Start returns, so a child does not yet
	/// see this node as its parent while it is starting.
	/// </summary>
	public override void Start( byte channel, ViIStream IS, ViEntity entity )
	{
		DropTypeID.Start( channel, IS, entity );
		DropTypeID.Parent = this;

		LeftCount.Start( channel, IS, entity );
		LeftCount.Parent = this;

		LeftFreeCount.Start( channel, IS, entity );
		LeftFreeCount.Parent = this;

		NextRecoverTime.Start( channel, IS, entity );
		NextRecoverTime.Parent = this;

		BuyItemCount.Start( channel, IS, entity );
		BuyItemCount.Parent = this;

		HotAccumulateCount.Start( channel, IS, entity );
		HotAccumulateCount.Parent = this;

		FirstTimeUsed.Start( channel, IS, entity );
		FirstTimeUsed.Parent = this;
	}

	/// <summary>
	/// Mask overload: the same walk as the byte-channel Start, but it passes a ushort channel mask.
	/// Both overloads must list the children identically, or the two paths would hand IS to the
	/// fields in different orders.
	/// </summary>
	public override void Start( ushort channelMask, ViIStream IS, ViEntity entity )
	{
		DropTypeID.Start( channelMask, IS, entity );
		DropTypeID.Parent = this;

		LeftCount.Start( channelMask, IS, entity );
		LeftCount.Parent = this;

		LeftFreeCount.Start( channelMask, IS, entity );
		LeftFreeCount.Parent = this;

		NextRecoverTime.Start( channelMask, IS, entity );
		NextRecoverTime.Parent = this;

		BuyItemCount.Start( channelMask, IS, entity );
		BuyItemCount.Parent = this;

		HotAccumulateCount.Start( channelMask, IS, entity );
		HotAccumulateCount.Parent = this;

		FirstTimeUsed.Start( channelMask, IS, entity );
		FirstTimeUsed.Parent = this;
	}	
	
	/// <summary>
	/// Every child is ended before base.End runs, so the base logic runs only after all seven
	/// fields have finished.
	/// </summary>
	public override void End( ViEntity entity )
	{
		DropTypeID.End( entity );
		LeftCount.End( entity );
		LeftFreeCount.End( entity );
		NextRecoverTime.End( entity );
		BuyItemCount.End( entity );
		HotAccumulateCount.End( entity );
		FirstTimeUsed.End( entity );
		
		base.End( entity );
	}
	
	//尽量不要在ViewNode中实现此功能，放在Model中做为好
	public override void Clear()
	{
		// Children are cleared in field order and the base is cleared last, mirroring End.
		DropTypeID.Clear();
		LeftCount.Clear();
		LeftFreeCount.Clear();
		NextRecoverTime.Clear();
		BuyItemCount.Clear();
		HotAccumulateCount.Clear();
		FirstTimeUsed.Clear();
		
		base.Clear();	
	}
	
	/// <summary>
	/// Forwards the same channelMask and property to each of the seven fields. This method keeps no
	/// state of its own and sets no Parent links.
	/// </summary>
	public void RegisterTo( ushort channelMask, ViReceiveProperty property )
	{
		DropTypeID.RegisterTo( channelMask, property );
		LeftCount.RegisterTo( channelMask, property );
		LeftFreeCount.RegisterTo( channelMask, property );
		NextRecoverTime.RegisterTo( channelMask, property );
		BuyItemCount.RegisterTo( channelMask, property );
		HotAccumulateCount.RegisterTo( channelMask, property );
		FirstTimeUsed.RegisterTo( channelMask, property );
	}
	
	// just for array process
	public override void StartByArray()
	{
		// Passing this as the property registers the node's own children with the node itself,
		// under ViConstValueDefine.MAX_UINT16 as the mask. For this to compile, the node type must
		// be usable as a ViReceiveProperty.
		RegisterTo( ViConstValueDefine.MAX_UINT16, this ); 
	}

	/// <summary>
	/// Each conversion allocates a new DropItemProperty and casts every receive field to its
	/// primitive type. All seven values are numeric, so an object already returned does not change
	/// when this node is updated later.
	/// </summary>
	public static implicit operator DropItemProperty( ReceiveDataDropItemProperty data )
	{
		DropItemProperty temp=new DropItemProperty(); 
		temp.DropTypeID = (System.UInt32)data.DropTypeID;
		temp.LeftCount = (System.UInt32)data.LeftCount;
		temp.LeftFreeCount = (System.UInt32)data.LeftFreeCount;
		temp.NextRecoverTime = (System.UInt64)data.NextRecoverTime;
		temp.BuyItemCount = (System.UInt32)data.BuyItemCount;
		temp.HotAccumulateCount = (System.Int32)data.HotAccumulateCount;
		temp.FirstTimeUsed = (System.Byte)data.FirstTimeUsed;
		return temp;
	}
}


/// <summary>
/// A two-member node that pairs a drop type with a hot index. It follows the same start, end, clear
/// and register pattern as the drop item node.
/// </summary>
public class ReceiveDataDropHotProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 2;
	
	public ViReceiveDataUInt32 DropTypeID = new ViReceiveDataUInt32();
	/// <summary>
	/// HotIndex is a plain UInt32; no code here limits its range.
	/// </summary>
	public ViReceiveDataUInt32 HotIndex = new ViReceiveDataUInt32();
	
	/// <summary>
	/// DropTypeID is started before HotIndex on the shared stream, and each Parent is set after
	/// that child's Start.
	/// </summary>
	public override void Start( byte channel, ViIStream IS, ViEntity entity )
	{
		DropTypeID.Start( channel, IS, entity );
		DropTypeID.Parent = this;

		HotIndex.Start( channel, IS, entity );
		HotIndex.Parent = this;
	}

	/// <summary>
	/// This must keep the same child order as the byte-channel overload above.
	/// </summary>
	public override void Start( ushort channelMask, ViIStream IS, ViEntity entity )
	{
		DropTypeID.Start( channelMask, IS, entity );
		DropTypeID.Parent = this;

		HotIndex.Start( channelMask, IS, entity );
		HotIndex.Parent = this;
	}	
	
	/// <summary>
	/// Both children end before base.End.
	/// </summary>
	public override void End( ViEntity entity )
	{
		DropTypeID.End( entity );
		HotIndex.End( entity );
		
		base.End( entity );
	}
	
	//尽量不要在ViewNode中实现此功能，放在Model中做为好
	public override void Clear()
	{
		// Clears the two fields, then the base.
		DropTypeID.Clear();
		HotIndex.Clear();
		
		base.Clear();	
	}
	
	/// <summary>
	/// Registers both fields with the given property under the caller's mask.
	/// </summary>
	public void RegisterTo( ushort channelMask, ViReceiveProperty property )
	{
		DropTypeID.RegisterTo( channelMask, property );
		HotIndex.RegisterTo( channelMask, property );
	}
	
	// just for array process
	public override void StartByArray()
	{
		// Registers the children with the node itself, under the maximum ushort mask constant.
		RegisterTo( ViConstValueDefine.MAX_UINT16, this ); 
	}

	/// <summary>
	/// Returns a new DropHotProperty holding the two UInt32 values read at conversion time.
	/// </summary>
	public static implicit operator DropHotProperty( ReceiveDataDropHotProperty data )
	{
		DropHotProperty temp=new DropHotProperty(); 
		temp.DropTypeID = (System.UInt32)data.DropTypeID;
		temp.HotIndex = (System.UInt32)data.HotIndex;
		return temp;
	}
}


////////////////////////////////////////////////////////////////////////////
//
//  ReceiveDataRewardItems Implement
//
////////////////////////////////////////////////////////////////////////////

public class ReceiveDataRewardItems : ViReceiveDataNode
{
	public static readonly int SIZE = 3;
	
	/// <summary>
	/// ItemType is one byte and ItemID is 32 bits. The consume-item node below declares ItemID as
	/// UInt64, so the two records do not match field for field.
	/// </summary>
	public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();
	public ViReceiveDataUInt32 ItemID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ItemCount = new ViReceiveDataUInt32();
	
	/// <summary>
	/// Order is ItemType, ItemID, ItemCount; the same order appears in every method of this node.
	/// </summary>
	public override void Start( byte channel, ViIStream IS, ViEntity entity )
	{
		ItemType.Start( channel, IS, entity );
		ItemType.Parent = this;

		ItemID.Start( channel, IS, entity );
		ItemID.Parent = this;

		ItemCount.Start( channel, IS, entity );
		ItemCount.Parent = this;
	}

	public override void Start( ushort channelMask, ViIStream IS, ViEntity entity )
	{
		ItemType.Start( channelMask, IS, entity );
		ItemType.Parent = this;

		ItemID.Start( channelMask, IS, entity );
		ItemID.Parent = this;

		ItemCount.Start( channelMask, IS, entity );
		ItemCount.Parent = this;
	}	
	
	/// <summary>
	/// All three children end before the base.
	/// </summary>
	public override void End( ViEntity entity )
	{
		ItemType.End( entity );
		ItemID.End( entity );
		ItemCount.End( entity );
		
		base.End( entity );
	}
	
	//尽量不要在ViewNode中实现此功能，放在Model中做为好
	public override void Clear()
	{
		// Field-by-field clear, then base.Clear.
		ItemType.Clear();
		ItemID.Clear();
		ItemCount.Clear();
		
		base.Clear();	
	}
	
	/// <summary>
	/// Forwards mask and property to the three members.
	/// </summary>
	public void RegisterTo( ushort channelMask, ViReceiveProperty property )
	{
		ItemType.RegisterTo( channelMask, property );
		ItemID.RegisterTo( channelMask, property );
		ItemCount.RegisterTo( channelMask, property );
	}
	
	// just for array process
	public override void StartByArray()
	{
		// Self-registration with the maximum ushort mask constant, as in the other nodes.
		RegisterTo( ViConstValueDefine.MAX_UINT16, this ); 
	}

	/// <summary>
	/// ItemType is cast to System.Byte from its 8-bit receive field, so narrowing loses nothing;
	/// ItemID and ItemCount stay UInt32.
	/// </summary>
	public static implicit operator RewardItems( ReceiveDataRewardItems data )
	{
		RewardItems temp=new RewardItems(); 
		temp.ItemType = (System.Byte)data.ItemType;
		temp.ItemID = (System.UInt32)data.ItemID;
		temp.ItemCount = (System.UInt32)data.ItemCount;
		return temp;
	}
}


////////////////////////////////////////////////////////////////////////////
//
//  ReceiveDataEmaiProperty Implement
//
////////////////////////////////////////////////////////////////////////////

public class ReceiveDataEmaiProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 37;
	
	/// <summary>
	/// EmailID is a 64-bit unsigned key, and SendTime and ReceivePlayerID below use the same width.
	/// </summary>
	public ViReceiveDataUInt64 EmailID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt8 EmailType = new ViReceiveDataUInt8();
	public ViReceiveDataUInt8 ReadState = new ViReceiveDataUInt8();
	public ViReceiveDataUInt8 ReceiveState = new ViReceiveDataUInt8();
	/// <summary>
	/// Six members are strings (DeliverName, ReceiveName, Title, EmailContext, ForwardValue and
	/// EmailParameter); each arrives as ViReceiveDataString and is cast to System.String.
	/// </summary>
	public ViReceiveDataString DeliverName = new ViReceiveDataString();
	public ViReceiveDataString ReceiveName = new ViReceiveDataString();
	public ViReceiveDataUInt64 SendTime = new ViReceiveDataUInt64();
	public ViReceiveDataUInt64 ReceivePlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString Title = new ViReceiveDataString();
	public ViReceiveDataString EmailContext = new ViReceiveDataString();
	public ViReceiveDataUInt8 ForwardType = new ViReceiveDataUInt8();
	public ViReceiveDataString ForwardValue = new ViReceiveDataString();
	public ViReceiveDataString EmailParameter = new ViReceiveDataString();
	/// <summary>
	/// AttachItemList is a nested list node of reward items. As the last member, it is started
	/// after all thirteen scalar fields.
	/// </summary>
	public ReceiveDataRewardItemsList AttachItemList = new ReceiveDataRewardItemsList();
	
	/// <summary>
	/// The byte fields EmailType, ReadState and ReceiveState come directly after EmailID. Moving
	/// one of them would shift every later child in the start sequence.
	/// </summary>
	public override void Start( byte channel, ViIStream IS, ViEntity entity )
	{
		EmailID.Start( channel, IS, entity );
		EmailID.Parent = this;

		EmailType.Start( channel, IS, entity );
		EmailType.Parent = this;

		ReadState.Start( channel, IS, entity );
		ReadState.Parent = this;

		ReceiveState.Start( channel, IS, entity );
		ReceiveState.Parent = this;

		DeliverName.Start( channel, IS, entity );
		DeliverName.Parent = this;

		ReceiveName.Start( channel, IS, entity );
		ReceiveName.Parent = this;

		SendTime.Start( channel, IS, entity );
		SendTime.Parent = this;

		ReceivePlayerID.Start( channel, IS, entity );
		ReceivePlayerID.Parent = this;

		Title.Start( channel, IS, entity );
		Title.Parent = this;

		EmailContext.Start( channel, IS, entity );
		EmailContext.Parent = this;

		ForwardType.Start( channel, IS, entity );
		ForwardType.Parent = this;

		ForwardValue.Start( channel, IS, entity );
		ForwardValue.Parent = this;

		EmailParameter.Start( channel, IS, entity );
		EmailParameter.Parent = this;

		// The attachment list gets the same channel, stream and entity as a leaf field, and
		// becomes a child of this node in the same way.
		AttachItemList.Start( channel, IS, entity );
		AttachItemList.Parent = this;
	}

	/// <summary>
	/// It must list the fourteen children in the same order as the single-channel overload.
	/// </summary>
	public override void Start( ushort channelMask, ViIStream IS, ViEntity entity )
	{
		EmailID.Start( channelMask, IS, entity );
		EmailID.Parent = this;

		EmailType.Start( channelMask, IS, entity );
		EmailType.Parent = this;

		ReadState.Start( channelMask, IS, entity );
		ReadState.Parent = this;

		ReceiveState.Start( channelMask, IS, entity );
		ReceiveState.Parent = this;

		DeliverName.Start( channelMask, IS, entity );
		DeliverName.Parent = this;

		ReceiveName.Start( channelMask, IS, entity );
		ReceiveName.Parent = this;

		SendTime.Start( channelMask, IS, entity );
		SendTime.Parent = this;

		ReceivePlayerID.Start( channelMask, IS, entity );
		ReceivePlayerID.Parent = this;

		Title.Start( channelMask, IS, entity );
		Title.Parent = this;

		EmailContext.Start( channelMask, IS, entity );
		EmailContext.Parent = this;

		ForwardType.Start( channelMask, IS, entity );
		ForwardType.Parent = this;

		ForwardValue.Start( channelMask, IS, entity );
		ForwardValue.Parent = this;

		EmailParameter.Start( channelMask, IS, entity );
		EmailParameter.Parent = this;

		AttachItemList.Start( channelMask, IS, entity );
		AttachItemList.Parent = this;
	}	
	
	/// <summary>
	/// Ends the thirteen scalars and then the list, all before base.End.
	/// </summary>
	public override void End( ViEntity entity )
	{
		EmailID.End( entity );
		EmailType.End( entity );
		ReadState.End( entity );
		ReceiveState.End( entity );
		DeliverName.End( entity );
		ReceiveName.End( entity );
		SendTime.End( entity );
		ReceivePlayerID.End( entity );
		Title.End( entity );
		EmailContext.End( entity );
		ForwardType.End( entity );
		ForwardValue.End( entity );
		EmailParameter.End( entity );
		AttachItemList.End( entity );
		
		base.End( entity );
	}
	
	//尽量不要在ViewNode中实现此功能，放在Model中做为好
	public override void Clear()
	{
		// Clears every member, including the nested list, before clearing the base.
		EmailID.Clear();
		EmailType.Clear();
		ReadState.Clear();
		ReceiveState.Clear();
		DeliverName.Clear();
		ReceiveName.Clear();
		SendTime.Clear();
		ReceivePlayerID.Clear();
		Title.Clear();
		EmailContext.Clear();
		ForwardType.Clear();
		ForwardValue.Clear();
		EmailParameter.Clear();
		AttachItemList.Clear();
		
		base.Clear();	
	}
	
	/// <summary>
	/// The same mask and property reach every member.
	/// </summary>
	public void RegisterTo( ushort channelMask, ViReceiveProperty property )
	{
		EmailID.RegisterTo( channelMask, property );
		EmailType.RegisterTo( channelMask, property );
		ReadState.RegisterTo( channelMask, property );
		ReceiveState.RegisterTo( channelMask, property );
		DeliverName.RegisterTo( channelMask, property );
		ReceiveName.RegisterTo( channelMask, property );
		SendTime.RegisterTo( channelMask, property );
		ReceivePlayerID.RegisterTo( channelMask, property );
		Title.RegisterTo( channelMask, property );
		EmailContext.RegisterTo( channelMask, property );
		ForwardType.RegisterTo( channelMask, property );
		ForwardValue.RegisterTo( channelMask, property );
		EmailParameter.RegisterTo( channelMask, property );
		// The list node gets the mask and property like any scalar field.
		AttachItemList.RegisterTo( channelMask, property );
	}
	
	// just for array process
	public override void StartByArray()
	{
		// Self-registration under the maximum ushort mask constant.
		RegisterTo( ViConstValueDefine.MAX_UINT16, this ); 
	}

	/// <summary>
	/// Builds a new EmaiProperty by casting each member. The numeric fields are copied by value,
	/// and the strings take whatever the string casts return.
	/// </summary>
	public static implicit operator EmaiProperty( ReceiveDataEmaiProperty data )
	{
		EmaiProperty temp=new EmaiProperty(); 
		temp.EmailID = (System.UInt64)data.EmailID;
		temp.EmailType = (System.Byte)data.EmailType;
		temp.ReadState = (System.Byte)data.ReadState;
		temp.ReceiveState = (System.Byte)data.ReceiveState;
		temp.DeliverName = (System.String)data.DeliverName;
		temp.ReceiveName = (System.String)data.ReceiveName;
		temp.SendTime = (System.UInt64)data.SendTime;
		temp.ReceivePlayerID = (System.UInt64)data.ReceivePlayerID;
		temp.Title = (System.String)data.Title;
		temp.EmailContext = (System.String)data.EmailContext;
		temp.ForwardType = (System.Byte)data.ForwardType;
		temp.ForwardValue = (System.String)data.ForwardValue;
		temp.EmailParameter = (System.String)data.EmailParameter;
		// The list is converted by an explicit cast to RewardItemsList that is defined on the list
		// type, so this operator does not walk the attachments itself.
		temp.AttachItemList = (RewardItemsList)data.AttachItemList;
		return temp;
	}
}


////////////////////////////////////////////////////////////////////////////
//
//  ReceiveDataChipProperty Implement
//
////////////////////////////////////////////////////////////////////////////

public class ReceiveDataChipProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 26;
	
	/// <summary>
	/// ChipTemplateID and ChipCount open this record, in the same order and types as in the player
	/// chip node at the end.
	/// </summary>
	public ViReceiveDataUInt32 ChipTemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ChipCount = new ViReceiveDataUInt32();
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 ShowTemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	/// <summary>
	/// PlayerLevel is the only 16-bit field here; it is received as UInt16 and converted to
	/// System.UInt16.
	/// </summary>
	public ViReceiveDataUInt16 PlayerLevel = new ViReceiveDataUInt16();
	public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
	/// <summary>
	/// FreezeTime is a 64-bit unsigned value like PlayerID.
	/// </summary>
	public ViReceiveDataUInt64 FreezeTime = new ViReceiveDataUInt64();
	/// <summary>
	/// DefenseList has the same list type as the rob-fight player's DefenseList, and both are
	/// converted to ArenaDefencePropertyList.
	/// </summary>
	public ReceiveDataArenaDefencePropertyList DefenseList = new ReceiveDataArenaDefencePropertyList();
	
	/// <summary>
	/// The eight scalars are started in order, then the defence list last, each made a child after
	/// its own Start.
	/// </summary>
	public override void Start( byte channel, ViIStream IS, ViEntity entity )
	{
		ChipTemplateID.Start( channel, IS, entity );
		ChipTemplateID.Parent = this;

		ChipCount.Start( channel, IS, entity );
		ChipCount.Parent = this;

		PlayerID.Start( channel, IS, entity );
		PlayerID.Parent = this;

		ShowTemplateID.Start( channel, IS, entity );
		ShowTemplateID.Parent = this;

		PlayerName.Start( channel, IS, entity );
		PlayerName.Parent = this;

		PlayerLevel.Start( channel, IS, entity );
		PlayerLevel.Parent = this;

		FightPower.Start( channel, IS, entity );
		FightPower.Parent = this;

		FreezeTime.Start( channel, IS, entity );
		FreezeTime.Parent = this;

		DefenseList.Start( channel, IS, entity );
		DefenseList.Parent = this;
	}

	/// <summary>
	/// The mask path over the same nine members must keep the order of the byte overload.
	/// </summary>
	public override void Start( ushort channelMask, ViIStream IS, ViEntity entity )
	{
		ChipTemplateID.Start( channelMask, IS, entity );
		ChipTemplateID.Parent = this;

		ChipCount.Start( channelMask, IS, entity );
		ChipCount.Parent = this;

		PlayerID.Start( channelMask, IS, entity );
		PlayerID.Parent = this;

		ShowTemplateID.Start( channelMask, IS, entity );
		ShowTemplateID.Parent = this;

		PlayerName.Start( channelMask, IS, entity );
		PlayerName.Parent = this;

		PlayerLevel.Start( channelMask, IS, entity );
		PlayerLevel.Parent = this;

		FightPower.Start( channelMask, IS, entity );
		FightPower.Parent = this;

		FreezeTime.Start( channelMask, IS, entity );
		FreezeTime.Parent = this;

		DefenseList.Start( channelMask, IS, entity );
		DefenseList.Parent = this;
	}	
	
	/// <summary>
	/// Every child, the list included, ends before the base.
	/// </summary>
	public override void End( ViEntity entity )
	{
		ChipTemplateID.End( entity );
		ChipCount.End( entity );
		PlayerID.End( entity );
		ShowTemplateID.End( entity );
		PlayerName.End( entity );
		PlayerLevel.End( entity );
		FightPower.End( entity );
		FreezeTime.End( entity );
		DefenseList.End( entity );
		
		base.End( entity );
	}
	
	//尽量不要在ViewNode中实现此功能，放在Model中做为好
	public override void Clear()
	{
		// Clears all nine members, then the base.
		ChipTemplateID.Clear();
		ChipCount.Clear();
		PlayerID.Clear();
		ShowTemplateID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		FightPower.Clear();
		FreezeTime.Clear();
		DefenseList.Clear();
		
		base.Clear();	
	}
	
	/// <summary>
	/// Passes mask and property down to each member, including the list.
	/// </summary>
	public void RegisterTo( ushort channelMask, ViReceiveProperty property )
	{
		ChipTemplateID.RegisterTo( channelMask, property );
		ChipCount.RegisterTo( channelMask, property );
		PlayerID.RegisterTo( channelMask, property );
		ShowTemplateID.RegisterTo( channelMask, property );
		PlayerName.RegisterTo( channelMask, property );
		PlayerLevel.RegisterTo( channelMask, property );
		FightPower.RegisterTo( channelMask, property );
		FreezeTime.RegisterTo( channelMask, property );
		DefenseList.RegisterTo( channelMask, property );
	}
	
	// just for array process
	public override void StartByArray()
	{
		// Registers the children with the node itself under the maximum ushort mask constant.
		RegisterTo( ViConstValueDefine.MAX_UINT16, this ); 
	}

	/// <summary>
	/// Returns a new ChipProperty with the scalar fields cast to their primitive types.
	/// </summary>
	public static implicit operator ChipProperty( ReceiveDataChipProperty data )
	{
		ChipProperty temp=new ChipProperty(); 
		temp.ChipTemplateID = (System.UInt32)data.ChipTemplateID;
		temp.ChipCount = (System.UInt32)data.ChipCount;
		temp.PlayerID = (System.UInt64)data.PlayerID;
		temp.ShowTemplateID = (System.UInt32)data.ShowTemplateID;
		temp.PlayerName = (System.String)data.PlayerName;
		temp.PlayerLevel = (System.UInt16)data.PlayerLevel;
		temp.FightPower = (System.UInt32)data.FightPower;
		temp.FreezeTime = (System.UInt64)data.FreezeTime;
		// The defence list is converted through its own ArenaDefencePropertyList cast.
		temp.DefenseList = (ArenaDefencePropertyList)data.DefenseList;
		return temp;
	}
}


////////////////////////////////////////////////////////////////////////////
//
//  ReceiveDataConsumeItems Implement
//
////////////////////////////////////////////////////////////////////////////

public class ReceiveDataConsumeItems : ViReceiveDataNode
{
	public static readonly int SIZE = 3;
	
	public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();
	/// <summary>
	/// ItemID is 64 bits here, not 32 as in the reward-item node, so converting between the two
	/// records would need an explicit narrowing step.
	/// </summary>
	public ViReceiveDataUInt64 ItemID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 ItemCount = new ViReceiveDataUInt32();
	
	/// <summary>
	/// Order is ItemType, ItemID, ItemCount, kept the same in every method.
	/// </summary>
	public override void Start( byte channel, ViIStream IS, ViEntity entity )
	{
		ItemType.Start( channel, IS, entity );
		ItemType.Parent = this;

		ItemID.Start( channel, IS, entity );
		ItemID.Parent = this;

		ItemCount.Start( channel, IS, entity );
		ItemCount.Parent = this;
	}

	public override void Start( ushort channelMask, ViIStream IS, ViEntity entity )
	{
		ItemType.Start( channelMask, IS, entity );
		ItemType.Parent = this;

		ItemID.Start( channelMask, IS, entity );
		ItemID.Parent = this;

		ItemCount.Start( channelMask, IS, entity );
		ItemCount.Parent = this;
	}	
	
	/// <summary>
	/// The three children end before base.End.
	/// </summary>
	public override void End( ViEntity entity )
	{
		ItemType.End( entity );
		ItemID.End( entity );
		ItemCount.End( entity );
		
		base.End( entity );
	}
	
	//尽量不要在ViewNode中实现此功能，放在Model中做为好
	public override void Clear()
	{
		// Clears the three fields, then the base.
		ItemType.Clear();
		ItemID.Clear();
		ItemCount.Clear();
		
		base.Clear();	
	}
	
	/// <summary>
	/// Registers the three members with the given property.
	/// </summary>
	public void RegisterTo( ushort channelMask, ViReceiveProperty property )
	{
		ItemType.RegisterTo( channelMask, property );
		ItemID.RegisterTo( channelMask, property );
		ItemCount.RegisterTo( channelMask, property );
	}
	
	// just for array process
	public override void StartByArray()
	{
		// Self-registration under the maximum ushort mask constant.
		RegisterTo( ViConstValueDefine.MAX_UINT16, this ); 
	}

	/// <summary>
	/// Returns a new ConsumeItems. The cast to System.UInt64 keeps the full width of ItemID.
	/// </summary>
	public static implicit operator ConsumeItems( ReceiveDataConsumeItems data )
	{
		ConsumeItems temp=new ConsumeItems(); 
		temp.ItemType = (System.Byte)data.ItemType;
		temp.ItemID = (System.UInt64)data.ItemID;
		temp.ItemCount = (System.UInt32)data.ItemCount;
		return temp;
	}
}


////////////////////////////////////////////////////////////////////////////
//
//  ReceiveDataRobFightPlayer Implement
//
////////////////////////////////////////////////////////////////////////////

public class ReceiveDataRobFightPlayer : ViReceiveDataNode
{
	public static readonly int SIZE = 25;
	
	/// <summary>
	/// RobType is the first member, a single byte started before the player fields.
	/// </summary>
	public ViReceiveDataUInt8 RobType = new ViReceiveDataUInt8();
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 ShowTemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataUInt16 PlayerLevel = new ViReceiveDataUInt16();
	public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
	/// <summary>
	/// MentalTemplateID comes after FightPower and before the defence list; moving it changes its
	/// place in the start sequence.
	/// </summary>
	public ViReceiveDataUInt32 MentalTemplateID = new ViReceiveDataUInt32();
	/// <summary>
	/// This is the same list type as the chip node's DefenseList.
	/// </summary>
	public ReceiveDataArenaDefencePropertyList DefenseList = new ReceiveDataArenaDefencePropertyList();
	
	/// <summary>
	/// Starts seven scalars and then the defence list, setting each Parent after that child's
	/// Start.
	/// </summary>
	public override void Start( byte channel, ViIStream IS, ViEntity entity )
	{
		RobType.Start( channel, IS, entity );
		RobType.Parent = this;

		PlayerID.Start( channel, IS, entity );
		PlayerID.Parent = this;

		ShowTemplateID.Start( channel, IS, entity );
		ShowTemplateID.Parent = this;

		PlayerName.Start( channel, IS, entity );
		PlayerName.Parent = this;

		PlayerLevel.Start( channel, IS, entity );
		PlayerLevel.Parent = this;

		FightPower.Start( channel, IS, entity );
		FightPower.Parent = this;

		MentalTemplateID.Start( channel, IS, entity );
		MentalTemplateID.Parent = this;

		DefenseList.Start( channel, IS, entity );
		DefenseList.Parent = this;
	}

	/// <summary>
	/// The mask overload must match the member order of the byte overload.
	/// </summary>
	public override void Start( ushort channelMask, ViIStream IS, ViEntity entity )
	{
		RobType.Start( channelMask, IS, entity );
		RobType.Parent = this;

		PlayerID.Start( channelMask, IS, entity );
		PlayerID.Parent = this;

		ShowTemplateID.Start( channelMask, IS, entity );
		ShowTemplateID.Parent = this;

		PlayerName.Start( channelMask, IS, entity );
		PlayerName.Parent = this;

		PlayerLevel.Start( channelMask, IS, entity );
		PlayerLevel.Parent = this;

		FightPower.Start( channelMask, IS, entity );
		FightPower.Parent = this;

		MentalTemplateID.Start( channelMask, IS, entity );
		MentalTemplateID.Parent = this;

		DefenseList.Start( channelMask, IS, entity );
		DefenseList.Parent = this;
	}	
	
	/// <summary>
	/// All eight children end before the base.
	/// </summary>
	public override void End( ViEntity entity )
	{
		RobType.End( entity );
		PlayerID.End( entity );
		ShowTemplateID.End( entity );
		PlayerName.End( entity );
		PlayerLevel.End( entity );
		FightPower.End( entity );
		MentalTemplateID.End( entity );
		DefenseList.End( entity );
		
		base.End( entity );
	}
	
	//尽量不要在ViewNode中实现此功能，放在Model中做为好
	public override void Clear()
	{
		// Field-by-field clear followed by base.Clear.
		RobType.Clear();
		PlayerID.Clear();
		ShowTemplateID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		FightPower.Clear();
		MentalTemplateID.Clear();
		DefenseList.Clear();
		
		base.Clear();	
	}
	
	/// <summary>
	/// Forwards mask and property to the eight members.
	/// </summary>
	public void RegisterTo( ushort channelMask, ViReceiveProperty property )
	{
		RobType.RegisterTo( channelMask, property );
		PlayerID.RegisterTo( channelMask, property );
		ShowTemplateID.RegisterTo( channelMask, property );
		PlayerName.RegisterTo( channelMask, property );
		PlayerLevel.RegisterTo( channelMask, property );
		FightPower.RegisterTo( channelMask, property );
		MentalTemplateID.RegisterTo( channelMask, property );
		DefenseList.RegisterTo( channelMask, property );
	}
	
	// just for array process
	public override void StartByArray()
	{
		// Self-registration under the maximum ushort mask constant.
		RegisterTo( ViConstValueDefine.MAX_UINT16, this ); 
	}

	/// <summary>
	/// Builds a new RobFightPlayer from the cast fields. The list goes through its
	/// ArenaDefencePropertyList conversion.
	/// </summary>
	public static implicit operator RobFightPlayer( ReceiveDataRobFightPlayer data )
	{
		RobFightPlayer temp=new RobFightPlayer(); 
		temp.RobType = (System.Byte)data.RobType;
		temp.PlayerID = (System.UInt64)data.PlayerID;
		temp.ShowTemplateID = (System.UInt32)data.ShowTemplateID;
		temp.PlayerName = (System.String)data.PlayerName;
		temp.PlayerLevel = (System.UInt16)data.PlayerLevel;
		temp.FightPower = (System.UInt32)data.FightPower;
		temp.MentalTemplateID = (System.UInt32)data.MentalTemplateID;
		temp.DefenseList = (ArenaDefencePropertyList)data.DefenseList;
		return temp;
	}
}


////////////////////////////////////////////////////////////////////////////
//
//  ReceiveDataPlayerChipProperty Implement
//
////////////////////////////////////////////////////////////////////////////

public class ReceiveDataPlayerChipProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 2;
	
	/// <summary>
	/// It has the same two members as the start of the chip node, with the same UInt32 types and
	/// the same order.
	/// </summary>
	public ViReceiveDataUInt32 ChipTemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 ChipCount = new ViReceiveDataUInt32();
	
	/// <summary>
	/// ChipTemplateID is started before ChipCount, each made a child after its Start.
	/// </summary>
	public override void Start( byte channel, ViIStream IS, ViEntity entity )
	{
		ChipTemplateID.Start( channel, IS, entity );
		ChipTemplateID.Parent = this;

		ChipCount.Start( channel, IS, entity );
		ChipCount.Parent = this;
	}

	public override void Start( ushort channelMask, ViIStream IS, ViEntity entity )
	{
		ChipTemplateID.Start( channelMask, IS, entity );
		ChipTemplateID.Parent = this;

		ChipCount.Start( channelMask, IS, entity );
		ChipCount.Parent = this;
	}	
	
	/// <summary>
	/// Ends both fields before the base.
	/// </summary>
	public override void End( ViEntity entity )
	{
		ChipTemplateID.End( entity );
		ChipCount.End( entity );
		
		base.End( entity );
	}
	
	//尽量不要在ViewNode中实现此功能，放在Model中做为好
	public override void Clear()
	{
		// Clears both fields, then the base.
		ChipTemplateID.Clear();
		ChipCount.Clear();
		
		base.Clear();	
	}
	
	/// <summary>
	/// Registers both fields under the given mask.
	/// </summary>
	public void RegisterTo( ushort channelMask, ViReceiveProperty property )
	{
		ChipTemplateID.RegisterTo( channelMask, property );
		ChipCount.RegisterTo( channelMask, property );
	}
	
	// just for array process
	public override void StartByArray()
	{
		// Self-registration under the maximum ushort mask constant.
		RegisterTo( ViConstValueDefine.MAX_UINT16, this ); 
	}

	/// <summary>
	/// Returns a new PlayerChipProperty holding the two UInt32 values.
	/// </summary>
	public static implicit operator PlayerChipProperty( ReceiveDataPlayerChipProperty data )
	{
		PlayerChipProperty temp=new PlayerChipProperty(); 
		temp.ChipTemplateID = (System.UInt32)data.ChipTemplateID;
		temp.ChipCount = (System.UInt32)data.ChipCount;
		return temp;
	}
}
