/*
 * Defines receive nodes that each hold a fixed set of typed receive fields and pass every
 * lifecycle call on to them. Start comes in a byte-channel overload and a ushort-mask overload;
 * both hand the same ViIStream and entity to each field in declaration order, then make the node
 * that field's Parent. End and Clear visit the fields in that same order and then defer to the
 * base class. RegisterTo forwards a mask and property to every field, and StartByArray uses it to
 * register the fields against the node itself. Each node also converts implicitly into a plain
 * value object by casting every field in turn.
 */
using System;
using UInt8 = System.Byte;

/// <summary>
/// Receive Node Structure  武道奖励数据
/// </summary>
public class ReceiveDataWuDaoStageReward : ViReceiveDataNode
{
    /// <summary>
    /// Three UInt32 receive fields make up this node. Every method below visits them in the order
    /// they are declared here, so a new field must be added to each method at the matching
    /// position.
    /// </summary>
    public ViReceiveDataUInt32 StageValue = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 RewardID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 IsReceived = new ViReceiveDataUInt32();
    /// <summary>
    /// The constructor is empty because the field initializers already create every receive field,
    /// so all of them exist before any Start, End, Clear or RegisterTo call reaches them.
    /// </summary>
    public ReceiveDataWuDaoStageReward()
    {
    }
    /// <summary>
    /// SIZE equals the number of receive fields declared above, three here. It is not derived from
    /// them, so adding or removing a field leaves it stale unless it is edited too.
    /// </summary>
    public static readonly int SIZE = 3;
    /// <summary>
    /// Each field gets the same channel, stream and entity in turn, so the order of these calls
    /// fixes the order in which the fields are handed the stream. Parent is set only after a
    /// field's Start returns, so on the first call nothing inside that Start can see this node as
    /// its Parent.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        StageValue.Start(channel, IS, entity); StageValue.Parent = this;
        RewardID.Start(channel, IS, entity); RewardID.Parent = this;
        IsReceived.Start(channel, IS, entity); IsReceived.Parent = this;
    }
    /// <summary>
    /// Runs the same sequence as the byte overload but with a ushort mask. The two overloads must
    /// stay in step, or the two ways of starting the node would treat the fields differently.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        StageValue.Start(channelMask, IS, entity); StageValue.Parent = this;
        RewardID.Start(channelMask, IS, entity); RewardID.Parent = this;
        IsReceived.Start(channelMask, IS, entity); IsReceived.Parent = this;
    }
    /// <summary>
    /// The fields are ended first and base.End runs last, so the base class finishes only after
    /// every child has.
    /// </summary>
    public override void End(ViEntity entity)
    {
        StageValue.End(entity);
        RewardID.End(entity);
        IsReceived.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// The children are cleared before base.Clear, in the same order that End uses.
    /// </summary>
    public override void Clear()
    {
        StageValue.Clear();
        RewardID.Clear();
        IsReceived.Clear();
        base.Clear();
    }
    /// <summary>
    /// This is not an override and calls no base method. It only forwards the mask and property to
    /// each field, so registration reaches exactly the fields listed here and nothing else.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        StageValue.RegisterTo(channelMask, property);
        RewardID.RegisterTo(channelMask, property);
        IsReceived.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers every field with ViConstValueDefine.MAX_UINT16 as the mask and this node as the
    /// property. It does not call Start, so no stream reaches the fields on this path.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Builds a new WuDaoStageReward on each call and copies every field through that field's own
    /// UInt32 cast. UInt32 is a value type, so the result keeps the numbers from the moment of
    /// conversion even if the node changes later. A null data throws NullReferenceException at the
    /// first field access.
    /// </summary>
    public static implicit operator WuDaoStageReward(ReceiveDataWuDaoStageReward data)
    {
        WuDaoStageReward ret = new WuDaoStageReward();
        ret.StageValue = (UInt32)(data.StageValue); /* UInt32:UInt32 */
        ret.RewardID = (UInt32)(data.RewardID); /* UInt32:UInt32 */
        ret.IsReceived = (UInt32)(data.IsReceived); /* UInt32:UInt32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  武道阵容fightDeskInfo
/// </summary>
public class ReceiveDataWuDaoHeroFightProperty : ViReceiveDataNode
{
    /// <summary>
    /// Three ReceiveDataUInt32Property elements make this node a fixed-length, array-like
    /// structure. The indexer below maps positions 0 to 2 onto them.
    /// </summary>
    public ReceiveDataUInt32Property Element0 = new ReceiveDataUInt32Property();
    public ReceiveDataUInt32Property Element1 = new ReceiveDataUInt32Property();
    public ReceiveDataUInt32Property Element2 = new ReceiveDataUInt32Property();
    public ReceiveDataWuDaoHeroFightProperty()
    {
    }
    public static readonly int SIZE = 3;
    /// <summary>
    /// Count equals SIZE here, both three, and matches the number of elements the indexer can reach
    /// by distinct positions.
    /// </summary>
    public static readonly int Count = 3;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Registering through StartByArray reaches all three elements because RegisterTo forwards
        // to each one directly. The indexer plays no part in it.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Maps 0, 1 and 2 to Element0, Element1 and Element2. Every other index, for example -1 or 3,
    /// falls to the default branch and also returns Element0, so an index outside 0 to 2 raises no
    /// exception and hands back the first element. Loops over the elements should stop at Count.
    /// </summary>
    public ReceiveDataUInt32Property this[int index]
    {
        get
        {
            switch (index)
            {
                case 0: return this.Element0;
                case 1: return this.Element1;
                case 2: return this.Element2;
                default: return this.Element0;
            }
        }
    }

    /// <summary>
    /// Each element is cast to UInt32Property, which relies on a conversion from
    /// ReceiveDataUInt32Property that lies outside this class. The three results are stored in a
    /// fresh WuDaoHeroFightProperty in index order.
    /// </summary>
    public static implicit operator WuDaoHeroFightProperty(ReceiveDataWuDaoHeroFightProperty data)
    {
        WuDaoHeroFightProperty ret = new WuDaoHeroFightProperty();
        ret.Element0 = (UInt32Property)(data.Element0); /* UInt32Property:UInt32Property */
        ret.Element1 = (UInt32Property)(data.Element1); /* UInt32Property:UInt32Property */
        ret.Element2 = (UInt32Property)(data.Element2); /* UInt32Property:UInt32Property */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  升级技能
/// </summary>
public class ReceiveDataSkillLevelUpProperty : ViReceiveDataNode
{
    /// <summary>
    /// SlotID is a single byte while DestLevel is a UInt32. The conversion at the bottom keeps
    /// those widths, so this node cannot carry a slot number above 255.
    /// </summary>
    public ViReceiveDataUInt8 SlotID = new ViReceiveDataUInt8();
    public ViReceiveDataUInt32 DestLevel = new ViReceiveDataUInt32();
    public ReceiveDataSkillLevelUpProperty()
    {
    }
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // SlotID is started before DestLevel, and RegisterTo, End and Clear follow the same
        // pairing order.
        SlotID.Start(channel, IS, entity); SlotID.Parent = this;
        DestLevel.Start(channel, IS, entity); DestLevel.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        SlotID.Start(channelMask, IS, entity); SlotID.Parent = this;
        DestLevel.Start(channelMask, IS, entity); DestLevel.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        SlotID.End(entity);
        DestLevel.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        SlotID.Clear();
        DestLevel.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        SlotID.RegisterTo(channelMask, property);
        DestLevel.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// The UInt8 alias at the top of the file is System.Byte, so the SlotID cast yields a plain
    /// byte.
    /// </summary>
    public static implicit operator SkillLevelUpProperty(ReceiveDataSkillLevelUpProperty data)
    {
        SkillLevelUpProperty ret = new SkillLevelUpProperty();
        ret.SlotID = (UInt8)(data.SlotID); /* UInt8:UInt8 */
        ret.DestLevel = (UInt32)(data.DestLevel); /* UInt32:UInt32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  折扣信息
/// </summary>
public class ReceiveDataHalfRewardProperty : ViReceiveDataNode
{
    /// <summary>
    /// A node with a single byte field, so SIZE is one. Every lifecycle call comes down to
    /// forwarding to HalfBuyState, followed by the base call for End and Clear.
    /// </summary>
    public ViReceiveDataUInt8 HalfBuyState = new ViReceiveDataUInt8();
    public ReceiveDataHalfRewardProperty()
    {
    }
    public static readonly int SIZE = 1;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        HalfBuyState.Start(channel, IS, entity); HalfBuyState.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        HalfBuyState.Start(channelMask, IS, entity); HalfBuyState.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        HalfBuyState.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        HalfBuyState.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        HalfBuyState.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Returns a new HalfRewardProperty that holds only the byte value of HalfBuyState.
    /// </summary>
    public static implicit operator HalfRewardProperty(ReceiveDataHalfRewardProperty data)
    {
        HalfRewardProperty ret = new HalfRewardProperty();
        ret.HalfBuyState = (UInt8)(data.HalfBuyState); /* UInt8:UInt8 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  每日领取信息
/// </summary>
public class ReceiveDataDailyRewardProperty : ViReceiveDataNode
{
    /// <summary>
    /// Has the same one-byte shape as ReceiveDataHalfRewardProperty, with ReceiveState as its only
    /// field.
    /// </summary>
    public ViReceiveDataUInt8 ReceiveState = new ViReceiveDataUInt8();
    public ReceiveDataDailyRewardProperty()
    {
    }
    public static readonly int SIZE = 1;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ReceiveState.Start(channel, IS, entity); ReceiveState.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        ReceiveState.Start(channelMask, IS, entity); ReceiveState.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        ReceiveState.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        ReceiveState.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ReceiveState.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Returns a new DailyRewardProperty that holds only the byte value of ReceiveState.
    /// </summary>
    public static implicit operator DailyRewardProperty(ReceiveDataDailyRewardProperty data)
    {
        DailyRewardProperty ret = new DailyRewardProperty();
        ret.ReceiveState = (UInt8)(data.ReceiveState); /* UInt8:UInt8 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  世界半价礼包
/// </summary>
public class ReceiveDataWorldHalfReward : ViReceiveDataNode
{
    /// <summary>
    /// LeftCount is a signed Int32, unlike the unsigned counters in most other nodes here. Negative
    /// values are therefore representable and pass unchanged through the conversion below.
    /// </summary>
    public ViReceiveDataInt32 LeftCount = new ViReceiveDataInt32();
    public ReceiveDataWorldHalfReward()
    {
    }
    public static readonly int SIZE = 1;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        LeftCount.Start(channel, IS, entity); LeftCount.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        LeftCount.Start(channelMask, IS, entity); LeftCount.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        LeftCount.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        LeftCount.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        LeftCount.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Copies LeftCount into a fresh WorldHalfReward. With one field there is no ordering to
    /// preserve.
    /// </summary>
    public static implicit operator WorldHalfReward(ReceiveDataWorldHalfReward data)
    {
        WorldHalfReward ret = new WorldHalfReward();
        ret.LeftCount = (Int32)(data.LeftCount); /* Int32:Int32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  GM工具修改物品
/// </summary>
public class ReceiveDataGMModItemProperty : ViReceiveDataNode
{
    /// <summary>
    /// Two byte fields come first, followed by two UInt32 fields. With mixed widths the declared
    /// order matters, because it fixes the order in which Start hands the stream to each field.
    /// </summary>
    public ViReceiveDataUInt8 IsItemAdd = new ViReceiveDataUInt8();
    public ViReceiveDataUInt8 ItemType = new ViReceiveDataUInt8();
    public ViReceiveDataUInt32 ItemID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 ItemCount = new ViReceiveDataUInt32();
    public ReceiveDataGMModItemProperty()
    {
    }
    public static readonly int SIZE = 4;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        IsItemAdd.Start(channel, IS, entity); IsItemAdd.Parent = this;
        ItemType.Start(channel, IS, entity); ItemType.Parent = this;
        ItemID.Start(channel, IS, entity); ItemID.Parent = this;
        ItemCount.Start(channel, IS, entity); ItemCount.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        IsItemAdd.Start(channelMask, IS, entity); IsItemAdd.Parent = this;
        ItemType.Start(channelMask, IS, entity); ItemType.Parent = this;
        ItemID.Start(channelMask, IS, entity); ItemID.Parent = this;
        ItemCount.Start(channelMask, IS, entity); ItemCount.Parent = this;
    }
    /// <summary>
    /// Walks the four fields in declaration order, then calls base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        IsItemAdd.End(entity);
        ItemType.End(entity);
        ItemID.End(entity);
        ItemCount.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        IsItemAdd.Clear();
        ItemType.Clear();
        ItemID.Clear();
        ItemCount.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        IsItemAdd.RegisterTo(channelMask, property);
        ItemType.RegisterTo(channelMask, property);
        ItemID.RegisterTo(channelMask, property);
        ItemCount.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// IsItemAdd is copied as a raw byte, not a bool, so whatever value the field holds, not only 0
    /// or 1, reaches the GMModItemProperty unchanged.
    /// </summary>
    public static implicit operator GMModItemProperty(ReceiveDataGMModItemProperty data)
    {
        GMModItemProperty ret = new GMModItemProperty();
        ret.IsItemAdd = (UInt8)(data.IsItemAdd); /* UInt8:UInt8 */
        ret.ItemType = (UInt8)(data.ItemType); /* UInt8:UInt8 */
        ret.ItemID = (UInt32)(data.ItemID); /* UInt32:UInt32 */
        ret.ItemCount = (UInt32)(data.ItemCount); /* UInt32:UInt32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  玩家充值状态
/// </summary>
public class ReceiveDataPlayerRechargeProperty : ViReceiveDataNode
{
    /// <summary>
    /// IsFristTime is a byte, like the other flag fields in this file. The conversion below assigns
    /// it to a member of the same name on PlayerRechargeProperty, so the two names have to change
    /// together.
    /// </summary>
    public ViReceiveDataUInt8 IsFristTime = new ViReceiveDataUInt8();
    public ViReceiveDataUInt32 RechargeID = new ViReceiveDataUInt32();
    public ReceiveDataPlayerRechargeProperty()
    {
    }
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        IsFristTime.Start(channel, IS, entity); IsFristTime.Parent = this;
        RechargeID.Start(channel, IS, entity); RechargeID.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        IsFristTime.Start(channelMask, IS, entity); IsFristTime.Parent = this;
        RechargeID.Start(channelMask, IS, entity); RechargeID.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        IsFristTime.End(entity);
        RechargeID.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        IsFristTime.Clear();
        RechargeID.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        IsFristTime.RegisterTo(channelMask, property);
        RechargeID.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Copies the byte and UInt32 values into a new PlayerRechargeProperty; the node itself is left
    /// untouched.
    /// </summary>
    public static implicit operator PlayerRechargeProperty(ReceiveDataPlayerRechargeProperty data)
    {
        PlayerRechargeProperty ret = new PlayerRechargeProperty();
        ret.IsFristTime = (UInt8)(data.IsFristTime); /* UInt8:UInt8 */
        ret.RechargeID = (UInt32)(data.RechargeID); /* UInt32:UInt32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  玩家心强信息
/// </summary>
public class ReceiveDataMentalStrengthProperty : ViReceiveDataNode
{
    /// <summary>
    /// MentalID is 64-bit and StrengthLevel is 32-bit. Both are unsigned and keep their width
    /// through the conversion.
    /// </summary>
    public ViReceiveDataUInt64 MentalID = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 StrengthLevel = new ViReceiveDataUInt32();
    public ReceiveDataMentalStrengthProperty()
    {
    }
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        MentalID.Start(channel, IS, entity); MentalID.Parent = this;
        StrengthLevel.Start(channel, IS, entity); StrengthLevel.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        MentalID.Start(channelMask, IS, entity); MentalID.Parent = this;
        StrengthLevel.Start(channelMask, IS, entity); StrengthLevel.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        MentalID.End(entity);
        StrengthLevel.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        MentalID.Clear();
        StrengthLevel.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        MentalID.RegisterTo(channelMask, property);
        StrengthLevel.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Both casts produce value types, so the returned MentalStrengthProperty does not follow later
    /// changes to this node.
    /// </summary>
    public static implicit operator MentalStrengthProperty(ReceiveDataMentalStrengthProperty data)
    {
        MentalStrengthProperty ret = new MentalStrengthProperty();
        ret.MentalID = (UInt64)(data.MentalID); /* UInt64:UInt64 */
        ret.StrengthLevel = (UInt32)(data.StrengthLevel); /* UInt32:UInt32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  玩家充值次数
/// </summary>
public class ReceiveDataPlayerDayChargeProperty : ViReceiveDataNode
{
    /// <summary>
    /// LastChargeTime is held as UInt64 and TotalDayChargeRMB as UInt32. The node does no
    /// arithmetic on them; it only starts, ends, clears, registers and copies them.
    /// </summary>
    public ViReceiveDataUInt64 LastChargeTime = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 TotalDayChargeRMB = new ViReceiveDataUInt32();
    public ReceiveDataPlayerDayChargeProperty()
    {
    }
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        LastChargeTime.Start(channel, IS, entity); LastChargeTime.Parent = this;
        TotalDayChargeRMB.Start(channel, IS, entity); TotalDayChargeRMB.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        LastChargeTime.Start(channelMask, IS, entity); LastChargeTime.Parent = this;
        TotalDayChargeRMB.Start(channelMask, IS, entity); TotalDayChargeRMB.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        LastChargeTime.End(entity);
        TotalDayChargeRMB.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        LastChargeTime.Clear();
        TotalDayChargeRMB.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        LastChargeTime.RegisterTo(channelMask, property);
        TotalDayChargeRMB.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Each cast produces a value type, so the returned PlayerDayChargeProperty keeps the numbers
    /// read at conversion time.
    /// </summary>
    public static implicit operator PlayerDayChargeProperty(ReceiveDataPlayerDayChargeProperty data)
    {
        PlayerDayChargeProperty ret = new PlayerDayChargeProperty();
        ret.LastChargeTime = (UInt64)(data.LastChargeTime); /* UInt64:UInt64 */
        ret.TotalDayChargeRMB = (UInt32)(data.TotalDayChargeRMB); /* UInt32:UInt32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  玩家每日消费
/// </summary>
public class ReceiveDataPlayerDayConsumeProperty : ViReceiveDataNode
{
    /// <summary>
    /// Mirrors ReceiveDataPlayerDayChargeProperty field for field: a UInt64 time followed by a
    /// UInt32 total, visited in that order by every method.
    /// </summary>
    public ViReceiveDataUInt64 LastConsumeTime = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 TotalDayConsume = new ViReceiveDataUInt32();
    public ReceiveDataPlayerDayConsumeProperty()
    {
    }
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        LastConsumeTime.Start(channel, IS, entity); LastConsumeTime.Parent = this;
        TotalDayConsume.Start(channel, IS, entity); TotalDayConsume.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        LastConsumeTime.Start(channelMask, IS, entity); LastConsumeTime.Parent = this;
        TotalDayConsume.Start(channelMask, IS, entity); TotalDayConsume.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        LastConsumeTime.End(entity);
        TotalDayConsume.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        LastConsumeTime.Clear();
        TotalDayConsume.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        LastConsumeTime.RegisterTo(channelMask, property);
        TotalDayConsume.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Builds a fresh PlayerDayConsumeProperty from the two current values, time first and total
    /// second.
    /// </summary>
    public static implicit operator PlayerDayConsumeProperty(ReceiveDataPlayerDayConsumeProperty data)
    {
        PlayerDayConsumeProperty ret = new PlayerDayConsumeProperty();
        ret.LastConsumeTime = (UInt64)(data.LastConsumeTime); /* UInt64:UInt64 */
        ret.TotalDayConsume = (UInt32)(data.TotalDayConsume); /* UInt32:UInt32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  现在允许掉落的奖励
/// </summary>
public class ReceiveDataHotDropItemProperty : ViReceiveDataNode
{
    /// <summary>
    /// A single UInt32 field, so SIZE is one and the node's lifecycle calls come down to forwarding
    /// to DropTypeID.
    /// </summary>
    public ViReceiveDataUInt32 DropTypeID = new ViReceiveDataUInt32();
    public ReceiveDataHotDropItemProperty()
    {
    }
    public static readonly int SIZE = 1;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        DropTypeID.Start(channel, IS, entity); DropTypeID.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        DropTypeID.Start(channelMask, IS, entity); DropTypeID.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        DropTypeID.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        DropTypeID.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        DropTypeID.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Returns a new HotDropItemProperty carrying only the UInt32 value of DropTypeID.
    /// </summary>
    public static implicit operator HotDropItemProperty(ReceiveDataHotDropItemProperty data)
    {
        HotDropItemProperty ret = new HotDropItemProperty();
        ret.DropTypeID = (UInt32)(data.DropTypeID); /* UInt32:UInt32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  年兽对手数据
/// </summary>
public class ReceiveDataRoundFightTargetMessage : ViReceiveDataNode
{
    /// <summary>
    /// Nine fields mix a UInt64, a string, two UInt32 and five Int32 values. Both Start overloads,
    /// End, Clear, RegisterTo and the conversion all list them in the same order, so a field added
    /// in one place must go in at the same position in all of them.
    /// </summary>
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 ServantID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 RoundFightScore = new ViReceiveDataInt32();
    public ViReceiveDataInt32 WeekWinCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32 WeekFailCount = new ViReceiveDataInt32();
    public ViReceiveDataInt32 RoundFightRank = new ViReceiveDataInt32();
    public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
    public ReceiveDataRoundFightTargetMessage()
    {
    }
    /// <summary>
    /// SIZE is nine, one for each field declared above.
    /// </summary>
    public static readonly int SIZE = 9;
    /// <summary>
    /// The string field PlayerName sits second in the sequence. Every field after it is handed the
    /// stream only after PlayerName's Start has returned.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this;
        ServantID.Start(channel, IS, entity); ServantID.Parent = this;
        RoundFightScore.Start(channel, IS, entity); RoundFightScore.Parent = this;
        WeekWinCount.Start(channel, IS, entity); WeekWinCount.Parent = this;
        WeekFailCount.Start(channel, IS, entity); WeekFailCount.Parent = this;
        RoundFightRank.Start(channel, IS, entity); RoundFightRank.Parent = this;
        FightPower.Start(channel, IS, entity); FightPower.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this;
        ServantID.Start(channelMask, IS, entity); ServantID.Parent = this;
        RoundFightScore.Start(channelMask, IS, entity); RoundFightScore.Parent = this;
        WeekWinCount.Start(channelMask, IS, entity); WeekWinCount.Parent = this;
        WeekFailCount.Start(channelMask, IS, entity); WeekFailCount.Parent = this;
        RoundFightRank.Start(channelMask, IS, entity); RoundFightRank.Parent = this;
        FightPower.Start(channelMask, IS, entity); FightPower.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        PlayerName.End(entity);
        PlayerLevel.End(entity);
        ServantID.End(entity);
        RoundFightScore.End(entity);
        WeekWinCount.End(entity);
        WeekFailCount.End(entity);
        RoundFightRank.End(entity);
        FightPower.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        ServantID.Clear();
        RoundFightScore.Clear();
        WeekWinCount.Clear();
        WeekFailCount.Clear();
        RoundFightRank.Clear();
        FightPower.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        ServantID.RegisterTo(channelMask, property);
        RoundFightScore.RegisterTo(channelMask, property);
        WeekWinCount.RegisterTo(channelMask, property);
        WeekFailCount.RegisterTo(channelMask, property);
        RoundFightRank.RegisterTo(channelMask, property);
        FightPower.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// PlayerName is cast to String and the rest to their integer types. .NET strings are
    /// immutable, so the string stored in the result cannot be changed afterwards through the node.
    /// The five score and count fields stay signed Int32.
    /// </summary>
    public static implicit operator RoundFightTargetMessage(ReceiveDataRoundFightTargetMessage data)
    {
        RoundFightTargetMessage ret = new RoundFightTargetMessage();
        ret.PlayerID = (UInt64)(data.PlayerID); /* UInt64:UInt64 */
        ret.PlayerName = (String)(data.PlayerName); /* char *:char * */
        ret.PlayerLevel = (UInt32)(data.PlayerLevel); /* UInt32:UInt32 */
        ret.ServantID = (UInt32)(data.ServantID); /* UInt32:UInt32 */
        ret.RoundFightScore = (Int32)(data.RoundFightScore); /* Int32:Int32 */
        ret.WeekWinCount = (Int32)(data.WeekWinCount); /* Int32:Int32 */
        ret.WeekFailCount = (Int32)(data.WeekFailCount); /* Int32:Int32 */
        ret.RoundFightRank = (Int32)(data.RoundFightRank); /* Int32:Int32 */
        ret.FightPower = (Int32)(data.FightPower); /* Int32:Int32 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  玩家称号
/// </summary>
public class ReceiveDataPlayerTitleProperty : ViReceiveDataNode
{
    /// <summary>
    /// Here the UInt32 TitleID comes before the UInt64 TitleLifeTime, the reverse of the width
    /// order in the charge and consume nodes. The sequence cannot simply be copied across from
    /// those classes.
    /// </summary>
    public ViReceiveDataUInt32 TitleID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 TitleLifeTime = new ViReceiveDataUInt64();
    public ReceiveDataPlayerTitleProperty()
    {
    }
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        TitleID.Start(channel, IS, entity); TitleID.Parent = this;
        TitleLifeTime.Start(channel, IS, entity); TitleLifeTime.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        TitleID.Start(channelMask, IS, entity); TitleID.Parent = this;
        TitleLifeTime.Start(channelMask, IS, entity); TitleLifeTime.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        TitleID.End(entity);
        TitleLifeTime.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        TitleID.Clear();
        TitleLifeTime.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        TitleID.RegisterTo(channelMask, property);
        TitleLifeTime.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Copies TitleID and TitleLifeTime into a new PlayerTitleProperty in declaration order.
    /// </summary>
    public static implicit operator PlayerTitleProperty(ReceiveDataPlayerTitleProperty data)
    {
        PlayerTitleProperty ret = new PlayerTitleProperty();
        ret.TitleID = (UInt32)(data.TitleID); /* UInt32:UInt32 */
        ret.TitleLifeTime = (UInt64)(data.TitleLifeTime); /* UInt64:UInt64 */
        return ret;
    }

}

/// <summary>
/// Receive Node Structure  剑神榜对手数据
/// </summary>
public class ReceiveDataSwordTopRankMessage : ViReceiveDataNode
{
    /// <summary>
    /// Shares its first four fields, in the same order, with ReceiveDataRoundFightTargetMessage but
    /// has only FightPower after them. That FightPower is UInt32 rather than Int32, so code reading
    /// it from both nodes must allow for the unsigned and the signed type.
    /// </summary>
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 ServantID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
    public ReceiveDataSwordTopRankMessage()
    {
    }
    /// <summary>
    /// SIZE is five, one for each field declared above.
    /// </summary>
    public static readonly int SIZE = 5;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this;
        ServantID.Start(channel, IS, entity); ServantID.Parent = this;
        FightPower.Start(channel, IS, entity); FightPower.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this;
        ServantID.Start(channelMask, IS, entity); ServantID.Parent = this;
        FightPower.Start(channelMask, IS, entity); FightPower.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        PlayerName.End(entity);
        PlayerLevel.End(entity);
        ServantID.End(entity);
        FightPower.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        ServantID.Clear();
        FightPower.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        ServantID.RegisterTo(channelMask, property);
        FightPower.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Builds a SwordTopRankMessage from the five fields in declaration order. As in the other
    /// conversions, a null node throws at the first field read.
    /// </summary>
    public static implicit operator SwordTopRankMessage(ReceiveDataSwordTopRankMessage data)
    {
        SwordTopRankMessage ret = new SwordTopRankMessage();
        ret.PlayerID = (UInt64)(data.PlayerID); /* UInt64:UInt64 */
        ret.PlayerName = (String)(data.PlayerName); /* char *:char * */
        ret.PlayerLevel = (UInt32)(data.PlayerLevel); /* UInt32:UInt32 */
        ret.ServantID = (UInt32)(data.ServantID); /* UInt32:UInt32 */
        ret.FightPower = (UInt32)(data.FightPower); /* UInt32:UInt32 */
        return ret;
    }

}
