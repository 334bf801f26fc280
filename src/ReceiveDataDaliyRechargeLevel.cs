/*
 * Wraps the bounds and rewards of one recharge level, made of two signed 32-bit values and a
 * nested reward item list, in a receive node. The Start overloads, End, Clear and RegisterTo each
 * visit NeedRMBMin, NeedRMBMax and RewardItemsList in that order, and Start also sets each child's
 * Parent to this node. The node converts implicitly to a DaliyRechargeLevel built from the same
 * three fields.
 */
#pragma warning disable 0219


public class ReceiveDataDaliyRechargeLevel : ViReceiveDataNode
{
	public ViReceiveDataInt32 NeedRMBMin = new ViReceiveDataInt32();
	public ViReceiveDataInt32 NeedRMBMax = new ViReceiveDataInt32();
	public ReceiveDataRewardItemsList RewardItemsList = new ReceiveDataRewardItemsList();
	
	public static readonly int SIZE = 26;
	
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		NeedRMBMin.Start(channel, IS, entity); NeedRMBMin.Parent = this; 
		NeedRMBMax.Start(channel, IS, entity); NeedRMBMax.Parent = this; 
		RewardItemsList.Start(channel, IS, entity); RewardItemsList.Parent = this; 
	}
	
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		NeedRMBMin.Start(channelMask, IS, entity); NeedRMBMin.Parent = this; 
		NeedRMBMax.Start(channelMask, IS, entity); NeedRMBMax.Parent = this; 
		RewardItemsList.Start(channelMask, IS, entity); RewardItemsList.Parent = this; 
	}
	
	public override void End(ViEntity entity)
	{
		NeedRMBMin.End(entity);
		NeedRMBMax.End(entity);
		RewardItemsList.End(entity);
		
		base.End(entity);
	}

    public override void Clear()
    {
        NeedRMBMin.Clear();
        NeedRMBMax.Clear();
        RewardItemsList.Clear();

        base.Clear();
    }

	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		NeedRMBMin.RegisterTo(channelMask, property);
		NeedRMBMax.RegisterTo(channelMask, property);
		RewardItemsList.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Binds all three children, including the nested list, to this node under
	/// ViConstValueDefine.MAX_UINT16 by way of RegisterTo.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Reading any field of a null data argument throws NullReferenceException before the object is
	/// returned.
	/// </summary>
	public static implicit operator DaliyRechargeLevel (ReceiveDataDaliyRechargeLevel data)
    {
        return new DaliyRechargeLevel()
        {
            NeedRMBMin = data.NeedRMBMin,
            NeedRMBMax = data.NeedRMBMax,
            RewardItemsList = data.RewardItemsList,
        };
    }
}
