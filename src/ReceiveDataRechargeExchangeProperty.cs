/*
 * Pairs two received values for a recharge exchange, an unsigned ExchangeID and a signed
 * ExchangeTime, under one receive node. Start links both children to this node after starting
 * them. End and Clear finish them before the base class. RegisterTo and StartByArray bind both
 * children to a property. The implicit operator builds a RechargeExchangeProperty from the two.
 */
#pragma warning disable 0219


public class ReceiveDataRechargeExchangeProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt32 ExchangeID = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 ExchangeTime = new ViReceiveDataInt32();
	
	public static readonly int SIZE = 2;
	
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ExchangeID.Start(channel, IS, entity); ExchangeID.Parent = this; 
		ExchangeTime.Start(channel, IS, entity); ExchangeTime.Parent = this; 
	}
	
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ExchangeID.Start(channelMask, IS, entity); ExchangeID.Parent = this; 
		ExchangeTime.Start(channelMask, IS, entity); ExchangeTime.Parent = this; 
	}
	
	public override void End(ViEntity entity)
	{
		ExchangeID.End(entity);
		ExchangeTime.End(entity);
		
		base.End(entity);
	}

    public override void Clear()
    {
        ExchangeID.Clear();
        ExchangeTime.Clear();

        base.Clear();
    }

	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ExchangeID.RegisterTo(channelMask, property);
		ExchangeTime.RegisterTo(channelMask, property);
	}
	
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Reading ExchangeID from a null data argument throws NullReferenceException. Both members
	/// rely on conversions from their receive types.
	/// </summary>
	public static implicit operator RechargeExchangeProperty (ReceiveDataRechargeExchangeProperty data)
    {
        return new RechargeExchangeProperty()
        {
            ExchangeID = data.ExchangeID,
            ExchangeTime = data.ExchangeTime,
        };
    }
}
