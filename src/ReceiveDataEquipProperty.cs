//装备属性
public class ReceiveDataEquipProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 EquipID = new ViReceiveDataUInt64();//装备ID
    public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();//装备模板ID
    public ViReceiveDataInt32 StrengthLevel = new ViReceiveDataInt32();//强化等级
    public ViReceiveDataInt32 StarLevel = new ViReceiveDataInt32();//星级
    public ViReceiveDataInt32 UpgradeLevel = new ViReceiveDataInt32();//升级等级
    public ViReceiveDataInt32 UpgradeExp = new ViReceiveDataInt32();//升级经验
    public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();//战斗力
    public ViReceiveDataUInt32 EquipHero = new ViReceiveDataUInt32();//装备者
    public ViReceiveDataUInt32 GoldCost = new ViReceiveDataUInt32();//装备成本
    public ViReceiveDataInt32 WashCount = new ViReceiveDataInt32();//洗炼次数
    public ReceiveDataEquipWashList EquipWashList = new ReceiveDataEquipWashList();//装备洗练列表
    public ReceiveDataEquipWashList TempEquipWashList = new ReceiveDataEquipWashList();//洗练临时缓冲列表

    public static readonly int SIZE = 18;
    /// <summary>
    /// Starts the twelve children on the shared stream IS in field order, ten scalar values first
    /// and then the two wash lists. Parent is set on each child only after its Start returns. A new
    /// field needs the same slot in both Start overloads, End, Clear, RegisterTo and the conversion
    /// below, because each of them walks the children in this order.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        this.EquipID.Start(channel, IS, entity); EquipID.Parent = this;
        this.TemplateID.Start(channel, IS, entity); TemplateID.Parent = this;
        this.StrengthLevel.Start(channel, IS, entity); StrengthLevel.Parent = this;
        this.StarLevel.Start(channel, IS, entity); StarLevel.Parent = this;
        this.UpgradeLevel.Start(channel, IS, entity); UpgradeLevel.Parent = this;
        this.UpgradeExp.Start(channel, IS, entity); UpgradeExp.Parent = this;
        this.FightPower.Start(channel, IS, entity); FightPower.Parent = this;
        this.EquipHero.Start(channel, IS, entity); EquipHero.Parent = this;
        this.GoldCost.Start(channel, IS, entity); GoldCost.Parent = this;
        this.WashCount.Start(channel, IS, entity); WashCount.Parent = this;
        // EquipWashList is started before TempEquipWashList; swapping these two lines would swap
        // which list takes which part of the stream.
        this.EquipWashList.Start(channel, IS, entity); this.EquipWashList.Parent = this;
        this.TempEquipWashList.Start(channel, IS, entity); this.TempEquipWashList.Parent = this;

    }
    /// <summary>
    /// Same twelve children in the same order as the byte overload, forwarding a ushort channel
    /// mask in place of a single channel.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        this.EquipID.Start(channelMask, IS, entity); EquipID.Parent = this;
        this.TemplateID.Start(channelMask, IS, entity); TemplateID.Parent = this;
        this.StrengthLevel.Start(channelMask, IS, entity); StrengthLevel.Parent = this;
        this.StarLevel.Start(channelMask, IS, entity); StarLevel.Parent = this;
        this.UpgradeLevel.Start(channelMask, IS, entity); UpgradeLevel.Parent = this;
        this.UpgradeExp.Start(channelMask, IS, entity); UpgradeExp.Parent = this;
        this.FightPower.Start(channelMask, IS, entity); FightPower.Parent = this;
        this.EquipHero.Start(channelMask, IS, entity); EquipHero.Parent = this;
        this.GoldCost.Start(channelMask, IS, entity); GoldCost.Parent = this;
        this.WashCount.Start(channelMask, IS, entity); WashCount.Parent = this;
        this.EquipWashList.Start(channelMask, IS, entity); this.EquipWashList.Parent = this;
        this.TempEquipWashList.Start(channelMask, IS, entity); this.TempEquipWashList.Parent = this;
    }
    /// <summary>
    /// Ends the ten scalar values, then both wash lists, and calls base.End last, once every child
    /// has ended.
    /// </summary>
    public override void End(ViEntity entity)
    {
        this.EquipID.End(entity);
        this.TemplateID.End(entity);
        this.StrengthLevel.End(entity);
        this.StarLevel.End(entity);
        this.UpgradeLevel.End(entity);
        this.UpgradeExp.End(entity);
        this.FightPower.End(entity);
        this.EquipHero.End(entity);
        this.GoldCost.End(entity);
        this.WashCount.End(entity);
        this.EquipWashList.End(entity);
        this.TempEquipWashList.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Resets all twelve children, both wash lists included, before base.Clear runs.
    /// </summary>
    public override void Clear()
    {
        this.EquipID.Clear();
        this.TemplateID.Clear();
        this.StrengthLevel.Clear();
        this.StarLevel.Clear();
        this.UpgradeLevel.Clear();
        this.UpgradeExp.Clear();
        this.FightPower.Clear();
        this.EquipHero.Clear();
        this.GoldCost.Clear();
        this.WashCount.Clear();
        this.EquipWashList.Clear();
        this.TempEquipWashList.Clear();
        base.Clear();
    }
    /// <summary>
    /// Hands each child the same mask and property; the wash lists get the call as whole nodes and
    /// pass it on in their own way.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        this.EquipID.RegisterTo(channelMask, property);
        this.TemplateID.RegisterTo(channelMask, property);
        this.StrengthLevel.RegisterTo(channelMask, property);
        this.StarLevel.RegisterTo(channelMask, property);
        this.UpgradeLevel.RegisterTo(channelMask, property);
        this.UpgradeExp.RegisterTo(channelMask, property);
        this.FightPower.RegisterTo(channelMask, property);
        this.EquipHero.RegisterTo(channelMask, property);
        this.GoldCost.RegisterTo(channelMask, property);
        this.WashCount.RegisterTo(channelMask, property);
        this.EquipWashList.RegisterTo(channelMask, property);
        this.TempEquipWashList.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Registers every child with this node as the property under the ViConstValueDefine.MAX_UINT16
    /// mask, without reading any stream.
    /// </summary>
    public override void StartByArray()
    {
        this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new EquipProperty on each call and sets its twelve fields one by one. Each
    /// assignment depends on the receive wrapper converting to the type of the matching
    /// EquipProperty field. A null data throws NullReferenceException at the first read,
    /// data.EquipID.
    /// </summary>
    public static implicit operator EquipProperty(ReceiveDataEquipProperty data)
    {
        EquipProperty result = new EquipProperty();
        result.EquipID = data.EquipID;
        result.TemplateID = data.TemplateID;
        result.StrengthLevel = data.StrengthLevel;
        result.StarLevel = data.StarLevel;
        result.UpgradeLevel = data.UpgradeLevel;
        result.UpgradeExp = data.UpgradeExp;
        result.FightPower = data.FightPower;
        result.EquipHero = data.EquipHero;
        result.GoldCost = data.GoldCost;
        result.WashCount = data.WashCount;
        // Both wash lists are assigned as whole ReceiveDataEquipWashList nodes, after all ten
        // scalar values.
        result.EquipWashList = data.EquipWashList;
        result.TempEquipWashList = data.TempEquipWashList;
        return result;
    }
}
