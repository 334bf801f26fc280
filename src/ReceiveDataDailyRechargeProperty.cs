/*
 * Groups nine received values for a daily recharge entry under one receive node. Six are scalars
 * (an ID, two strings, two 32-bit counts and two 64-bit times), and two are nested reward item
 * lists. Either Start overload passes the caller's stream and entity to each child in declaration
 * order and links it back through Parent. End and Clear tear the children down before the base
 * class. RegisterTo and StartByArray bind the children to a property, and the implicit operator
 * turns the node into a DailyRechargeProperty.
 */
#pragma warning disable 0219


public class ReceiveDataDailyRechargeProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
	public ViReceiveDataString Name = new ViReceiveDataString();
	public ViReceiveDataString Note = new ViReceiveDataString();
	public ViReceiveDataInt32 FinalRewardCount = new ViReceiveDataInt32();
	public ViReceiveDataInt64 StartTime = new ViReceiveDataInt64();
	public ViReceiveDataInt64 StartEnd = new ViReceiveDataInt64();
	public ViReceiveDataInt32 ResignMoney = new ViReceiveDataInt32();
	public ReceiveDataRewardItemsList FinalRewardItemsList = new ReceiveDataRewardItemsList();
	public ReceiveDataRewardItemsList ResignRewardItemsList = new ReceiveDataRewardItemsList();
	
	public static readonly int SIZE = 55;
	
	/// <summary>
	/// Neither Start overload calls into the base class, unlike End and Clear. As an example,
	/// starting with channel 2 calls ID.Start(2, IS, entity) first and sets ID.Parent, and it ends
	/// with ResignRewardItemsList. Each child's Start therefore runs before that child is linked to
	/// this node.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		ID.Start(channel, IS, entity); ID.Parent = this; 
		Name.Start(channel, IS, entity); Name.Parent = this; 
		Note.Start(channel, IS, entity); Note.Parent = this; 
		FinalRewardCount.Start(channel, IS, entity); FinalRewardCount.Parent = this; 
		StartTime.Start(channel, IS, entity); StartTime.Parent = this; 
		StartEnd.Start(channel, IS, entity); StartEnd.Parent = this; 
		ResignMoney.Start(channel, IS, entity); ResignMoney.Parent = this; 
		FinalRewardItemsList.Start(channel, IS, entity); FinalRewardItemsList.Parent = this; 
		ResignRewardItemsList.Start(channel, IS, entity); ResignRewardItemsList.Parent = this; 
	}
	
	/// <summary>
	/// Identical to the byte overload except that a channel mask goes to each child in place of a
	/// single channel.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		ID.Start(channelMask, IS, entity); ID.Parent = this; 
		Name.Start(channelMask, IS, entity); Name.Parent = this; 
		Note.Start(channelMask, IS, entity); Note.Parent = this; 
		FinalRewardCount.Start(channelMask, IS, entity); FinalRewardCount.Parent = this; 
		StartTime.Start(channelMask, IS, entity); StartTime.Parent = this; 
		StartEnd.Start(channelMask, IS, entity); StartEnd.Parent = this; 
		ResignMoney.Start(channelMask, IS, entity); ResignMoney.Parent = this; 
		FinalRewardItemsList.Start(channelMask, IS, entity); FinalRewardItemsList.Parent = this; 
		ResignRewardItemsList.Start(channelMask, IS, entity); ResignRewardItemsList.Parent = this; 
	}
	
	/// <summary>
	/// Children are ended first and the base node last. Any base logic that inspects the children
	/// therefore sees them already ended.
	/// </summary>
	public override void End(ViEntity entity)
	{
		ID.End(entity);
		Name.End(entity);
		Note.End(entity);
		FinalRewardCount.End(entity);
		StartTime.End(entity);
		StartEnd.End(entity);
		ResignMoney.End(entity);
		FinalRewardItemsList.End(entity);
		ResignRewardItemsList.End(entity);

		base.End(entity);
	}

    public override void Clear()
    {
        ID.Clear();
        Name.Clear();
        Note.Clear();
        FinalRewardCount.Clear();
        StartTime.Clear();
        StartEnd.Clear();
        ResignMoney.Clear();
        FinalRewardItemsList.Clear();
        ResignRewardItemsList.Clear();

        base.Clear();
    }

	/// <summary>
	/// Only forwards the mask and property to each child. It does not set Parent, so a node bound
	/// only through this path has no Parent links set here.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		ID.RegisterTo(channelMask, property);
		Name.RegisterTo(channelMask, property);
		Note.RegisterTo(channelMask, property);
		FinalRewardCount.RegisterTo(channelMask, property);
		StartTime.RegisterTo(channelMask, property);
		StartEnd.RegisterTo(channelMask, property);
		ResignMoney.RegisterTo(channelMask, property);
		FinalRewardItemsList.RegisterTo(channelMask, property);
		ResignRewardItemsList.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Uses ViConstValueDefine.MAX_UINT16 as the mask and this node itself as the property. That
	/// binding relies on the node being usable where a ViReceiveProperty is expected.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// The two reward lists are assigned through the conversion their receive type provides. A null
	/// data argument throws NullReferenceException as soon as ID is read.
	/// </summary>
	public static implicit operator DailyRechargeProperty (ReceiveDataDailyRechargeProperty data)
    {
        return new DailyRechargeProperty()
        {
            ID = data.ID,
            Name = data.Name,
            Note = data.Note,
            FinalRewardCount = data.FinalRewardCount,
            StartTime = data.StartTime,
            StartEnd = data.StartEnd,
            ResignMoney = data.ResignMoney,
            FinalRewardItemsList = data.FinalRewardItemsList,
            ResignRewardItemsList = data.ResignRewardItemsList,
        };
    }
}
