/*
 * Groups a charge ID, a reward count and a nested reward-item list into one receive node. Its
 * lifecycle calls visit the three children in a fixed order, and its implicit operator rebuilds
 * them as a SingleChargeRewardProperty.
 */
using System;

public class ReceiveDataSingleChargeRewardProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 26;
	public ViReceiveDataUInt32 ChargeID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 RewardTimes = new ViReceiveDataUInt32();
	/// <summary>
	/// RewardList is itself a receive node, so each lifecycle call here is passed down to it rather
	/// than handled in this class.
	/// </summary>
	public ReceiveDataRewardItemsList RewardList = new ReceiveDataRewardItemsList();
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		ChargeID.Start(channel, IS,entity);ChargeID.Parent = this;
		RewardTimes.Start(channel, IS,entity);RewardTimes.Parent = this;
		RewardList.Start(channel, IS,entity);RewardList.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		ChargeID.Start(channelMask, IS,entity);ChargeID.Parent = this;
		RewardTimes.Start(channelMask, IS,entity);RewardTimes.Parent = this;
		RewardList.Start(channelMask, IS,entity);RewardList.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		ChargeID.End(entity);
		RewardTimes.End(entity);
		RewardList.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		ChargeID.Clear();
		RewardTimes.Clear();
		RewardList.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ChargeID.RegisterTo(channelMask, property);
		RewardTimes.RegisterTo(channelMask, property);
		RewardList.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// The two counters are copied by value, and RewardList becomes a RewardItemsList through the
	/// cast, which relies on a conversion defined for ReceiveDataRewardItemsList.
	/// </summary>
	public static implicit operator SingleChargeRewardProperty(ReceiveDataSingleChargeRewardProperty data)
	{
		SingleChargeRewardProperty ret = new SingleChargeRewardProperty();
		ret.ChargeID = (UInt32) data.ChargeID;
		ret.RewardTimes = (UInt32) data.RewardTimes;
		ret.RewardList =  (RewardItemsList) data.RewardList;
		return ret;
	}
}
