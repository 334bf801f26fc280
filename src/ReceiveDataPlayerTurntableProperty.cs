/*
 * Holds the received form of a player's turntable state. It has seven UInt32 counters and
 * identifiers, among them score, turn count, total and daily YuanBao cost and a cost date, plus a
 * UInt8 PrizeState. Start starts the eight fields in declaration order and sets each Parent after
 * its Start, and End and Clear follow that order before the base call. RegisterTo forwards to each
 * field, and the implicit operator copies them into a plain PlayerTurntableProperty.
 */
using UnityEngine;

public class ReceiveDataPlayerTurntableProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt32 TurntableID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 Score = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 TurnTimes = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 TotalCostYuanBao = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 DayCostYuanBao = new ViReceiveDataUInt32();
	/// <summary>
	/// CostYuanBaoDate is a UInt32, not a string or time value. This class stores it as received
	/// and does nothing to relate it to DayCostYuanBao.
	/// </summary>
	public ViReceiveDataUInt32 CostYuanBaoDate = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 DateTurnIndex = new ViReceiveDataUInt32();
	public ViReceiveDataUInt8 PrizeState = new ViReceiveDataUInt8();
	public ReceiveDataPlayerTurntableProperty () {}
	/// <summary>
	/// 8 counts one per field: seven UInt32 values and PrizeState.
	/// </summary>
	public static readonly int SIZE = 8;
	/// <summary>
	/// Both Start overloads must start the fields in the same order. Reordering only one would make
	/// them disagree about which field is handed the stream first.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		TurntableID.Start(channel, IS, entity);
		TurntableID.Parent = this;
		Score.Start(channel, IS, entity);
		Score.Parent = this;
		TurnTimes.Start(channel, IS, entity);
		TurnTimes.Parent = this;
		TotalCostYuanBao.Start(channel, IS, entity);
		TotalCostYuanBao.Parent = this;
		DayCostYuanBao.Start(channel, IS, entity);
		DayCostYuanBao.Parent = this;
		CostYuanBaoDate.Start(channel, IS, entity);
		CostYuanBaoDate.Parent = this;
		DateTurnIndex.Start(channel, IS, entity);
		DateTurnIndex.Parent = this;
		PrizeState.Start(channel, IS, entity);
		PrizeState.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		TurntableID.Start(channelMask, IS, entity);
		TurntableID.Parent = this;
		Score.Start(channelMask, IS, entity);
		Score.Parent = this;
		TurnTimes.Start(channelMask, IS, entity);
		TurnTimes.Parent = this;
		TotalCostYuanBao.Start(channelMask, IS, entity);
		TotalCostYuanBao.Parent = this;
		DayCostYuanBao.Start(channelMask, IS, entity);
		DayCostYuanBao.Parent = this;
		CostYuanBaoDate.Start(channelMask, IS, entity);
		CostYuanBaoDate.Parent = this;
		DateTurnIndex.Start(channelMask, IS, entity);
		DateTurnIndex.Parent = this;
		PrizeState.Start(channelMask, IS, entity);
		PrizeState.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		TurntableID.End(entity);
		Score.End(entity);
		TurnTimes.End(entity);
		TotalCostYuanBao.End(entity);
		DayCostYuanBao.End(entity);
		CostYuanBaoDate.End(entity);
		DateTurnIndex.End(entity);
		PrizeState.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		TurntableID.Clear();
		Score.Clear();
		TurnTimes.Clear();
		TotalCostYuanBao.Clear();
		DayCostYuanBao.Clear();
		CostYuanBaoDate.Clear();
		DateTurnIndex.Clear();
		PrizeState.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		TurntableID.RegisterTo(channelMask, property);
		Score.RegisterTo(channelMask, property);
		TurnTimes.RegisterTo(channelMask, property);
		TotalCostYuanBao.RegisterTo(channelMask, property);
		DayCostYuanBao.RegisterTo(channelMask, property);
		CostYuanBaoDate.RegisterTo(channelMask, property);
		DateTurnIndex.RegisterTo(channelMask, property);
		PrizeState.RegisterTo(channelMask, property);
	}
	/// <summary>
	/// Registers all eight fields with this object as the target, using
	/// ViConstValueDefine.MAX_UINT16 as the mask.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// PrizeState is converted to byte and every other field to uint. Each call returns a new
	/// PlayerTurntableProperty.
	/// </summary>
	public static implicit operator PlayerTurntableProperty(ReceiveDataPlayerTurntableProperty data)
	{
		return new PlayerTurntableProperty()
		{
			TurntableID = (uint)data.TurntableID,
			Score = (uint)data.Score,
			TurnTimes = (uint)data.TurnTimes,
			TotalCostYuanBao = (uint)data.TotalCostYuanBao,
			DayCostYuanBao = (uint)data.DayCostYuanBao,
			CostYuanBaoDate = (uint)data.CostYuanBaoDate,
			DateTurnIndex = (uint)data.DateTurnIndex,
			PrizeState = (byte)data.PrizeState,
		};
	}
}
