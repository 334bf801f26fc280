//缘分属性
public class ReceiveDataFriendshipProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 IntimateID = new ViReceiveDataUInt32();//缘分ID
    public ViReceiveDataUInt32 IntimateLevel = new ViReceiveDataUInt32();//缘分等级
    public ViReceiveDataUInt32 IntimateExp = new ViReceiveDataUInt32();//缘分经验
    public ViReceiveDataUInt16 TalentLevel = new ViReceiveDataUInt16();//天赋等级
    public ViReceiveDataUInt32 EnterStoreCount = new ViReceiveDataUInt32();//进入商店刷新次数
    /// <summary>
    /// This is the only signed scalar in this node; the IDs, levels and counts around it are all
    /// unsigned.
    /// </summary>
    public ViReceiveDataInt32 TodayFightStoreCount = new ViReceiveDataInt32();//今日进入竞技场的次数
    public ReceiveDataRestainLevelList RestainLevelList = new ReceiveDataRestainLevelList();//保留品阶表
    public ReceiveDataSkillPropertyList SkillPropertyList = new ReceiveDataSkillPropertyList();//对应格子中的技能列表
    public ReceiveDataStoreSpaceStarList StoreSpaceStarList = new ReceiveDataStoreSpaceStarList(); //商店每一集星级解锁状态表

    public static readonly int SIZE = 32;
    /// <summary>
    /// Starts the six scalar children and then the three list nodes on the shared IS, setting
    /// Parent after each Start. The order must stay the same as in the ushort overload and match
    /// the order of the values in the stream.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        this.IntimateID.Start(channel, IS, entity); IntimateID.Parent = this;
        this.IntimateLevel.Start(channel, IS, entity); IntimateLevel.Parent = this;
        this.IntimateExp.Start(channel, IS, entity); IntimateExp.Parent = this;
        // TalentLevel is a 16-bit wrapper among 32-bit ones, so it takes up a narrower slot than
        // its neighbours.
        this.TalentLevel.Start(channel, IS, entity); TalentLevel.Parent = this;
        this.EnterStoreCount.Start(channel, IS, entity); EnterStoreCount.Parent = this;
        this.TodayFightStoreCount.Start(channel, IS, entity); TodayFightStoreCount.Parent = this;
        this.RestainLevelList.Start(channel, IS, entity); this.RestainLevelList.Parent = this;
        this.SkillPropertyList.Start(channel, IS, entity); this.SkillPropertyList.Parent = this;
        this.StoreSpaceStarList.Start(channel, IS, entity); this.StoreSpaceStarList.Parent = this;

    }
    /// <summary>
    /// Same nine children in the same order as the byte overload, but it forwards a ushort channel
    /// mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        this.IntimateID.Start(channelMask, IS, entity); IntimateID.Parent = this;
        this.IntimateLevel.Start(channelMask, IS, entity); IntimateLevel.Parent = this;
        this.IntimateExp.Start(channelMask, IS, entity); IntimateExp.Parent = this;
        this.TalentLevel.Start(channelMask, IS, entity); TalentLevel.Parent = this;
        this.EnterStoreCount.Start(channelMask, IS, entity); EnterStoreCount.Parent = this;
        this.TodayFightStoreCount.Start(channelMask, IS, entity); TodayFightStoreCount.Parent = this;
        this.RestainLevelList.Start(channelMask, IS, entity); this.RestainLevelList.Parent = this;
        this.SkillPropertyList.Start(channelMask, IS, entity); this.SkillPropertyList.Parent = this;
        this.StoreSpaceStarList.Start(channelMask, IS, entity); this.StoreSpaceStarList.Parent = this;
    }
    /// <summary>
    /// Ends every child in declaration order, lists last, and only then calls base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        this.IntimateID.End(entity);
        this.IntimateLevel.End(entity);
        this.IntimateExp.End(entity);
        this.TalentLevel.End(entity);
        this.EnterStoreCount.End(entity);
        this.TodayFightStoreCount.End(entity);
        this.RestainLevelList.End(entity);
        this.SkillPropertyList.End(entity);
        this.StoreSpaceStarList.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets the six scalars and the three lists before base.Clear; a new field has to be added
    /// here too.
    /// </summary>
    public override void Clear()
    {
        this.IntimateID.Clear();
        this.IntimateLevel.Clear();
        this.IntimateExp.Clear();
        this.TalentLevel.Clear();
        this.EnterStoreCount.Clear();
        this.TodayFightStoreCount.Clear();
        this.RestainLevelList.Clear();
        this.SkillPropertyList.Clear();
        this.StoreSpaceStarList.Clear();
        base.Clear();
    }
    /// <summary>
    /// Passes the same mask and property to all nine children; the three list nodes receive it as
    /// whole nodes.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        this.IntimateID.RegisterTo(channelMask, property);
        this.IntimateLevel.RegisterTo(channelMask, property);
        this.IntimateExp.RegisterTo(channelMask, property);
        this.TalentLevel.RegisterTo(channelMask, property);
        this.EnterStoreCount.RegisterTo(channelMask, property);
        this.TodayFightStoreCount.RegisterTo(channelMask, property);
        this.RestainLevelList.RegisterTo(channelMask, property);
        this.SkillPropertyList.RegisterTo(channelMask, property);
        this.StoreSpaceStarList.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers every child under ViConstValueDefine.MAX_UINT16 with this node acting as the
    /// property.
    /// </summary>
    public override void StartByArray()
    {
        this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new FriendshipProperty on each call from the nine children. Each assignment relies
    /// on the receive type converting to the matching field's type, and a null data throws
    /// NullReferenceException at data.IntimateID.
    /// </summary>
    public static implicit operator FriendshipProperty(ReceiveDataFriendshipProperty data)
    {
        FriendshipProperty result = new FriendshipProperty();
        result.IntimateID = data.IntimateID;
        result.IntimateLevel = data.IntimateLevel;
        result.IntimateExp = data.IntimateExp;
        result.TalentLevel = data.TalentLevel;
        result.EnterStoreCount = data.EnterStoreCount;
        result.TodayFightStoreCount = data.TodayFightStoreCount;
        // The three lists are assigned after the six scalar values, each through its own list
        // node's conversion.
        result.RestainLevelList = data.RestainLevelList;
        result.SkillPropertyList = data.SkillPropertyList;
        result.StoreSpaceStarList = data.StoreSpaceStarList;
        return result;
    }
}
