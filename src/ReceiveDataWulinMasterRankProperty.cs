/*
 * Holds one Wulin master ranking entry as six receive fields: player ID, name, level, shown hero,
 * score and reach time. Every lifecycle method walks the six fields in declaration order, and End
 * and Clear then call the base class. The implicit operator returns a new WulinMasterRankProperty
 * with the current values.
 */
using System;

public class ReceiveDataWulinMasterRankProperty : ViReceiveDataNode
{
	/// <summary>
	/// SIZE is 6, equal to the number of fields declared below.
	/// </summary>
	public static readonly int SIZE = 6;
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
	/// <summary>
	/// WulinMasterScore is a signed 32-bit field and becomes an Int32 in the conversion.
	/// </summary>
	public ViReceiveDataInt32 WulinMasterScore = new ViReceiveDataInt32();
	public ViReceiveDataInt64 ReachTime = new ViReceiveDataInt64();
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		PlayerID.Start(channel, IS,entity);PlayerID.Parent = this;
		PlayerName.Start(channel, IS,entity);PlayerName.Parent = this;
		PlayerLevel.Start(channel, IS,entity);PlayerLevel.Parent = this;
		ShowHeroID.Start(channel, IS,entity);ShowHeroID.Parent = this;
		WulinMasterScore.Start(channel, IS,entity);WulinMasterScore.Parent = this;
		ReachTime.Start(channel, IS,entity);ReachTime.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		PlayerID.Start(channelMask, IS,entity);PlayerID.Parent = this;
		PlayerName.Start(channelMask, IS,entity);PlayerName.Parent = this;
		PlayerLevel.Start(channelMask, IS,entity);PlayerLevel.Parent = this;
		ShowHeroID.Start(channelMask, IS,entity);ShowHeroID.Parent = this;
		WulinMasterScore.Start(channelMask, IS,entity);WulinMasterScore.Parent = this;
		ReachTime.Start(channelMask, IS,entity);ReachTime.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		ShowHeroID.End(entity);
		WulinMasterScore.End(entity);
		ReachTime.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		PlayerID.Clear();
		PlayerName.Clear();
		PlayerLevel.Clear();
		ShowHeroID.Clear();
		WulinMasterScore.Clear();
		ReachTime.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
		WulinMasterScore.RegisterTo(channelMask, property);
		ReachTime.RegisterTo(channelMask, property);
	}
	/// <summary>
	/// StartByArray registers every field against this node itself, using
	/// ViConstValueDefine.MAX_UINT16 as the mask.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// Each call creates a new object, and the ulong PlayerID and long ReachTime are copied as
	/// values, so a ReachTime of 100 stays 100 in the result even if the receive field is later
	/// cleared.
	/// </summary>
	public static implicit operator WulinMasterRankProperty(ReceiveDataWulinMasterRankProperty data)
	{
		WulinMasterRankProperty ret = new WulinMasterRankProperty();
		ret.PlayerID = (UInt64) data.PlayerID;
		ret.PlayerName = (string) data.PlayerName;
		ret.PlayerLevel = (Int32) data.PlayerLevel;
		ret.ShowHeroID = (UInt32) data.ShowHeroID;
		ret.WulinMasterScore = (Int32) data.WulinMasterScore;
		ret.ReachTime = (Int64) data.ReachTime;
		return ret;
	}
}
