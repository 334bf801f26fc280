/// <summary>
/// Mirrors a day-consume reward record as a receive node that holds an action header and a reward
/// list. Every lifecycle call (both Start overloads, End, Clear and RegisterTo) is forwarded to the
/// two children in the same order. Assigning the node to a plain DayConsumeRewardDataProperty
/// converts it implicitly.
/// </summary>
public class ReceiveDataDayConsumeRewardDataProperty : ViReceiveDataNode
{
	public static readonly int SIZE = 411;
	public ReceiveDataActionHeaderProperty ActionHeader = new ReceiveDataActionHeaderProperty();
	public ReceiveDataDayChargeRewardNodeList DayChargeRewardList = new ReceiveDataDayChargeRewardNodeList();
	public override void Start(byte channel, ViIStream IS,ViEntity entity)
	{
		// ActionHeader is started before DayChargeRewardList, and both get the same stream IS.
		// Each child's Parent is set only after its Start returns.
		ActionHeader.Start(channel, IS,entity);ActionHeader.Parent = this;
		DayChargeRewardList.Start(channel, IS,entity);DayChargeRewardList.Parent = this;
	}
	public override void Start(ushort channelMask,ViIStream IS,ViEntity entity)
	{
		ActionHeader.Start(channelMask, IS,entity);ActionHeader.Parent = this;
		DayChargeRewardList.Start(channelMask, IS,entity);DayChargeRewardList.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		ActionHeader.End(entity);
		DayChargeRewardList.End(entity);
		// base.End runs last, after both children have ended.
		base.End(entity);
	}
	public override void Clear()
	{
		ActionHeader.Clear();
		DayChargeRewardList.Clear();
		base.Clear();
	}
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ActionHeader.RegisterTo(channelMask, property);
		DayChargeRewardList.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	public static implicit operator DayConsumeRewardDataProperty(ReceiveDataDayConsumeRewardDataProperty data)
	{
		DayConsumeRewardDataProperty ret = new DayConsumeRewardDataProperty();
		ret.ActionHeader =  (ActionHeaderProperty) data.ActionHeader;
		ret.DayChargeRewardList =  (DayChargeRewardNodeList) data.DayChargeRewardList;
		return ret;
	}
}
