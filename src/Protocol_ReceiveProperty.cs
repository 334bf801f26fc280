/*
 * Defines receive-side nodes that mirror property records field by field: each class holds one
 * ViReceiveData child per field, and its Start, End, Clear and RegisterTo methods pass the same
 * call to those children in declaration order. Start gives every child the shared stream IS and
 * the entity, then links the child back to this node through Parent. End and Clear walk the same
 * children and call the base version last. StartByArray calls RegisterTo with MAX_UINT16 and the
 * node itself, and most classes also define an implicit conversion that builds a new plain record
 * from the children's current values.
 */
using UnityEngine;

/// <summary>
/// Receive node for a nine-field arena rank record; DefenceList is a nested node of type
/// ReceiveDataArenaDefencePropertyList, so every call made on it runs that type's own
/// implementation.
/// </summary>
public class ReceiveDataArenaRankProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 ArenaRank = new ViReceiveDataInt32();
    public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 ServantTemplateID = new ViReceiveDataUInt32();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
    public ViReceiveDataInt32 SuccessCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32 FailedCount = new ViReceiveDataInt32();
    public ReceiveDataArenaDefencePropertyList DefenceList = new ReceiveDataArenaDefencePropertyList();

    /// <summary>
    /// In the classes below, SIZE equals the number of declared fields, but here it is 26 rather
    /// than nine; this class never reads it.
    /// </summary>
    public static readonly int SIZE = 26;
    /// <summary>
    /// Starts every child for one channel, giving each the same stream IS and entity in field
    /// order. The order of these calls decides which child gets the stream at which point, so it
    /// must match the field layout the stream carries. Each child's Parent is set only after that
    /// child's Start returns.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ArenaRank.Start(channel, IS, entity);
        ArenaRank.Parent = this;
        PlayerLevel.Start(channel, IS, entity);
        PlayerLevel.Parent = this;
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;
        ServantTemplateID.Start(channel, IS, entity);
        ServantTemplateID.Parent = this;
        PlayerName.Start(channel, IS, entity);
        PlayerName.Parent = this;
        FightPower.Start(channel, IS, entity);
        FightPower.Parent = this;
        SuccessCount.Start(channel, IS, entity);
        SuccessCount.Parent = this;
        FailedCount.Start(channel, IS, entity);
        FailedCount.Parent = this;
        DefenceList.Start(channel, IS, entity);
        DefenceList.Parent = this;
    }

    /// <summary>
    /// Runs the same sequence as the single-channel overload, but passes a 16-bit channel mask to
    /// each child instead of one channel number; both overloads must list the children in the same
    /// order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ArenaRank.Start(channelMask, IS, entity);
        ArenaRank.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity);
        PlayerLevel.Parent = this;
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
        ServantTemplateID.Start(channelMask, IS, entity);
        ServantTemplateID.Parent = this;
        PlayerName.Start(channelMask, IS, entity);
        PlayerName.Parent = this;
        FightPower.Start(channelMask, IS, entity);
        FightPower.Parent = this;
        SuccessCount.Start(channelMask, IS, entity);
        SuccessCount.Parent = this;
        FailedCount.Start(channelMask, IS, entity);
        FailedCount.Parent = this;
        DefenceList.Start(channelMask, IS, entity);
        DefenceList.Parent = this;
    }

    /// <summary>
    /// Ends the children in field order, including the nested DefenceList, and only then calls
    /// base.End, so the base class finishes last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ArenaRank.End(entity);
        PlayerLevel.End(entity);
        PlayerID.End(entity);
        ServantTemplateID.End(entity);
        PlayerName.End(entity);
        FightPower.End(entity);
        SuccessCount.End(entity);
        FailedCount.End(entity);
        DefenceList.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears every child first and the base node last, the same order End uses.
    /// </summary>
    public override void Clear()
    {
        ArenaRank.Clear();
        PlayerLevel.Clear();
        PlayerID.Clear();
        ServantTemplateID.Clear();
        PlayerName.Clear();
        FightPower.Clear();
        SuccessCount.Clear();
        FailedCount.Clear();
        DefenceList.Clear();
        base.Clear();
    }

    /// <summary>
    /// Forwards channelMask and property to each child. This method is not an override, so it runs
    /// only through StartByArray or a direct call on this concrete type.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ArenaRank.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        PlayerID.RegisterTo(channelMask, property);
        ServantTemplateID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        FightPower.RegisterTo(channelMask, property);
        SuccessCount.RegisterTo(channelMask, property);
        FailedCount.RegisterTo(channelMask, property);
        DefenceList.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers all children with this node itself as the property. Passing this compiles only
    /// because the node can be used as a ViReceiveProperty. If MAX_UINT16 holds 0xFFFF, as its name
    /// says, every bit of the 16-bit mask is set.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

        /// <summary>
        /// Builds a new ArenaRankProperty from each child's explicit cast, including DefenceList
        /// through its own cast to ArenaDefencePropertyList. Because the operator is implicit,
        /// assigning this node to an ArenaRankProperty variable builds a fresh object on every
        /// assignment with no visible cast.
        /// </summary>
        public static implicit operator ArenaRankProperty(ReceiveDataArenaRankProperty data)
    {
        return new ArenaRankProperty
        {
            ArenaRank = (int)data.ArenaRank,
            PlayerLevel = (int)data.PlayerLevel,
            PlayerID = (ulong)data.PlayerID,
            ServantTemplateID = (uint)data.ServantTemplateID,
            PlayerName = (string)data.PlayerName,
            FightPower = (int)data.FightPower,
            SuccessCount = (int)data.SuccessCount,
            FailedCount = (int)data.FailedCount,
            DefenceList = (ArenaDefencePropertyList)data.DefenceList,
        };
    }
}
/// <summary>
/// Two-field receive node holding ArenaRank and a 64-bit PlayerID. It follows the same start, end,
/// clear and register pattern as the record above.
/// </summary>
public class ReceiveDataPlayArenaEnemyProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 ArenaRank = new ViReceiveDataInt32();
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();

    /// <summary>
    /// SIZE equals the field count here: 2, for ArenaRank and PlayerID.
    /// </summary>
    public static readonly int SIZE = 2;
    /// <summary>
    /// ArenaRank is started before PlayerID, in declaration order; swapping the two calls would
    /// change which child gets the stream first.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ArenaRank.Start(channel, IS, entity);
        ArenaRank.Parent = this;
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;
    }

    /// <summary>
    /// Same two children in the same order, driven by a channel mask instead of a single channel.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ArenaRank.Start(channelMask, IS, entity);
        ArenaRank.Parent = this;
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
    }

    /// <summary>
    /// Both children end before base.End runs.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ArenaRank.End(entity);
        PlayerID.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears ArenaRank and PlayerID, then the base node.
    /// </summary>
    public override void Clear()
    {
        ArenaRank.Clear();
        PlayerID.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers both children under channelMask with the given property.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ArenaRank.RegisterTo(channelMask, property);
        PlayerID.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers both children with this node under the MAX_UINT16 mask; no stream or entity is
    /// involved.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

        /// <summary>
        /// Converts to a new PlayArenaEnemyProperty, taking ArenaRank as int and PlayerID as ulong.
        /// </summary>
        public static implicit operator PlayArenaEnemyProperty(ReceiveDataPlayArenaEnemyProperty data)
    {
        return new PlayArenaEnemyProperty
        {
            ArenaRank = (int)data.ArenaRank,
            PlayerID = (ulong)data.PlayerID,
        };
    }
}
/// <summary>
/// Receive node for one dropped item. It is the element type of FightDropItemList in
/// ReceiveDataArenaBattleResultProperty, where the generic array pairs this node with
/// FightDropItem, the type produced by the implicit operator below.
/// </summary>
public class ReceiveDataFightDropItem : ViReceiveDataNode
{
    /// <summary>
    /// BeOwner arrives as an unsigned byte rather than a bool and stays a byte after conversion, so
    /// callers must compare it as a number.
    /// </summary>
    public ViReceiveDataUInt8 BeOwner = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();
    public ViReceiveDataUInt32 ItemID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 ItemCount = new ViReceiveDataUInt32();

    /// <summary>
    /// SIZE is 4, matching BeOwner, ItemType, ItemID and ItemCount.
    /// </summary>
    public static readonly int SIZE = 4;
    /// <summary>
    /// The two UInt8 children start before the two UInt32 children, in declaration order; this
    /// order must match the sender's field order.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        BeOwner.Start(channel, IS, entity);
        BeOwner.Parent = this;
        ItemType.Start(channel, IS, entity);
        ItemType.Parent = this;
        ItemID.Start(channel, IS, entity);
        ItemID.Parent = this;
        ItemCount.Start(channel, IS, entity);
        ItemCount.Parent = this;
    }

    /// <summary>
    /// Mask overload with the same four children in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        BeOwner.Start(channelMask, IS, entity);
        BeOwner.Parent = this;
        ItemType.Start(channelMask, IS, entity);
        ItemType.Parent = this;
        ItemID.Start(channelMask, IS, entity);
        ItemID.Parent = this;
        ItemCount.Start(channelMask, IS, entity);
        ItemCount.Parent = this;
    }

    /// <summary>
    /// Ends the four children in field order, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        BeOwner.End(entity);
        ItemType.End(entity);
        ItemID.End(entity);
        ItemCount.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears each child, then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        BeOwner.Clear();
        ItemType.Clear();
        ItemID.Clear();
        ItemCount.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers the four children with property under channelMask.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        BeOwner.RegisterTo(channelMask, property);
        ItemType.RegisterTo(channelMask, property);
        ItemID.RegisterTo(channelMask, property);
        ItemCount.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers every child with this node under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

        /// <summary>
        /// Creates a FightDropItem: BeOwner and ItemType become byte, and ItemID and ItemCount
        /// become uint, matching the UInt8 and UInt32 children.
        /// </summary>
        public static implicit operator FightDropItem(ReceiveDataFightDropItem data)
    {
        return new FightDropItem
        {
            BeOwner = (byte)data.BeOwner,
            ItemType = (byte)data.ItemType,
            ItemID = (uint)data.ItemID,
            ItemCount = (uint)data.ItemCount,
        };
    }
}
/// <summary>
/// Receive node used as the element type of ArenaExtraMessgeList; unlike the records above, its
/// first field is a string child, RoleName.
/// </summary>
public class ReceiveDataArenaExtraMessge : ViReceiveDataNode
{
    public ViReceiveDataString RoleName = new ViReceiveDataString();
    public ViReceiveDataInt32 ArenaRank = new ViReceiveDataInt32();
    public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();
    public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();

    /// <summary>
    /// SIZE is 4, one for each of RoleName, ArenaRank, PlayerLevel and TemplateID.
    /// </summary>
    public static readonly int SIZE = 4;
    /// <summary>
    /// RoleName is started first, so the string child gets the stream before the three numeric
    /// children.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        RoleName.Start(channel, IS, entity);
        RoleName.Parent = this;
        ArenaRank.Start(channel, IS, entity);
        ArenaRank.Parent = this;
        PlayerLevel.Start(channel, IS, entity);
        PlayerLevel.Parent = this;
        TemplateID.Start(channel, IS, entity);
        TemplateID.Parent = this;
    }

    /// <summary>
    /// Channel-mask version of Start, with the children in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        RoleName.Start(channelMask, IS, entity);
        RoleName.Parent = this;
        ArenaRank.Start(channelMask, IS, entity);
        ArenaRank.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity);
        PlayerLevel.Parent = this;
        TemplateID.Start(channelMask, IS, entity);
        TemplateID.Parent = this;
    }

    /// <summary>
    /// Ends RoleName, ArenaRank, PlayerLevel and TemplateID, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        RoleName.End(entity);
        ArenaRank.End(entity);
        PlayerLevel.End(entity);
        TemplateID.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears the four children, then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        RoleName.Clear();
        ArenaRank.Clear();
        PlayerLevel.Clear();
        TemplateID.Clear();
        base.Clear();
    }

    /// <summary>
    /// Forwards channelMask and property to each child in field order.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        RoleName.RegisterTo(channelMask, property);
        ArenaRank.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        TemplateID.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers the children with this node itself under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

        /// <summary>
        /// Builds a new ArenaExtraMessge. ArenaRank and PlayerLevel stay signed int and TemplateID
        /// stays uint, matching the Int32 and UInt32 children.
        /// </summary>
        public static implicit operator ArenaExtraMessge(ReceiveDataArenaExtraMessge data)
    {
        return new ArenaExtraMessge
        {
            RoleName = (string)data.RoleName,
            ArenaRank = (int)data.ArenaRank,
            PlayerLevel = (int)data.PlayerLevel,
            TemplateID = (uint)data.TemplateID,
        };
    }
}
/// <summary>
/// Arena battle result node with five scalar children followed by two arrays of nested nodes; this
/// class defines no implicit conversion of its own.
/// </summary>
public class ReceiveDataArenaBattleResultProperty : ViReceiveDataNode
{
    /// <summary>
    /// Ret is a UInt8 child, started first.
    /// </summary>
    public ViReceiveDataUInt8 Ret = new ViReceiveDataUInt8();
    public ViReceiveDataInt32 FromRank = new ViReceiveDataInt32();
    public ViReceiveDataInt32 ToRank = new ViReceiveDataInt32();
    public ViReceiveDataInt32 FromBestRank = new ViReceiveDataInt32();
    public ViReceiveDataInt32 RewardMoney = new ViReceiveDataInt32();
    /// <summary>
    /// Each element pairs a ReceiveDataFightDropItem node with the FightDropItem value that its
    /// implicit operator produces.
    /// </summary>
    public ViReceiveDataArray<ReceiveDataFightDropItem, FightDropItem> FightDropItemList = new ViReceiveDataArray<ReceiveDataFightDropItem, FightDropItem>();
    /// <summary>
    /// Uses the same pairing for ArenaExtraMessge elements.
    /// </summary>
    public ViReceiveDataArray<ReceiveDataArenaExtraMessge, ArenaExtraMessge> ArenaExtraMessgeList = new ViReceiveDataArray<ReceiveDataArenaExtraMessge, ArenaExtraMessge>();

    /// <summary>
    /// SIZE is 7: five scalar children plus the two arrays, each array counted once however many
    /// elements it holds.
    /// </summary>
    public static readonly int SIZE = 7;
    /// <summary>
    /// The two arrays start last, after RewardMoney, and each is a single child of this node, so
    /// their Parent points here rather than at their elements.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Ret.Start(channel, IS, entity);
        Ret.Parent = this;
        FromRank.Start(channel, IS, entity);
        FromRank.Parent = this;
        ToRank.Start(channel, IS, entity);
        ToRank.Parent = this;
        FromBestRank.Start(channel, IS, entity);
        FromBestRank.Parent = this;
        RewardMoney.Start(channel, IS, entity);
        RewardMoney.Parent = this;
        FightDropItemList.Start(channel, IS, entity);
        FightDropItemList.Parent = this;
        ArenaExtraMessgeList.Start(channel, IS, entity);
        ArenaExtraMessgeList.Parent = this;
    }

    /// <summary>
    /// Mask overload with the same order: scalars first, then FightDropItemList, then
    /// ArenaExtraMessgeList.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Ret.Start(channelMask, IS, entity);
        Ret.Parent = this;
        FromRank.Start(channelMask, IS, entity);
        FromRank.Parent = this;
        ToRank.Start(channelMask, IS, entity);
        ToRank.Parent = this;
        FromBestRank.Start(channelMask, IS, entity);
        FromBestRank.Parent = this;
        RewardMoney.Start(channelMask, IS, entity);
        RewardMoney.Parent = this;
        FightDropItemList.Start(channelMask, IS, entity);
        FightDropItemList.Parent = this;
        ArenaExtraMessgeList.Start(channelMask, IS, entity);
        ArenaExtraMessgeList.Parent = this;
    }

    /// <summary>
    /// Both arrays end after the scalars and before base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        Ret.End(entity);
        FromRank.End(entity);
        ToRank.End(entity);
        FromBestRank.End(entity);
        RewardMoney.End(entity);
        FightDropItemList.End(entity);
        ArenaExtraMessgeList.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears the scalars, then both arrays, then the base node.
    /// </summary>
    public override void Clear()
    {
        Ret.Clear();
        FromRank.Clear();
        ToRank.Clear();
        FromBestRank.Clear();
        RewardMoney.Clear();
        FightDropItemList.Clear();
        ArenaExtraMessgeList.Clear();
        base.Clear();
    }

    /// <summary>
    /// Passes the mask and property to each array as a whole child; ViReceiveDataArray decides what
    /// happens to its elements.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Ret.RegisterTo(channelMask, property);
        FromRank.RegisterTo(channelMask, property);
        ToRank.RegisterTo(channelMask, property);
        FromBestRank.RegisterTo(channelMask, property);
        RewardMoney.RegisterTo(channelMask, property);
        FightDropItemList.RegisterTo(channelMask, property);
        ArenaExtraMessgeList.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers all seven children with this node under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

}
/// <summary>
/// Per-chapter reward node holding ChapterID and two masks.
/// </summary>
public class ReceiveDataChapterRewardProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 ChapterID = new ViReceiveDataUInt32();
    /// <summary>
    /// Both masks are signed Int32 and stay int after conversion, so a value with bit 31 set reads
    /// as negative. To test a bit, use &amp; instead of a sign or size comparison; for example, 5
    /// (binary 101) has bits 0 and 2 set.
    /// </summary>
    public ViReceiveDataInt32 NomalRewardMask = new ViReceiveDataInt32();
    public ViReceiveDataInt32 EliteRewardMask = new ViReceiveDataInt32();

    /// <summary>
    /// SIZE is 3, matching ChapterID and the two masks.
    /// </summary>
    public static readonly int SIZE = 3;
    /// <summary>
    /// ChapterID starts before the two masks, following the field order.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ChapterID.Start(channel, IS, entity);
        ChapterID.Parent = this;
        NomalRewardMask.Start(channel, IS, entity);
        NomalRewardMask.Parent = this;
        EliteRewardMask.Start(channel, IS, entity);
        EliteRewardMask.Parent = this;
    }

    /// <summary>
    /// Channel-mask version, with the children in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ChapterID.Start(channelMask, IS, entity);
        ChapterID.Parent = this;
        NomalRewardMask.Start(channelMask, IS, entity);
        NomalRewardMask.Parent = this;
        EliteRewardMask.Start(channelMask, IS, entity);
        EliteRewardMask.Parent = this;
    }

    /// <summary>
    /// Ends the three children, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ChapterID.End(entity);
        NomalRewardMask.End(entity);
        EliteRewardMask.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears the three children, then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        ChapterID.Clear();
        NomalRewardMask.Clear();
        EliteRewardMask.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers ChapterID, NomalRewardMask and EliteRewardMask under channelMask.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ChapterID.RegisterTo(channelMask, property);
        NomalRewardMask.RegisterTo(channelMask, property);
        EliteRewardMask.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers the children with this node under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

        /// <summary>
        /// Creates a ChapterRewardProperty with ChapterID as uint and both masks as int.
        /// </summary>
        public static implicit operator ChapterRewardProperty(ReceiveDataChapterRewardProperty data)
    {
        return new ChapterRewardProperty
        {
            ChapterID = (uint)data.ChapterID,
            NomalRewardMask = (int)data.NomalRewardMask,
            EliteRewardMask = (int)data.EliteRewardMask,
        };
    }
}
/// <summary>
/// Eight-field node: FightResult, two 64-bit IDs, TargetTemplateID, DeltaRank, Level, Name and a
/// 64-bit Time.
/// </summary>
public class ReceiveDataPlayerArenaBattleProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt8 FightResult = new ViReceiveDataUInt8();
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt64 TargetID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 TargetTemplateID = new ViReceiveDataUInt32();
    /// <summary>
    /// DeltaRank is signed, so it can carry a negative change; for example, -3 stays -3 through the
    /// int cast below.
    /// </summary>
    public ViReceiveDataInt32 DeltaRank = new ViReceiveDataInt32();
    public ViReceiveDataInt32 Level = new ViReceiveDataInt32();
    public ViReceiveDataString Name = new ViReceiveDataString();
    /// <summary>
    /// Time is Int64 and converts to long unchanged; this class does not fix its unit or starting
    /// point.
    /// </summary>
    public ViReceiveDataInt64 Time = new ViReceiveDataInt64();

    /// <summary>
    /// SIZE is 8, one for each declared child.
    /// </summary>
    public static readonly int SIZE = 8;
    /// <summary>
    /// Name is the only string child and starts between Level and Time, so its position in this
    /// sequence matters as much as that of the numeric fields.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        FightResult.Start(channel, IS, entity);
        FightResult.Parent = this;
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;
        TargetID.Start(channel, IS, entity);
        TargetID.Parent = this;
        TargetTemplateID.Start(channel, IS, entity);
        TargetTemplateID.Parent = this;
        DeltaRank.Start(channel, IS, entity);
        DeltaRank.Parent = this;
        Level.Start(channel, IS, entity);
        Level.Parent = this;
        Name.Start(channel, IS, entity);
        Name.Parent = this;
        Time.Start(channel, IS, entity);
        Time.Parent = this;
    }

    /// <summary>
    /// Mask overload with the same eight children in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        FightResult.Start(channelMask, IS, entity);
        FightResult.Parent = this;
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
        TargetID.Start(channelMask, IS, entity);
        TargetID.Parent = this;
        TargetTemplateID.Start(channelMask, IS, entity);
        TargetTemplateID.Parent = this;
        DeltaRank.Start(channelMask, IS, entity);
        DeltaRank.Parent = this;
        Level.Start(channelMask, IS, entity);
        Level.Parent = this;
        Name.Start(channelMask, IS, entity);
        Name.Parent = this;
        Time.Start(channelMask, IS, entity);
        Time.Parent = this;
    }

    /// <summary>
    /// Ends all eight children, then base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        FightResult.End(entity);
        PlayerID.End(entity);
        TargetID.End(entity);
        TargetTemplateID.End(entity);
        DeltaRank.End(entity);
        Level.End(entity);
        Name.End(entity);
        Time.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears all eight children, then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        FightResult.Clear();
        PlayerID.Clear();
        TargetID.Clear();
        TargetTemplateID.Clear();
        DeltaRank.Clear();
        Level.Clear();
        Name.Clear();
        Time.Clear();
        base.Clear();
    }

    /// <summary>
    /// Forwards channelMask and property to each child in field order.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        FightResult.RegisterTo(channelMask, property);
        PlayerID.RegisterTo(channelMask, property);
        TargetID.RegisterTo(channelMask, property);
        TargetTemplateID.RegisterTo(channelMask, property);
        DeltaRank.RegisterTo(channelMask, property);
        Level.RegisterTo(channelMask, property);
        Name.RegisterTo(channelMask, property);
        Time.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers every child with this node under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

        /// <summary>
        /// Builds a PlayerArenaBattleProperty. FightResult stays byte, both IDs stay ulong and Time
        /// stays long, so no value is narrowed.
        /// </summary>
        public static implicit operator PlayerArenaBattleProperty(ReceiveDataPlayerArenaBattleProperty data)
    {
        return new PlayerArenaBattleProperty
        {
            FightResult = (byte)data.FightResult,
            PlayerID = (ulong)data.PlayerID,
            TargetID = (ulong)data.TargetID,
            TargetTemplateID = (uint)data.TargetTemplateID,
            DeltaRank = (int)data.DeltaRank,
            Level = (int)data.Level,
            Name = (string)data.Name,
            Time = (long)data.Time,
        };
    }
}
/// <summary>
/// Chat message node with twelve children, mixing 64-bit IDs, three strings, a signed Int8 Channel
/// and two UInt16 values.
/// </summary>
public class ReceiveDataChatProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 ReceiverID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt64 SenderID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 SenderTemplateID = new ViReceiveDataUInt32();
    public ViReceiveDataString SendName = new ViReceiveDataString();
    public ViReceiveDataString ReceiveName = new ViReceiveDataString();
    /// <summary>
    /// The Channel field is Int8 and becomes sbyte, so values above 127 cannot occur. It is a
    /// different symbol from the lowercase channel parameter of Start.
    /// </summary>
    public ViReceiveDataInt8 Channel = new ViReceiveDataInt8();
    /// <summary>
    /// VIP and Level are UInt16 here and convert to ushort, unlike the Int32 Level in
    /// ReceiveDataPlayerArenaBattleProperty.
    /// </summary>
    public ViReceiveDataUInt16 VIP = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 Level = new ViReceiveDataUInt16();
    public ViReceiveDataString Content = new ViReceiveDataString();
    public ViReceiveDataInt64 ChatTime = new ViReceiveDataInt64();
    public ViReceiveDataUInt32 ParameterID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 FactionID = new ViReceiveDataUInt64();

    /// <summary>
    /// SIZE is 12, matching the twelve children.
    /// </summary>
    public static readonly int SIZE = 12;
    /// <summary>
    /// In this overload, channel is the byte parameter and Channel is the field. C# is case
    /// sensitive, so Channel.Start(channel, ...) passes the parameter into the field's Start and
    /// never reads the field's value.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ReceiverID.Start(channel, IS, entity);
        ReceiverID.Parent = this;
        SenderID.Start(channel, IS, entity);
        SenderID.Parent = this;
        SenderTemplateID.Start(channel, IS, entity);
        SenderTemplateID.Parent = this;
        SendName.Start(channel, IS, entity);
        SendName.Parent = this;
        ReceiveName.Start(channel, IS, entity);
        ReceiveName.Parent = this;
        Channel.Start(channel, IS, entity);
        Channel.Parent = this;
        VIP.Start(channel, IS, entity);
        VIP.Parent = this;
        Level.Start(channel, IS, entity);
        Level.Parent = this;
        Content.Start(channel, IS, entity);
        Content.Parent = this;
        ChatTime.Start(channel, IS, entity);
        ChatTime.Parent = this;
        ParameterID.Start(channel, IS, entity);
        ParameterID.Parent = this;
        FactionID.Start(channel, IS, entity);
        FactionID.Parent = this;
    }

    /// <summary>
    /// Mask overload; channelMask, not the Channel field, is what each child receives.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ReceiverID.Start(channelMask, IS, entity);
        ReceiverID.Parent = this;
        SenderID.Start(channelMask, IS, entity);
        SenderID.Parent = this;
        SenderTemplateID.Start(channelMask, IS, entity);
        SenderTemplateID.Parent = this;
        SendName.Start(channelMask, IS, entity);
        SendName.Parent = this;
        ReceiveName.Start(channelMask, IS, entity);
        ReceiveName.Parent = this;
        Channel.Start(channelMask, IS, entity);
        Channel.Parent = this;
        VIP.Start(channelMask, IS, entity);
        VIP.Parent = this;
        Level.Start(channelMask, IS, entity);
        Level.Parent = this;
        Content.Start(channelMask, IS, entity);
        Content.Parent = this;
        ChatTime.Start(channelMask, IS, entity);
        ChatTime.Parent = this;
        ParameterID.Start(channelMask, IS, entity);
        ParameterID.Parent = this;
        FactionID.Start(channelMask, IS, entity);
        FactionID.Parent = this;
    }

    /// <summary>
    /// Ends the twelve children in field order, with base.End last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ReceiverID.End(entity);
        SenderID.End(entity);
        SenderTemplateID.End(entity);
        SendName.End(entity);
        ReceiveName.End(entity);
        Channel.End(entity);
        VIP.End(entity);
        Level.End(entity);
        Content.End(entity);
        ChatTime.End(entity);
        ParameterID.End(entity);
        FactionID.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears every child, then the base node.
    /// </summary>
    public override void Clear()
    {
        ReceiverID.Clear();
        SenderID.Clear();
        SenderTemplateID.Clear();
        SendName.Clear();
        ReceiveName.Clear();
        Channel.Clear();
        VIP.Clear();
        Level.Clear();
        Content.Clear();
        ChatTime.Clear();
        ParameterID.Clear();
        FactionID.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers the twelve children under channelMask with the given property.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ReceiverID.RegisterTo(channelMask, property);
        SenderID.RegisterTo(channelMask, property);
        SenderTemplateID.RegisterTo(channelMask, property);
        SendName.RegisterTo(channelMask, property);
        ReceiveName.RegisterTo(channelMask, property);
        Channel.RegisterTo(channelMask, property);
        VIP.RegisterTo(channelMask, property);
        Level.RegisterTo(channelMask, property);
        Content.RegisterTo(channelMask, property);
        ChatTime.RegisterTo(channelMask, property);
        ParameterID.RegisterTo(channelMask, property);
        FactionID.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers all twelve children with this node under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

        /// <summary>
        /// Creates a ChatProperty. SendName, ReceiveName and Content go through the string cast,
        /// and Channel goes through the sbyte cast, which keeps the sign.
        /// </summary>
        public static implicit operator ChatProperty(ReceiveDataChatProperty data)
    {
        return new ChatProperty
        {
            ReceiverID = (ulong)data.ReceiverID,
            SenderID = (ulong)data.SenderID,
            SenderTemplateID = (uint)data.SenderTemplateID,
            SendName = (string)data.SendName,
            ReceiveName = (string)data.ReceiveName,
            Channel = (sbyte)data.Channel,
            VIP = (ushort)data.VIP,
            Level = (ushort)data.Level,
            Content = (string)data.Content,
            ChatTime = (long)data.ChatTime,
            ParameterID = (uint)data.ParameterID,
            FactionID = (ulong)data.FactionID,
        };
    }
}
/// <summary>
/// Five-field node in which PictureData is the only 64-bit child; the other four are UInt32.
/// </summary>
public class ReceiveDataFairyMaidenProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 PictureID = new ViReceiveDataUInt32();
    /// <summary>
    /// PictureData arrives as UInt64 and stays ulong after conversion, so all 64 bits are kept.
    /// </summary>
    public ViReceiveDataUInt64 PictureData = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 BoxID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 RefreshCount = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 BuySingleCount = new ViReceiveDataUInt32();

    /// <summary>
    /// SIZE is 5, one for each declared child.
    /// </summary>
    public static readonly int SIZE = 5;
    /// <summary>
    /// Starts PictureID, PictureData, BoxID, RefreshCount and BuySingleCount in that order, setting
    /// each Parent after its Start.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PictureID.Start(channel, IS, entity);
        PictureID.Parent = this;
        PictureData.Start(channel, IS, entity);
        PictureData.Parent = this;
        BoxID.Start(channel, IS, entity);
        BoxID.Parent = this;
        RefreshCount.Start(channel, IS, entity);
        RefreshCount.Parent = this;
        BuySingleCount.Start(channel, IS, entity);
        BuySingleCount.Parent = this;
    }

    /// <summary>
    /// Same order, driven by a channel mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PictureID.Start(channelMask, IS, entity);
        PictureID.Parent = this;
        PictureData.Start(channelMask, IS, entity);
        PictureData.Parent = this;
        BoxID.Start(channelMask, IS, entity);
        BoxID.Parent = this;
        RefreshCount.Start(channelMask, IS, entity);
        RefreshCount.Parent = this;
        BuySingleCount.Start(channelMask, IS, entity);
        BuySingleCount.Parent = this;
    }

    /// <summary>
    /// Ends the five children, then the base node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PictureID.End(entity);
        PictureData.End(entity);
        BoxID.End(entity);
        RefreshCount.End(entity);
        BuySingleCount.End(entity);
        base.End(entity);
    }

    /// <summary>
    /// Clears the five children, then calls base.Clear.
    /// </summary>
    public override void Clear()
    {
        PictureID.Clear();
        PictureData.Clear();
        BoxID.Clear();
        RefreshCount.Clear();
        BuySingleCount.Clear();
        base.Clear();
    }

    /// <summary>
    /// Forwards channelMask and property to each child.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PictureID.RegisterTo(channelMask, property);
        PictureData.RegisterTo(channelMask, property);
        BoxID.RegisterTo(channelMask, property);
        RefreshCount.RegisterTo(channelMask, property);
        BuySingleCount.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Registers the children with this node itself under the MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

        /// <summary>
        /// Builds a FairyMaidenProperty; every field keeps its unsigned type, uint or ulong,
        /// through the cast.
        /// </summary>
        public static implicit operator FairyMaidenProperty(ReceiveDataFairyMaidenProperty data)
    {
        return new FairyMaidenProperty
        {
            PictureID = (uint)data.PictureID,
            PictureData = (ulong)data.PictureData,
            BoxID = (uint)data.BoxID,
            RefreshCount = (uint)data.RefreshCount,
            BuySingleCount = (uint)data.BuySingleCount,
        };
    }
}
