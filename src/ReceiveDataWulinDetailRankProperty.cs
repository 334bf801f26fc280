/*
 * Holds one entry of a Wulin detail ranking as seven receive fields: player ID, name, level, shown
 * hero, rank type, rank value and reach time. The two Start overloads differ only in taking a byte
 * channel or a ushort channelMask, and both start all seven fields in the same order on the shared
 * stream. End and Clear follow that order and finish in the base class. The implicit operator
 * copies the values into a new WulinDetailRankProperty.
 */
using System;

public class ReceiveDataWulinDetailRankProperty : ViReceiveDataNode
{
	/// <summary>
	/// SIZE is 7, equal to the number of fields declared here.
	/// </summary>
	public static readonly int SIZE = 7;
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
	/// <summary>
	/// WulinRankType is byte-sized, unlike WulinRankValue, which is a signed 32-bit field.
	/// </summary>
	public ViReceiveDataUInt8 WulinRankType = new ViReceiveDataUInt8();
	public ViReceiveDataInt32 WulinRankValue = new ViReceiveDataInt32();
	public ViReceiveDataInt64 ReachTime = new ViReceiveDataInt64();
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		PlayerID.Start(channel, IS,entity);PlayerID.Parent = this;
		PlayerName.Start(channel, IS,entity);PlayerName.Parent = this;
		PlayerLevel.Start(channel, IS,entity);PlayerLevel.Parent = this;
		ShowHeroID.Start(channel, IS,entity);ShowHeroID.Parent = this;
		WulinRankType.Start(channel, IS,entity);WulinRankType.Parent = this;
		WulinRankValue.Start(channel, IS,entity);WulinRankValue.Parent = this;
		ReachTime.Start(channel, IS,entity);ReachTime.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		PlayerID.Start(channelMask, IS,entity);PlayerID.Parent = this;
		PlayerName.Start(channelMask, IS,entity);PlayerName.Parent = this;
		PlayerLevel.Start(channelMask, IS,entity);PlayerLevel.Parent = this;
		ShowHeroID.Start(channelMask, IS,entity);ShowHeroID.Parent = this;
		WulinRankType.Start(channelMask, IS,entity);WulinRankType.Parent = this;
		WulinRankValue.Start(channelMask, IS,entity);WulinRankValue.Parent = this;
		ReachTime.Start(channelMask, IS,entity);ReachTime.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		ShowHeroID.End(entity);
		WulinRankType.End(entity);
		WulinRankValue.End(entity);
		ReachTime.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		PlayerID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		ShowHeroID.Clear();
		WulinRankType.Clear();
		WulinRankValue.Clear();
		ReachTime.Clear();
		base.Clear();
	}
	/// <summary>
	/// Registration passes the caller's mask and property to every field and does not call the base
	/// class.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
		WulinRankType.RegisterTo(channelMask, property);
		WulinRankValue.RegisterTo(channelMask, property);
		ReachTime.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// PlayerID is cast to UInt64 and ReachTime to Int64, so each 64-bit field keeps its
	/// signedness. A null data argument throws NullReferenceException at data.PlayerID.
	/// </summary>
	public static implicit operator WulinDetailRankProperty(ReceiveDataWulinDetailRankProperty data)
	{
		WulinDetailRankProperty ret = new WulinDetailRankProperty();
		ret.PlayerID = (UInt64) data.PlayerID;
		ret.PlayerName = (string) data.PlayerName;
		ret.PlayerLevel = (Int32) data.PlayerLevel;
		ret.ShowHeroID = (UInt32) data.ShowHeroID;
		ret.WulinRankType = (Byte) data.WulinRankType;
		ret.WulinRankValue = (Int32) data.WulinRankValue;
		ret.ReachTime = (Int64) data.ReachTime;
		return ret;
	}
}
