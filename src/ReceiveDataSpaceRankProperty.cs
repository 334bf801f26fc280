//副本总星级排行榜
public class ReceiveDataSpaceRankProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();//玩家ID
    public ViReceiveDataString PlayerName = new ViReceiveDataString();//玩家名字
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();//玩家等级
    public ViReceiveDataUInt32 ServantID = new ViReceiveDataUInt32();//主角模板ID
    public ViReceiveDataUInt32 TotalStar = new ViReceiveDataUInt32();//副本总星级
    public ViReceiveDataInt64 ReachTime = new ViReceiveDataInt64();//达到这个排名的时间
    /// <summary>
    /// This is the only list child here; it is a whole ReceiveDataServantList node, not a single
    /// value.
    /// </summary>
    public ReceiveDataServantList SpaceServants = new ReceiveDataServantList();//上阵英雄列表


    public static readonly int SIZE = 14;
    /// <summary>
    /// Starts the six scalar children and then SpaceServants on the shared IS, setting Parent after
    /// each Start. Because the list comes last, its entries follow ReachTime in the stream. This
    /// order must match the ushort overload.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        this.PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        this.PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        this.PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this;
        this.ServantID.Start(channel, IS, entity); ServantID.Parent = this;
        this.TotalStar.Start(channel, IS, entity); TotalStar.Parent = this;
        this.ReachTime.Start(channel, IS, entity); ReachTime.Parent = this;
        this.SpaceServants.Start(channel, IS, entity); SpaceServants.Parent = this;
    }
    /// <summary>
    /// Same seven children in the same order as the byte overload, with a ushort channel mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        this.PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        this.PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        this.PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this;
        this.ServantID.Start(channelMask, IS, entity); ServantID.Parent = this;
        this.TotalStar.Start(channelMask, IS, entity); TotalStar.Parent = this;
        this.ReachTime.Start(channelMask, IS, entity); ReachTime.Parent = this;
        this.SpaceServants.Start(channelMask, IS, entity); SpaceServants.Parent = this;
    }
    /// <summary>
    /// Ends the six scalar values, then the servant list, and calls base.End last.
    /// </summary>
    public override void End(ViEntity entity)
    {
        this.PlayerID.End(entity);
        this.PlayerName.End(entity);
        this.PlayerLevel.End(entity);
        this.ServantID.End(entity);
        this.TotalStar.End(entity);
        this.ReachTime.End(entity);
        this.SpaceServants.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets all seven children, the list included, before base.Clear.
    /// </summary>
    public override void Clear()
    {
        this.PlayerID.Clear();
        this.PlayerName.Clear();
        this.PlayerLevel.Clear();
        this.ServantID.Clear();
        this.TotalStar.Clear();
        this.ReachTime.Clear();
        this.SpaceServants.Clear();
        base.Clear();
    }
    /// <summary>
    /// Gives every child, including the servant list node, the same mask and property.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        this.PlayerID.RegisterTo(channelMask, property);
        this.PlayerName.RegisterTo(channelMask, property);
        this.PlayerLevel.RegisterTo(channelMask, property);
        this.ServantID.RegisterTo(channelMask, property);
        this.TotalStar.RegisterTo(channelMask, property);
        this.ReachTime.RegisterTo(channelMask, property);
        this.SpaceServants.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers all children with this node as the property under ViConstValueDefine.MAX_UINT16.
    /// </summary>
    public override void StartByArray()
    {
        this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new SpaceRankProperty on each call. SpaceServants is assigned as a whole list node
    /// after the six scalar values. A null data throws NullReferenceException at data.PlayerID.
    /// </summary>
    public static implicit operator SpaceRankProperty(ReceiveDataSpaceRankProperty data)
    {
        SpaceRankProperty result = new SpaceRankProperty();
        result.PlayerID = data.PlayerID;
        result.PlayerName = data.PlayerName;
        result.PlayerLevel = data.PlayerLevel;
        result.ServantID = data.ServantID;
        result.TotalStar = data.TotalStar;
        result.ReachTime = data.ReachTime;
        result.SpaceServants = data.SpaceServants;
        return result;
    }
}
