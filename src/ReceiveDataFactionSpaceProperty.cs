/*
 * Represents a faction space's state as seven leaf receive fields: one unsigned and two signed
 * 32-bit values, two 64-bit values and two strings. Start, End, Clear and RegisterTo each visit
 * the fields in one fixed order, and End and Clear finish with the base class. The implicit
 * operator copies the current values into a fresh FactionSpaceProperty.
 */
using System;

public class ReceiveDataFactionSpaceProperty : ViReceiveDataNode
{
	/// <summary>
	/// SIZE is 7, the same as the number of fields declared below; it is static, so all instances
	/// share it.
	/// </summary>
	public static readonly int SIZE = 7;
	public ViReceiveDataUInt32 SpaceID = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 NowComplete = new ViReceiveDataInt32();
	public ViReceiveDataInt32 TotalValue = new ViReceiveDataInt32();
	public ViReceiveDataInt64 EndFightTime = new ViReceiveDataInt64();
	public ViReceiveDataInt64 EnterPlayerID = new ViReceiveDataInt64();
	public ViReceiveDataString EnterPlayerName = new ViReceiveDataString();
	public ViReceiveDataString LastHitName = new ViReceiveDataString();
	/// <summary>
	/// Parent is assigned right after each field's Start returns, so while a field is starting,
	/// this method has not yet set its Parent.
	/// </summary>
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		SpaceID.Start(channel, IS,entity);SpaceID.Parent = this;
		NowComplete.Start(channel, IS,entity);NowComplete.Parent = this;
		TotalValue.Start(channel, IS,entity);TotalValue.Parent = this;
		EndFightTime.Start(channel, IS,entity);EndFightTime.Parent = this;
		EnterPlayerID.Start(channel, IS,entity);EnterPlayerID.Parent = this;
		EnterPlayerName.Start(channel, IS,entity);EnterPlayerName.Parent = this;
		LastHitName.Start(channel, IS,entity);LastHitName.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		SpaceID.Start(channelMask, IS,entity);SpaceID.Parent = this;
		NowComplete.Start(channelMask, IS,entity);NowComplete.Parent = this;
		TotalValue.Start(channelMask, IS,entity);TotalValue.Parent = this;
		EndFightTime.Start(channelMask, IS,entity);EndFightTime.Parent = this;
		EnterPlayerID.Start(channelMask, IS,entity);EnterPlayerID.Parent = this;
		EnterPlayerName.Start(channelMask, IS,entity);EnterPlayerName.Parent = this;
		LastHitName.Start(channelMask, IS,entity);LastHitName.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		SpaceID.End(entity);
		NowComplete.End(entity);
		TotalValue.End(entity);
		EndFightTime.End(entity);
		EnterPlayerID.End(entity);
		EnterPlayerName.End(entity);
		LastHitName.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		SpaceID.Clear();
		NowComplete.Clear();
		TotalValue.Clear();
		EndFightTime.Clear();
		EnterPlayerID.Clear();
		EnterPlayerName.Clear();
		LastHitName.Clear();
		base.Clear();
	}
	/// <summary>
	/// RegisterTo only forwards to the fields and does not call the base class, unlike End and
	/// Clear.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		SpaceID.RegisterTo(channelMask, property);
		NowComplete.RegisterTo(channelMask, property);
		TotalValue.RegisterTo(channelMask, property);
		EndFightTime.RegisterTo(channelMask, property);
		EnterPlayerID.RegisterTo(channelMask, property);
		EnterPlayerName.RegisterTo(channelMask, property);
		LastHitName.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// A null data argument throws NullReferenceException at data.SpaceID. Because the operator is
	/// implicit, plainly assigning a receive node to a FactionSpaceProperty variable runs it.
	/// </summary>
	public static implicit operator FactionSpaceProperty(ReceiveDataFactionSpaceProperty data)
	{
		FactionSpaceProperty ret = new FactionSpaceProperty();
		ret.SpaceID = (UInt32) data.SpaceID;
		ret.NowComplete = (Int32) data.NowComplete;
		ret.TotalValue = (Int32) data.TotalValue;
		ret.EndFightTime = (Int64) data.EndFightTime;
		ret.EnterPlayerID = (Int64) data.EnterPlayerID;
		ret.EnterPlayerName = (string) data.EnterPlayerName;
		ret.LastHitName = (string) data.LastHitName;
		return ret;
	}
}
