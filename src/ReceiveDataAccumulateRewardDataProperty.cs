/*
 * Holds the received form of one accumulate-reward record: an action header and a fixed 16-slot
 * reward list, both child nodes. Both Start overloads hand the same stream and entity to
 * ActionHeader and then to AccumulateRewardList, and make this node their Parent. End and Clear
 * walk the children in the same order before the base call. The implicit operator copies the
 * result into a plain AccumulateRewardDataProperty.
 */
using UnityEngine;

public class ReceiveDataAccumulateRewardDataProperty : ViReceiveDataNode
{
	public ReceiveDataActionHeaderProperty ActionHeader = new ReceiveDataActionHeaderProperty();
	public ReceiveDataAccumulateRewardNodeList AccumulateRewardList = new ReceiveDataAccumulateRewardNodeList();
	public ReceiveDataAccumulateRewardDataProperty () {}
	/// <summary>
	/// 411 is ActionHeader's SIZE of 11 plus AccumulateRewardList's SIZE of 400.
	/// </summary>
	public static readonly int SIZE = 411;
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ActionHeader.Start(channel, IS, entity);
		ActionHeader.Parent = this;
		AccumulateRewardList.Start(channel, IS, entity);
		AccumulateRewardList.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ActionHeader.Start(channelMask, IS, entity);
		ActionHeader.Parent = this;
		AccumulateRewardList.Start(channelMask, IS, entity);
		AccumulateRewardList.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		ActionHeader.End(entity);
		AccumulateRewardList.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		ActionHeader.Clear();
		AccumulateRewardList.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ActionHeader.RegisterTo(channelMask, property);
		AccumulateRewardList.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	public static implicit operator AccumulateRewardDataProperty(ReceiveDataAccumulateRewardDataProperty data)
	{
		return new AccumulateRewardDataProperty()
		{
			ActionHeader = (ActionHeaderProperty)data.ActionHeader,
			AccumulateRewardList = (AccumulateRewardNodeList)data.AccumulateRewardList,
		};
	}
}
