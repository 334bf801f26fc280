
/// <summary>
/// Models a fixed three-element list of int32 receive fields, addressed by an integer index. The
/// lifecycle methods forward to Element0, Element1 and Element2 in that order, and the parent node
/// calls them as part of its own lifecycle. The implicit operator copies the three values into a
/// plain WudaoHeroSkillCDList.
/// </summary>
public class ReceiveDataWudaoHeroSkillCDList : ViReceiveDataNode
{
    public ViReceiveDataInt32 Element0 = new ViReceiveDataInt32();
    public ViReceiveDataInt32 Element1 = new ViReceiveDataInt32();
    public ViReceiveDataInt32 Element2 = new ViReceiveDataInt32();

    /// <summary>
    /// Three values registered, one for each element.
    /// </summary>
    public static readonly int SIZE = 3;

    /// <summary>
    /// The number of elements; valid indexer positions are 0 to Count - 1.
    /// </summary>
    public static readonly int Count = 3;

    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity);
        Element0.Parent = this;
        Element1.Start(channel, IS, entity);
        Element1.Parent = this;
        Element2.Start(channel, IS, entity);
        Element2.Parent = this;
    }

    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity);
        Element0.Parent = this;
        Element1.Start(channelMask, IS, entity);
        Element1.Parent = this;
        Element2.Start(channelMask, IS, entity);
        Element2.Parent = this;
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
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }

    /// <summary>
    /// Maps 0, 1 and 2 to their elements. Any other index, such as 3 or -1, falls to the default
    /// branch and returns Element0 instead of throwing.
    /// </summary>
    public ViReceiveDataInt32 this[int index]
    {
        get
        {
            switch(index)
            {
                case 0:
                return Element0;
                case 1:
                return Element1;
                case 2:
                return Element2;
                default:
                    return Element0;
            }
        }
    }

    /// <summary>
    /// Each call creates a new list and copies the three elements as int.
    /// </summary>
    public static implicit operator WudaoHeroSkillCDList(ReceiveDataWudaoHeroSkillCDList data)
    {
        WudaoHeroSkillCDList result = new WudaoHeroSkillCDList();
        result.Element0 = (int)data.Element0;
        result.Element1 = (int)data.Element1;
        result.Element2 = (int)data.Element2;
        return result;
    }

}
