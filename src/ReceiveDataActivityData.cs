
/// <summary>
/// Declares ten receive-side record types, each holding a fixed set of ViReceiveData child fields
/// and passing every lifecycle call on to those children. A caller starts a record with either a
/// byte channel or a ushort channel mask, together with a shared ViIStream and ViEntity. The record
/// then starts each child in field order and makes itself that child's Parent. End and Clear walk
/// the same children before calling the base node, while RegisterTo and StartByArray attach each
/// child to a ViReceiveProperty instead. Seven records also convert implicitly to a same-named type
/// without the ReceiveData prefix; the three without a conversion each hold a ViReceiveDataArray.
/// </summary>
public class ReceiveDataTeamFightProperty : ViReceiveDataNode
{
    /// <summary>
    /// Every child is created with the record, so none is null when Start, End, Clear or RegisterTo
    /// reaches it. The declaration order here is the order in which every method below visits the
    /// children.
    /// </summary>
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataUInt16 HeroLevel = new ViReceiveDataUInt16();
    public ViReceiveDataUInt32 HeroID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 HeroFightPower = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 FriendPoint = new ViReceiveDataInt32();

    /// <summary>
    /// Equals the six child fields above. It is a literal, so nothing updates it when a field is
    /// added or removed.
    /// </summary>
    public static readonly int SIZE = 6;
    /// <summary>
    /// Starts each child with the same channel, stream and entity. Because all six calls get the
    /// same IS, keep them in field order and in step with the channel-mask overload below.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channel, IS, entity);
        // Parent is set only after the child's Start returns, so the child is not yet linked to
        // this record while its own Start runs.
        PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity);
        PlayerName.Parent = this;
        HeroLevel.Start(channel, IS, entity);
        HeroLevel.Parent = this;
        HeroID.Start(channel, IS, entity);
        HeroID.Parent = this;
        HeroFightPower.Start(channel, IS, entity);
        HeroFightPower.Parent = this;
        FriendPoint.Start(channel, IS, entity);
        FriendPoint.Parent = this;
    }
    /// <summary>
    /// Repeats the byte overload's walk, passing the ushort mask through unchanged. The two
    /// overloads differ only in which Start overload of each child they reach.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity);
        PlayerName.Parent = this;
        HeroLevel.Start(channelMask, IS, entity);
        HeroLevel.Parent = this;
        HeroID.Start(channelMask, IS, entity);
        HeroID.Parent = this;
        HeroFightPower.Start(channelMask, IS, entity);
        HeroFightPower.Parent = this;
        FriendPoint.Start(channelMask, IS, entity);
        FriendPoint.Parent = this;
    }
    /// <summary>
    /// Ends the children first and the base node last. No Parent link is undone here, so a child
    /// still points at this record after End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        PlayerName.End(entity);
        HeroLevel.End(entity);
        HeroID.End(entity);
        HeroFightPower.End(entity);
        FriendPoint.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets every child before resetting the base node. Unlike End it takes no entity, so it
    /// needs none to run.
    /// </summary>
    public override void Clear()
    {
        PlayerID.Clear();
        PlayerName.Clear();
        HeroLevel.Clear();
        HeroID.Clear();
        HeroFightPower.Clear();
        FriendPoint.Clear();
        base.Clear();
    }
    /// <summary>
    /// Hands each child the same mask and property in field order. It neither sets Parent nor calls
    /// a base method, so it is not a substitute for Start.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        HeroLevel.RegisterTo(channelMask, property);
        HeroID.RegisterTo(channelMask, property);
        HeroFightPower.RegisterTo(channelMask, property);
        FriendPoint.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers the children with this record itself, using MAX_UINT16 as the mask. Passing this
    /// as the property compiles only because the node is usable as a ViReceiveProperty. No Parent
    /// is set on this path.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new TeamFightProperty on each call, filling each field from the matching child.
    /// Each assignment depends on an implicit conversion from that child's ViReceiveData type to
    /// the target field's type.
    /// </summary>
    public static implicit operator TeamFightProperty(ReceiveDataTeamFightProperty data)
    {
        return new TeamFightProperty()
        {
            PlayerID = data.PlayerID,
                    PlayerName = data.PlayerName,
                    HeroLevel = data.HeroLevel,
                    HeroID = data.HeroID,
                    HeroFightPower = data.HeroFightPower,
                    FriendPoint = data.FriendPoint,
        };
    }
}

/// <summary>
/// Follows the same pattern with four unsigned counters and a nested ReceiveDataRewardRecordList
/// node. The nested node is started, ended, cleared and registered exactly like the scalar
/// children.
/// </summary>
public class ReceiveDataActivityProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 LastAssistID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 TodayEnterCount = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 TodayBuyCount = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 TodayComplateValue = new ViReceiveDataUInt32();
    public ReceiveDataRewardRecordList RewardRecordList = new ReceiveDataRewardRecordList();

    public static readonly int SIZE = 9;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // The four counters start before the nested list, so the list is always the last child to
        // see the shared stream on either overload.
        LastAssistID.Start(channel, IS, entity);
        LastAssistID.Parent = this;
        TodayEnterCount.Start(channel, IS, entity);
        TodayEnterCount.Parent = this;
        TodayBuyCount.Start(channel, IS, entity);
        TodayBuyCount.Parent = this;
        TodayComplateValue.Start(channel, IS, entity);
        TodayComplateValue.Parent = this;
        // The this prefix changes nothing. The nested list gets this record as its Parent like any
        // scalar child.
        this.RewardRecordList.Start(channel, IS, entity);
        this.RewardRecordList.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        LastAssistID.Start(channelMask, IS, entity);
        LastAssistID.Parent = this;
        TodayEnterCount.Start(channelMask, IS, entity);
        TodayEnterCount.Parent = this;
        TodayBuyCount.Start(channelMask, IS, entity);
        TodayBuyCount.Parent = this;
        TodayComplateValue.Start(channelMask, IS, entity);
        TodayComplateValue.Parent = this;
        this.RewardRecordList.Start(channelMask, IS, entity);
        this.RewardRecordList.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        LastAssistID.End(entity);
        TodayEnterCount.End(entity);
        TodayBuyCount.End(entity);
        TodayComplateValue.End(entity);
        // The nested list ends before the base node, matching the order used by Clear below.
        this.RewardRecordList.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        LastAssistID.Clear();
        TodayEnterCount.Clear();
        TodayBuyCount.Clear();
        TodayComplateValue.Clear();
        this.RewardRecordList.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        LastAssistID.RegisterTo(channelMask, property);
        TodayEnterCount.RegisterTo(channelMask, property);
        TodayBuyCount.RegisterTo(channelMask, property);
        TodayComplateValue.RegisterTo(channelMask, property);
        // The nested list registers with the same mask as the counters, so a single call covers
        // every child, nested one included.
        this.RewardRecordList.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new ActivityProperty. RewardRecordList is assigned from the nested receive node, so
    /// what the result's list holds depends on the conversion that node's type provides; the
    /// counters are read at the moment of conversion.
    /// </summary>
    public static implicit operator ActivityProperty(ReceiveDataActivityProperty data)
    {
        return new ActivityProperty()
        {
            LastAssistID = data.LastAssistID,
                    TodayEnterCount = data.TodayEnterCount,
                    TodayBuyCount = data.TodayBuyCount,
                    TodayComplateValue = data.TodayComplateValue,
                    RewardRecordList = data.RewardRecordList,
        };
    }
}

/// <summary>
/// Holds a one-byte fight outcome, two unsigned counters and an array of drop entries. It defines
/// no implicit conversion, so callers read its children directly.
/// </summary>
public class ReceiveDataActivityBattleResult : ViReceiveDataNode
{
    public ViReceiveDataUInt8 FightResult = new ViReceiveDataUInt8();
    public ViReceiveDataUInt32 AddTeamExp = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 ComplateCount = new ViReceiveDataUInt32();
    /// <summary>
    /// The generic arguments pair each receive element type with its BattleDropProperty type. To
    /// this record the whole array is one child, started, ended, cleared and registered like the
    /// scalars.
    /// </summary>
    public ViReceiveDataArray<ReceiveDataBattleDropProperty, BattleDropProperty> BattleDropItemList = new ViReceiveDataArray<ReceiveDataBattleDropProperty, BattleDropProperty>();

    /// <summary>
    /// Four, one per child; the array counts once, however many elements it holds.
    /// </summary>
    public static readonly int SIZE = 4;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        FightResult.Start(channel, IS, entity);
        FightResult.Parent = this;
        AddTeamExp.Start(channel, IS, entity);
        AddTeamExp.Parent = this;
        ComplateCount.Start(channel, IS, entity);
        ComplateCount.Parent = this;
        // The array starts last, after the three scalars, on the same stream and entity.
        BattleDropItemList.Start(channel, IS, entity);
        BattleDropItemList.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        FightResult.Start(channelMask, IS, entity);
        FightResult.Parent = this;
        AddTeamExp.Start(channelMask, IS, entity);
        AddTeamExp.Parent = this;
        ComplateCount.Start(channelMask, IS, entity);
        ComplateCount.Parent = this;
        BattleDropItemList.Start(channelMask, IS, entity);
        BattleDropItemList.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        FightResult.End(entity);
        AddTeamExp.End(entity);
        ComplateCount.End(entity);
        BattleDropItemList.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        FightResult.Clear();
        AddTeamExp.Clear();
        ComplateCount.Clear();
        // Clearing the array goes through its own Clear, followed by the base node's Clear.
        BattleDropItemList.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        FightResult.RegisterTo(channelMask, property);
        AddTeamExp.RegisterTo(channelMask, property);
        ComplateCount.RegisterTo(channelMask, property);
        BattleDropItemList.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // With the array included, one StartByArray call registers all four children under
        // MAX_UINT16.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
}

/// <summary>
/// Three unsigned 32-bit children make up the smallest full use of the pattern with a conversion.
/// </summary>
public class ReceiveDataCraftHaveBuffer : ViReceiveDataNode
{
    public ViReceiveDataUInt32 BufferType = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 BufferValue = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 ShowBufferID = new ViReceiveDataUInt32();

    /// <summary>
    /// Three, matching the three children.
    /// </summary>
    public static readonly int SIZE = 3;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // Type, value and display id start in that order on both Start overloads; the mask
        // overload below mirrors this order.
        BufferType.Start(channel, IS, entity);
        BufferType.Parent = this;
        BufferValue.Start(channel, IS, entity);
        BufferValue.Parent = this;
        ShowBufferID.Start(channel, IS, entity);
        ShowBufferID.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        BufferType.Start(channelMask, IS, entity);
        BufferType.Parent = this;
        BufferValue.Start(channelMask, IS, entity);
        BufferValue.Parent = this;
        ShowBufferID.Start(channelMask, IS, entity);
        ShowBufferID.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        BufferType.End(entity);
        BufferValue.End(entity);
        ShowBufferID.End(entity);
        // The base node ends only after all three children have ended.
        base.End(entity);
    }
    public override void Clear()
    {
        BufferType.Clear();
        BufferValue.Clear();
        ShowBufferID.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        BufferType.RegisterTo(channelMask, property);
        BufferValue.RegisterTo(channelMask, property);
        ShowBufferID.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Returns a new CraftHaveBuffer on each call. Later changes to the receive children do not
    /// reach an object already returned for its scalar fields.
    /// </summary>
    public static implicit operator CraftHaveBuffer(ReceiveDataCraftHaveBuffer data)
    {
        return new CraftHaveBuffer()
        {
            BufferType = data.BufferType,
                    BufferValue = data.BufferValue,
                    ShowBufferID = data.ShowBufferID,
        };
    }
}

/// <summary>
/// Pairs a 32-bit id with a one-byte state. A state value is limited to 0–255 by its UInt8 type.
/// </summary>
public class ReceiveDataCraftBuyBuffer : ViReceiveDataNode
{
    public ViReceiveDataUInt32 BufferID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt8 BufferState = new ViReceiveDataUInt8();

    /// <summary>
    /// Two, matching the two children.
    /// </summary>
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        BufferID.Start(channel, IS, entity);
        BufferID.Parent = this;
        BufferState.Start(channel, IS, entity);
        BufferState.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        BufferID.Start(channelMask, IS, entity);
        BufferID.Parent = this;
        BufferState.Start(channelMask, IS, entity);
        BufferState.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        BufferID.End(entity);
        BufferState.End(entity);
        // End keeps the children-first, base-last order shared by every record here.
        base.End(entity);
    }
    public override void Clear()
    {
        BufferID.Clear();
        BufferState.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        BufferID.RegisterTo(channelMask, property);
        BufferState.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new CraftBuyBuffer from the id and state children.
    /// </summary>
    public static implicit operator CraftBuyBuffer(ReceiveDataCraftBuyBuffer data)
    {
        return new CraftBuyBuffer()
        {
            BufferID = data.BufferID,
                    BufferState = data.BufferState,
        };
    }
}

/// <summary>
/// Seven children, mostly one-byte unsigned values. LeftStarCount and FirstNotCompleted are the
/// only signed ones, so they are the only children here that can hold negative values. For example,
/// FirstNotCompleted ranges over -128 to 127, while EnemyIndex ranges over 0 to 255.
/// </summary>
public class ReceiveDataCraftBattleProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt8 StarRewardBit = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 MaxStarCount = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 EnemyIndex = new ViReceiveDataUInt8();
    /// <summary>
    /// Unlike the other star-related children, this one is a signed 32-bit value rather than a
    /// single byte.
    /// </summary>
    public ViReceiveDataInt32 LeftStarCount = new ViReceiveDataInt32();
    public ViReceiveDataInt8 FirstNotCompleted = new ViReceiveDataInt8();
    public ViReceiveDataUInt8 CraftConditionIndex = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 IsCraftSweep = new ViReceiveDataUInt8();

    /// <summary>
    /// Seven, matching the seven children.
    /// </summary>
    public static readonly int SIZE = 7;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        StarRewardBit.Start(channel, IS, entity);
        StarRewardBit.Parent = this;
        MaxStarCount.Start(channel, IS, entity);
        MaxStarCount.Parent = this;
        EnemyIndex.Start(channel, IS, entity);
        EnemyIndex.Parent = this;
        LeftStarCount.Start(channel, IS, entity);
        LeftStarCount.Parent = this;
        FirstNotCompleted.Start(channel, IS, entity);
        FirstNotCompleted.Parent = this;
        CraftConditionIndex.Start(channel, IS, entity);
        CraftConditionIndex.Parent = this;
        // IsCraftSweep is started last on both overloads, after the signed and index children.
        IsCraftSweep.Start(channel, IS, entity);
        IsCraftSweep.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        StarRewardBit.Start(channelMask, IS, entity);
        StarRewardBit.Parent = this;
        MaxStarCount.Start(channelMask, IS, entity);
        MaxStarCount.Parent = this;
        EnemyIndex.Start(channelMask, IS, entity);
        EnemyIndex.Parent = this;
        LeftStarCount.Start(channelMask, IS, entity);
        LeftStarCount.Parent = this;
        FirstNotCompleted.Start(channelMask, IS, entity);
        FirstNotCompleted.Parent = this;
        CraftConditionIndex.Start(channelMask, IS, entity);
        CraftConditionIndex.Parent = this;
        IsCraftSweep.Start(channelMask, IS, entity);
        IsCraftSweep.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        StarRewardBit.End(entity);
        MaxStarCount.End(entity);
        EnemyIndex.End(entity);
        LeftStarCount.End(entity);
        FirstNotCompleted.End(entity);
        CraftConditionIndex.End(entity);
        IsCraftSweep.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        StarRewardBit.Clear();
        MaxStarCount.Clear();
        EnemyIndex.Clear();
        LeftStarCount.Clear();
        FirstNotCompleted.Clear();
        CraftConditionIndex.Clear();
        IsCraftSweep.Clear();
        // All seven children are cleared before the base node.
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        StarRewardBit.RegisterTo(channelMask, property);
        MaxStarCount.RegisterTo(channelMask, property);
        EnemyIndex.RegisterTo(channelMask, property);
        LeftStarCount.RegisterTo(channelMask, property);
        FirstNotCompleted.RegisterTo(channelMask, property);
        CraftConditionIndex.RegisterTo(channelMask, property);
        // Registration follows the same seven-child order as Start.
        IsCraftSweep.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new CraftBattleProperty with all seven children. The signed children map to signed
    /// conversions, so a negative count is carried through.
    /// </summary>
    public static implicit operator CraftBattleProperty(ReceiveDataCraftBattleProperty data)
    {
        return new CraftBattleProperty()
        {
            StarRewardBit = data.StarRewardBit,
                    MaxStarCount = data.MaxStarCount,
                    EnemyIndex = data.EnemyIndex,
                    LeftStarCount = data.LeftStarCount,
                    FirstNotCompleted = data.FirstNotCompleted,
                    CraftConditionIndex = data.CraftConditionIndex,
                    IsCraftSweep = data.IsCraftSweep,
        };
    }
}

/// <summary>
/// Pairs a 32-bit space id with a one-byte star value, which caps MaxStar at 255 by type.
/// </summary>
public class ReceiveDataCraftSpaceProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 SpaceID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt8 MaxStar = new ViReceiveDataUInt8();

    /// <summary>
    /// Two, matching the two children.
    /// </summary>
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        SpaceID.Start(channel, IS, entity);
        SpaceID.Parent = this;
        MaxStar.Start(channel, IS, entity);
        MaxStar.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        SpaceID.Start(channelMask, IS, entity);
        SpaceID.Parent = this;
        MaxStar.Start(channelMask, IS, entity);
        MaxStar.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        SpaceID.End(entity);
        MaxStar.End(entity);
        // Both children end before the base node.
        base.End(entity);
    }
    public override void Clear()
    {
        SpaceID.Clear();
        MaxStar.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        SpaceID.RegisterTo(channelMask, property);
        MaxStar.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new CraftSpaceProperty from the id and star children.
    /// </summary>
    public static implicit operator CraftSpaceProperty(ReceiveDataCraftSpaceProperty data)
    {
        return new CraftSpaceProperty()
        {
            SpaceID = data.SpaceID,
                    MaxStar = data.MaxStar,
        };
    }
}

/// <summary>
/// Holds a fight outcome byte, an item type byte, item id and count, and an array of drop items.
/// Like the other array-holding records it has no implicit conversion.
/// </summary>
public class ReceiveDataRobFightResult : ViReceiveDataNode
{
    public ViReceiveDataUInt8 FightResult = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();
    public ViReceiveDataUInt32 ItemID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 ItemCount = new ViReceiveDataUInt32();
    /// <summary>
    /// The array pairs ReceiveDataFightDropItem elements with FightDropItem, and acts as this
    /// record's fifth child.
    /// </summary>
    public ViReceiveDataArray<ReceiveDataFightDropItem, FightDropItem> FightDropItemList = new ViReceiveDataArray<ReceiveDataFightDropItem, FightDropItem>();

    /// <summary>
    /// Five, one per child; the array counts once.
    /// </summary>
    public static readonly int SIZE = 5;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        FightResult.Start(channel, IS, entity);
        FightResult.Parent = this;
        ItemType.Start(channel, IS, entity);
        ItemType.Parent = this;
        ItemID.Start(channel, IS, entity);
        ItemID.Parent = this;
        ItemCount.Start(channel, IS, entity);
        ItemCount.Parent = this;
        // The array starts after the four scalars, matching its position among the fields.
        FightDropItemList.Start(channel, IS, entity);
        FightDropItemList.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        FightResult.Start(channelMask, IS, entity);
        FightResult.Parent = this;
        ItemType.Start(channelMask, IS, entity);
        ItemType.Parent = this;
        ItemID.Start(channelMask, IS, entity);
        ItemID.Parent = this;
        ItemCount.Start(channelMask, IS, entity);
        ItemCount.Parent = this;
        FightDropItemList.Start(channelMask, IS, entity);
        FightDropItemList.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        FightResult.End(entity);
        ItemType.End(entity);
        ItemID.End(entity);
        ItemCount.End(entity);
        FightDropItemList.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        FightResult.Clear();
        ItemType.Clear();
        ItemID.Clear();
        ItemCount.Clear();
        FightDropItemList.Clear();
        // The array is cleared through its own Clear before the base node is reset.
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        FightResult.RegisterTo(channelMask, property);
        ItemType.RegisterTo(channelMask, property);
        ItemID.RegisterTo(channelMask, property);
        ItemCount.RegisterTo(channelMask, property);
        FightDropItemList.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Registers all five children, the array included, under MAX_UINT16 with this record as
        // the property.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
}

/// <summary>
/// Holds a template id, a signed random index and a one-byte purchase flag.
/// </summary>
public class ReceiveDataMarketShopItemProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();
    /// <summary>
    /// Signed, so unlike the other two children it can carry a negative index.
    /// </summary>
    public ViReceiveDataInt32 RandomIndex = new ViReceiveDataInt32();
    public ViReceiveDataUInt8 AlreadyBuy = new ViReceiveDataUInt8();

    /// <summary>
    /// Three, matching the three children.
    /// </summary>
    public static readonly int SIZE = 3;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        TemplateID.Start(channel, IS, entity);
        TemplateID.Parent = this;
        RandomIndex.Start(channel, IS, entity);
        RandomIndex.Parent = this;
        AlreadyBuy.Start(channel, IS, entity);
        AlreadyBuy.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        TemplateID.Start(channelMask, IS, entity);
        TemplateID.Parent = this;
        RandomIndex.Start(channelMask, IS, entity);
        RandomIndex.Parent = this;
        AlreadyBuy.Start(channelMask, IS, entity);
        AlreadyBuy.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        TemplateID.End(entity);
        RandomIndex.End(entity);
        AlreadyBuy.End(entity);
        // The base node ends only after all three children have ended.
        base.End(entity);
    }
    public override void Clear()
    {
        TemplateID.Clear();
        RandomIndex.Clear();
        AlreadyBuy.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        TemplateID.RegisterTo(channelMask, property);
        RandomIndex.RegisterTo(channelMask, property);
        AlreadyBuy.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new MarketShopItemProperty from the three children in field order.
    /// </summary>
    public static implicit operator MarketShopItemProperty(ReceiveDataMarketShopItemProperty data)
    {
        return new MarketShopItemProperty()
        {
            TemplateID = data.TemplateID,
                    RandomIndex = data.RandomIndex,
                    AlreadyBuy = data.AlreadyBuy,
        };
    }
}

/// <summary>
/// Holds five signed 32-bit totals and an array of one-byte fight results. It has no implicit
/// conversion, so callers read its children directly.
/// </summary>
public class ReceiveDataHangRewardItem : ViReceiveDataNode
{
    public ViReceiveDataInt32 JinBi = new ViReceiveDataInt32();
    public ViReceiveDataInt32 XianYu = new ViReceiveDataInt32();
    public ViReceiveDataInt32 YuanBao = new ViReceiveDataInt32();
    public ViReceiveDataInt32 WinCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32 FailCount = new ViReceiveDataInt32();
    /// <summary>
    /// Each array element pairs ReceiveDataInt8Property with Int8Property. To this record the whole
    /// array is a single sixth child.
    /// </summary>
    public ViReceiveDataArray<ReceiveDataInt8Property, Int8Property> HangFightResultList = new ViReceiveDataArray<ReceiveDataInt8Property, Int8Property>();

    /// <summary>
    /// Six: five totals plus the array, counted once.
    /// </summary>
    public static readonly int SIZE = 6;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        JinBi.Start(channel, IS, entity);
        JinBi.Parent = this;
        XianYu.Start(channel, IS, entity);
        XianYu.Parent = this;
        YuanBao.Start(channel, IS, entity);
        YuanBao.Parent = this;
        WinCount.Start(channel, IS, entity);
        WinCount.Parent = this;
        FailCount.Start(channel, IS, entity);
        FailCount.Parent = this;
        // The result array starts after all five totals on the shared stream and entity.
        HangFightResultList.Start(channel, IS, entity);
        HangFightResultList.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        JinBi.Start(channelMask, IS, entity);
        JinBi.Parent = this;
        XianYu.Start(channelMask, IS, entity);
        XianYu.Parent = this;
        YuanBao.Start(channelMask, IS, entity);
        YuanBao.Parent = this;
        WinCount.Start(channelMask, IS, entity);
        WinCount.Parent = this;
        FailCount.Start(channelMask, IS, entity);
        FailCount.Parent = this;
        HangFightResultList.Start(channelMask, IS, entity);
        HangFightResultList.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        JinBi.End(entity);
        XianYu.End(entity);
        YuanBao.End(entity);
        WinCount.End(entity);
        FailCount.End(entity);
        HangFightResultList.End(entity);
        // The array ends last among the children, just before the base node.
        base.End(entity);
    }
    public override void Clear()
    {
        JinBi.Clear();
        XianYu.Clear();
        YuanBao.Clear();
        WinCount.Clear();
        FailCount.Clear();
        HangFightResultList.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        JinBi.RegisterTo(channelMask, property);
        XianYu.RegisterTo(channelMask, property);
        YuanBao.RegisterTo(channelMask, property);
        WinCount.RegisterTo(channelMask, property);
        FailCount.RegisterTo(channelMask, property);
        HangFightResultList.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Registers all six children, array included, with this record under MAX_UINT16.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
}
