/*
 * Carries seven received values for an escort enemy entry under one receive node: a 64-bit ID, a
 * name string, four signed 32-bit values and an unsigned hero ID. Start, in either its
 * single-channel or channel-mask form, feeds the same stream and entity to each child and then
 * sets the child's Parent. End and Clear finish the children before handing off to the base class.
 * RegisterTo and StartByArray attach the children to a property, and the implicit operator builds
 * an EscortEnemyProperty from them.
 */
#pragma warning disable 0219


public class ReceiveDataEscortEnemyProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 HateValue = new ViReceiveDataInt32();
	public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();
	
	public static readonly int SIZE = 7;
	
	/// <summary>
	/// The children are started one after another in declaration order, from PlayerID through
	/// VipLevel, with each Parent set right after that child's Start. This method adds no
	/// base-class Start call.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channel, IS, entity); PlayerID.Parent = this; 
		PlayerName.Start(channel, IS, entity); PlayerName.Parent = this; 
		PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this; 
		FightPower.Start(channel, IS, entity); FightPower.Parent = this; 
		ShowHeroID.Start(channel, IS, entity); ShowHeroID.Parent = this; 
		HateValue.Start(channel, IS, entity); HateValue.Parent = this; 
		VipLevel.Start(channel, IS, entity); VipLevel.Parent = this; 
	}
	
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this; 
		PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this; 
		PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this; 
		FightPower.Start(channelMask, IS, entity); FightPower.Parent = this; 
		ShowHeroID.Start(channelMask, IS, entity); ShowHeroID.Parent = this; 
		HateValue.Start(channelMask, IS, entity); HateValue.Parent = this; 
		VipLevel.Start(channelMask, IS, entity); VipLevel.Parent = this; 
	}
	
	/// <summary>
	/// Every child is ended before base.End, so the base runs last.
	/// </summary>
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		FightPower.End(entity);
		ShowHeroID.End(entity);
		HateValue.End(entity);
		VipLevel.End(entity);
		
		base.End(entity);
	}

    public override void Clear()
    {
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        FightPower.Clear();
        ShowHeroID.Clear();
        HateValue.Clear();
        VipLevel.Clear();

        base.Clear();
    }

	/// <summary>
	/// No Parent is set here. Only Start links the children to this node.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
		HateValue.RegisterTo(channelMask, property);
		VipLevel.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Binding to this node with ViConstValueDefine.MAX_UINT16 requires the node to stand in as a
	/// ViReceiveProperty.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// A null data argument throws NullReferenceException on the PlayerID read. Each member is
	/// filled through a conversion from its receive type.
	/// </summary>
	public static implicit operator EscortEnemyProperty (ReceiveDataEscortEnemyProperty data)
    {
        return new EscortEnemyProperty()
        {
            PlayerID = data.PlayerID,
            PlayerName = data.PlayerName,
            PlayerLevel = data.PlayerLevel,
            FightPower = data.FightPower,
            ShowHeroID = data.ShowHeroID,
            HateValue = data.HateValue,
            VipLevel = data.VipLevel,
        };
    }
}
