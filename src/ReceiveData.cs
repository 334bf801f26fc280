/// <summary>
/// Defines receive nodes, one per message type, each holding typed child fields and driving them
/// through the lifecycle of its ViReceiveDataNode base. Each Start overload, one taking a single
/// channel and one taking a channel mask, hands the same stream and entity to every child in
/// declaration order and then sets the child's Parent to the node. End and Clear walk the children
/// in the same order before calling the base, and RegisterTo forwards a mask and property to each
/// child, which StartByArray uses to register the children on the node itself. An implicit
/// conversion copies the children's current values into a new instance of the matching plain class.
/// Two nodes nest a ReceiveDataArenaDefencePropertyList that goes through the same calls as its
/// scalar siblings.
/// </summary>
public class ReceiveDataStrongholdSimpleMessage : ViReceiveDataNode
{
        //自增 : [否]
        public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();
        //类型 : [否]
        public ViReceiveDataUInt8 StrongholdType = new ViReceiveDataUInt8();
        //名字 : [否]
        public ViReceiveDataString PlayerName = new ViReceiveDataString();
        //是否有人占领 : [否]
        public ViReceiveDataUInt8 IsOccupied = new ViReceiveDataUInt8();
        //占领时间 : [否]
        public ViReceiveDataUInt64 OccupyStartTime = new ViReceiveDataUInt64();
        //最后结算占领时间 : [否]
        public ViReceiveDataUInt64 OccupyEndTime = new ViReceiveDataUInt64();
        //开始产出时间 : [否]
        public ViReceiveDataUInt64 ProduceStartTime = new ViReceiveDataUInt64();
        //秘藏比例 : [否]
        public ViReceiveDataUInt32 NowPrivateRate = new ViReceiveDataUInt32();
        //正常比例 : [否]
        public ViReceiveDataUInt32 NowNormalRate = new ViReceiveDataUInt32();
        //道具ID : [否]
        public ViReceiveDataUInt32 RewardItemID = new ViReceiveDataUInt32();
        //秘藏奖励数量 : [否]
        public ViReceiveDataInt32 PrivateRewardCount = new ViReceiveDataInt32();
        //正常奖励数量 : [否]
        public ViReceiveDataInt32 NormalRewardCount = new ViReceiveDataInt32();
        //福利开始时间 : [否]
        public ViReceiveDataInt64 WalfareStartTime = new ViReceiveDataInt64();
        //福利结束时间 : [否]
        public ViReceiveDataInt64 WalfareEndTime = new ViReceiveDataInt64();
        
    /// <summary>
    /// SIZE is 14, the same as the number of fields declared above, and no member of this class
    /// reads it.
    /// </summary>
    public static readonly int SIZE = 14;
    /// <summary>
    /// Every child gets the same channel, stream and entity, one after another in declaration
    /// order. If the children consume values from IS, this order must match the order the values
    /// arrive in, and moving one call would shift every later field.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    ID.Start(channel, IS, entity);
    // Parent is assigned only after the child's Start returns, so during the child's first Start
    // the link to this node is not yet in place.
    ID.Parent = this;
    StrongholdType.Start(channel, IS, entity);
    StrongholdType.Parent = this;
    // PlayerName is the only string child in this node and is started through the same call as its
    // integer siblings.
    PlayerName.Start(channel, IS, entity);
    PlayerName.Parent = this;
    IsOccupied.Start(channel, IS, entity);
    IsOccupied.Parent = this;
    OccupyStartTime.Start(channel, IS, entity);
    OccupyStartTime.Parent = this;
    OccupyEndTime.Start(channel, IS, entity);
    OccupyEndTime.Parent = this;
    ProduceStartTime.Start(channel, IS, entity);
    ProduceStartTime.Parent = this;
    NowPrivateRate.Start(channel, IS, entity);
    NowPrivateRate.Parent = this;
    NowNormalRate.Start(channel, IS, entity);
    NowNormalRate.Parent = this;
    RewardItemID.Start(channel, IS, entity);
    RewardItemID.Parent = this;
    PrivateRewardCount.Start(channel, IS, entity);
    PrivateRewardCount.Parent = this;
    NormalRewardCount.Start(channel, IS, entity);
    NormalRewardCount.Parent = this;
    WalfareStartTime.Start(channel, IS, entity);
    WalfareStartTime.Parent = this;
    WalfareEndTime.Start(channel, IS, entity);
    WalfareEndTime.Parent = this;
    }
    /// <summary>
    /// The mask overload repeats the channel overload call for call, so the two must be edited
    /// together. Otherwise nodes started by mask would handle a different field set, or a different
    /// order, than nodes started by a single channel.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    ID.Start(channelMask, IS, entity);
    ID.Parent = this;
    StrongholdType.Start(channelMask, IS, entity);
    StrongholdType.Parent = this;
    PlayerName.Start(channelMask, IS, entity);
    PlayerName.Parent = this;
    IsOccupied.Start(channelMask, IS, entity);
    IsOccupied.Parent = this;
    OccupyStartTime.Start(channelMask, IS, entity);
    OccupyStartTime.Parent = this;
    OccupyEndTime.Start(channelMask, IS, entity);
    OccupyEndTime.Parent = this;
    ProduceStartTime.Start(channelMask, IS, entity);
    ProduceStartTime.Parent = this;
    NowPrivateRate.Start(channelMask, IS, entity);
    NowPrivateRate.Parent = this;
    NowNormalRate.Start(channelMask, IS, entity);
    NowNormalRate.Parent = this;
    RewardItemID.Start(channelMask, IS, entity);
    RewardItemID.Parent = this;
    PrivateRewardCount.Start(channelMask, IS, entity);
    PrivateRewardCount.Parent = this;
    NormalRewardCount.Start(channelMask, IS, entity);
    NormalRewardCount.Parent = this;
    WalfareStartTime.Start(channelMask, IS, entity);
    WalfareStartTime.Parent = this;
    WalfareEndTime.Start(channelMask, IS, entity);
    WalfareEndTime.Parent = this;
    }
    /// <summary>
    /// Ends all fourteen children before base.End, so the base step runs only after every field is
    /// done with the entity. A field added to the class but left out here would never be ended.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ID.End(entity);
        StrongholdType.End(entity);
        PlayerName.End(entity);
        IsOccupied.End(entity);
        OccupyStartTime.End(entity);
        OccupyEndTime.End(entity);
        ProduceStartTime.End(entity);
        NowPrivateRate.End(entity);
        NowNormalRate.End(entity);
        RewardItemID.End(entity);
        PrivateRewardCount.End(entity);
        NormalRewardCount.End(entity);
        WalfareStartTime.End(entity);
        WalfareEndTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clears the children first and then the base, following the same order as End. Parent links
    /// are not touched here; the next Start sets them again.
    /// </summary>
    public override void Clear()
    {
        ID.Clear();
        StrongholdType.Clear();
        PlayerName.Clear();
        IsOccupied.Clear();
        OccupyStartTime.Clear();
        OccupyEndTime.Clear();
        ProduceStartTime.Clear();
        NowPrivateRate.Clear();
        NowNormalRate.Clear();
        RewardItemID.Clear();
        PrivateRewardCount.Clear();
        NormalRewardCount.Clear();
        WalfareStartTime.Clear();
        WalfareEndTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// Passes one mask and one property to every child. Unlike End and Clear, it does not call the
    /// base, so registration covers only the fields listed here.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask, property);
        StrongholdType.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        IsOccupied.RegisterTo(channelMask, property);
        OccupyStartTime.RegisterTo(channelMask, property);
        OccupyEndTime.RegisterTo(channelMask, property);
        ProduceStartTime.RegisterTo(channelMask, property);
        NowPrivateRate.RegisterTo(channelMask, property);
        NowNormalRate.RegisterTo(channelMask, property);
        RewardItemID.RegisterTo(channelMask, property);
        PrivateRewardCount.RegisterTo(channelMask, property);
        NormalRewardCount.RegisterTo(channelMask, property);
        WalfareStartTime.RegisterTo(channelMask, property);
        WalfareEndTime.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers the children on this node itself, since the node is passed where a
    /// ViReceiveProperty is expected. The mask is the MAX_UINT16 constant; if that holds 65535, all
    /// sixteen mask bits are set.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Converts through each child's own cast into a fresh StrongholdSimpleMessage. A null data
    /// throws NullReferenceException at the first member access. Because the operator is implicit,
    /// simply assigning a node to a StrongholdSimpleMessage variable takes this snapshot, and later
    /// changes to the node's numeric children do not reach it.
    /// </summary>
    public static implicit operator StrongholdSimpleMessage(ReceiveDataStrongholdSimpleMessage data)
    {
        // For example, if ID holds 7 and IsOccupied holds 1, the result has ID 7u and IsOccupied
        // (byte)1. Each cast targets the CLR type of its child, such as ulong for a UInt64 child
        // and long for an Int64 child.
        return new StrongholdSimpleMessage()
        {
                ID = (uint)data.ID,
                StrongholdType = (byte)data.StrongholdType,
                PlayerName = (string)data.PlayerName,
                IsOccupied = (byte)data.IsOccupied,
                OccupyStartTime = (ulong)data.OccupyStartTime,
                OccupyEndTime = (ulong)data.OccupyEndTime,
                ProduceStartTime = (ulong)data.ProduceStartTime,
                NowPrivateRate = (uint)data.NowPrivateRate,
                NowNormalRate = (uint)data.NowNormalRate,
                RewardItemID = (uint)data.RewardItemID,
                PrivateRewardCount = (int)data.PrivateRewardCount,
                NormalRewardCount = (int)data.NormalRewardCount,
                WalfareStartTime = (long)data.WalfareStartTime,
                WalfareEndTime = (long)data.WalfareEndTime,
        };
    }
}

/// <summary>
/// Two-field node holding a 32-bit template ID and a 64-bit task count, run through the same Start,
/// End, Clear and registration steps as the other nodes.
/// </summary>
public class ReceiveDataPlayerQiYuData : ViReceiveDataNode
{
        //ID : [否]
        public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();
        //任务数量 : [否]
        public ViReceiveDataUInt64 TaskCount = new ViReceiveDataUInt64();
        
    /// <summary>
    /// SIZE is 2, equal to the two fields here, and this class never reads it.
    /// </summary>
    public static readonly int SIZE = 2;
    /// <summary>
    /// TemplateID is started before TaskCount; if IS is read sequentially, swapping them would hand
    /// each child the other's value.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    TemplateID.Start(channel, IS, entity);
    // The Parent link is set after Start, as in every node here.
    TemplateID.Parent = this;
    TaskCount.Start(channel, IS, entity);
    TaskCount.Parent = this;
    }
    /// <summary>
    /// Keep this overload in step with the channel overload: both start the same two children in
    /// the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    TemplateID.Start(channelMask, IS, entity);
    TemplateID.Parent = this;
    TaskCount.Start(channelMask, IS, entity);
    TaskCount.Parent = this;
    }
    /// <summary>
    /// Both children end before the base does.
    /// </summary>
    public override void End(ViEntity entity)
    {
        TemplateID.End(entity);
        TaskCount.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        TemplateID.Clear();
        TaskCount.Clear();
        base.Clear();
    }
    /// <summary>
    /// Registration does not involve the base, only the two children.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        TemplateID.RegisterTo(channelMask, property);
        TaskCount.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// A new PlayerQiYuData is built on every conversion. With TaskCount holding 3, the result's
    /// TaskCount is 3UL.
    /// </summary>
    public static implicit operator PlayerQiYuData(ReceiveDataPlayerQiYuData data)
    {
        return new PlayerQiYuData()
        {
                TemplateID = (uint)data.TemplateID,
                TaskCount = (ulong)data.TaskCount,
        };
    }
}

/// <summary>
/// Four-field node recording a transfer between two player IDs: an Int32 amount named Tili and a
/// UInt64 time of the last send.
/// </summary>
public class ReceiveDataOfflineFriendTili : ViReceiveDataNode
{
        //发送体力的玩家ID : [否]
        public ViReceiveDataUInt64 SendPlayerID = new ViReceiveDataUInt64();
        //接受体力的玩家ID : [否]
        public ViReceiveDataUInt64 ReveivePlayerID = new ViReceiveDataUInt64();
        //体力 : [否]
        public ViReceiveDataInt32 Tili = new ViReceiveDataInt32();
        //最后一次操作的时间 : [否]
        public ViReceiveDataUInt64 LastSendTiliTime = new ViReceiveDataUInt64();
        
    /// <summary>
    /// SIZE is 4 and matches the field count.
    /// </summary>
    public static readonly int SIZE = 4;
    /// <summary>
    /// Start order: sender ID, receiver ID, amount, then time. The amount is the only signed child,
    /// so a negative value survives the conversion as a negative int.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    SendPlayerID.Start(channel, IS, entity);
    // Set after Start, so the parent is visible only once the child has finished starting.
    SendPlayerID.Parent = this;
    ReveivePlayerID.Start(channel, IS, entity);
    ReveivePlayerID.Parent = this;
    Tili.Start(channel, IS, entity);
    Tili.Parent = this;
    LastSendTiliTime.Start(channel, IS, entity);
    LastSendTiliTime.Parent = this;
    }
    /// <summary>
    /// Mirrors the channel overload; the two must list the same children.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    SendPlayerID.Start(channelMask, IS, entity);
    SendPlayerID.Parent = this;
    ReveivePlayerID.Start(channelMask, IS, entity);
    ReveivePlayerID.Parent = this;
    Tili.Start(channelMask, IS, entity);
    Tili.Parent = this;
    LastSendTiliTime.Start(channelMask, IS, entity);
    LastSendTiliTime.Parent = this;
    }
    /// <summary>
    /// Children end in declaration order, followed by the base.
    /// </summary>
    public override void End(ViEntity entity)
    {
        SendPlayerID.End(entity);
        ReveivePlayerID.End(entity);
        Tili.End(entity);
        LastSendTiliTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clear resets each child and then the base, in the same order as End.
    /// </summary>
    public override void Clear()
    {
        SendPlayerID.Clear();
        ReveivePlayerID.Clear();
        Tili.Clear();
        LastSendTiliTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// All four children receive the identical mask and property.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        SendPlayerID.RegisterTo(channelMask, property);
        ReveivePlayerID.RegisterTo(channelMask, property);
        Tili.RegisterTo(channelMask, property);
        LastSendTiliTime.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Uses the MAX_UINT16 mask and this node as the property, as the other nodes do.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// For example, SendPlayerID 10, ReveivePlayerID 20, Tili -5 and LastSendTiliTime 100 become
    /// 10UL, 20UL, -5 and 100UL in the new OfflineFriendTili.
    /// </summary>
    public static implicit operator OfflineFriendTili(ReceiveDataOfflineFriendTili data)
    {
        return new OfflineFriendTili()
        {
                SendPlayerID = (ulong)data.SendPlayerID,
                ReveivePlayerID = (ulong)data.ReveivePlayerID,
                Tili = (int)data.Tili,
                LastSendTiliTime = (ulong)data.LastSendTiliTime,
        };
    }
}

/// <summary>
/// Nine-field node for one shop slot: slot number, item type and ID, count, buy and buy-limit
/// counts, two prices and a status.
/// </summary>
public class ReceiveDataBlackShopItemProperty : ViReceiveDataNode
{
        //格子ID : [否]
        public ViReceiveDataUInt16 SlotID = new ViReceiveDataUInt16();
        //物品类型 : [否]
        public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();
        //ID : [否]
        public ViReceiveDataUInt32 ItemID = new ViReceiveDataUInt32();
        //数量 : [否]
        public ViReceiveDataInt32 ItemCount = new ViReceiveDataInt32();
        //购买次数 : [否]
        public ViReceiveDataInt32 BuyCount = new ViReceiveDataInt32();
        //限制购买次数 : [否]
        public ViReceiveDataInt32 BuyLimitCount = new ViReceiveDataInt32();
        //原价 : [否]
        public ViReceiveDataInt32 ItemOldPrice = new ViReceiveDataInt32();
        //折后价 : [否]
        public ViReceiveDataInt32 ItemNowPrice = new ViReceiveDataInt32();
        //道具状态 : [否]
        public ViReceiveDataInt8 ItemStatus = new ViReceiveDataInt8();
        
    /// <summary>
    /// SIZE is 9, one per field.
    /// </summary>
    public static readonly int SIZE = 9;
    /// <summary>
    /// SlotID is a 16-bit child and ItemStatus an 8-bit signed child; the start order here is the
    /// order any stream reads must follow.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    SlotID.Start(channel, IS, entity);
    SlotID.Parent = this;
    ItemType.Start(channel, IS, entity);
    ItemType.Parent = this;
    ItemID.Start(channel, IS, entity);
    ItemID.Parent = this;
    ItemCount.Start(channel, IS, entity);
    ItemCount.Parent = this;
    BuyCount.Start(channel, IS, entity);
    BuyCount.Parent = this;
    BuyLimitCount.Start(channel, IS, entity);
    BuyLimitCount.Parent = this;
    // Both prices are stored as received; nothing here derives one from the other or checks that
    // the discounted price is lower.
    ItemOldPrice.Start(channel, IS, entity);
    ItemOldPrice.Parent = this;
    ItemNowPrice.Start(channel, IS, entity);
    ItemNowPrice.Parent = this;
    ItemStatus.Start(channel, IS, entity);
    ItemStatus.Parent = this;
    }
    /// <summary>
    /// Same nine children in the same order as the channel overload.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    SlotID.Start(channelMask, IS, entity);
    SlotID.Parent = this;
    ItemType.Start(channelMask, IS, entity);
    ItemType.Parent = this;
    ItemID.Start(channelMask, IS, entity);
    ItemID.Parent = this;
    ItemCount.Start(channelMask, IS, entity);
    ItemCount.Parent = this;
    BuyCount.Start(channelMask, IS, entity);
    BuyCount.Parent = this;
    BuyLimitCount.Start(channelMask, IS, entity);
    BuyLimitCount.Parent = this;
    ItemOldPrice.Start(channelMask, IS, entity);
    ItemOldPrice.Parent = this;
    ItemNowPrice.Start(channelMask, IS, entity);
    ItemNowPrice.Parent = this;
    ItemStatus.Start(channelMask, IS, entity);
    ItemStatus.Parent = this;
    }
    /// <summary>
    /// ItemStatus is the last child ended before the base.
    /// </summary>
    public override void End(ViEntity entity)
    {
        SlotID.End(entity);
        ItemType.End(entity);
        ItemID.End(entity);
        ItemCount.End(entity);
        BuyCount.End(entity);
        BuyLimitCount.End(entity);
        ItemOldPrice.End(entity);
        ItemNowPrice.End(entity);
        ItemStatus.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Each child is cleared once, and the base last.
    /// </summary>
    public override void Clear()
    {
        SlotID.Clear();
        ItemType.Clear();
        ItemID.Clear();
        ItemCount.Clear();
        BuyCount.Clear();
        BuyLimitCount.Clear();
        ItemOldPrice.Clear();
        ItemNowPrice.Clear();
        ItemStatus.Clear();
        base.Clear();
    }
    /// <summary>
    /// Forwards the mask to all nine children and does not touch the base.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        SlotID.RegisterTo(channelMask, property);
        ItemType.RegisterTo(channelMask, property);
        ItemID.RegisterTo(channelMask, property);
        ItemCount.RegisterTo(channelMask, property);
        BuyCount.RegisterTo(channelMask, property);
        BuyLimitCount.RegisterTo(channelMask, property);
        ItemOldPrice.RegisterTo(channelMask, property);
        ItemNowPrice.RegisterTo(channelMask, property);
        ItemStatus.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers the nine children on this node.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// The signed status keeps its sign: a child holding -1 yields (sbyte)-1, and SlotID is cast to
    /// ushort, so it stays within 0 to 65535.
    /// </summary>
    public static implicit operator BlackShopItemProperty(ReceiveDataBlackShopItemProperty data)
    {
        return new BlackShopItemProperty()
        {
                SlotID = (ushort)data.SlotID,
                ItemType = (byte)data.ItemType,
                ItemID = (uint)data.ItemID,
                ItemCount = (int)data.ItemCount,
                BuyCount = (int)data.BuyCount,
                BuyLimitCount = (int)data.BuyLimitCount,
                ItemOldPrice = (int)data.ItemOldPrice,
                ItemNowPrice = (int)data.ItemNowPrice,
                ItemStatus = (sbyte)data.ItemStatus,
        };
    }
}

/// <summary>
/// Six-field node for a player summary, ending in a nested defence-list node that goes through the
/// same lifecycle as the scalar children.
/// </summary>
public class ReceiveDataSimplePlayerProperty : ViReceiveDataNode
{
        //玩家ID : [否]
        public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
        //玩家等级 : [否]
        public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
        //玩家名字 : [否]
        public ViReceiveDataString PlayerName = new ViReceiveDataString();
        //玩家展示角色ID : [否]
        public ViReceiveDataUInt32 HeroID = new ViReceiveDataUInt32();
        //战力 : [否]
        public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
        //玩家竞技场防守列表 : [否]
        public ReceiveDataArenaDefencePropertyList ArenaDefenseList = new ReceiveDataArenaDefencePropertyList();
        
    /// <summary>
    /// SIZE is 23, more than the six fields declared here, so it is not a plain field count;
    /// nothing in this class reads it.
    /// </summary>
    public static readonly int SIZE = 23;
    /// <summary>
    /// The nested list starts last, after all five scalars, so anything it reads from IS comes
    /// after them.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    PlayerID.Start(channel, IS, entity);
    PlayerID.Parent = this;
    PlayerLevel.Start(channel, IS, entity);
    PlayerLevel.Parent = this;
    PlayerName.Start(channel, IS, entity);
    PlayerName.Parent = this;
    HeroID.Start(channel, IS, entity);
    HeroID.Parent = this;
    FightPower.Start(channel, IS, entity);
    FightPower.Parent = this;
    // The nested node gets the same channel, stream and entity as the scalars, and its Parent is
    // set to this node, which puts it one level below.
    ArenaDefenseList.Start(channel, IS, entity);
    ArenaDefenseList.Parent = this;
    }
    /// <summary>
    /// Keep in step with the channel overload, including the nested list's last position.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    PlayerID.Start(channelMask, IS, entity);
    PlayerID.Parent = this;
    PlayerLevel.Start(channelMask, IS, entity);
    PlayerLevel.Parent = this;
    PlayerName.Start(channelMask, IS, entity);
    PlayerName.Parent = this;
    HeroID.Start(channelMask, IS, entity);
    HeroID.Parent = this;
    FightPower.Start(channelMask, IS, entity);
    FightPower.Parent = this;
    ArenaDefenseList.Start(channelMask, IS, entity);
    ArenaDefenseList.Parent = this;
    }
    /// <summary>
    /// The nested list ends after the scalars and before base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        PlayerLevel.End(entity);
        PlayerName.End(entity);
        HeroID.End(entity);
        FightPower.End(entity);
        ArenaDefenseList.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clearing the list goes through its own Clear, just as for the scalars.
    /// </summary>
    public override void Clear()
    {
        PlayerID.Clear();
        PlayerLevel.Clear();
        PlayerName.Clear();
        HeroID.Clear();
        FightPower.Clear();
        ArenaDefenseList.Clear();
        base.Clear();
    }
    /// <summary>
    /// RegisterTo on the nested list passes the same mask and property down, so its own members
    /// register on whatever property is given.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        HeroID.RegisterTo(channelMask, property);
        FightPower.RegisterTo(channelMask, property);
        ArenaDefenseList.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers all six children, including the nested list, on this node.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// The list is converted through an explicit cast to ArenaDefencePropertyList, while the
    /// scalars use their own casts. Whatever that cast returns is what the new SimplePlayerProperty
    /// holds.
    /// </summary>
    public static implicit operator SimplePlayerProperty(ReceiveDataSimplePlayerProperty data)
    {
        return new SimplePlayerProperty()
        {
                PlayerID = (ulong)data.PlayerID,
                PlayerLevel = (int)data.PlayerLevel,
                PlayerName = (string)data.PlayerName,
                HeroID = (uint)data.HeroID,
                FightPower = (int)data.FightPower,
                ArenaDefenseList = (ArenaDefencePropertyList)data.ArenaDefenseList,
        };
    }
}

/// <summary>
/// Six-field node for an item change: player ID, item type, ID and count, a log type, and a byte
/// flag named IsItemAdd.
/// </summary>
public class ReceiveDataOfflineItemProperty : ViReceiveDataNode
{
        //玩家ID : [否]
        public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
        //道具类型 : [否]
        public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();
        //道具ID : [否]
        public ViReceiveDataUInt32 ItemID = new ViReceiveDataUInt32();
        //道具数量 : [否]
        public ViReceiveDataUInt32 ItemCount = new ViReceiveDataUInt32();
        //日志类型 : [否]
        public ViReceiveDataUInt32 LogType = new ViReceiveDataUInt32();
        //是否是加法 : [否]
        public ViReceiveDataUInt8 IsItemAdd = new ViReceiveDataUInt8();
        
    /// <summary>
    /// SIZE is 6, equal to the field count.
    /// </summary>
    public static readonly int SIZE = 6;
    /// <summary>
    /// Children start in declaration order, with IsItemAdd last.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    PlayerID.Start(channel, IS, entity);
    PlayerID.Parent = this;
    ItemType.Start(channel, IS, entity);
    ItemType.Parent = this;
    ItemID.Start(channel, IS, entity);
    ItemID.Parent = this;
    ItemCount.Start(channel, IS, entity);
    ItemCount.Parent = this;
    LogType.Start(channel, IS, entity);
    LogType.Parent = this;
    // IsItemAdd is an 8-bit unsigned child and stays a byte through conversion; any non-zero value
    // is passed on unchanged rather than turned into a bool.
    IsItemAdd.Start(channel, IS, entity);
    IsItemAdd.Parent = this;
    }
    /// <summary>
    /// Same six children, same order as the channel overload.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    PlayerID.Start(channelMask, IS, entity);
    PlayerID.Parent = this;
    ItemType.Start(channelMask, IS, entity);
    ItemType.Parent = this;
    ItemID.Start(channelMask, IS, entity);
    ItemID.Parent = this;
    ItemCount.Start(channelMask, IS, entity);
    ItemCount.Parent = this;
    LogType.Start(channelMask, IS, entity);
    LogType.Parent = this;
    IsItemAdd.Start(channelMask, IS, entity);
    IsItemAdd.Parent = this;
    }
    /// <summary>
    /// All children end, then the base.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        ItemType.End(entity);
        ItemID.End(entity);
        ItemCount.End(entity);
        LogType.End(entity);
        IsItemAdd.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clear order matches End.
    /// </summary>
    public override void Clear()
    {
        PlayerID.Clear();
        ItemType.Clear();
        ItemID.Clear();
        ItemCount.Clear();
        LogType.Clear();
        IsItemAdd.Clear();
        base.Clear();
    }
    /// <summary>
    /// Only the six children are registered.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        ItemType.RegisterTo(channelMask, property);
        ItemID.RegisterTo(channelMask, property);
        ItemCount.RegisterTo(channelMask, property);
        LogType.RegisterTo(channelMask, property);
        IsItemAdd.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers the children on this node with the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// ItemCount is unsigned, so a child holding 5 becomes 5u. Nothing here marks the count as
    /// added or removed; that is carried only by the IsItemAdd byte.
    /// </summary>
    public static implicit operator OfflineItemProperty(ReceiveDataOfflineItemProperty data)
    {
        return new OfflineItemProperty()
        {
                PlayerID = (ulong)data.PlayerID,
                ItemType = (byte)data.ItemType,
                ItemID = (uint)data.ItemID,
                ItemCount = (uint)data.ItemCount,
                LogType = (uint)data.LogType,
                IsItemAdd = (byte)data.IsItemAdd,
        };
    }
}

/// <summary>
/// Four-field node for a recharge entry: player ID, recharge ID, an unsigned amount and a log type.
/// </summary>
public class ReceiveDataOfflineRechargeProperty : ViReceiveDataNode
{
        //玩家ID : [否]
        public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
        //充值ID : [否]
        public ViReceiveDataUInt32 RechageID = new ViReceiveDataUInt32();
        //充值金额 : [否]
        public ViReceiveDataUInt32 RechageRMB = new ViReceiveDataUInt32();
        //日志类型 : [否]
        public ViReceiveDataUInt32 LogType = new ViReceiveDataUInt32();
        
    /// <summary>
    /// SIZE is 4, one per field.
    /// </summary>
    public static readonly int SIZE = 4;
    /// <summary>
    /// Player ID is started first, followed by the three 32-bit children.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    PlayerID.Start(channel, IS, entity);
    PlayerID.Parent = this;
    RechageID.Start(channel, IS, entity);
    RechageID.Parent = this;
    RechageRMB.Start(channel, IS, entity);
    RechageRMB.Parent = this;
    LogType.Start(channel, IS, entity);
    LogType.Parent = this;
    }
    /// <summary>
    /// Matches the channel overload child for child.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    PlayerID.Start(channelMask, IS, entity);
    PlayerID.Parent = this;
    RechageID.Start(channelMask, IS, entity);
    RechageID.Parent = this;
    RechageRMB.Start(channelMask, IS, entity);
    RechageRMB.Parent = this;
    LogType.Start(channelMask, IS, entity);
    LogType.Parent = this;
    }
    /// <summary>
    /// Children end before the base.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        RechageID.End(entity);
        RechageRMB.End(entity);
        LogType.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clears all four children and then the base.
    /// </summary>
    public override void Clear()
    {
        PlayerID.Clear();
        RechageID.Clear();
        RechageRMB.Clear();
        LogType.Clear();
        base.Clear();
    }
    /// <summary>
    /// Forwards the mask to each child.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        RechageID.RegisterTo(channelMask, property);
        RechageRMB.RegisterTo(channelMask, property);
        LogType.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Self-registration, as in the other nodes.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// All three 32-bit values stay unsigned, so an amount of 300 becomes 300u.
    /// </summary>
    public static implicit operator OfflineRechargeProperty(ReceiveDataOfflineRechargeProperty data)
    {
        return new OfflineRechargeProperty()
        {
                PlayerID = (ulong)data.PlayerID,
                RechageID = (uint)data.RechageID,
                RechageRMB = (uint)data.RechageRMB,
                LogType = (uint)data.LogType,
        };
    }
}

/// <summary>
/// Two-field node holding a file name and an MD5 string, both string children.
/// </summary>
public class ReceiveDataEagerFileProperty : ViReceiveDataNode
{
        //文件名 : [否]
        public ViReceiveDataString FileName = new ViReceiveDataString();
        //文件MD5 : [否]
        public ViReceiveDataString FileMD5 = new ViReceiveDataString();
        
    /// <summary>
    /// SIZE is 2, matching the two string fields.
    /// </summary>
    public static readonly int SIZE = 2;
    /// <summary>
    /// FileName starts before FileMD5; if IS is read sequentially, swapping them would swap the two
    /// strings.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    FileName.Start(channel, IS, entity);
    FileName.Parent = this;
    FileMD5.Start(channel, IS, entity);
    FileMD5.Parent = this;
    }
    /// <summary>
    /// Same two children in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    FileName.Start(channelMask, IS, entity);
    FileName.Parent = this;
    FileMD5.Start(channelMask, IS, entity);
    FileMD5.Parent = this;
    }
    /// <summary>
    /// Both strings end before the base.
    /// </summary>
    public override void End(ViEntity entity)
    {
        FileName.End(entity);
        FileMD5.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Both strings are cleared, then the base.
    /// </summary>
    public override void Clear()
    {
        FileName.Clear();
        FileMD5.Clear();
        base.Clear();
    }
    /// <summary>
    /// Registers the two string children.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        FileName.RegisterTo(channelMask, property);
        FileMD5.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Uses this node as the property for its own children.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Copies both strings through their casts. The MD5 text is passed on as received and is not
    /// checked against any file here.
    /// </summary>
    public static implicit operator EagerFileProperty(ReceiveDataEagerFileProperty data)
    {
        return new EagerFileProperty()
        {
                FileName = (string)data.FileName,
                FileMD5 = (string)data.FileMD5,
        };
    }
}

/// <summary>
/// Eight-field node describing an opponent, with a nested ReceiveDataArenaDefencePropertyList at
/// the end, like the player summary node.
/// </summary>
public class ReceiveDataWuDaoEnemyProperty : ViReceiveDataNode
{
        //玩家等级 : [否]
        public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
        //玩家ID : [否]
        public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
        //玩家展示角色ID : [否]
        public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
        //玩家名字 : [否]
        public ViReceiveDataString PlayerName = new ViReceiveDataString();
        //战力 : [否]
        public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
        //当前关卡 : [否]
        public ViReceiveDataUInt32 CurrentScreen = new ViReceiveDataUInt32();
        //战斗系数 : [否]
        public ViReceiveDataUInt32 EnemyFightScale = new ViReceiveDataUInt32();
        //玩家武道技能防守列表 : [否]
        public ReceiveDataArenaDefencePropertyList WudaoDefenseList = new ReceiveDataArenaDefencePropertyList();
        
    /// <summary>
    /// SIZE is 25, larger than the eight fields here, and this class does not read it.
    /// </summary>
    public static readonly int SIZE = 25;
    /// <summary>
    /// PlayerLevel starts before PlayerID here, the reverse of the player summary node, so each
    /// node's order stands on its own and must not be copied from the other.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
    PlayerLevel.Start(channel, IS, entity);
    PlayerLevel.Parent = this;
    PlayerID.Start(channel, IS, entity);
    PlayerID.Parent = this;
    ShowHeroID.Start(channel, IS, entity);
    ShowHeroID.Parent = this;
    PlayerName.Start(channel, IS, entity);
    PlayerName.Parent = this;
    FightPower.Start(channel, IS, entity);
    FightPower.Parent = this;
    CurrentScreen.Start(channel, IS, entity);
    CurrentScreen.Parent = this;
    EnemyFightScale.Start(channel, IS, entity);
    EnemyFightScale.Parent = this;
    // The nested defence list starts last, after all seven scalars, and gets this node as Parent.
    WudaoDefenseList.Start(channel, IS, entity);
    WudaoDefenseList.Parent = this;
    }
    /// <summary>
    /// Keep this overload in step with the channel overload, with the nested list still last.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
    PlayerLevel.Start(channelMask, IS, entity);
    PlayerLevel.Parent = this;
    PlayerID.Start(channelMask, IS, entity);
    PlayerID.Parent = this;
    ShowHeroID.Start(channelMask, IS, entity);
    ShowHeroID.Parent = this;
    PlayerName.Start(channelMask, IS, entity);
    PlayerName.Parent = this;
    FightPower.Start(channelMask, IS, entity);
    FightPower.Parent = this;
    CurrentScreen.Start(channelMask, IS, entity);
    CurrentScreen.Parent = this;
    EnemyFightScale.Start(channelMask, IS, entity);
    EnemyFightScale.Parent = this;
    WudaoDefenseList.Start(channelMask, IS, entity);
    WudaoDefenseList.Parent = this;
    }
    /// <summary>
    /// The nested list ends last among the children, then the base.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerLevel.End(entity);
        PlayerID.End(entity);
        ShowHeroID.End(entity);
        PlayerName.End(entity);
        FightPower.End(entity);
        CurrentScreen.End(entity);
        EnemyFightScale.End(entity);
        WudaoDefenseList.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clears all eight children, including the nested list, before the base.
    /// </summary>
    public override void Clear()
    {
        PlayerLevel.Clear();
        PlayerID.Clear();
        ShowHeroID.Clear();
        PlayerName.Clear();
        FightPower.Clear();
        CurrentScreen.Clear();
        EnemyFightScale.Clear();
        WudaoDefenseList.Clear();
        base.Clear();
    }
    /// <summary>
    /// Passes the mask down to the seven scalars and into the nested list.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerLevel.RegisterTo(channelMask, property);
        PlayerID.RegisterTo(channelMask, property);
        ShowHeroID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        FightPower.RegisterTo(channelMask, property);
        CurrentScreen.RegisterTo(channelMask, property);
        EnemyFightScale.RegisterTo(channelMask, property);
        WudaoDefenseList.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers every child on this node.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// EnemyFightScale is passed through as an unsigned integer, so a child holding 150 yields
    /// 150u; no scaling is applied here. The list goes through the same ArenaDefencePropertyList
    /// cast used in the player summary node.
    /// </summary>
    public static implicit operator WuDaoEnemyProperty(ReceiveDataWuDaoEnemyProperty data)
    {
        return new WuDaoEnemyProperty()
        {
                PlayerLevel = (int)data.PlayerLevel,
                PlayerID = (ulong)data.PlayerID,
                ShowHeroID = (uint)data.ShowHeroID,
                PlayerName = (string)data.PlayerName,
                FightPower = (int)data.FightPower,
                CurrentScreen = (uint)data.CurrentScreen,
                EnemyFightScale = (uint)data.EnemyFightScale,
                WudaoDefenseList = (ArenaDefencePropertyList)data.WudaoDefenseList,
        };
    }
}
