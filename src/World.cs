/*
 * Defines receive-side nodes for an NPC placed in a space and for an arena defence entry, each
 * filled from an incoming stream through one wrapper per field. Start passes the stream and entity
 * to every child in declaration order and links it to this node. End and Clear handle the children
 * before the base class, RegisterTo attaches each child to a property under a channel mask, and an
 * implicit operator copies the wrappers into the matching plain value object.
 */
using UnityEngine;

public class ReceiveDataSpaceNPCProperty : ViReceiveDataNode
{
	/// <summary>
	/// There are five children, with the Pos vector wrapper counted as a single field, so SIZE is a
	/// field count rather than a component or byte count.
	/// </summary>
	public static readonly int SIZE = 5;
	public ViReceiveDataUInt8 BattleArea = new ViReceiveDataUInt8();
	public ViReceiveDataUInt64 ID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataVector3 Pos = new ViReceiveDataVector3();
	public ViReceiveDataUInt32 MaxHP = new ViReceiveDataUInt32();
	
	/// <summary>
	/// BattleArea is started first and MaxHP last. Because all five children share the stream IS,
	/// this order has to stay matched to the sender's layout.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		BattleArea.Start(channel, IS, entity); BattleArea.Parent = this;
		ID.Start(channel, IS, entity); ID.Parent = this;
		TemplateID.Start(channel, IS, entity); TemplateID.Parent = this;
		Pos.Start(channel, IS, entity); Pos.Parent = this;
		MaxHP.Start(channel, IS, entity); MaxHP.Parent = this;
		
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		BattleArea.Start(channelMask, IS, entity); BattleArea.Parent = this;
		ID.Start(channelMask, IS, entity); ID.Parent = this;
		TemplateID.Start(channelMask, IS, entity); TemplateID.Parent = this;
		Pos.Start(channelMask, IS, entity); Pos.Parent = this;
		MaxHP.Start(channelMask, IS, entity); MaxHP.Parent = this;
		
	}
	public override void End(ViEntity entity)
	{
		BattleArea.End(entity);
		ID.End(entity);
		TemplateID.End(entity);
		Pos.End(entity);
		MaxHP.End(entity);
		
		base.End(entity);
	}
	
	public override void Clear()
	{
		BattleArea.Clear();
		ID.Clear();
		TemplateID.Clear();
		Pos.Clear();
		MaxHP.Clear();
		
		base.Clear();
	}
	
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		BattleArea.RegisterTo(channelMask, property);
		ID.RegisterTo(channelMask, property);
		TemplateID.RegisterTo(channelMask, property);
		Pos.RegisterTo(channelMask, property);
		MaxHP.RegisterTo(channelMask, property);
		
	}
	
	/// <summary>
	/// Uses this node as the property its children register with, under the MAX_UINT16 mask
	/// constant.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Builds a new SpaceNPCProperty on each call, copying BattleArea, ID, TemplateID, Pos and
	/// MaxHP from their wrappers without changing the receive node.
	/// </summary>
	public static implicit operator SpaceNPCProperty(ReceiveDataSpaceNPCProperty data)
	{
		return new SpaceNPCProperty()
		{
			BattleArea = data.BattleArea,
			ID = data.ID,
			TemplateID = data.TemplateID,
			Pos = data.Pos,
			MaxHP = data.MaxHP,
		};
		
	}
}

public class ReceiveDataArenaDefenceProperty : ViReceiveDataNode
{
	/// <summary>
	/// Six child fields, from ID to FightPower, give SIZE 6.
	/// </summary>
	public static readonly int SIZE = 6;
	public ViReceiveDataUInt64 ID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt16 Level = new ViReceiveDataUInt16();
	public ViReceiveDataUInt16 Rank = new ViReceiveDataUInt16();
	public ViReceiveDataUInt16 Star = new ViReceiveDataUInt16();
	public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
	
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ID.Start(channel, IS, entity); ID.Parent = this;
		TemplateID.Start(channel, IS, entity); TemplateID.Parent = this;
		Level.Start(channel, IS, entity); Level.Parent = this;
		Rank.Start(channel, IS, entity); Rank.Parent = this;
		Star.Start(channel, IS, entity); Star.Parent = this;
		FightPower.Start(channel, IS, entity); FightPower.Parent = this;
		
	}
	/// <summary>
	/// Uses the same field order as the byte-channel overload; keep both in step when adding or
	/// moving a field.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ID.Start(channelMask, IS, entity); ID.Parent = this;
		TemplateID.Start(channelMask, IS, entity); TemplateID.Parent = this;
		Level.Start(channelMask, IS, entity); Level.Parent = this;
		Rank.Start(channelMask, IS, entity); Rank.Parent = this;
		Star.Start(channelMask, IS, entity); Star.Parent = this;
		FightPower.Start(channelMask, IS, entity); FightPower.Parent = this;
		
	}
	/// <summary>
	/// Children end before base.End, matching the teardown order of the other nodes.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ID.End(entity);
		TemplateID.End(entity);
		Level.End(entity);
		Rank.End(entity);
		Star.End(entity);
		FightPower.End(entity);
		
		base.End(entity);
	}
	
	public override void Clear()
	{
		ID.Clear();
		TemplateID.Clear();
		Level.Clear();
		Rank.Clear();
		Star.Clear();
		FightPower.Clear();
		
		base.Clear();
	}
	
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ID.RegisterTo(channelMask, property);
		TemplateID.RegisterTo(channelMask, property);
		Level.RegisterTo(channelMask, property);
		Rank.RegisterTo(channelMask, property);
		Star.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		
	}
	
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Returns a fresh ArenaDefenceProperty on each call, with each member copied by name from its
	/// wrapper.
	/// </summary>
	public static implicit operator ArenaDefenceProperty(ReceiveDataArenaDefenceProperty data)
	{
		return new ArenaDefenceProperty()
		{
			ID = data.ID,
			TemplateID = data.TemplateID,
			Level = data.Level,
			Rank = data.Rank,
			Star = data.Star,
			FightPower = data.FightPower,
		};
		
	}
}
