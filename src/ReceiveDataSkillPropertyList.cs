/// <summary>
/// Fixed list of ten skill slots held as Element0 to Element9, read in that order.
/// </summary>
public class ReceiveDataSkillPropertyList : ViReceiveDataNode
{
    /// <summary>
    /// Ten ReceiveDataSkillProperty children, each itself a node with Start, End, Clear and
    /// RegisterTo, so this list is an inner level of a node tree rather than a set of leaves.
    /// </summary>
    public ReceiveDataSkillProperty Element0 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element1 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element2 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element3 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element4 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element5 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element6 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element7 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element8 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillProperty Element9 = new ReceiveDataSkillProperty();
    public ReceiveDataSkillPropertyList()
    {
    }
    /// <summary>
    /// 10 elements × 2 leaf values each = 20.
    /// </summary>
    public static readonly int SIZE = 20;
    /// <summary>
    /// Starts Element0 to Element9 on the shared stream in declaration order and sets this node as
    /// each child's Parent right after its Start. The order must match the summary's read order.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
        Element3.Start(channel, IS, entity); Element3.Parent = this;
        Element4.Start(channel, IS, entity); Element4.Parent = this;
        Element5.Start(channel, IS, entity); Element5.Parent = this;
        Element6.Start(channel, IS, entity); Element6.Parent = this;
        Element7.Start(channel, IS, entity); Element7.Parent = this;
        Element8.Start(channel, IS, entity); Element8.Parent = this;
        Element9.Start(channel, IS, entity); Element9.Parent = this;
    }
    /// <summary>
    /// Mask variant of the overload above, with the same ten children in the same order.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
        Element2.Start(channelMask, IS, entity); Element2.Parent = this;
        Element3.Start(channelMask, IS, entity); Element3.Parent = this;
        Element4.Start(channelMask, IS, entity); Element4.Parent = this;
        Element5.Start(channelMask, IS, entity); Element5.Parent = this;
        Element6.Start(channelMask, IS, entity); Element6.Parent = this;
        Element7.Start(channelMask, IS, entity); Element7.Parent = this;
        Element8.Start(channelMask, IS, entity); Element8.Parent = this;
        Element9.Start(channelMask, IS, entity); Element9.Parent = this;
    }
    /// <summary>
    /// Ends all ten children, then calls base.End. A new element field must also be added here and
    /// in Clear, both Start overloads, RegisterTo and the conversion, or those steps skip it.
    /// </summary>
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        Element2.End(entity);
        Element3.End(entity);
        Element4.End(entity);
        Element5.End(entity);
        Element6.End(entity);
        Element7.End(entity);
        Element8.End(entity);
        Element9.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clears each child before base.Clear, mirroring End.
    /// </summary>
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        Element3.Clear();
        Element4.Clear();
        Element5.Clear();
        Element6.Clear();
        Element7.Clear();
        Element8.Clear();
        Element9.Clear();
        base.Clear();
    }
    /// <summary>
    /// Forwards the mask and property to each child's own RegisterTo, so each
    /// ReceiveDataSkillProperty decides how its own fields register.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
        Element3.RegisterTo(channelMask, property);
        Element4.RegisterTo(channelMask, property);
        Element5.RegisterTo(channelMask, property);
        Element6.RegisterTo(channelMask, property);
        Element7.RegisterTo(channelMask, property);
        Element8.RegisterTo(channelMask, property);
        Element9.RegisterTo(channelMask, property);
    }
    /// <summary>
    /// Uses this node as the property and ViConstValueDefine.MAX_UINT16 as the mask, reaching all
    /// ten children through RegisterTo.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Builds a new SkillPropertyList by converting each child with an explicit conversion from
    /// ReceiveDataSkillProperty to SkillProperty. The fields are assigned once, from the values at
    /// call time, so later updates to the nodes do not reach the returned list. FriendshipProperty
    /// holds one SkillPropertyList. A null data throws NullReferenceException.
    /// </summary>
    public static implicit operator SkillPropertyList(ReceiveDataSkillPropertyList data)
    {
        SkillPropertyList ret = new SkillPropertyList();
        ret.Element0 = (SkillProperty)(data.Element0);
        ret.Element1 = (SkillProperty)(data.Element1);
        ret.Element2 = (SkillProperty)(data.Element2);
        ret.Element3 = (SkillProperty)(data.Element3);
        ret.Element4 = (SkillProperty)(data.Element4);
        ret.Element5 = (SkillProperty)(data.Element5);
        ret.Element6 = (SkillProperty)(data.Element6);
        ret.Element7 = (SkillProperty)(data.Element7);
        ret.Element8 = (SkillProperty)(data.Element8);
        ret.Element9 = (SkillProperty)(data.Element9);
        return ret;
    }
}
