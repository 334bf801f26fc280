/*
 * Holds the received form of a turntable's configuration. It has name and note text, an Int8
 * Active flag, and start, rank-end and prize-end times as strings. It also has UInt32 values for
 * drop group, rank reward type, YuanBao cost and per-turn score and price, plus a nested
 * DayCostList. Start starts the scalars in declaration order with DayCostList last, setting each
 * Parent after its Start, and End and Clear follow the same order before the base call. The
 * implicit operator copies everything into a plain TurntableDataProperty.
 */
using UnityEngine;

public class ReceiveDataTurntableDataProperty : ViReceiveDataNode
{
	public ViReceiveDataString Name = new ViReceiveDataString();
	public ViReceiveDataString Note = new ViReceiveDataString();
	/// <summary>
	/// Active is the only signed field here (Int8, converted to sbyte), so negative values pass
	/// through unchanged.
	/// </summary>
	public ViReceiveDataInt8 Active = new ViReceiveDataInt8();
	/// <summary>
	/// The three time fields are plain received strings, and this class checks no parsing or
	/// ordering between StartTime, RankEndTime and PrizeEndTime.
	/// </summary>
	public ViReceiveDataString StartTime = new ViReceiveDataString();
	public ViReceiveDataString RankEndTime = new ViReceiveDataString();
	public ViReceiveDataString PrizeEndTime = new ViReceiveDataString();
	public ViReceiveDataUInt32 DropGroupID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 RankRewardType = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 CostYuanBao = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 TurnScore = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 TurnPrice = new ViReceiveDataUInt32();
	/// <summary>
	/// DayCostList is a nested node, not a scalar. It goes through the same Start, End, Clear and
	/// RegisterTo calls as the scalars and gets its own conversion.
	/// </summary>
	public ReceiveDataTurntableDayCostNodeList DayCostList = new ReceiveDataTurntableDayCostNodeList();
	public ReceiveDataTurntableDataProperty () {}
	/// <summary>
	/// The eleven scalar fields alone account for 11 of this 15, and DayCostList is the only other
	/// member.
	/// </summary>
	public static readonly int SIZE = 15;
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		Name.Start(channel, IS, entity);
		Name.Parent = this;
		Note.Start(channel, IS, entity);
		Note.Parent = this;
		Active.Start(channel, IS, entity);
		Active.Parent = this;
		StartTime.Start(channel, IS, entity);
		StartTime.Parent = this;
		RankEndTime.Start(channel, IS, entity);
		RankEndTime.Parent = this;
		PrizeEndTime.Start(channel, IS, entity);
		PrizeEndTime.Parent = this;
		DropGroupID.Start(channel, IS, entity);
		DropGroupID.Parent = this;
		RankRewardType.Start(channel, IS, entity);
		RankRewardType.Parent = this;
		CostYuanBao.Start(channel, IS, entity);
		CostYuanBao.Parent = this;
		TurnScore.Start(channel, IS, entity);
		TurnScore.Parent = this;
		TurnPrice.Start(channel, IS, entity);
		TurnPrice.Parent = this;
		DayCostList.Start(channel, IS, entity);
		DayCostList.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		Name.Start(channelMask, IS, entity);
		Name.Parent = this;
		Note.Start(channelMask, IS, entity);
		Note.Parent = this;
		Active.Start(channelMask, IS, entity);
		Active.Parent = this;
		StartTime.Start(channelMask, IS, entity);
		StartTime.Parent = this;
		RankEndTime.Start(channelMask, IS, entity);
		RankEndTime.Parent = this;
		PrizeEndTime.Start(channelMask, IS, entity);
		PrizeEndTime.Parent = this;
		DropGroupID.Start(channelMask, IS, entity);
		DropGroupID.Parent = this;
		RankRewardType.Start(channelMask, IS, entity);
		RankRewardType.Parent = this;
		CostYuanBao.Start(channelMask, IS, entity);
		CostYuanBao.Parent = this;
		TurnScore.Start(channelMask, IS, entity);
		TurnScore.Parent = this;
		TurnPrice.Start(channelMask, IS, entity);
		TurnPrice.Parent = this;
		DayCostList.Start(channelMask, IS, entity);
		DayCostList.Parent = this;
	}
	/// <summary>
	/// DayCostList is ended after every scalar and before base.End, the same place it holds in
	/// Start.
	/// </summary>
	public override void End(ViEntity entity)
	{
		Name.End(entity);
		Note.End(entity);
		Active.End(entity);
		StartTime.End(entity);
		RankEndTime.End(entity);
		PrizeEndTime.End(entity);
		DropGroupID.End(entity);
		RankRewardType.End(entity);
		CostYuanBao.End(entity);
		TurnScore.End(entity);
		TurnPrice.End(entity);
		DayCostList.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		Name.Clear();
		Note.Clear();
		Active.Clear();
		StartTime.Clear();
		RankEndTime.Clear();
		PrizeEndTime.Clear();
		DropGroupID.Clear();
		RankRewardType.Clear();
		CostYuanBao.Clear();
		TurnScore.Clear();
		TurnPrice.Clear();
		DayCostList.Clear();
		base.Clear();
	}
	/// <summary>
	/// Forwards to the eleven scalars and then to DayCostList, and sets no Parent here.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		Name.RegisterTo(channelMask, property);
		Note.RegisterTo(channelMask, property);
		Active.RegisterTo(channelMask, property);
		StartTime.RegisterTo(channelMask, property);
		RankEndTime.RegisterTo(channelMask, property);
		PrizeEndTime.RegisterTo(channelMask, property);
		DropGroupID.RegisterTo(channelMask, property);
		RankRewardType.RegisterTo(channelMask, property);
		CostYuanBao.RegisterTo(channelMask, property);
		TurnScore.RegisterTo(channelMask, property);
		TurnPrice.RegisterTo(channelMask, property);
		DayCostList.RegisterTo(channelMask, property);
	}
	/// <summary>
	/// Uses ViConstValueDefine.MAX_UINT16 as the mask and this object as the target for every
	/// field, DayCostList included.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	/// <summary>
	/// Each call returns a new TurntableDataProperty, and DayCostList is converted through an
	/// explicit cast to TurntableDayCostNodeList.
	/// </summary>
	public static implicit operator TurntableDataProperty(ReceiveDataTurntableDataProperty data)
	{
		return new TurntableDataProperty()
		{
			Name = (string)data.Name,
			Note = (string)data.Note,
			Active = (sbyte)data.Active,
			StartTime = (string)data.StartTime,
			RankEndTime = (string)data.RankEndTime,
			PrizeEndTime = (string)data.PrizeEndTime,
			DropGroupID = (uint)data.DropGroupID,
			RankRewardType = (uint)data.RankRewardType,
			CostYuanBao = (uint)data.CostYuanBao,
			TurnScore = (uint)data.TurnScore,
			TurnPrice = (uint)data.TurnPrice,
			DayCostList = (TurntableDayCostNodeList)data.DayCostList,
		};
	}
}
