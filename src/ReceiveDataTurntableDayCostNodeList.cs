/// <summary>
/// Holds exactly two turntable day-cost nodes as the named fields Element0 and Element1. Every
/// lifecycle method visits Element0 and then Element1, and End and Clear call the base last. The
/// indexer maps 0 or 1 to those fields, and the implicit operator converts both into a
/// TurntableDayCostNodeList.
/// </summary>
public class ReceiveDataTurntableDayCostNodeList : ViReceiveDataNode
{
    public ReceiveDataTurntableDayCostNode Element0 = new ReceiveDataTurntableDayCostNode();
    public ReceiveDataTurntableDayCostNode Element1 = new ReceiveDataTurntableDayCostNode();
	
	public ReceiveDataTurntableDayCostNodeList()
	{
	}
    /// <summary>
    /// SIZE is the slot count times the node SIZE, 2 × 2 = 4, written as a literal.
    /// </summary>
    public new  static readonly  int SIZE = 4;
    /// <summary>
    /// Count hides the base Count and must match the two Element fields and the indexer's cases.
    /// </summary>
    public new   static readonly  int Count = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channel, IS, entity); Element0.Parent = this;
        Element1.Start(channel, IS, entity); Element1.Parent = this;
    }
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        Element0.Start(channelMask, IS, entity); Element0.Parent = this;
        Element1.Start(channelMask, IS, entity); Element1.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        Element0.End(entity);
        Element1.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        Element0.Clear();
        Element1.Clear();
        base.Clear();
    }
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        Element0.RegisterTo(channelMask, property);
        Element1.RegisterTo(channelMask, property);
    }
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    public ReceiveDataTurntableDayCostNode this[int index]
    {
        get
        {
            // Index 0 returns Element0 and index 1 returns Element1.
            switch (index)
            {
            case 0:
                return Element0;
            case 1:
                return Element1;
            // Any other index, such as 2 or -1, falls through to here and returns Element0 without
            // an exception.
            default:
                return Element0;
            }
        }
    }


    public static implicit operator TurntableDayCostNodeList(ReceiveDataTurntableDayCostNodeList data)
	{
        return new TurntableDayCostNodeList
        {
            Element0 = data.Element0
			, Element1 = data.Element1
        };
	}

}
