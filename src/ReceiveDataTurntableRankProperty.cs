/*
 * Holds the received form of one turntable ranking entry: a UInt64 PlayerID, a PlayerName string
 * and a UInt32 Score. Both Start overloads start the fields in that order and set each Parent
 * after its Start, and End and Clear follow the same order before the base call. RegisterTo
 * forwards to all three fields, and the implicit operator copies them into a plain
 * TurntableRankProperty.
 */
using UnityEngine;

public class ReceiveDataTurntableRankProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataUInt32 Score = new ViReceiveDataUInt32();
	public ReceiveDataTurntableRankProperty () {}
	/// <summary>
	/// 3 counts one per field.
	/// </summary>
	public static readonly int SIZE = 3;
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channel, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channel, IS, entity);
		PlayerName.Parent = this;
		Score.Start(channel, IS, entity);
		Score.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channelMask, IS, entity);
		PlayerID.Parent = this;
		PlayerName.Start(channelMask, IS, entity);
		PlayerName.Parent = this;
		Score.Start(channelMask, IS, entity);
		Score.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		Score.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		PlayerID.Clear();
		PlayerName.Clear();
		Score.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		Score.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// PlayerID keeps its full 64-bit width as a ulong. Each call returns a new
	/// TurntableRankProperty.
	/// </summary>
	public static implicit operator TurntableRankProperty(ReceiveDataTurntableRankProperty data)
	{
		return new TurntableRankProperty()
		{
			PlayerID = (ulong)data.PlayerID,
			PlayerName = (string)data.PlayerName,
			Score = (uint)data.Score,
		};
	}
}
