/*
 * Keeps three received daily first-charge values (an unsigned 32-bit, a signed 32-bit and an 8-bit
 * field) as child receive nodes and drives them as one unit. Both Start overloads hand the same
 * stream and entity to each child and then set its Parent to this node. End and Clear run on every
 * child before the base class. RegisterTo attaches each child to a given property. The implicit
 * conversion reads the children into a new DailyFirstCharge, and every method walks the children
 * in one shared order.
 */
#pragma warning disable 0219


public class ReceiveDataDailyFirstCharge : ViReceiveDataNode
{
	public ViReceiveDataUInt32 DaliyChargeRMB = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 DailyRechargeCount = new ViReceiveDataInt32();
	public ViReceiveDataUInt8 FinalRewardReceived = new ViReceiveDataUInt8();
	
	public static readonly int SIZE = 3;
	
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		DaliyChargeRMB.Start(channel, IS, entity); DaliyChargeRMB.Parent = this; 
		DailyRechargeCount.Start(channel, IS, entity); DailyRechargeCount.Parent = this; 
		FinalRewardReceived.Start(channel, IS, entity); FinalRewardReceived.Parent = this; 
	}
	
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		DaliyChargeRMB.Start(channelMask, IS, entity); DaliyChargeRMB.Parent = this; 
		DailyRechargeCount.Start(channelMask, IS, entity); DailyRechargeCount.Parent = this; 
		FinalRewardReceived.Start(channelMask, IS, entity); FinalRewardReceived.Parent = this; 
	}
	
	public override void End(ViEntity entity)
	{
		DaliyChargeRMB.End(entity);
		DailyRechargeCount.End(entity);
		FinalRewardReceived.End(entity);
		
		base.End(entity);
	}

    public override void Clear()
    {
        DaliyChargeRMB.Clear();
        DailyRechargeCount.Clear();
        FinalRewardReceived.Clear();

        base.Clear();
    }

	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		DaliyChargeRMB.RegisterTo(channelMask, property);
		DailyRechargeCount.RegisterTo(channelMask, property);
		FinalRewardReceived.RegisterTo(channelMask, property);
	}
	
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// A null data argument throws NullReferenceException on the first field read. Each assignment
	/// depends on a conversion from the receive type to the type of the matching DailyFirstCharge
	/// member.
	/// </summary>
	public static implicit operator DailyFirstCharge (ReceiveDataDailyFirstCharge data)
    {
        return new DailyFirstCharge()
        {
            DaliyChargeRMB = data.DaliyChargeRMB,
            DailyRechargeCount = data.DailyRechargeCount,
            FinalRewardReceived = data.FinalRewardReceived,
        };
    }
}
