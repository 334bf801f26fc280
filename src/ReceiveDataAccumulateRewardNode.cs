/*
 * Holds the received form of one accumulate-reward tier: a UInt32 MinValue and a RewardItemList
 * child. Each Start overload starts MinValue before RewardItemList, so the two see the shared
 * stream in that order, and sets each child's Parent only after that child's Start. The implicit
 * operator turns the node into a plain AccumulateRewardNode.
 */
using UnityEngine;

public class ReceiveDataAccumulateRewardNode : ViReceiveDataNode
{
	public ViReceiveDataUInt32 MinValue = new ViReceiveDataUInt32();
	public ReceiveDataRewardItemsList RewardItemList = new ReceiveDataRewardItemsList();
	public ReceiveDataAccumulateRewardNode () {}
	/// <summary>
	/// Sixteen of these make up the 400 that ReceiveDataAccumulateRewardNodeList declares as its
	/// SIZE (16 × 25).
	/// </summary>
	public static readonly int SIZE = 25;
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		MinValue.Start(channel, IS, entity);
		MinValue.Parent = this;
		RewardItemList.Start(channel, IS, entity);
		RewardItemList.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		MinValue.Start(channelMask, IS, entity);
		MinValue.Parent = this;
		RewardItemList.Start(channelMask, IS, entity);
		RewardItemList.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		MinValue.End(entity);
		RewardItemList.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		MinValue.Clear();
		RewardItemList.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		MinValue.RegisterTo(channelMask, property);
		RewardItemList.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	public static implicit operator AccumulateRewardNode(ReceiveDataAccumulateRewardNode data)
	{
		return new AccumulateRewardNode()
		{
			MinValue = (uint)data.MinValue,
			RewardItemList = (RewardItemsList)data.RewardItemList,
		};
	}
}
