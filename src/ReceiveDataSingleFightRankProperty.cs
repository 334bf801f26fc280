//单人最高战斗力排行榜
public class ReceiveDataSingleFightRankProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();//玩家ID
    public ViReceiveDataString PlayerName = new ViReceiveDataString();//玩家名字
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();//玩家等级
    public ViReceiveDataUInt32 HeroFightPower = new ViReceiveDataUInt32();//最强英雄的战斗力
    public ViReceiveDataUInt32 TopFightHeroID = new ViReceiveDataUInt32();//战斗力最高英雄模板ID
    /// <summary>
    /// TopHeroStar is signed, while the level and fight power fields next to it are unsigned; the
    /// conversion below carries that type across.
    /// </summary>
    public ViReceiveDataInt32 TopHeroStar = new ViReceiveDataInt32();//战斗力最强英雄星级
    public ViReceiveDataInt64 ReachTime = new ViReceiveDataInt64();//达到这个排名的时间

    public static readonly int SIZE = 7;
    /// <summary>
    /// Starts the seven children on the shared IS in field order, setting Parent after each Start.
    /// The three hero values sit between PlayerLevel and ReachTime, and this order must match the
    /// ushort overload and the stream.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        this.PlayerID.Start(channel, IS, entity); PlayerID.Parent = this;
        this.PlayerName.Start(channel, IS, entity); PlayerName.Parent = this;
        this.PlayerLevel.Start(channel, IS, entity); PlayerLevel.Parent = this;
        this.HeroFightPower.Start(channel, IS, entity); this.HeroFightPower.Parent = this;
        this.TopFightHeroID.Start(channel, IS, entity); TopFightHeroID.Parent = this;
        this.TopHeroStar.Start(channel, IS, entity); TopHeroStar.Parent = this;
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
        this.HeroFightPower.Start(channelMask, IS, entity); this.HeroFightPower.Parent = this;
        this.TopFightHeroID.Start(channelMask, IS, entity); TopFightHeroID.Parent = this;
        this.TopHeroStar.Start(channelMask, IS, entity); TopHeroStar.Parent = this;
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
        this.HeroFightPower.End(entity);
        this.TopFightHeroID.End(entity);
        this.TopHeroStar.End(entity);
        this.ReachTime.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets all seven children before base.Clear; a new field must also be added here.
    /// </summary>
    public override void Clear()
    {
        this.PlayerID.Clear();
        this.PlayerName.Clear();
        this.PlayerLevel.Clear();
        this.HeroFightPower.Clear();
        this.TopFightHeroID.Clear();
        this.TopHeroStar.Clear();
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
        this.HeroFightPower.RegisterTo(channelMask, property);
        this.TopFightHeroID.RegisterTo(channelMask, property);
        this.TopHeroStar.RegisterTo(channelMask, property);
        this.ReachTime.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers all children with this node as the property under ViConstValueDefine.MAX_UINT16.
    /// </summary>
    public override void StartByArray()
    {
        this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new SingleFightRankProperty on each call and assigns its seven fields through each
    /// wrapper's conversion to the matching type. A null data throws NullReferenceException at
    /// data.PlayerID.
    /// </summary>
    public static implicit operator SingleFightRankProperty(ReceiveDataSingleFightRankProperty data)
    {
        SingleFightRankProperty result = new SingleFightRankProperty();
        result.PlayerID = data.PlayerID;
        result.PlayerName = data.PlayerName;
        result.PlayerLevel = data.PlayerLevel;
        result.HeroFightPower = data.HeroFightPower;
        result.TopFightHeroID = data.TopFightHeroID;
        result.TopHeroStar = data.TopHeroStar;
        result.ReachTime = data.ReachTime;
        return result;
    }
}
