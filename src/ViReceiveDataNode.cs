/*
 * Defines six receive-side record types. Each holds one ViReceiveData child per field and forwards
 * every lifecycle call to those children. Both Start overloads pass the same ViIStream and entity
 * to each child in declaration order, then set that child's Parent to the owning node, so the
 * field order is the order in which the children get the stream. End and Clear go through the same
 * children and run the base step last, while RegisterTo and StartByArray attach every child to a
 * ViReceiveProperty under a channel mask. Five of the types also convert implicitly to a plain
 * record by reading each child through its explicit conversion.
 */
using UnityEngine;
/// <summary>
/// Receive-side form of one festival node: an ID, a Times count and two item lists that share the
/// type ReceiveDataNeedItemsList. Instances of this type are the elements of ExchangeNodeList in
/// ReceiveDataRechargeFestivalProperty below.
/// </summary>
public   class ReceiveDataRechargeFestivalNode : ViReceiveDataNode
{
    public ViReceiveDataInt32 ID = new ViReceiveDataInt32();
    public ViReceiveDataInt32 Times = new ViReceiveDataInt32();
    /// <summary>
    /// NeedItems and GetItems have the same list type, so the implicit operator below turns both
    /// into NeedItemsList the same way.
    /// </summary>
    public ReceiveDataNeedItemsList NeedItems = new ReceiveDataNeedItemsList();
    public ReceiveDataNeedItemsList GetItems = new ReceiveDataNeedItemsList();
    public static readonly int SIZE = 32;

    /// <summary>
    /// Starts the children from a single channel byte. Each child is started before its Parent is
    /// set, so during that child's own Start its Parent still holds whatever it held before this
    /// call. The order ID, Times, NeedItems, GetItems must match the channel-mask overload below,
    /// since both pass one shared stream to the children in turn.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ID.Start(channel, IS, entity);
        ID.Parent = this;
        Times.Start(channel, IS, entity);
        Times.Parent = this;
        NeedItems.Start(channel, IS, entity);
        NeedItems.Parent = this;
        GetItems.Start(channel, IS, entity);
        GetItems.Parent = this;
    }
    /// <summary>
    /// Same sequence as the byte-channel overload, but with a 16-bit channel mask. A field added to
    /// this class needs a matching line here, in the other Start, in End, Clear and RegisterTo, and
    /// in the implicit operator.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ID.Start(channelMask, IS, entity);
        ID.Parent = this;
        Times.Start(channelMask, IS, entity);
        Times.Parent = this;
        NeedItems.Start(channelMask, IS, entity);
        NeedItems.Parent = this;
        GetItems.Start(channelMask, IS, entity);
        GetItems.Parent = this;
    }

    /// <summary>
    /// Ends the children in declaration order and calls base.End only after all four, so the base
    /// step runs once every child has been ended.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ID.End(entity);
        Times.End(entity);
        NeedItems.End(entity);
        GetItems.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Resets each child in place and then calls base.Clear. The child objects are not replaced
    /// here, so references that other code holds to them stay pointed at the same, now cleared,
    /// instances.
    /// </summary>
    public override void Clear()
    {
        ID.Clear();
        Times.Clear();
        NeedItems.Clear();
        GetItems.Clear();
        base.Clear();
    }

    /// <summary>
    /// Passes the same mask and property to each child in declaration order. Unlike the Start
    /// overloads, it does not set Parent, and it is a plain method rather than an override.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask,property);
        Times.RegisterTo(channelMask,property);
        NeedItems.RegisterTo(channelMask,property);
        GetItems.RegisterTo(channelMask,property);
    }

    /// <summary>
    /// Registers every child with ViConstValueDefine.MAX_UINT16 as the mask and this node as the
    /// ViReceiveProperty, so the property the children are attached to is their own parent node.
    /// This compiles only because this node is accepted where a ViReceiveProperty is expected.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16,this);
    }

    /// <summary>
    /// Builds a new RechargeFestivalNode on every call by running each child's explicit conversion,
    /// so the result holds whatever those conversions return at that moment. Because the operator
    /// is implicit, a plain assignment to a RechargeFestivalNode runs it without a cast. A null
    /// data throws NullReferenceException on the first field read.
    /// </summary>
    public static implicit operator RechargeFestivalNode(ReceiveDataRechargeFestivalNode data)
    {
        return new RechargeFestivalNode
        {
            ID = (System.Int32)data.ID,
            Times = (System.Int32)data.Times,
            NeedItems = (NeedItemsList)data.NeedItems,
            GetItems = (NeedItemsList)data.GetItems,
        };
    }
}

/// <summary>
/// Receive-side form of a festival property. It holds an ID, several display strings, a signed
/// 8-bit State, two 64-bit values named StartTime and StartEnd, and an array of festival nodes.
/// </summary>
public   class ReceiveDataRechargeFestivalProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 ID = new ViReceiveDataInt32();
    public ViReceiveDataString Name = new ViReceiveDataString();
    public ViReceiveDataString Note = new ViReceiveDataString();
    public ViReceiveDataInt8 State = new ViReceiveDataInt8();
    public ViReceiveDataString IconNote = new ViReceiveDataString();
    public ViReceiveDataString Icon = new ViReceiveDataString();
    public ViReceiveDataString Picture = new ViReceiveDataString();
    public ViReceiveDataString Banner = new ViReceiveDataString();
    public ViReceiveDataInt64 StartTime = new ViReceiveDataInt64();
    public ViReceiveDataInt64 StartEnd = new ViReceiveDataInt64();
    /// <summary>
    /// The array pairs the receive type ReceiveDataRechargeFestivalNode with the plain
    /// RechargeFestivalNode, which are the two types that the node's implicit operator connects.
    /// </summary>
    public ViReceiveDataArray<ReceiveDataRechargeFestivalNode, RechargeFestivalNode> ExchangeNodeList = new ViReceiveDataArray<ReceiveDataRechargeFestivalNode, RechargeFestivalNode>();
    public static readonly int SIZE = 11;

    /// <summary>
    /// ExchangeNodeList is the last child, so it gets the stream only after all ten scalar and
    /// string children have been started. As in the node class, each child's Parent is assigned
    /// only after that child's Start returns.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ID.Start(channel, IS, entity);
        ID.Parent = this;
        Name.Start(channel, IS, entity);
        Name.Parent = this;
        Note.Start(channel, IS, entity);
        Note.Parent = this;
        State.Start(channel, IS, entity);
        State.Parent = this;
        IconNote.Start(channel, IS, entity);
        IconNote.Parent = this;
        Icon.Start(channel, IS, entity);
        Icon.Parent = this;
        Picture.Start(channel, IS, entity);
        Picture.Parent = this;
        Banner.Start(channel, IS, entity);
        Banner.Parent = this;
        StartTime.Start(channel, IS, entity);
        StartTime.Parent = this;
        StartEnd.Start(channel, IS, entity);
        StartEnd.Parent = this;
        ExchangeNodeList.Start(channel, IS, entity);
        ExchangeNodeList.Parent = this;
    }
    /// <summary>
    /// Mirror of the byte-channel overload. All eleven children must appear in the same order in
    /// both overloads, or the two paths would hand the stream to different children at each step.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ID.Start(channelMask, IS, entity);
        ID.Parent = this;
        Name.Start(channelMask, IS, entity);
        Name.Parent = this;
        Note.Start(channelMask, IS, entity);
        Note.Parent = this;
        State.Start(channelMask, IS, entity);
        State.Parent = this;
        IconNote.Start(channelMask, IS, entity);
        IconNote.Parent = this;
        Icon.Start(channelMask, IS, entity);
        Icon.Parent = this;
        Picture.Start(channelMask, IS, entity);
        Picture.Parent = this;
        Banner.Start(channelMask, IS, entity);
        Banner.Parent = this;
        StartTime.Start(channelMask, IS, entity);
        StartTime.Parent = this;
        StartEnd.Start(channelMask, IS, entity);
        StartEnd.Parent = this;
        ExchangeNodeList.Start(channelMask, IS, entity);
        ExchangeNodeList.Parent = this;
    }

    /// <summary>
    /// Ends the scalar and string children first, then the array, and calls base.End last of all.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ID.End(entity);
        Name.End(entity);
        Note.End(entity);
        State.End(entity);
        IconNote.End(entity);
        Icon.End(entity);
        Picture.End(entity);
        Banner.End(entity);
        StartTime.End(entity);
        StartEnd.End(entity);
        ExchangeNodeList.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears the array child along with the scalars, then calls base.Clear. The array object
    /// itself stays the same instance.
    /// </summary>
    public override void Clear()
    {
        ID.Clear();
        Name.Clear();
        Note.Clear();
        State.Clear();
        IconNote.Clear();
        Icon.Clear();
        Picture.Clear();
        Banner.Clear();
        StartTime.Clear();
        StartEnd.Clear();
        ExchangeNodeList.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers the array child as a single child, in the same way as the scalar fields, with the
    /// same mask and property.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask,property);
        Name.RegisterTo(channelMask,property);
        Note.RegisterTo(channelMask,property);
        State.RegisterTo(channelMask,property);
        IconNote.RegisterTo(channelMask,property);
        Icon.RegisterTo(channelMask,property);
        Picture.RegisterTo(channelMask,property);
        Banner.RegisterTo(channelMask,property);
        StartTime.RegisterTo(channelMask,property);
        StartEnd.RegisterTo(channelMask,property);
        ExchangeNodeList.RegisterTo(channelMask,property);
    }

    /// <summary>
    /// Registers all eleven children with this node as their property under
    /// ViConstValueDefine.MAX_UINT16, the same as in the other record types.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16,this);
    }

}

/// <summary>
/// Receive-side form of one rank entry. It holds player identity and levels, fight power, an
/// unsigned 32-bit ShowHeroID, a CornucopiaScore and a 64-bit ReachTime.
/// </summary>
public   class ReceiveDataCornucopiaRankProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
    public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();
    public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
    public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 CornucopiaScore = new ViReceiveDataInt32();
    public ViReceiveDataInt64 ReachTime = new ViReceiveDataInt64();
    public static readonly int SIZE = 8;

    /// <summary>
    /// Starts the eight children in declaration order from PlayerID to ReachTime, setting each
    /// Parent after the child's Start. There are no composite children here, only scalars and one
    /// string.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity);
        PlayerName.Parent = this;
        PlayerLevel.Start(channel, IS, entity);
        PlayerLevel.Parent = this;
        VipLevel.Start(channel, IS, entity);
        VipLevel.Parent = this;
        FightPower.Start(channel, IS, entity);
        FightPower.Parent = this;
        ShowHeroID.Start(channel, IS, entity);
        ShowHeroID.Parent = this;
        CornucopiaScore.Start(channel, IS, entity);
        CornucopiaScore.Parent = this;
        ReachTime.Start(channel, IS, entity);
        ReachTime.Parent = this;
    }
    /// <summary>
    /// Channel-mask version of the same eight-step sequence. It must list the fields in the same
    /// order as the byte-channel overload.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity);
        PlayerName.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity);
        PlayerLevel.Parent = this;
        VipLevel.Start(channelMask, IS, entity);
        VipLevel.Parent = this;
        FightPower.Start(channelMask, IS, entity);
        FightPower.Parent = this;
        ShowHeroID.Start(channelMask, IS, entity);
        ShowHeroID.Parent = this;
        CornucopiaScore.Start(channelMask, IS, entity);
        CornucopiaScore.Parent = this;
        ReachTime.Start(channelMask, IS, entity);
        ReachTime.Parent = this;
    }

    /// <summary>
    /// Ends all eight children and then calls base.End last, following the same pattern as the
    /// other types.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        PlayerName.End(entity);
        PlayerLevel.End(entity);
        VipLevel.End(entity);
        FightPower.End(entity);
        ShowHeroID.End(entity);
        CornucopiaScore.End(entity);
        ReachTime.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Resets each child in place, then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        VipLevel.Clear();
        FightPower.Clear();
        ShowHeroID.Clear();
        CornucopiaScore.Clear();
        ReachTime.Clear();
        base.Clear();
    }

    /// <summary>
    /// Attaches each of the eight children to the given property under the given mask. It does not
    /// set Parent.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask,property);
        PlayerName.RegisterTo(channelMask,property);
        PlayerLevel.RegisterTo(channelMask,property);
        VipLevel.RegisterTo(channelMask,property);
        FightPower.RegisterTo(channelMask,property);
        ShowHeroID.RegisterTo(channelMask,property);
        CornucopiaScore.RegisterTo(channelMask,property);
        ReachTime.RegisterTo(channelMask,property);
    }

    /// <summary>
    /// Registers the children against this node under ViConstValueDefine.MAX_UINT16.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16,this);
    }

    /// <summary>
    /// Returns a new CornucopiaRankProperty filled from each child. PlayerID and ShowHeroID are
    /// read as UInt64 and UInt32, so they keep their unsigned types, and PlayerName comes through
    /// as a System.String. A null data throws NullReferenceException when PlayerID is read.
    /// </summary>
    public static implicit operator CornucopiaRankProperty(ReceiveDataCornucopiaRankProperty data)
    {
        return new CornucopiaRankProperty
        {
            PlayerID = (System.UInt64)data.PlayerID,
            PlayerName = (System.String)data.PlayerName,
            PlayerLevel = (System.Int32)data.PlayerLevel,
            VipLevel = (System.Int32)data.VipLevel,
            FightPower = (System.Int32)data.FightPower,
            ShowHeroID = (System.UInt32)data.ShowHeroID,
            CornucopiaScore = (System.Int32)data.CornucopiaScore,
            ReachTime = (System.Int64)data.ReachTime,
        };
    }
}

/// <summary>
/// Receive-side form of cornucopia settings. It holds an ID, a Name and Note, a signed 8-bit State,
/// three 64-bit times (StartTime, EndTime, ClearRankTime) and a SpecialDropID.
/// </summary>
public   class ReceiveDataCornucopiaDataProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 ID = new ViReceiveDataInt32();
    public ViReceiveDataString Name = new ViReceiveDataString();
    public ViReceiveDataString Note = new ViReceiveDataString();
    public ViReceiveDataInt8 State = new ViReceiveDataInt8();
    public ViReceiveDataInt64 StartTime = new ViReceiveDataInt64();
    public ViReceiveDataInt64 EndTime = new ViReceiveDataInt64();
    public ViReceiveDataInt64 ClearRankTime = new ViReceiveDataInt64();
    public ViReceiveDataInt32 SpecialDropID = new ViReceiveDataInt32();
    public static readonly int SIZE = 8;

    /// <summary>
    /// Starts the eight children in the order from ID to SpecialDropID, assigning each Parent only
    /// after that child's Start.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ID.Start(channel, IS, entity);
        ID.Parent = this;
        Name.Start(channel, IS, entity);
        Name.Parent = this;
        Note.Start(channel, IS, entity);
        Note.Parent = this;
        State.Start(channel, IS, entity);
        State.Parent = this;
        StartTime.Start(channel, IS, entity);
        StartTime.Parent = this;
        EndTime.Start(channel, IS, entity);
        EndTime.Parent = this;
        ClearRankTime.Start(channel, IS, entity);
        ClearRankTime.Parent = this;
        SpecialDropID.Start(channel, IS, entity);
        SpecialDropID.Parent = this;
    }
    /// <summary>
    /// Channel-mask counterpart. Its field order must match the byte-channel overload exactly.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ID.Start(channelMask, IS, entity);
        ID.Parent = this;
        Name.Start(channelMask, IS, entity);
        Name.Parent = this;
        Note.Start(channelMask, IS, entity);
        Note.Parent = this;
        State.Start(channelMask, IS, entity);
        State.Parent = this;
        StartTime.Start(channelMask, IS, entity);
        StartTime.Parent = this;
        EndTime.Start(channelMask, IS, entity);
        EndTime.Parent = this;
        ClearRankTime.Start(channelMask, IS, entity);
        ClearRankTime.Parent = this;
        SpecialDropID.Start(channelMask, IS, entity);
        SpecialDropID.Parent = this;
    }

    /// <summary>
    /// Ends the children in declaration order and calls base.End after all of them.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ID.End(entity);
        Name.End(entity);
        Note.End(entity);
        State.End(entity);
        StartTime.End(entity);
        EndTime.End(entity);
        ClearRankTime.End(entity);
        SpecialDropID.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears the eight children in place and then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        ID.Clear();
        Name.Clear();
        Note.Clear();
        State.Clear();
        StartTime.Clear();
        EndTime.Clear();
        ClearRankTime.Clear();
        SpecialDropID.Clear();
        base.Clear();
    }

    /// <summary>
    /// Passes the mask and property to each child in turn, without touching Parent.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask,property);
        Name.RegisterTo(channelMask,property);
        Note.RegisterTo(channelMask,property);
        State.RegisterTo(channelMask,property);
        StartTime.RegisterTo(channelMask,property);
        EndTime.RegisterTo(channelMask,property);
        ClearRankTime.RegisterTo(channelMask,property);
        SpecialDropID.RegisterTo(channelMask,property);
    }

    /// <summary>
    /// Registers the children to this node with ViConstValueDefine.MAX_UINT16 as the mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16,this);
    }

    /// <summary>
    /// Builds a new CornucopiaDataProperty on each call. State is read as System.SByte, so it can
    /// only hold values from -128 to 127, and the three time fields are read as Int64 values
    /// without further change.
    /// </summary>
    public static implicit operator CornucopiaDataProperty(ReceiveDataCornucopiaDataProperty data)
    {
        return new CornucopiaDataProperty
        {
            ID = (System.Int32)data.ID,
            Name = (System.String)data.Name,
            Note = (System.String)data.Note,
            State = (System.SByte)data.State,
            StartTime = (System.Int64)data.StartTime,
            EndTime = (System.Int64)data.EndTime,
            ClearRankTime = (System.Int64)data.ClearRankTime,
            SpecialDropID = (System.Int32)data.SpecialDropID,
        };
    }
}

/// <summary>
/// Receive-side form of a red packet with two children: a 32-bit TotalMoney and an 8-bit
/// IsReveived.
/// </summary>
public   class ReceiveDataRedPacketProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 TotalMoney = new ViReceiveDataInt32();
    public ViReceiveDataInt8 IsReveived = new ViReceiveDataInt8();
    public static readonly int SIZE = 2;

    /// <summary>
    /// TotalMoney is started before IsReveived, and that order must match the channel-mask
    /// overload.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        TotalMoney.Start(channel, IS, entity);
        TotalMoney.Parent = this;
        IsReveived.Start(channel, IS, entity);
        IsReveived.Parent = this;
    }
    /// <summary>
    /// Same two-step sequence as the byte-channel overload, driven by a 16-bit mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        TotalMoney.Start(channelMask, IS, entity);
        TotalMoney.Parent = this;
        IsReveived.Start(channelMask, IS, entity);
        IsReveived.Parent = this;
    }

    /// <summary>
    /// Ends both children and then calls base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        TotalMoney.End(entity);
        IsReveived.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Resets both children and then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        TotalMoney.Clear();
        IsReveived.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers TotalMoney and then IsReveived with the given mask and property.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        TotalMoney.RegisterTo(channelMask,property);
        IsReveived.RegisterTo(channelMask,property);
    }

    /// <summary>
    /// Registers both children with this node as their property under
    /// ViConstValueDefine.MAX_UINT16.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16,this);
    }

    /// <summary>
    /// IsReveived comes out as a System.SByte, not a bool. Whatever 8-bit value the child converts
    /// to, for example 0, 1 or -1, is passed through unchanged, and the code here does not check
    /// its range.
    /// </summary>
    public static implicit operator RedPacketProperty(ReceiveDataRedPacketProperty data)
    {
        return new RedPacketProperty
        {
            TotalMoney = (System.Int32)data.TotalMoney,
            IsReveived = (System.SByte)data.IsReveived,
        };
    }
}

/// <summary>
/// Receive-side form of one arena rank entry. It holds server identity, CenterArenaID and
/// ArenaRank, player fields, SuccessCount and FailedCount, and a list of defence properties.
/// </summary>
public   class ReceiveDataCenterArenaRankProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 ServerID = new ViReceiveDataInt32();
    public ViReceiveDataString ServerName = new ViReceiveDataString();
    public ViReceiveDataInt32 CenterArenaID = new ViReceiveDataInt32();
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataInt32 ArenaRank = new ViReceiveDataInt32();
    public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
    public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();
    public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
    public ViReceiveDataInt32 SuccessCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32 FailedCount = new ViReceiveDataInt32();
    /// <summary>
    /// DefensePropertyList is the only composite child. It is started, ended, cleared and
    /// registered last, after the twelve scalar and string children.
    /// </summary>
    public ReceiveDataArenaDefencePropertyList DefensePropertyList = new ReceiveDataArenaDefencePropertyList();
    public static readonly int SIZE = 30;

    /// <summary>
    /// Starts the thirteen children in declaration order, assigning each Parent after that child's
    /// Start. ServerName and PlayerName sit at different positions, so moving either one changes
    /// which child gets the stream at that step.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ServerID.Start(channel, IS, entity);
        ServerID.Parent = this;
        ServerName.Start(channel, IS, entity);
        ServerName.Parent = this;
        CenterArenaID.Start(channel, IS, entity);
        CenterArenaID.Parent = this;
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;
        ArenaRank.Start(channel, IS, entity);
        ArenaRank.Parent = this;
        PlayerLevel.Start(channel, IS, entity);
        PlayerLevel.Parent = this;
        VipLevel.Start(channel, IS, entity);
        VipLevel.Parent = this;
        ShowHeroID.Start(channel, IS, entity);
        ShowHeroID.Parent = this;
        PlayerName.Start(channel, IS, entity);
        PlayerName.Parent = this;
        FightPower.Start(channel, IS, entity);
        FightPower.Parent = this;
        SuccessCount.Start(channel, IS, entity);
        SuccessCount.Parent = this;
        FailedCount.Start(channel, IS, entity);
        FailedCount.Parent = this;
        DefensePropertyList.Start(channel, IS, entity);
        DefensePropertyList.Parent = this;
    }
    /// <summary>
    /// Channel-mask counterpart of the byte-channel overload. All thirteen calls must stay in the
    /// same order as there.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ServerID.Start(channelMask, IS, entity);
        ServerID.Parent = this;
        ServerName.Start(channelMask, IS, entity);
        ServerName.Parent = this;
        CenterArenaID.Start(channelMask, IS, entity);
        CenterArenaID.Parent = this;
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
        ArenaRank.Start(channelMask, IS, entity);
        ArenaRank.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity);
        PlayerLevel.Parent = this;
        VipLevel.Start(channelMask, IS, entity);
        VipLevel.Parent = this;
        ShowHeroID.Start(channelMask, IS, entity);
        ShowHeroID.Parent = this;
        PlayerName.Start(channelMask, IS, entity);
        PlayerName.Parent = this;
        FightPower.Start(channelMask, IS, entity);
        FightPower.Parent = this;
        SuccessCount.Start(channelMask, IS, entity);
        SuccessCount.Parent = this;
        FailedCount.Start(channelMask, IS, entity);
        FailedCount.Parent = this;
        DefensePropertyList.Start(channelMask, IS, entity);
        DefensePropertyList.Parent = this;
    }

    /// <summary>
    /// Ends every child, including the list, before calling base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ServerID.End(entity);
        ServerName.End(entity);
        CenterArenaID.End(entity);
        PlayerID.End(entity);
        ArenaRank.End(entity);
        PlayerLevel.End(entity);
        VipLevel.End(entity);
        ShowHeroID.End(entity);
        PlayerName.End(entity);
        FightPower.End(entity);
        SuccessCount.End(entity);
        FailedCount.End(entity);
        DefensePropertyList.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears all thirteen children in place and then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        ServerID.Clear();
        ServerName.Clear();
        CenterArenaID.Clear();
        PlayerID.Clear();
        ArenaRank.Clear();
        PlayerLevel.Clear();
        VipLevel.Clear();
        ShowHeroID.Clear();
        PlayerName.Clear();
        FightPower.Clear();
        SuccessCount.Clear();
        FailedCount.Clear();
        DefensePropertyList.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers all thirteen children with the given mask and property, and leaves Parent
    /// unchanged.
    /// </summary>
    public void RegisterTo(ushort channelMask,ViReceiveProperty property)
    {
        ServerID.RegisterTo(channelMask,property);
        ServerName.RegisterTo(channelMask,property);
        CenterArenaID.RegisterTo(channelMask,property);
        PlayerID.RegisterTo(channelMask,property);
        ArenaRank.RegisterTo(channelMask,property);
        PlayerLevel.RegisterTo(channelMask,property);
        VipLevel.RegisterTo(channelMask,property);
        ShowHeroID.RegisterTo(channelMask,property);
        PlayerName.RegisterTo(channelMask,property);
        FightPower.RegisterTo(channelMask,property);
        SuccessCount.RegisterTo(channelMask,property);
        FailedCount.RegisterTo(channelMask,property);
        DefensePropertyList.RegisterTo(channelMask,property);
    }

    /// <summary>
    /// Registers the children to this node under ViConstValueDefine.MAX_UINT16, the same as in the
    /// other record types.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16,this);
    }

    /// <summary>
    /// Returns a new CenterArenaRankProperty with every field read through its child's explicit
    /// conversion. DefensePropertyList becomes an ArenaDefencePropertyList, PlayerID keeps the
    /// unsigned UInt64 type, and a null data throws NullReferenceException when ServerID is read.
    /// </summary>
    public static implicit operator CenterArenaRankProperty(ReceiveDataCenterArenaRankProperty data)
    {
        return new CenterArenaRankProperty
        {
            ServerID = (System.Int32)data.ServerID,
            ServerName = (System.String)data.ServerName,
            CenterArenaID = (System.Int32)data.CenterArenaID,
            PlayerID = (System.UInt64)data.PlayerID,
            ArenaRank = (System.Int32)data.ArenaRank,
            PlayerLevel = (System.Int32)data.PlayerLevel,
            VipLevel = (System.Int32)data.VipLevel,
            ShowHeroID = (System.UInt32)data.ShowHeroID,
            PlayerName = (System.String)data.PlayerName,
            FightPower = (System.Int32)data.FightPower,
            SuccessCount = (System.Int32)data.SuccessCount,
            FailedCount = (System.Int32)data.FailedCount,
            DefensePropertyList = (ArenaDefencePropertyList)data.DefensePropertyList,
        };
    }
}
