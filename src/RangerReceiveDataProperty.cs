/// <summary>
/// Defines nine receive-side nodes, each holding one ViReceiveData child per field and fanning
/// every lifecycle call out to those children. Start, in either its byte-channel or ushort-mask
/// form, hands the same stream and entity to each child in declaration order and then makes the
/// node that child's Parent. End and Clear walk the children in the same order before deferring to
/// the base class. RegisterTo attaches each child to a given ViReceiveProperty, and StartByArray
/// calls it with the node itself. An implicit operator turns a filled node into its plain property
/// type, one member per child.
/// </summary>
public class ReceiveDataFactionApplyProperty : ViReceiveDataNode
{
    /// <summary>
    /// SIZE equals the number of child fields declared below, seven here: FactionID, PlayerID,
    /// PlayerName, PlayerLevel, VipLevel, ApplyTime and ShowHeroID. Adding or removing a child
    /// means changing this count by hand, since nothing derives it.
    /// </summary>
    public static readonly int SIZE = 7;
    public ViReceiveDataUInt64	FactionID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt64	PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString	PlayerName = new ViReceiveDataString();
    public ViReceiveDataInt32	PlayerLevel = new ViReceiveDataInt32();
    public ViReceiveDataInt32	VipLevel = new ViReceiveDataInt32();
    public ViReceiveDataUInt64	ApplyTime = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32	ShowHeroID = new ViReceiveDataUInt32();
    /// <summary>
    /// Every child gets the one shared stream IS, so the order of these calls is the order the
    /// stream is handed along. If children read from IS, moving a call changes which value lands in
    /// which field. Keep this order identical to the mask overload, End, Clear, RegisterTo and the
    /// field list.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        FactionID.Start(channel, IS, entity);
        // Parent is assigned only after the child's own Start returns, so work done inside that
        // Start cannot reach this node through Parent on the first pass.
        FactionID.Parent = this;
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity);
        PlayerName.Parent = this;
        PlayerLevel.Start(channel, IS, entity);
        PlayerLevel.Parent = this;
        VipLevel.Start(channel, IS, entity);
        VipLevel.Parent = this;
        ApplyTime.Start(channel, IS, entity);
        ApplyTime.Parent = this;
        ShowHeroID.Start(channel, IS, entity);
        ShowHeroID.Parent = this;
    }
    /// <summary>
    /// Same walk as the byte overload, with the ushort mask forwarded unchanged to each child. Both
    /// overloads must be edited together, or a field would be started along one path and skipped
    /// along the other.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        FactionID.Start(channelMask, IS, entity);
        FactionID.Parent = this;
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity);
        PlayerName.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity);
        PlayerLevel.Parent = this;
        VipLevel.Start(channelMask, IS, entity);
        VipLevel.Parent = this;
        ApplyTime.Start(channelMask, IS, entity);
        ApplyTime.Parent = this;
        ShowHeroID.Start(channelMask, IS, entity);
        ShowHeroID.Parent = this;
    }
    /// <summary>
    /// Children are ended first, in declaration order, and base.End runs only after the last of
    /// them.
    /// </summary>
    public override void End(ViEntity entity)
    {
        FactionID.End(entity);
        PlayerID.End(entity);
        PlayerName.End(entity);
        PlayerLevel.End(entity);
        VipLevel.End(entity);
        ApplyTime.End(entity);
        ShowHeroID.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Each child is cleared before base.Clear, mirroring End, so the node's own reset happens
    /// last.
    /// </summary>
    public override void Clear()
    {
        FactionID.Clear();
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        VipLevel.Clear();
        ApplyTime.Clear();
        ShowHeroID.Clear();
        base.Clear();
    }
    /// <summary>
    /// Only forwards the mask and property to each child. Unlike Start, it assigns no Parent and
    /// calls no base method.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        FactionID.RegisterTo(channelMask, property);
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        VipLevel.RegisterTo(channelMask, property);
        ApplyTime.RegisterTo(channelMask, property);
        ShowHeroID.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Passes the node itself as the ViReceiveProperty, so every child registers with the node
        // that owns it, under the mask taken from MAX_UINT16 cast to ushort rather than one chosen
        // by a caller.
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// A new FactionApplyProperty is built on every conversion, each member assigned from the child
    /// of the same name. The target members must accept each wrapper, directly or through a
    /// conversion. A null data throws NullReferenceException at the first member read.
    /// </summary>
    public static implicit operator FactionApplyProperty (ReceiveDataFactionApplyProperty data)
    {
        return new FactionApplyProperty{
            FactionID = data.FactionID,
            PlayerID = data.PlayerID,
            PlayerName = data.PlayerName,
            PlayerLevel = data.PlayerLevel,
            VipLevel = data.VipLevel,
            ApplyTime = data.ApplyTime,
            ShowHeroID = data.ShowHeroID,
        };
    }
}

public class ReceiveDataFactionRankProperty : ViReceiveDataNode
{
    /// <summary>
    /// Nine child fields follow, from FactionID through ReachTime. This count has to change with
    /// them.
    /// </summary>
    public static readonly int SIZE = 9;
    public ViReceiveDataUInt64	FactionID = new ViReceiveDataUInt64();
    public ViReceiveDataString	FactionName = new ViReceiveDataString();
    public ViReceiveDataInt32	FactionLevel = new ViReceiveDataInt32();
    public ViReceiveDataInt32	MemberCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32	ActiveValue = new ViReceiveDataInt32();
    public ViReceiveDataString	MasterName = new ViReceiveDataString();
    public ViReceiveDataUInt32	MasterShowHeroID = new ViReceiveDataUInt32();
    public ViReceiveDataString	NoticeMessage = new ViReceiveDataString();
    public ViReceiveDataInt64	ReachTime = new ViReceiveDataInt64();
    /// <summary>
    /// The three string children, FactionName, MasterName and NoticeMessage, are interleaved with
    /// numeric ones. A new field belongs at the same position here, in the mask overload and in
    /// every method below, or the stream order and the field order drift apart.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        FactionID.Start(channel, IS, entity);
        FactionID.Parent = this;
        FactionName.Start(channel, IS, entity);
        FactionName.Parent = this;
        FactionLevel.Start(channel, IS, entity);
        FactionLevel.Parent = this;
        MemberCount.Start(channel, IS, entity);
        MemberCount.Parent = this;
        ActiveValue.Start(channel, IS, entity);
        ActiveValue.Parent = this;
        MasterName.Start(channel, IS, entity);
        MasterName.Parent = this;
        MasterShowHeroID.Start(channel, IS, entity);
        MasterShowHeroID.Parent = this;
        NoticeMessage.Start(channel, IS, entity);
        NoticeMessage.Parent = this;
        ReachTime.Start(channel, IS, entity);
        ReachTime.Parent = this;
    }
    /// <summary>
    /// Mirrors the byte-channel overload step for step, forwarding channelMask instead of a single
    /// channel.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        FactionID.Start(channelMask, IS, entity);
        FactionID.Parent = this;
        FactionName.Start(channelMask, IS, entity);
        FactionName.Parent = this;
        FactionLevel.Start(channelMask, IS, entity);
        FactionLevel.Parent = this;
        MemberCount.Start(channelMask, IS, entity);
        MemberCount.Parent = this;
        ActiveValue.Start(channelMask, IS, entity);
        ActiveValue.Parent = this;
        MasterName.Start(channelMask, IS, entity);
        MasterName.Parent = this;
        MasterShowHeroID.Start(channelMask, IS, entity);
        MasterShowHeroID.Parent = this;
        NoticeMessage.Start(channelMask, IS, entity);
        NoticeMessage.Parent = this;
        ReachTime.Start(channelMask, IS, entity);
        ReachTime.Parent = this;
    }
    /// <summary>
    /// Ends all nine children in declaration order, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        FactionID.End(entity);
        FactionName.End(entity);
        FactionLevel.End(entity);
        MemberCount.End(entity);
        ActiveValue.End(entity);
        MasterName.End(entity);
        MasterShowHeroID.End(entity);
        NoticeMessage.End(entity);
        ReachTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets the nine children, then lets base.Clear reset the node itself.
    /// </summary>
    public override void Clear()
    {
        FactionID.Clear();
        FactionName.Clear();
        FactionLevel.Clear();
        MemberCount.Clear();
        ActiveValue.Clear();
        MasterName.Clear();
        MasterShowHeroID.Clear();
        NoticeMessage.Clear();
        ReachTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// Registration follows the same nine-field order as Start. Parent links are left to Start.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        FactionID.RegisterTo(channelMask, property);
        FactionName.RegisterTo(channelMask, property);
        FactionLevel.RegisterTo(channelMask, property);
        MemberCount.RegisterTo(channelMask, property);
        ActiveValue.RegisterTo(channelMask, property);
        MasterName.RegisterTo(channelMask, property);
        MasterShowHeroID.RegisterTo(channelMask, property);
        NoticeMessage.RegisterTo(channelMask, property);
        ReachTime.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Self-registration with the MAX_UINT16 mask, as in every node of this file.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// ReachTime is the signed Int64 wrapper here, while ApplyTime and InviteTime elsewhere use
    /// UInt64. The matching FactionRankProperty member therefore receives a signed value.
    /// </summary>
    public static implicit operator FactionRankProperty (ReceiveDataFactionRankProperty data)
    {
        return new FactionRankProperty{
            FactionID = data.FactionID,
            FactionName = data.FactionName,
            FactionLevel = data.FactionLevel,
            MemberCount = data.MemberCount,
            ActiveValue = data.ActiveValue,
            MasterName = data.MasterName,
            MasterShowHeroID = data.MasterShowHeroID,
            NoticeMessage = data.NoticeMessage,
            ReachTime = data.ReachTime,
        };
    }
}

public class ReceiveDataFactionScoreRankProperty : ViReceiveDataNode
{
    /// <summary>
    /// Seven children, matching the count of fields declared next.
    /// </summary>
    public static readonly int SIZE = 7;
    public ViReceiveDataUInt64	FactionID = new ViReceiveDataUInt64();
    public ViReceiveDataString	FactionName = new ViReceiveDataString();
    public ViReceiveDataInt32	FactionLevel = new ViReceiveDataInt32();
    public ViReceiveDataString	MasterName = new ViReceiveDataString();
    public ViReceiveDataUInt32	ShowHeroID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32	SpaceScore = new ViReceiveDataInt32();
    public ViReceiveDataInt64	ReachTime = new ViReceiveDataInt64();
    /// <summary>
    /// Order is FactionID, FactionName, FactionLevel, MasterName, ShowHeroID, SpaceScore,
    /// ReachTime. It differs from the rank node above, which shares some names, so the two lists
    /// cannot be copied into each other.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        FactionID.Start(channel, IS, entity);
        FactionID.Parent = this;
        FactionName.Start(channel, IS, entity);
        FactionName.Parent = this;
        FactionLevel.Start(channel, IS, entity);
        FactionLevel.Parent = this;
        MasterName.Start(channel, IS, entity);
        MasterName.Parent = this;
        ShowHeroID.Start(channel, IS, entity);
        ShowHeroID.Parent = this;
        SpaceScore.Start(channel, IS, entity);
        SpaceScore.Parent = this;
        ReachTime.Start(channel, IS, entity);
        ReachTime.Parent = this;
    }
    /// <summary>
    /// Same sequence as the byte overload, with the mask passed through unchanged.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        FactionID.Start(channelMask, IS, entity);
        FactionID.Parent = this;
        FactionName.Start(channelMask, IS, entity);
        FactionName.Parent = this;
        FactionLevel.Start(channelMask, IS, entity);
        FactionLevel.Parent = this;
        MasterName.Start(channelMask, IS, entity);
        MasterName.Parent = this;
        ShowHeroID.Start(channelMask, IS, entity);
        ShowHeroID.Parent = this;
        SpaceScore.Start(channelMask, IS, entity);
        SpaceScore.Parent = this;
        ReachTime.Start(channelMask, IS, entity);
        ReachTime.Parent = this;
    }
    /// <summary>
    /// All seven children end before base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        FactionID.End(entity);
        FactionName.End(entity);
        FactionLevel.End(entity);
        MasterName.End(entity);
        ShowHeroID.End(entity);
        SpaceScore.End(entity);
        ReachTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Children first, base node last, in the field order used by Start.
    /// </summary>
    public override void Clear()
    {
        FactionID.Clear();
        FactionName.Clear();
        FactionLevel.Clear();
        MasterName.Clear();
        ShowHeroID.Clear();
        SpaceScore.Clear();
        ReachTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// Hooks each of the seven children into property with the caller's mask, without touching
    /// Parent.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        FactionID.RegisterTo(channelMask, property);
        FactionName.RegisterTo(channelMask, property);
        FactionLevel.RegisterTo(channelMask, property);
        MasterName.RegisterTo(channelMask, property);
        ShowHeroID.RegisterTo(channelMask, property);
        SpaceScore.RegisterTo(channelMask, property);
        ReachTime.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// The node itself receives the registrations, under the mask from MAX_UINT16.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Copies all seven children into a fresh FactionScoreRankProperty, ReachTime again coming from
    /// a signed Int64 wrapper.
    /// </summary>
    public static implicit operator FactionScoreRankProperty (ReceiveDataFactionScoreRankProperty data)
    {
        return new FactionScoreRankProperty{
            FactionID = data.FactionID,
            FactionName = data.FactionName,
            FactionLevel = data.FactionLevel,
            MasterName = data.MasterName,
            ShowHeroID = data.ShowHeroID,
            SpaceScore = data.SpaceScore,
            ReachTime = data.ReachTime,
        };
    }
}

public class ReceiveDataFactionInviteProperty : ViReceiveDataNode
{
    /// <summary>
    /// Three children, all UInt64 wrappers.
    /// </summary>
    public static readonly int SIZE = 3;
    public ViReceiveDataUInt64	InvitePlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt64	SendFactionID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt64	InviteTime = new ViReceiveDataUInt64();
    /// <summary>
    /// Every child here is UInt64, so swapping two calls would not change any types on either side.
    /// It would still pair a value with the wrong field, so the declaration order must hold.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        InvitePlayerID.Start(channel, IS, entity);
        InvitePlayerID.Parent = this;
        SendFactionID.Start(channel, IS, entity);
        SendFactionID.Parent = this;
        InviteTime.Start(channel, IS, entity);
        InviteTime.Parent = this;
    }
    /// <summary>
    /// Three-step walk with the ushort mask, kept identical in order to the byte overload.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        InvitePlayerID.Start(channelMask, IS, entity);
        InvitePlayerID.Parent = this;
        SendFactionID.Start(channelMask, IS, entity);
        SendFactionID.Parent = this;
        InviteTime.Start(channelMask, IS, entity);
        InviteTime.Parent = this;
    }
    /// <summary>
    /// Ends InvitePlayerID, SendFactionID and InviteTime, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        InvitePlayerID.End(entity);
        SendFactionID.End(entity);
        InviteTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Three child resets, then base.Clear.
    /// </summary>
    public override void Clear()
    {
        InvitePlayerID.Clear();
        SendFactionID.Clear();
        InviteTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// Forwards the mask and property to the three children in Start order.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        InvitePlayerID.RegisterTo(channelMask, property);
        SendFactionID.RegisterTo(channelMask, property);
        InviteTime.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers the three children with this node under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new FactionInviteProperty from the three UInt64 children, member by member under
    /// the same names.
    /// </summary>
    public static implicit operator FactionInviteProperty (ReceiveDataFactionInviteProperty data)
    {
        return new FactionInviteProperty{
            InvitePlayerID = data.InvitePlayerID,
            SendFactionID = data.SendFactionID,
            InviteTime = data.InviteTime,
        };
    }
}

public class ReceiveDataPlayerFactionInvite : ViReceiveDataNode
{
    /// <summary>
    /// Eight children follow, so SIZE is eight.
    /// </summary>
    public static readonly int SIZE = 8;
    public ViReceiveDataUInt64	FactionID = new ViReceiveDataUInt64();
    public ViReceiveDataString	FactionName = new ViReceiveDataString();
    public ViReceiveDataInt32	FactionLevel = new ViReceiveDataInt32();
    public ViReceiveDataInt32	MemberCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32	ActiveValue = new ViReceiveDataInt32();
    public ViReceiveDataString	MasterName = new ViReceiveDataString();
    public ViReceiveDataString	NoticeMessage = new ViReceiveDataString();
    public ViReceiveDataUInt64	InviteTime = new ViReceiveDataUInt64();
    /// <summary>
    /// Same leading five fields as the rank node, FactionID through ActiveValue. After them come
    /// MasterName, NoticeMessage and InviteTime; there is no MasterShowHeroID, and InviteTime is
    /// UInt64 rather than an Int64 ReachTime.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        FactionID.Start(channel, IS, entity);
        FactionID.Parent = this;
        FactionName.Start(channel, IS, entity);
        FactionName.Parent = this;
        FactionLevel.Start(channel, IS, entity);
        FactionLevel.Parent = this;
        MemberCount.Start(channel, IS, entity);
        MemberCount.Parent = this;
        ActiveValue.Start(channel, IS, entity);
        ActiveValue.Parent = this;
        MasterName.Start(channel, IS, entity);
        MasterName.Parent = this;
        NoticeMessage.Start(channel, IS, entity);
        NoticeMessage.Parent = this;
        InviteTime.Start(channel, IS, entity);
        InviteTime.Parent = this;
    }
    /// <summary>
    /// Eight-step walk matching the byte overload, with channelMask forwarded to each child.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        FactionID.Start(channelMask, IS, entity);
        FactionID.Parent = this;
        FactionName.Start(channelMask, IS, entity);
        FactionName.Parent = this;
        FactionLevel.Start(channelMask, IS, entity);
        FactionLevel.Parent = this;
        MemberCount.Start(channelMask, IS, entity);
        MemberCount.Parent = this;
        ActiveValue.Start(channelMask, IS, entity);
        ActiveValue.Parent = this;
        MasterName.Start(channelMask, IS, entity);
        MasterName.Parent = this;
        NoticeMessage.Start(channelMask, IS, entity);
        NoticeMessage.Parent = this;
        InviteTime.Start(channelMask, IS, entity);
        InviteTime.Parent = this;
    }
    /// <summary>
    /// Ends the eight children in order, base.End last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        FactionID.End(entity);
        FactionName.End(entity);
        FactionLevel.End(entity);
        MemberCount.End(entity);
        ActiveValue.End(entity);
        MasterName.End(entity);
        NoticeMessage.End(entity);
        InviteTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Eight child resets, then the base node.
    /// </summary>
    public override void Clear()
    {
        FactionID.Clear();
        FactionName.Clear();
        FactionLevel.Clear();
        MemberCount.Clear();
        ActiveValue.Clear();
        MasterName.Clear();
        NoticeMessage.Clear();
        InviteTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// Same eight-field order as Start, with Parent left untouched.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        FactionID.RegisterTo(channelMask, property);
        FactionName.RegisterTo(channelMask, property);
        FactionLevel.RegisterTo(channelMask, property);
        MemberCount.RegisterTo(channelMask, property);
        ActiveValue.RegisterTo(channelMask, property);
        MasterName.RegisterTo(channelMask, property);
        NoticeMessage.RegisterTo(channelMask, property);
        InviteTime.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// The node registers its own children under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// A fresh PlayerFactionInvite is filled from the eight children, each under its own name.
    /// </summary>
    public static implicit operator PlayerFactionInvite (ReceiveDataPlayerFactionInvite data)
    {
        return new PlayerFactionInvite{
            FactionID = data.FactionID,
            FactionName = data.FactionName,
            FactionLevel = data.FactionLevel,
            MemberCount = data.MemberCount,
            ActiveValue = data.ActiveValue,
            MasterName = data.MasterName,
            NoticeMessage = data.NoticeMessage,
            InviteTime = data.InviteTime,
        };
    }
}

public class ReceiveDataFactionSpaceEnemy : ViReceiveDataNode
{
    /// <summary>
    /// Two children: a UInt32 TriggerID and an Int32 LeftHP.
    /// </summary>
    public static readonly int SIZE = 2;
    public ViReceiveDataUInt32	TriggerID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32	LeftHP = new ViReceiveDataInt32();
    /// <summary>
    /// TriggerID is started before LeftHP. Every other method here keeps that order.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        TriggerID.Start(channel, IS, entity);
        TriggerID.Parent = this;
        LeftHP.Start(channel, IS, entity);
        LeftHP.Parent = this;
    }
    /// <summary>
    /// Mask form of the two-step start, in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        TriggerID.Start(channelMask, IS, entity);
        TriggerID.Parent = this;
        LeftHP.Start(channelMask, IS, entity);
        LeftHP.Parent = this;
    }
    /// <summary>
    /// Both children end, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        TriggerID.End(entity);
        LeftHP.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clears TriggerID and LeftHP, then the node itself.
    /// </summary>
    public override void Clear()
    {
        TriggerID.Clear();
        LeftHP.Clear();
        base.Clear();
    }
    /// <summary>
    /// Two registrations with the caller's mask, and no Parent assignment.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        TriggerID.RegisterTo(channelMask, property);
        LeftHP.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Self-registration under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a FactionSpaceEnemy from the two children. LeftHP comes from a signed Int32 wrapper,
    /// so a negative value is representable.
    /// </summary>
    public static implicit operator FactionSpaceEnemy (ReceiveDataFactionSpaceEnemy data)
    {
        return new FactionSpaceEnemy{
            TriggerID = data.TriggerID,
            LeftHP = data.LeftHP,
        };
    }
}

public class ReceiveDataWulinMasterMessage : ViReceiveDataNode
{
    /// <summary>
    /// Two children: a string PlayerName followed by a UInt32 ServantID.
    /// </summary>
    public static readonly int SIZE = 2;
    public ViReceiveDataString	PlayerName = new ViReceiveDataString();
    public ViReceiveDataUInt32	ServantID = new ViReceiveDataUInt32();
    /// <summary>
    /// The string child is started before the numeric one, and this order has to match the mask
    /// overload and RegisterTo.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PlayerName.Start(channel, IS, entity);
        PlayerName.Parent = this;
        ServantID.Start(channel, IS, entity);
        ServantID.Parent = this;
    }
    /// <summary>
    /// Mask overload, same two children in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerName.Start(channelMask, IS, entity);
        PlayerName.Parent = this;
        ServantID.Start(channelMask, IS, entity);
        ServantID.Parent = this;
    }
    /// <summary>
    /// PlayerName and ServantID end before base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerName.End(entity);
        ServantID.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clears both children, then base.Clear.
    /// </summary>
    public override void Clear()
    {
        PlayerName.Clear();
        ServantID.Clear();
        base.Clear();
    }
    /// <summary>
    /// Registers PlayerName, then ServantID, with the given property.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        PlayerName.RegisterTo(channelMask, property);
        ServantID.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// The node registers its own two children under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// A new WulinMasterMessage takes PlayerName and ServantID from the two children.
    /// </summary>
    public static implicit operator WulinMasterMessage (ReceiveDataWulinMasterMessage data)
    {
        return new WulinMasterMessage{
            PlayerName = data.PlayerName,
            ServantID = data.ServantID,
        };
    }
}

public class ReceiveDataOfflineTitleProperty : ViReceiveDataNode
{
    /// <summary>
    /// Three children: PlayerID, TitleID and TitleStartTime.
    /// </summary>
    public static readonly int SIZE = 3;
    public ViReceiveDataUInt64	PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32	TitleID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64	TitleStartTime = new ViReceiveDataUInt64();
    /// <summary>
    /// PlayerID and TitleStartTime are UInt64 and TitleID is UInt32. Reordering would mismatch
    /// widths as well as names.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;
        TitleID.Start(channel, IS, entity);
        TitleID.Parent = this;
        TitleStartTime.Start(channel, IS, entity);
        TitleStartTime.Parent = this;
    }
    /// <summary>
    /// Mask form of the same three-step start.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
        TitleID.Start(channelMask, IS, entity);
        TitleID.Parent = this;
        TitleStartTime.Start(channelMask, IS, entity);
        TitleStartTime.Parent = this;
    }
    /// <summary>
    /// Ends the three children, base.End last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        TitleID.End(entity);
        TitleStartTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clears the three children, then the base node.
    /// </summary>
    public override void Clear()
    {
        PlayerID.Clear();
        TitleID.Clear();
        TitleStartTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// Forwards the mask and property to each of the three children in Start order.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        TitleID.RegisterTo(channelMask, property);
        TitleStartTime.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Self-registration under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Fills a fresh OfflineTitleProperty from the three children under matching names.
    /// </summary>
    public static implicit operator OfflineTitleProperty (ReceiveDataOfflineTitleProperty data)
    {
        return new OfflineTitleProperty{
            PlayerID = data.PlayerID,
            TitleID = data.TitleID,
            TitleStartTime = data.TitleStartTime,
        };
    }
}

public class ReceiveDataCasinoItemProperty : ViReceiveDataNode
{
    /// <summary>
    /// Four children. AlreadyOpened is the only UInt8 wrapper in this file.
    /// </summary>
    public static readonly int SIZE = 4;
    public ViReceiveDataUInt32	TemplateID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32	RandomIndex = new ViReceiveDataInt32();
    public ViReceiveDataUInt8	AlreadyOpened = new ViReceiveDataUInt8();
    public ViReceiveDataInt32	AppareChance = new ViReceiveDataInt32();
    /// <summary>
    /// Order is TemplateID, RandomIndex, AlreadyOpened, AppareChance. The one-byte AlreadyOpened
    /// sits between two Int32 children, so moving it shifts the types on either side.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        TemplateID.Start(channel, IS, entity);
        TemplateID.Parent = this;
        RandomIndex.Start(channel, IS, entity);
        RandomIndex.Parent = this;
        AlreadyOpened.Start(channel, IS, entity);
        AlreadyOpened.Parent = this;
        AppareChance.Start(channel, IS, entity);
        AppareChance.Parent = this;
    }
    /// <summary>
    /// Same four-step walk with the ushort mask passed to each child.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        TemplateID.Start(channelMask, IS, entity);
        TemplateID.Parent = this;
        RandomIndex.Start(channelMask, IS, entity);
        RandomIndex.Parent = this;
        AlreadyOpened.Start(channelMask, IS, entity);
        AlreadyOpened.Parent = this;
        AppareChance.Start(channelMask, IS, entity);
        AppareChance.Parent = this;
    }
    /// <summary>
    /// Ends the four children in declaration order, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        TemplateID.End(entity);
        RandomIndex.End(entity);
        AlreadyOpened.End(entity);
        AppareChance.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Four child resets precede base.Clear.
    /// </summary>
    public override void Clear()
    {
        TemplateID.Clear();
        RandomIndex.Clear();
        AlreadyOpened.Clear();
        AppareChance.Clear();
        base.Clear();
    }
    /// <summary>
    /// Registers the four children with the given property, keeping the Start order.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        TemplateID.RegisterTo(channelMask, property);
        RandomIndex.RegisterTo(channelMask, property);
        AlreadyOpened.RegisterTo(channelMask, property);
        AppareChance.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// The node itself receives the registrations, under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo((ushort)ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new CasinoItemProperty from the four children. AlreadyOpened is read from the UInt8
    /// wrapper, so the target member must accept that form.
    /// </summary>
    public static implicit operator CasinoItemProperty (ReceiveDataCasinoItemProperty data)
    {
        return new CasinoItemProperty{
            TemplateID = data.TemplateID,
            RandomIndex = data.RandomIndex,
            AlreadyOpened = data.AlreadyOpened,
            AppareChance = data.AppareChance,
        };
    }
}
