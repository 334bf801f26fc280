/*
 * Represents one escort task as eleven received values under a receive node. They are a 64-bit
 * player ID, a name string, signed 32-bit counters and levels, an unsigned hero ID and task ID, an
 * 8-bit signed AIStep and a 64-bit start time. Both Start overloads give every child the caller's
 * stream and entity in declaration order and then set its Parent. End and Clear handle the
 * children before the base node. RegisterTo and StartByArray bind the children to a property, and
 * the implicit operator copies them into an EscortTaskProperty.
 */
#pragma warning disable 0219


public class ReceiveDataEscortTaskProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();
	public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 RobbedCount = new ViReceiveDataInt32();
	public ViReceiveDataInt8 AIStep = new ViReceiveDataInt8();
	public ViReceiveDataInt64 EscortStartTime = new ViReceiveDataInt64();
	public ViReceiveDataUInt32 EscortTaskID = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 ReduceCount = new ViReceiveDataInt32();
	
	public static readonly int SIZE = 11;
	
	/// <summary>
	/// Children are started from PlayerID to ReduceCount, each followed at once by its Parent link.
	/// For example, AIStep is the eighth child to be started, right after RobbedCount. The base
	/// class is not called here.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channel, IS, entity); PlayerID.Parent = this; 
		PlayerName.Start(channel, IS, entity); PlayerName.Parent = this; 
		PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this; 
		VipLevel.Start(channel, IS, entity); VipLevel.Parent = this; 
		FightPower.Start(channel, IS, entity); FightPower.Parent = this; 
		ShowHeroID.Start(channel, IS, entity); ShowHeroID.Parent = this; 
		RobbedCount.Start(channel, IS, entity); RobbedCount.Parent = this; 
		AIStep.Start(channel, IS, entity); AIStep.Parent = this; 
		EscortStartTime.Start(channel, IS, entity); EscortStartTime.Parent = this; 
		EscortTaskID.Start(channel, IS, entity); EscortTaskID.Parent = this; 
		ReduceCount.Start(channel, IS, entity); ReduceCount.Parent = this; 
	}
	
	/// <summary>
	/// Differs from the byte overload only in passing a channel mask to the children.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this; 
		PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this; 
		PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this; 
		VipLevel.Start(channelMask, IS, entity); VipLevel.Parent = this; 
		FightPower.Start(channelMask, IS, entity); FightPower.Parent = this; 
		ShowHeroID.Start(channelMask, IS, entity); ShowHeroID.Parent = this; 
		RobbedCount.Start(channelMask, IS, entity); RobbedCount.Parent = this; 
		AIStep.Start(channelMask, IS, entity); AIStep.Parent = this; 
		EscortStartTime.Start(channelMask, IS, entity); EscortStartTime.Parent = this; 
		EscortTaskID.Start(channelMask, IS, entity); EscortTaskID.Parent = this; 
		ReduceCount.Start(channelMask, IS, entity); ReduceCount.Parent = this; 
	}
	
	/// <summary>
	/// The base class is reached only after all eleven children have been ended.
	/// </summary>
	public override void End(ViEntity entity)
	{
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		VipLevel.End(entity);
		FightPower.End(entity);
		ShowHeroID.End(entity);
		RobbedCount.End(entity);
		AIStep.End(entity);
		EscortStartTime.End(entity);
		EscortTaskID.End(entity);
		ReduceCount.End(entity);
		
		base.End(entity);
	}

    /// <summary>
    /// Clears all eleven children first and the base node last, in the same order Start uses.
    /// </summary>
    public override void Clear()
    {
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        VipLevel.Clear();
        FightPower.Clear();
        ShowHeroID.Clear();
        RobbedCount.Clear();
        AIStep.Clear();
        EscortStartTime.Clear();
        EscortTaskID.Clear();
        ReduceCount.Clear();

        base.Clear();
    }

	/// <summary>
	/// Passes the same mask and property to every child. Parent links are left as they are.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		VipLevel.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
		RobbedCount.RegisterTo(channelMask, property);
		AIStep.RegisterTo(channelMask, property);
		EscortStartTime.RegisterTo(channelMask, property);
		EscortTaskID.RegisterTo(channelMask, property);
		ReduceCount.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Relies on this node serving as its own ViReceiveProperty, with ViConstValueDefine.MAX_UINT16
	/// as the mask for all eleven children.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// A null data argument throws NullReferenceException at the PlayerID read. Every member
	/// assignment relies on a conversion from the receive field's type.
	/// </summary>
	public static implicit operator EscortTaskProperty (ReceiveDataEscortTaskProperty data)
    {
        return new EscortTaskProperty()
        {
            PlayerID = data.PlayerID,
            PlayerName = data.PlayerName,
            PlayerLevel = data.PlayerLevel,
            VipLevel = data.VipLevel,
            FightPower = data.FightPower,
            ShowHeroID = data.ShowHeroID,
            RobbedCount = data.RobbedCount,
            AIStep = data.AIStep,
            EscortStartTime = data.EscortStartTime,
            EscortTaskID = data.EscortTaskID,
            ReduceCount = data.ReduceCount,
        };
    }
}
