/// <summary>
/// Fixed list of three companion skills, Element0 to Element2, read in that order with no count.
/// </summary>
public class ReceiveDataFriendSkillList : ViReceiveDataNode
{
    /// <summary>
    /// The three skill nodes are created with the list.
    /// </summary>
    public ReceiveDataFriendSkill Element0 = new ReceiveDataFriendSkill();
    public ReceiveDataFriendSkill Element1 = new ReceiveDataFriendSkill();
    public ReceiveDataFriendSkill Element2 = new ReceiveDataFriendSkill();
    public ReceiveDataFriendSkillList()
    {
    }
    /// <summary>
    /// 3 elements at 2 leaf values each: 3 × 2 = 6.
    /// </summary>
    public static readonly int SIZE = 6;
    /// <summary>
    /// Skills are read from the one stream in slot order: Element0's two values first, then
    /// Element1's, then Element2's. Parent is set after each read.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
        Element2.Start(channel, IS, entity); Element2.Parent = this;
    }
    /// <summary>
    /// Same sequence for a channel mask.
    /// </summary>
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
        // Base End follows the three skills.
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        Element2.Clear();
        // Clear keeps End's order: skills first, then the base.
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        // Passes the mask and property to every skill unchanged.
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
        Element2.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Each skill registers with the MAX_UINT16 mask, with this list as the property.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    public static implicit operator FriendSkillList(ReceiveDataFriendSkillList data)
    {
        // A new FriendSkillList is made on each conversion, with each slot converted through
        // FriendSkill.
        FriendSkillList ret = new FriendSkillList();
        ret.Element0 = (FriendSkill)(data.Element0);
        ret.Element1 = (FriendSkill)(data.Element1);
        ret.Element2 = (FriendSkill)(data.Element2);
        return ret;
    }
}
