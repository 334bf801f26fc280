/// <summary>
/// Receives one stronghold log record: record and stronghold IDs, the acting player's ID, name and
/// level, the target player, a shown hero, fight outcome and type, the record time, a read flag and
/// a nested reward list. Each lifecycle method covers the twelve children in declaration order.
/// Both Start overloads start each child and then make this node its Parent. End and Clear finish
/// the children before the base class, and RegisterTo and StartByArray register each child on a
/// property. The implicit conversion builds a StrongholdLogProperty from the children.
/// </summary>
public class ReceiveDataStrongholdLogProperty : ViReceiveDataNode
{
    /// <summary>
    /// A static value that no method in this class reads.
    /// </summary>
    static public readonly int SIZE = 14;
    public ViReceiveDataUInt64 ID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 StrongholdID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    /// <summary>
    /// Unsigned 32-bit here, while ReceiveDataExtraStrongholdInfo receives its player level as a
    /// signed 32-bit value.
    /// </summary>
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 TargetPlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
    /// <summary>
    /// FightWin, FightType and AlreadyRead are each a single unsigned byte; nothing in this class
    /// interprets their values.
    /// </summary>
    public ViReceiveDataUInt8 FightWin = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 FightType = new ViReceiveDataUInt8();
    public ViReceiveDataUInt64 RecordTime = new ViReceiveDataUInt64();
    public ViReceiveDataUInt8 AlreadyRead = new ViReceiveDataUInt8();
    /// <summary>
    /// A nested receive node rather than a single value; it goes through Start, End, Clear and
    /// RegisterTo like the scalar fields, always as the last child.
    /// </summary>
    public ReceiveDataRewardItems WinReward = new ReceiveDataRewardItems();
    

    public ReceiveDataStrongholdLogProperty()
    {
    }

    /// <summary>
    /// All twelve children share one stream in declaration order, so inserting a field anywhere but
    /// the matching position changes which child is handed the stream at each step.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ID.Start(channel, IS, entity); ID.Parent = this;
        StrongholdID.Start(channel, IS, entity); StrongholdID.Parent = this;
        PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this;
        TargetPlayerID.Start(channel, IS, entity); TargetPlayerID.Parent = this;
        ShowHeroID.Start(channel, IS, entity); ShowHeroID.Parent = this;
        FightWin.Start(channel, IS, entity); FightWin.Parent = this;
        FightType.Start(channel, IS, entity); FightType.Parent = this;
        RecordTime.Start(channel, IS, entity); RecordTime.Parent = this;
        AlreadyRead.Start(channel, IS, entity); AlreadyRead.Parent = this;
        // WinReward's Parent is set only after its whole nested Start has returned.
        WinReward.Start(channel, IS, entity); WinReward.Parent = this;
    }

    /// <summary>
    /// Repeats the byte-channel sequence with a channel mask; both overloads must keep the same
    /// order and the same twelve children.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ID.Start(channelMask, IS, entity); ID.Parent = this;
        StrongholdID.Start(channelMask, IS, entity); StrongholdID.Parent = this;
        PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this;
        TargetPlayerID.Start(channelMask, IS, entity); TargetPlayerID.Parent = this;
        ShowHeroID.Start(channelMask, IS, entity); ShowHeroID.Parent = this;
        FightWin.Start(channelMask, IS, entity); FightWin.Parent = this;
        FightType.Start(channelMask, IS, entity); FightType.Parent = this;
        RecordTime.Start(channelMask, IS, entity); RecordTime.Parent = this;
        AlreadyRead.Start(channelMask, IS, entity); AlreadyRead.Parent = this;
        WinReward.Start(channelMask, IS, entity); WinReward.Parent = this;
    }

    public override void End(ViEntity entity)
    {
        ID.End(entity);
        StrongholdID.End(entity);
        PlayerID.End(entity);
        PlayerName.End(entity);
        PlayerLevel.End(entity);
        TargetPlayerID.End(entity);
        ShowHeroID.End(entity);
        FightWin.End(entity);
        FightType.End(entity);
        RecordTime.End(entity);
        AlreadyRead.End(entity);
        WinReward.End(entity);
        // The base node is ended only after all twelve children, the nested WinReward included.
        base.End(entity);
    }

    public override void Clear()
    {
        ID.Clear();
        StrongholdID.Clear();
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        TargetPlayerID.Clear();
        ShowHeroID.Clear();
        FightWin.Clear();
        FightType.Clear();
        RecordTime.Clear();
        AlreadyRead.Clear();
        WinReward.Clear();
        // Same order as End: children first, base node last.
        base.Clear();
    }

    /// <summary>
    /// property and channelMask are passed unchanged to every child, the nested WinReward included.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask, property);
        StrongholdID.RegisterTo(channelMask, property);
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        TargetPlayerID.RegisterTo(channelMask, property);
        ShowHeroID.RegisterTo(channelMask, property);
        FightWin.RegisterTo(channelMask, property);
        FightType.RegisterTo(channelMask, property);
        RecordTime.RegisterTo(channelMask, property);
        AlreadyRead.RegisterTo(channelMask, property);
        WinReward.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        // Registers the children on this node, which acts as the ViReceiveProperty, under the mask
        // ViConstValueDefine.MAX_UINT16.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator StrongholdLogProperty(ReceiveDataStrongholdLogProperty data)
    {
        // A null data throws NullReferenceException at the first field access. WinReward depends
        // on a conversion from ReceiveDataRewardItems to the target's member type.
        return new StrongholdLogProperty
        {
            ID = data.ID,
            StrongholdID = data.StrongholdID,
            PlayerID = data.PlayerID,
            PlayerName = data.PlayerName,
            PlayerLevel = data.PlayerLevel,
            TargetPlayerID = data.TargetPlayerID,
            ShowHeroID = data.ShowHeroID,
            FightWin = data.FightWin,
            FightType = data.FightType,
            RecordTime = data.RecordTime,
            AlreadyRead = data.AlreadyRead,
            WinReward = data.WinReward,
        };
    }
}
