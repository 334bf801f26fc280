//总战斗力排行榜
public class ReceiveDataTotalFightRankProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();//玩家ID
    public ViReceiveDataString PlayerName = new ViReceiveDataString();//玩家名字
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();//玩家等级
    public ViReceiveDataUInt32 ServantID = new ViReceiveDataUInt32();//主角模板ID
    public ViReceiveDataUInt32 TotalFightPower = new ViReceiveDataUInt32();//总战斗力
    /// <summary>
    /// HeroCount is a signed 16-bit wrapper, the narrowest child in this node; the conversion below
    /// depends on SpaceRankProperty's matching field accepting it.
    /// </summary>
    public ViReceiveDataInt16 HeroCount = new ViReceiveDataInt16();//拥有的英雄个数
    public ViReceiveDataInt64 ReachTime = new ViReceiveDataInt64();//达到这个排名的时间

    public static readonly int SIZE = 7;
    /// <summary>
    /// Starts the seven children on the shared IS in field order, setting Parent after each Start.
    /// HeroCount sits between TotalFightPower and ReachTime, and this order must match the ushort
    /// overload and the stream.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        this.PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        this.PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        this.PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this;
        this.ServantID.Start(channel, IS, entity); ServantID.Parent = this;
        this.TotalFightPower.Start(channel, IS, entity); TotalFightPower.Parent = this;
        this.HeroCount.Start(channel, IS, entity); this.HeroCount.Parent = this;
        this.ReachTime.Start(channel, IS, entity); ReachTime.Parent = this;

    }
    /// <summary>
    /// Same seven children in the same order as the byte overload, forwarding a ushort mask.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        this.PlayerID.Start(channelMask, IS, entity); PlayerID.Parent = this;
        this.PlayerName.Start(channelMask, IS, entity); PlayerName.Parent = this;
        this.PlayerLevel.Start(channelMask, IS, entity); PlayerLevel.Parent = this;
        this.ServantID.Start(channelMask, IS, entity); ServantID.Parent = this;
        this.TotalFightPower.Start(channelMask, IS, entity); TotalFightPower.Parent = this;
        this.HeroCount.Start(channelMask, IS, entity); this.HeroCount.Parent = this;
        this.ReachTime.Start(channelMask, IS, entity); ReachTime.Parent = this;
    }
    /// <summary>
    /// Ends all seven children in field order, then calls base.End.
    /// </summary>
    public override void End(ViEntity entity)
    {
        this.PlayerID.End(entity);
        this.PlayerName.End(entity);
        this.PlayerLevel.End(entity);
        this.ServantID.End(entity);
        this.TotalFightPower.End(entity);
        this.HeroCount.End(entity);
        this.ReachTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets all seven children before base.Clear; a field added to the class must be added here
    /// as well.
    /// </summary>
    public override void Clear()
    {
        this.PlayerID.Clear();
        this.PlayerName.Clear();
        this.PlayerLevel.Clear();
        this.ServantID.Clear();
        this.TotalFightPower.Clear();
        this.HeroCount.Clear();
        this.ReachTime.Clear();
        base.Clear();
    }
    /// <summary>
    /// Passes the same mask and property to every child.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        this.PlayerID.RegisterTo(channelMask, property);
        this.PlayerName.RegisterTo(channelMask, property);
        this.PlayerLevel.RegisterTo(channelMask, property);
        this.ServantID.RegisterTo(channelMask, property);
        this.TotalFightPower.RegisterTo(channelMask, property);
        this.HeroCount.RegisterTo(channelMask, property);
        this.ReachTime.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers the children with this node as the property under the
    /// ViConstValueDefine.MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {
        this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new TotalFightRankProperty on each call and assigns its seven fields through each
    /// wrapper's conversion to the matching type. A null data throws NullReferenceException at
    /// data.PlayerID.
    /// </summary>
    public static implicit operator TotalFightRankProperty(ReceiveDataTotalFightRankProperty data)
    {
        TotalFightRankProperty result = new TotalFightRankProperty();
        result.PlayerID = data.PlayerID;
        result.PlayerName = data.PlayerName;
        result.PlayerLevel = data.PlayerLevel;
        result.ServantID = data.ServantID;
        result.TotalFightPower = data.TotalFightPower;
        result.HeroCount = data.HeroCount;
        result.ReachTime = data.ReachTime;
        return result;
    }
}
