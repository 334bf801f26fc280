
/// <summary>
/// Combines a hero's uint32 ID and int32 remaining HP with a nested three-entry cooldown list node.
/// Each lifecycle method treats the list like any other field, so the list forwards every Start,
/// End, Clear and RegisterTo call to its own three elements. The implicit operator copies the
/// scalars and converts the nested list through its own implicit conversion.
/// </summary>
public class ReceiveDataWudaoHeroProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 HeroID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 LeftHP = new ViReceiveDataInt32();
    /// <summary>
    /// A child node rather than a scalar field; it gets this node as its Parent once it has
    /// started.
    /// </summary>
    public ReceiveDataWudaoHeroSkillCDList WudaoHeroSkillCDList = new ReceiveDataWudaoHeroSkillCDList();

    /// <summary>
    /// Counts registered values, not fields: HeroID and LeftHP give 2, and the nested list
    /// registers its 3 elements, so the total is 5.
    /// </summary>
    public static readonly int SIZE = 5;

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        HeroID.Start(channel, IS, entity);
        HeroID.Parent = this;
        LeftHP.Start(channel, IS, entity);
        LeftHP.Parent = this;
        WudaoHeroSkillCDList.Start(channel, IS, entity);
        WudaoHeroSkillCDList.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        HeroID.Start(channelMask, IS, entity);
        HeroID.Parent = this;
        LeftHP.Start(channelMask, IS, entity);
        LeftHP.Parent = this;
        WudaoHeroSkillCDList.Start(channelMask, IS, entity);
        WudaoHeroSkillCDList.Parent = this;
    }

    public override void End(ViEntity entity)
    {
        HeroID.End(entity);
        LeftHP.End(entity);
        WudaoHeroSkillCDList.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        HeroID.Clear();
        LeftHP.Clear();
        WudaoHeroSkillCDList.Clear();
        base.Clear();
    }

    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        HeroID.RegisterTo(channelMask, property);
        LeftHP.RegisterTo(channelMask, property);
        // Recurses into the list's RegisterTo, which registers Element0, Element1 and Element2
        // under the same mask and property.
        WudaoHeroSkillCDList.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// The nested list is converted by the WudaoHeroSkillCDList implicit operator, so the result
    /// holds a new list object rather than this receive node.
    /// </summary>
    public static implicit operator WudaoHeroProperty(ReceiveDataWudaoHeroProperty data)
    {
        WudaoHeroProperty result = new WudaoHeroProperty();
        result.HeroID = (uint)data.HeroID;
        result.LeftHP = (int)data.LeftHP;
        result.WudaoHeroSkillCDList = (WudaoHeroSkillCDList)data.WudaoHeroSkillCDList;
        return result;
    }

}
