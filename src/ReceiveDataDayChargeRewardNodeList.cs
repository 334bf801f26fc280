/// <summary>
/// Holds a fixed run of sixteen day-charge reward nodes as named fields Element0 to Element15
/// rather than an array. Every lifecycle method visits the slots from 0 to 15 in order. End and
/// Clear call the base last, and Start makes this list the Parent of each slot. The read-only
/// indexer maps an integer back onto its field. The implicit operator converts the list slot by
/// slot into a DayChargeRewardNodeList.
/// </summary>
public class ReceiveDataDayChargeRewardNodeList : ViReceiveDataNode
{
    /// <summary>
    /// All sixteen slots are created with the object, so each is non-null unless reassigned, and
    /// every lifecycle call reaches every one of them.
    /// </summary>
    public ReceiveDataDayChargeRewardNode Element0 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element1 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element2 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element3 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element4 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element5 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element6 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element7 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element8 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element9 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element10 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element11 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element12 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element13 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element14 = new ReceiveDataDayChargeRewardNode();
    public ReceiveDataDayChargeRewardNode Element15 = new ReceiveDataDayChargeRewardNode();
	
	public ReceiveDataDayChargeRewardNodeList()
	{
	}
    /// <summary>
    /// SIZE is Count times the node SIZE, 16 × 25 = 400. It is written as a literal, not computed,
    /// so it must be updated by hand if either factor changes.
    /// </summary>
    public new  static readonly  int SIZE = 400;
    /// <summary>
    /// Count hides the base Count and must match both the number of Element fields and the
    /// indexer's cases 0 to 15.
    /// </summary>
    public new   static readonly  int Count = 16;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        // Slots take the shared stream in order, Element0 first, so slot n holds the n-th node
        // read. Each element gets its Parent only after its own Start has run.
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
        Element10.Start(channel, IS, entity); Element10.Parent = this;
        Element11.Start(channel, IS, entity); Element11.Parent = this;
        Element12.Start(channel, IS, entity); Element12.Parent = this;
        Element13.Start(channel, IS, entity); Element13.Parent = this;
        Element14.Start(channel, IS, entity); Element14.Parent = this;
        Element15.Start(channel, IS, entity); Element15.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        // Mask variant of the same walk, with the same slot order as the byte-channel overload.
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
        Element10.Start(channelMask, IS, entity); Element10.Parent = this;
        Element11.Start(channelMask, IS, entity); Element11.Parent = this;
        Element12.Start(channelMask, IS, entity); Element12.Parent = this;
        Element13.Start(channelMask, IS, entity); Element13.Parent = this;
        Element14.Start(channelMask, IS, entity); Element14.Parent = this;
        Element15.Start(channelMask, IS, entity); Element15.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        // Ends every slot from 0 to 15 before base.End, so the base runs after all children have
        // finished.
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
        Element10.End(entity);
        Element11.End(entity);
        Element12.End(entity);
        Element13.End(entity);
        Element14.End(entity);
        Element15.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        // Clears all sixteen slots and then the base. The slot objects themselves stay allocated
        // and reusable.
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
        Element10.Clear();
        Element11.Clear();
        Element12.Clear();
        Element13.Clear();
        Element14.Clear();
        Element15.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        // Registers each slot, and through it that node's MinValue and reward list, with property
        // under channelMask. No base call is made.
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
        Element10.RegisterTo(channelMask, property);
        Element11.RegisterTo(channelMask, property);
        Element12.RegisterTo(channelMask, property);
        Element13.RegisterTo(channelMask, property);
        Element14.RegisterTo(channelMask, property);
        Element15.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        // Registers the whole list with itself as the property, covering every element's children.
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// There is no setter, so a slot's node can only be replaced through its Element field.
    /// </summary>
    public ReceiveDataDayChargeRewardNode this[int index]
    {
        get
        {
            // Indices 0 to 15 return the matching field; for example, this[3] returns Element3.
            switch (index)
            {
            case 0:
                return Element0;
            case 1:
                return Element1;
            case 2:
                return Element2;
            case 3:
                return Element3;
            case 4:
                return Element4;
            case 5:
                return Element5;
            case 6:
                return Element6;
            case 7:
                return Element7;
            case 8:
                return Element8;
            case 9:
                return Element9;
            case 10:
                return Element10;
            case 11:
                return Element11;
            case 12:
                return Element12;
            case 13:
                return Element13;
            case 14:
                return Element14;
            case 15:
                return Element15;
            // Any other index, such as 16 or -1, reaches this branch and returns Element0 without
            // an exception. A caller therefore cannot tell a bad index from slot 0 by the result.
            default:
                return Element0;
            }
        }
    }


    public static implicit operator DayChargeRewardNodeList(ReceiveDataDayChargeRewardNodeList data)
	{
        // Builds a new DayChargeRewardNodeList. Each Element assignment needs a conversion from
        // ReceiveDataDayChargeRewardNode, such as that type's implicit operator to
        // DayChargeRewardNode.
        return new DayChargeRewardNodeList
        {
            Element0 = data.Element0
			, Element1 = data.Element1
			, Element2 = data.Element2
			, Element3 = data.Element3
			, Element4 = data.Element4
			, Element5 = data.Element5
			, Element6 = data.Element6
			, Element7 = data.Element7
			, Element8 = data.Element8
			, Element9 = data.Element9
			, Element10 = data.Element10
			, Element11 = data.Element11
			, Element12 = data.Element12
			, Element13 = data.Element13
			, Element14 = data.Element14
			, Element15 = data.Element15
        };
	}

}
