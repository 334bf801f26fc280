/*
 * Holds thirteen received values that make up one escort log record. They include two 64-bit
 * player IDs, a name string, 32-bit and 8-bit values, a 64-bit record time and a nested reward
 * list. The Start overloads, End, Clear, RegisterTo and the implicit conversion to
 * EscortLogProperty all walk these children in the same fixed sequence, from EscrotID to
 * EscortRewardList. Start also links each child back to this node through Parent. End and Clear
 * defer to the base class only after every child is done.
 */
#pragma warning disable 0219


public class ReceiveDataEscortLogProperty : ViReceiveDataNode
{
	public ViReceiveDataUInt32 EscrotID = new ViReceiveDataUInt32();
	public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataString PlayerName = new ViReceiveDataString();
	public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();
	public ViReceiveDataUInt64 TargetPlayerID = new ViReceiveDataUInt64();
	public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
	public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
	public ViReceiveDataUInt8 FightWin = new ViReceiveDataUInt8();
	public ViReceiveDataUInt8 FightType = new ViReceiveDataUInt8();
	public ViReceiveDataUInt64 RecordTime = new ViReceiveDataUInt64();
	public ViReceiveDataUInt8 AlreadyRead = new ViReceiveDataUInt8();
	/// <summary>
	/// The only nested receive node here. It is started, ended, cleared and registered through the
	/// same calls as the scalar fields.
	/// </summary>
	public ReceiveDataEscortRewardList EscortRewardList = new ReceiveDataEscortRewardList();
	
	public static readonly int SIZE = 21;
	
	/// <summary>
	/// As a trace, Start(5, IS, entity) calls EscrotID.Start(5, IS, entity) and then sets
	/// EscrotID.Parent. It repeats this pair for each of the other twelve children in turn and
	/// finishes with EscortRewardList. No base-class Start runs.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		EscrotID.Start(channel, IS, entity); EscrotID.Parent = this; 
		PlayerID.Start(channel, IS, entity); PlayerID.Parent = this; 
		PlayerName.Start(channel, IS, entity); PlayerName.Parent = this; 
		PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this; 
		VipLevel.Start(channel, IS, entity); VipLevel.Parent = this; 
		TargetPlayerID.Start(channel, IS, entity); TargetPlayerID.Parent = this; 
		ShowHeroID.Start(channel, IS, entity); ShowHeroID.Parent = this; 
		FightPower.Start(channel, IS, entity); FightPower.Parent = this; 
		FightWin.Start(channel, IS, entity); FightWin.Parent = this; 
		FightType.Start(channel, IS, entity); FightType.Parent = this; 
		RecordTime.Start(channel, IS, entity); RecordTime.Parent = this; 
		AlreadyRead.Start(channel, IS, entity); AlreadyRead.Parent = this; 
		EscortRewardList.Start(channel, IS, entity); EscortRewardList.Parent = this; 
	}
	
	/// <summary>
	/// Same sequence as the byte overload, with a 16-bit channel mask handed to every child
	/// instead.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		EscrotID.Start(channelMask, IS, entity); EscrotID.Parent = this; 
		PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this; 
		PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this; 
		PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this; 
		VipLevel.Start(channelMask, IS, entity); VipLevel.Parent = this; 
		TargetPlayerID.Start(channelMask, IS, entity); TargetPlayerID.Parent = this; 
		ShowHeroID.Start(channelMask, IS, entity); ShowHeroID.Parent = this; 
		FightPower.Start(channelMask, IS, entity); FightPower.Parent = this; 
		FightWin.Start(channelMask, IS, entity); FightWin.Parent = this; 
		FightType.Start(channelMask, IS, entity); FightType.Parent = this; 
		RecordTime.Start(channelMask, IS, entity); RecordTime.Parent = this; 
		AlreadyRead.Start(channelMask, IS, entity); AlreadyRead.Parent = this; 
		EscortRewardList.Start(channelMask, IS, entity); EscortRewardList.Parent = this; 
	}
	
	/// <summary>
	/// The nested reward list is ended along with the scalars before base.End runs. The base sees
	/// every child already ended.
	/// </summary>
	public override void End(ViEntity entity)
	{
		EscrotID.End(entity);
		PlayerID.End(entity);
		PlayerName.End(entity);
		PlayerLevel.End(entity);
		VipLevel.End(entity);
		TargetPlayerID.End(entity);
		ShowHeroID.End(entity);
		FightPower.End(entity);
		FightWin.End(entity);
		FightType.End(entity);
		RecordTime.End(entity);
		AlreadyRead.End(entity);
		EscortRewardList.End(entity);
		
		base.End(entity);
	}

    /// <summary>
    /// Resets all thirteen children, including the reward list, and then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        EscrotID.Clear();
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        VipLevel.Clear();
        TargetPlayerID.Clear();
        ShowHeroID.Clear();
        FightPower.Clear();
        FightWin.Clear();
        FightType.Clear();
        RecordTime.Clear();
        AlreadyRead.Clear();
        EscortRewardList.Clear();

        base.Clear();
    }

	/// <summary>
	/// Forwards the mask and property unchanged to each child. It does not touch Parent.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		EscrotID.RegisterTo(channelMask, property);
		PlayerID.RegisterTo(channelMask, property);
		PlayerName.RegisterTo(channelMask, property);
		PlayerLevel.RegisterTo(channelMask, property);
		VipLevel.RegisterTo(channelMask, property);
		TargetPlayerID.RegisterTo(channelMask, property);
		ShowHeroID.RegisterTo(channelMask, property);
		FightPower.RegisterTo(channelMask, property);
		FightWin.RegisterTo(channelMask, property);
		FightType.RegisterTo(channelMask, property);
		RecordTime.RegisterTo(channelMask, property);
		AlreadyRead.RegisterTo(channelMask, property);
		EscortRewardList.RegisterTo(channelMask, property);
	}
	
	/// <summary>
	/// Registers every child, including the nested list, with this node as the property and
	/// ViConstValueDefine.MAX_UINT16 as the mask.
	/// </summary>
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}
	
	/// <summary>
	/// Reading EscrotID from a null data argument throws NullReferenceException. Each member relies
	/// on a conversion from its receive type, including EscortRewardList.
	/// </summary>
	public static implicit operator EscortLogProperty (ReceiveDataEscortLogProperty data)
    {
        return new EscortLogProperty()
        {
            EscrotID = data.EscrotID,
            PlayerID = data.PlayerID,
            PlayerName = data.PlayerName,
            PlayerLevel = data.PlayerLevel,
            VipLevel = data.VipLevel,
            TargetPlayerID = data.TargetPlayerID,
            ShowHeroID = data.ShowHeroID,
            FightPower = data.FightPower,
            FightWin = data.FightWin,
            FightType = data.FightType,
            RecordTime = data.RecordTime,
            AlreadyRead = data.AlreadyRead,
            EscortRewardList = data.EscortRewardList,
        };
    }
}
