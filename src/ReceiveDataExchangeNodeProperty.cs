/*
 * Holds one exchange entry as a tree of receive fields: two unsigned 32-bit counters and three
 * nested reward-item nodes. Each lifecycle call walks the five children in declaration order. The
 * implicit operator flattens the node into a new ExchangeNodeProperty by casting every child to
 * its plain type.
 */
using System;

public class ReceiveDataExchangeNodeProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 11;
	public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt32 Times = new ViReceiveDataUInt32();
	public ReceiveDataRewardItems NeedItem1 = new ReceiveDataRewardItems();
	public ReceiveDataRewardItems NeedItem2 = new ReceiveDataRewardItems();
	public ReceiveDataRewardItems GetItem = new ReceiveDataRewardItems();
	/// <summary>
	/// Both Start overloads pass the same stream to ID, Times, NeedItem1, NeedItem2 and GetItem, in
	/// that order, so moving a line changes which child sees the stream first.
	/// </summary>
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		ID.Start(channel, IS,entity);ID.Parent = this;
		Times.Start(channel, IS,entity);Times.Parent = this;
		NeedItem1.Start(channel, IS,entity);NeedItem1.Parent = this;
		NeedItem2.Start(channel, IS,entity);NeedItem2.Parent = this;
		GetItem.Start(channel, IS,entity);GetItem.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		ID.Start(channelMask, IS,entity);ID.Parent = this;
		Times.Start(channelMask, IS,entity);Times.Parent = this;
		NeedItem1.Start(channelMask, IS,entity);NeedItem1.Parent = this;
		NeedItem2.Start(channelMask, IS,entity);NeedItem2.Parent = this;
		GetItem.Start(channelMask, IS,entity);GetItem.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		ID.End(entity);
		Times.End(entity);
		NeedItem1.End(entity);
		NeedItem2.End(entity);
		GetItem.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		ID.Clear();
		Times.Clear();
		NeedItem1.Clear();
		NeedItem2.Clear();
		GetItem.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ID.RegisterTo(channelMask, property);
		Times.RegisterTo(channelMask, property);
		NeedItem1.RegisterTo(channelMask, property);
		NeedItem2.RegisterTo(channelMask, property);
		GetItem.RegisterTo(channelMask, property);
	}
	/// <summary>
	/// Passes this node as the ViReceiveProperty target, which compiles only because
	/// ViReceiveDataNode can be used as one, and passes ViConstValueDefine.MAX_UINT16 as the mask.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	public static implicit operator ExchangeNodeProperty(ReceiveDataExchangeNodeProperty data)
	{
		ExchangeNodeProperty ret = new ExchangeNodeProperty();
		ret.ID = (UInt32) data.ID;
		ret.Times = (UInt32) data.Times;
		ret.NeedItem1 =  (RewardItems) data.NeedItem1;
		ret.NeedItem2 =  (RewardItems) data.NeedItem2;
		ret.GetItem =  (RewardItems) data.GetItem;
		return ret;
	}
}
