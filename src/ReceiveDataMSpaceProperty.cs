/*
 * Holds receive-side counterparts of several record types. Each class derives from
 * ViReceiveDataNode and owns one child receive-data object per value; field initializers create
 * the children once, and they are reused afterwards. Start, by single channel or by channel mask,
 * hands the same stream and entity to every child in declaration order and then makes this node
 * that child's Parent. End and Clear walk the same children in the same order and then run the
 * base behaviour. RegisterTo forwards a mask and property to every child, and StartByArray uses it
 * to register the whole subtree to the node itself. An implicit operator copies the current child
 * values into a fresh plain record, recursing through nested lists and records.
 */
using UnityEngine;
using System;

/// <summary>
/// Seven leaf values (three unsigned 16-bit counters, two identifiers, a position and a signed
/// Int32 MovieID). The declaration order of the fields is repeated by hand in every method below
/// and must stay identical in all of them.
/// </summary>
public class ReceiveDataMSpaceSwordsmanProperty : ViReceiveDataNode
{
    /// <summary>
    /// Children are created here and not in Start, so repeated Start calls reuse the same child
    /// objects, together with whatever state they keep.
    /// </summary>
    public ViReceiveDataUInt64 ID = new ViReceiveDataUInt64();    	
    public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();    	
    public ViReceiveDataUInt16 Level = new ViReceiveDataUInt16();    	
    public ViReceiveDataUInt16 Rank = new ViReceiveDataUInt16();    	
    public ViReceiveDataUInt16 Star = new ViReceiveDataUInt16();    	
    public ViReceiveDataVector3 Pos = new ViReceiveDataVector3();    	
    public ViReceiveDataInt32 MovieID = new ViReceiveDataInt32();    	
	/// <summary>
	/// Number of leaf values in this node: one per field above, 7 in all. Container nodes add it
	/// into their own SIZE, so changing the field list means updating this value and every SIZE
	/// built from it.
	/// </summary>
	public static readonly int SIZE = 7;
	
	/// <summary>
	/// A plain integer constant that fits in a byte binds to this overload rather than the mask
	/// overload, because byte converts implicitly to ushort. Each child receives the same IS, one
	/// after another, so the call order here decides which child takes which value from the stream.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        ID.Start(channel, IS, entity);
        // Parent is assigned only after the child's Start returns, so during that first call the
        // child does not yet see this node as its parent.
        ID.Parent = this;        				
        TemplateID.Start(channel, IS, entity);
        TemplateID.Parent = this;        				
        Level.Start(channel, IS, entity);
        Level.Parent = this;        				
        Rank.Start(channel, IS, entity);
        Rank.Parent = this;        				
        Star.Start(channel, IS, entity);
        Star.Parent = this;        				
        Pos.Start(channel, IS, entity);
        Pos.Parent = this;        				
        MovieID.Start(channel, IS, entity);
        MovieID.Parent = this;        				
	}

	/// <summary>
	/// Same sequence as the single-channel overload, but with a ushort mask. Both overloads have to
	/// be edited together whenever a field is added or moved.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        ID.Start(channelMask, IS, entity);
        ID.Parent = this;        				
        TemplateID.Start(channelMask, IS, entity);
        TemplateID.Parent = this;        				
        Level.Start(channelMask, IS, entity);
        Level.Parent = this;        				
        Rank.Start(channelMask, IS, entity);
        Rank.Parent = this;        				
        Star.Start(channelMask, IS, entity);
        Star.Parent = this;        				
        Pos.Start(channelMask, IS, entity);
        Pos.Parent = this;        				
        MovieID.Start(channelMask, IS, entity);
        MovieID.Parent = this;        				
	}
	
	/// <summary>
	/// Ends every child first, in declaration order, and only then runs the node's own base End.
	/// </summary>
	public override void End(ViEntity entity)
	{
            ID.End(entity);    				
            TemplateID.End(entity);    				
            Level.End(entity);    				
            Rank.End(entity);    				
            Star.End(entity);    				
            Pos.End(entity);    				
            MovieID.End(entity);    				
		// Runs after all children have ended, so base logic here sees the children already
		// finished.
		base.End(entity);
	}
		
	/// <summary>
	/// Resets every child before the base Clear. Children are cleared in place, not replaced, so
	/// references held elsewhere stay valid.
	/// </summary>
	public override void Clear()
	{
            ID.Clear();    				
            TemplateID.Clear();    				
            Level.Clear();    				
            Rank.Clear();    				
            Star.Clear();    				
            Pos.Clear();    				
            MovieID.Clear();    				
		base.Clear();
	}		
   
    /// <summary>
    /// Pushes the same mask and property down to each leaf. There is no Parent assignment here, so
    /// registering does not link children to this node by itself.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask, property);        
        TemplateID.RegisterTo(channelMask, property);        
        Level.RegisterTo(channelMask, property);        
        Rank.RegisterTo(channelMask, property);        
        Star.RegisterTo(channelMask, property);        
        Pos.RegisterTo(channelMask, property);        
        MovieID.RegisterTo(channelMask, property);        
    }

    /// <summary>
    /// Registers the whole subtree to this node, using ViConstValueDefine.MAX_UINT16 as the ushort
    /// mask. Passing this compiles because the node is usable as a ViReceiveProperty.
    /// </summary>
    public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Builds a new MSpaceSwordsmanProperty on every conversion, so writes to the result never flow
    /// back into the receive-data children.
    /// </summary>
    public static implicit operator MSpaceSwordsmanProperty (ReceiveDataMSpaceSwordsmanProperty data)
    {
        MSpaceSwordsmanProperty r = new MSpaceSwordsmanProperty();
        
        r.ID = (UInt64)data.ID;                
        r.TemplateID = (UInt32)data.TemplateID;                
        r.Level = (UInt16)data.Level;                
        r.Rank = (UInt16)data.Rank;                
        r.Star = (UInt16)data.Star;                
        // The Pos child is converted through the cast ViReceiveDataVector3 provides; the other six
        // lines do the same for their own numeric types.
        r.Pos = (ViVector3)data.Pos;                
        r.MovieID = (Int32)data.MovieID;                
        
        return r;
    }
}

/// <summary>
/// Two leaf values: a 64-bit player identifier and a position.
/// </summary>
public class ReceiveDataMSpaceSwordsmanInfo : ViReceiveDataNode
{
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();    	
    public ViReceiveDataVector3 Pos = new ViReceiveDataVector3();    	
	/// <summary>
	/// One per field, 2 in all.
	/// </summary>
	public static readonly int SIZE = 2;
	
	/// <summary>
	/// PlayerID is started before Pos; that order matches the declaration order and the order used
	/// by End, Clear and RegisterTo.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;        				
        Pos.Start(channel, IS, entity);
        Pos.Parent = this;        				
	}

	/// <summary>
	/// Mask variant of the Start above, with the same order and the same Parent wiring.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;        				
        Pos.Start(channelMask, IS, entity);
        Pos.Parent = this;        				
	}
	
	/// <summary>
	/// Children end before the base, in the same order used by Start.
	/// </summary>
	public override void End(ViEntity entity)
	{
            PlayerID.End(entity);    				
            Pos.End(entity);    				
		base.End(entity);
	}
		
	/// <summary>
	/// Clears both children in place, then the base node.
	/// </summary>
	public override void Clear()
	{
            PlayerID.Clear();    				
            Pos.Clear();    				
		base.Clear();
	}		
   
    /// <summary>
    /// Forwards the mask and property to both leaves, PlayerID first.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);        
        Pos.RegisterTo(channelMask, property);        
    }

    /// <summary>
    /// Self-registration of both leaves under the ViConstValueDefine.MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Returns a fresh MSpaceSwordsmanInfo filled from the two children's current values.
    /// </summary>
    public static implicit operator MSpaceSwordsmanInfo (ReceiveDataMSpaceSwordsmanInfo data)
    {
        MSpaceSwordsmanInfo r = new MSpaceSwordsmanInfo();
        
        r.PlayerID = (UInt64)data.PlayerID;                
        r.Pos = (ViVector3)data.Pos;                
        
        return r;
    }
}

/// <summary>
/// A fixed-length list holding one ReceiveDataMSpaceSwordsmanProperty element. It is a named field,
/// not an array, so it cannot grow at runtime.
/// </summary>
public class ReceiveDataMSpaceSwordsmanPropertyList : ViReceiveDataNode
{
    /// <summary>
    /// The only element. The indexer below returns it for every index.
    /// </summary>
    public ReceiveDataMSpaceSwordsmanProperty Element0 = new ReceiveDataMSpaceSwordsmanProperty();       	
    
	/// <summary>
	/// Leaf count of the whole list: Count elements times the element SIZE, 1 × 7 = 7. It is
	/// written as a literal and does not follow automatically if the element gains fields.
	/// </summary>
	public static readonly int SIZE = 7;
	/// <summary>
	/// Number of elements, not leaf values. It differs from SIZE because each element is itself a
	/// 7-value record.
	/// </summary>
	static readonly public int Count = 1;
	
	/// <summary>
	/// Starting the list starts its single element, which then starts its own seven children, so a
	/// list Start reaches every leaf in the subtree.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        Element0.Start(channel, IS, entity);        
        Element0.Parent = this;        
	}

	/// <summary>
	/// Mask variant. The element receives the same ushort mask and passes it on to its own leaves.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        Element0.Start(channelMask, IS, entity);        
        Element0.Parent = this;        
	}
	
	/// <summary>
	/// Ending the element ends all of its seven leaves before this node's base End runs.
	/// </summary>
	public override void End(ViEntity entity)
	{
            Element0.End(entity);        
		base.End(entity);
	}
		
	public override void Clear()
	{
            Element0.Clear();        
		base.Clear();
	}		
    
    /// <summary>
    /// Delegates straight to the element's RegisterTo, which forwards the mask and property to its
    /// seven leaves.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {               
        Element0.RegisterTo(channelMask, property);        
    }
	
	/// <summary>
	/// Registers every leaf of the single element to this list node rather than to the element.
	/// </summary>
	public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Read-only indexer. Any index, including negatives and values past Count, resolves to a child
    /// and never throws.
    /// </summary>
    public ReceiveDataMSpaceSwordsmanProperty this [int index] 
    {
        get 
        {
            switch (index)
            {				            
                case 0:
                    return Element0;
                // Index 1 or -1 lands here and yields Element0, the same object as index 0.
                default:
                    return Element0;
            }
        }
    }
    
	/// <summary>
	/// Converts the list by converting its element, which runs the element's own implicit operator
	/// and therefore allocates a fresh record as well.
	/// </summary>
	public static implicit operator MSpaceSwordsmanPropertyList (ReceiveDataMSpaceSwordsmanPropertyList data)
    {
        MSpaceSwordsmanPropertyList r = new MSpaceSwordsmanPropertyList();
        
        // The explicit cast triggers the implicit operator of ReceiveDataMSpaceSwordsmanProperty,
        // so the nested record is a new object.
        r.Element0 = (MSpaceSwordsmanProperty)data.Element0;                
        
        return r;
    }
}

/// <summary>
/// Nine leaf values for a player, followed by a nested swordsman list.
/// </summary>
public class ReceiveDataMSpacePlayerProperty : ViReceiveDataNode
{
    public ViReceiveDataInt32 PlayerLevel = new ViReceiveDataInt32();    	
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();    	
    public ViReceiveDataUInt32 ServantTemplateID = new ViReceiveDataUInt32();    	    	
    /// <summary>
    /// A string leaf, read in its declared slot between ServantTemplateID and FightPower like any
    /// other child.
    /// </summary>
    public ViReceiveDataString Name = new ViReceiveDataString();
    public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();    	
    public ViReceiveDataInt32 TitleID = new ViReceiveDataInt32();    	
    public ViReceiveDataInt32 EquipStarMaster = new ViReceiveDataInt32();    	
    public ViReceiveDataInt32 SuitRank = new ViReceiveDataInt32();    	
    public ViReceiveDataInt32 VipLevel = new ViReceiveDataInt32();    	
    /// <summary>
    /// Nested node whose seven leaves count toward this record's SIZE.
    /// </summary>
    public ReceiveDataMSpaceSwordsmanPropertyList SwordsmanList = new ReceiveDataMSpaceSwordsmanPropertyList();    	
	/// <summary>
	/// Total leaf count: 9 direct leaves plus SwordsmanList's 7, 9 + 7 = 16. It must be recomputed
	/// by hand if any nested SIZE changes.
	/// </summary>
	public static readonly int SIZE = 16;
	
	/// <summary>
	/// Starts the nine leaves in order and then the nested list, whose Start descends into its
	/// element.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        PlayerLevel.Start(channel, IS, entity);
        PlayerLevel.Parent = this;        				
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;        				
        ServantTemplateID.Start(channel, IS, entity);
        ServantTemplateID.Parent = this;        						
        // The string child is started and parented in exactly the same way as the numeric
        // children.
        Name.Start(channel, IS, entity);	
        Name.Parent = this;	
        FightPower.Start(channel, IS, entity);
        FightPower.Parent = this;        				
        TitleID.Start(channel, IS, entity);
        TitleID.Parent = this;        				
        EquipStarMaster.Start(channel, IS, entity);
        EquipStarMaster.Parent = this;        				
        SuitRank.Start(channel, IS, entity);
        SuitRank.Parent = this;        				
        VipLevel.Start(channel, IS, entity);
        VipLevel.Parent = this;        				
        // The list is started last, so all of its leaves come after the nine direct leaves in this
        // call sequence.
        SwordsmanList.Start(channel, IS, entity);
        SwordsmanList.Parent = this;        				
	}

	/// <summary>
	/// Mask variant. It keeps the same order as the single-channel Start, ending with the nested
	/// list.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        PlayerLevel.Start(channelMask, IS, entity);
        PlayerLevel.Parent = this;        				
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;        				
        ServantTemplateID.Start(channelMask, IS, entity);
        ServantTemplateID.Parent = this;        						
        Name.Start(channelMask, IS, entity);	
        Name.Parent = this;	
        FightPower.Start(channelMask, IS, entity);
        FightPower.Parent = this;        				
        TitleID.Start(channelMask, IS, entity);
        TitleID.Parent = this;        				
        EquipStarMaster.Start(channelMask, IS, entity);
        EquipStarMaster.Parent = this;        				
        SuitRank.Start(channelMask, IS, entity);
        SuitRank.Parent = this;        				
        VipLevel.Start(channelMask, IS, entity);
        VipLevel.Parent = this;        				
        SwordsmanList.Start(channelMask, IS, entity);
        SwordsmanList.Parent = this;        				
	}
	
	/// <summary>
	/// Ends the nine leaves, then the nested list along with everything beneath it, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
            PlayerLevel.End(entity);    				
            PlayerID.End(entity);    				
            ServantTemplateID.End(entity);    								
            Name.End(entity);	            			
            FightPower.End(entity);    				
            TitleID.End(entity);    				
            EquipStarMaster.End(entity);    				
            SuitRank.End(entity);    				
            VipLevel.End(entity);    				
            SwordsmanList.End(entity);    				
		base.End(entity);
	}
		
	/// <summary>
	/// Clears every leaf, including the string and the whole nested list, before the base Clear.
	/// </summary>
	public override void Clear()
	{
            PlayerLevel.Clear();    				
            PlayerID.Clear();    				
            ServantTemplateID.Clear();    						            
            Name.Clear();			
            FightPower.Clear();    				
            TitleID.Clear();    				
            EquipStarMaster.Clear();    				
            SuitRank.Clear();    				
            VipLevel.Clear();    				
            SwordsmanList.Clear();    				
		base.Clear();
	}		
   
    /// <summary>
    /// Passes the mask and property to all ten children; for SwordsmanList that reaches its seven
    /// nested leaves as well.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerLevel.RegisterTo(channelMask, property);        
        PlayerID.RegisterTo(channelMask, property);        
        ServantTemplateID.RegisterTo(channelMask, property);        
        Name.RegisterTo(channelMask, property);        
        FightPower.RegisterTo(channelMask, property);        
        TitleID.RegisterTo(channelMask, property);        
        EquipStarMaster.RegisterTo(channelMask, property);        
        SuitRank.RegisterTo(channelMask, property);        
        VipLevel.RegisterTo(channelMask, property);        
        SwordsmanList.RegisterTo(channelMask, property);        
    }

    /// <summary>
    /// Registers all 16 leaves, nested ones included, to this record.
    /// </summary>
    public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Creates a new MSpacePlayerProperty and fills each member through its child's conversion.
    /// </summary>
    public static implicit operator MSpacePlayerProperty (ReceiveDataMSpacePlayerProperty data)
    {
        MSpacePlayerProperty r = new MSpacePlayerProperty();
        
        r.PlayerLevel = (Int32)data.PlayerLevel;                
        r.PlayerID = (UInt64)data.PlayerID;                
        r.ServantTemplateID = (UInt32)data.ServantTemplateID;                
        // The string child is read out with a cast to string.
        r.Name = (string)data.Name;                
        r.FightPower = (Int32)data.FightPower;                
        r.TitleID = (Int32)data.TitleID;                
        r.EquipStarMaster = (Int32)data.EquipStarMaster;                
        r.SuitRank = (Int32)data.SuitRank;                
        r.VipLevel = (Int32)data.VipLevel;                
        // Recursive conversion: the list's operator builds a new list, which builds a new
        // swordsman record.
        r.SwordsmanList = (MSpaceSwordsmanPropertyList)data.SwordsmanList;                
        
        return r;
    }
}

/// <summary>
/// Two leaf values: a 64-bit equipment identifier and an unsigned 32-bit level.
/// </summary>
public class ReceiveDataEquipStrengthProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 EquipID = new ViReceiveDataUInt64();    	
    public ViReceiveDataUInt32 StrengthLevel = new ViReceiveDataUInt32();    	
	/// <summary>
	/// One per field, 2 in all.
	/// </summary>
	public static readonly int SIZE = 2;
	
	/// <summary>
	/// EquipID is started first, then StrengthLevel, and each is parented to this node after its
	/// Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        EquipID.Start(channel, IS, entity);
        EquipID.Parent = this;        				
        StrengthLevel.Start(channel, IS, entity);
        StrengthLevel.Parent = this;        				
	}

	/// <summary>
	/// Mask variant with the same order.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        EquipID.Start(channelMask, IS, entity);
        EquipID.Parent = this;        				
        StrengthLevel.Start(channelMask, IS, entity);
        StrengthLevel.Parent = this;        				
	}
	
	/// <summary>
	/// Both children end before the base End.
	/// </summary>
	public override void End(ViEntity entity)
	{
            EquipID.End(entity);    				
            StrengthLevel.End(entity);    				
		base.End(entity);
	}
		
	/// <summary>
	/// Resets both children, then the base.
	/// </summary>
	public override void Clear()
	{
            EquipID.Clear();    				
            StrengthLevel.Clear();    				
		base.Clear();
	}		
   
    /// <summary>
    /// Forwards the mask and property to both leaves.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        EquipID.RegisterTo(channelMask, property);        
        StrengthLevel.RegisterTo(channelMask, property);        
    }

    /// <summary>
    /// Registers both leaves to this node under the ViConstValueDefine.MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Copies both values into a new EquipStrengthProperty on every conversion.
    /// </summary>
    public static implicit operator EquipStrengthProperty (ReceiveDataEquipStrengthProperty data)
    {
        EquipStrengthProperty r = new EquipStrengthProperty();
        
        r.EquipID = (UInt64)data.EquipID;                
        r.StrengthLevel = (UInt32)data.StrengthLevel;                
        
        return r;
    }
}

/// <summary>
/// A fixed list of exactly three unsigned 32-bit leaves held as separate fields.
/// </summary>
public class ReceiveDataDefenseServantList : ViReceiveDataNode
{
    /// <summary>
    /// Each element is a leaf rather than a record, which is why SIZE and Count below agree.
    /// </summary>
    public ViReceiveDataUInt32 Element0 = new ViReceiveDataUInt32();           	
    public ViReceiveDataUInt32 Element1 = new ViReceiveDataUInt32();           	
    public ViReceiveDataUInt32 Element2 = new ViReceiveDataUInt32();           	
    
	/// <summary>
	/// Leaf count: 3 elements × 1 value each = 3.
	/// </summary>
	public static readonly int SIZE = 3;
	/// <summary>
	/// Element count, equal to SIZE here only because every element is a single leaf.
	/// </summary>
	static readonly public int Count = 3;
	
	/// <summary>
	/// Starts Element0, Element1 and Element2 strictly in index order.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        Element0.Start(channel, IS, entity);        
        Element0.Parent = this;        
        Element1.Start(channel, IS, entity);        
        Element1.Parent = this;        
        Element2.Start(channel, IS, entity);        
        Element2.Parent = this;        
	}

	/// <summary>
	/// Mask variant with the same index order.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        Element0.Start(channelMask, IS, entity);        
        Element0.Parent = this;        
        Element1.Start(channelMask, IS, entity);        
        Element1.Parent = this;        
        Element2.Start(channelMask, IS, entity);        
        Element2.Parent = this;        
	}
	
	/// <summary>
	/// Ends the elements in index order, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
            Element0.End(entity);        
            Element1.End(entity);        
            Element2.End(entity);        
		base.End(entity);
	}
		
	/// <summary>
	/// Clears all three elements in place before the base Clear.
	/// </summary>
	public override void Clear()
	{
            Element0.Clear();        
            Element1.Clear();        
            Element2.Clear();        
		base.Clear();
	}		
    
    /// <summary>
    /// Forwards the mask and property to the three elements in index order.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {               
        Element0.RegisterTo(channelMask, property);        
        Element1.RegisterTo(channelMask, property);        
        Element2.RegisterTo(channelMask, property);        
    }
	
	/// <summary>
	/// Registers all three elements to this list node.
	/// </summary>
	public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Maps 0, 1 and 2 to their elements; any other index falls back to Element0 and does not
    /// throw.
    /// </summary>
    public ViReceiveDataUInt32 this [int index] 
    {
        get 
        {
            switch (index)
            {				            
                case 0:
                    return Element0;
                case 1:
                    return Element1;
                case 2:
                    return Element2;
                // Index 3 or -1 reaches this branch and returns Element0, the same object as index
                // 0.
                default:
                    return Element0;
            }
        }
    }
    
	/// <summary>
	/// Produces a new DefenseServantList whose three members are converted one by one from the
	/// elements.
	/// </summary>
	public static implicit operator DefenseServantList (ReceiveDataDefenseServantList data)
    {
        DefenseServantList r = new DefenseServantList();
        
        r.Element0 = (UInt32)data.Element0;                
        r.Element1 = (UInt32)data.Element1;                
        r.Element2 = (UInt32)data.Element2;                
        
        return r;
    }
}

/// <summary>
/// Three leaf values: two 64-bit identifiers and a 32-bit one.
/// </summary>
public class ReceiveDataStrongholdServantProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 ServantID = new ViReceiveDataUInt64();    	
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();    	
    public ViReceiveDataUInt32 StrongHoldID = new ViReceiveDataUInt32();    	
	/// <summary>
	/// One per field, 3 in all.
	/// </summary>
	public static readonly int SIZE = 3;
	
	/// <summary>
	/// Starts ServantID, then PlayerID, then StrongHoldID, parenting each after its Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        ServantID.Start(channel, IS, entity);
        ServantID.Parent = this;        				
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;        				
        StrongHoldID.Start(channel, IS, entity);
        StrongHoldID.Parent = this;        				
	}

	/// <summary>
	/// Mask variant with the same sequence.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        ServantID.Start(channelMask, IS, entity);
        ServantID.Parent = this;        				
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;        				
        StrongHoldID.Start(channelMask, IS, entity);
        StrongHoldID.Parent = this;        				
	}
	
	/// <summary>
	/// Ends all three children in declaration order, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
            ServantID.End(entity);    				
            PlayerID.End(entity);    				
            StrongHoldID.End(entity);    				
		base.End(entity);
	}
		
	/// <summary>
	/// Clears the three children, then the base.
	/// </summary>
	public override void Clear()
	{
            ServantID.Clear();    				
            PlayerID.Clear();    				
            StrongHoldID.Clear();    				
		base.Clear();
	}		
   
    /// <summary>
    /// Forwards the mask and property to all three leaves.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ServantID.RegisterTo(channelMask, property);        
        PlayerID.RegisterTo(channelMask, property);        
        StrongHoldID.RegisterTo(channelMask, property);        
    }

    /// <summary>
    /// Registers the three leaves to this node.
    /// </summary>
    public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Builds a new StrongholdServantProperty from the three current child values.
    /// </summary>
    public static implicit operator StrongholdServantProperty (ReceiveDataStrongholdServantProperty data)
    {
        StrongholdServantProperty r = new StrongholdServantProperty();
        
        r.ServantID = (UInt64)data.ServantID;                
        r.PlayerID = (UInt64)data.PlayerID;                
        r.StrongHoldID = (UInt32)data.StrongHoldID;                
        
        return r;
    }
}

/// <summary>
/// Seventeen direct leaves, two of them strings, followed by a nested defence list. It is the
/// largest record in this group.
/// </summary>
public class ReceiveDataStrongholdProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();    	
    public ViReceiveDataUInt64 OccupyPlayerID = new ViReceiveDataUInt64();    	
    public ViReceiveDataUInt64 OccupyStartTime = new ViReceiveDataUInt64();    	
    public ViReceiveDataUInt64 OccupyEndTime = new ViReceiveDataUInt64();    	    	
    /// <summary>
    /// A string leaf sits between OccupyEndTime and PlayerLevel, and every method below keeps it in
    /// that slot.
    /// </summary>
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();    	
    public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();    	
    public ViReceiveDataUInt64 ProduceStartTime = new ViReceiveDataUInt64();    	
    public ViReceiveDataInt32 NowPrivateRate = new ViReceiveDataInt32();    	
    public ViReceiveDataInt32 NowNormalRate = new ViReceiveDataInt32();    	
    public ViReceiveDataUInt32 RewardItemID = new ViReceiveDataUInt32();    	
    public ViReceiveDataInt32 PrivateRewardCount = new ViReceiveDataInt32();    	
    public ViReceiveDataInt32 NormalRewardCount = new ViReceiveDataInt32();    	
    public ViReceiveDataUInt32 FightTeamPower = new ViReceiveDataUInt32();    	
    public ViReceiveDataInt32 DurableLeft = new ViReceiveDataInt32();    	
    public ViReceiveDataUInt64 RobCoolingDownTime = new ViReceiveDataUInt64();    	    	
    public ViReceiveDataString FactionName = new ViReceiveDataString();
    /// <summary>
    /// Nested node. Its leaves make up the part of SIZE that the seventeen direct fields do not
    /// cover.
    /// </summary>
    public ReceiveDataArenaDefencePropertyList DefenceList = new ReceiveDataArenaDefencePropertyList();    	
	/// <summary>
	/// 35 leaf values in total. The seventeen direct leaves account for 17, so this count
	/// attributes the remaining 35 − 17 = 18 to DefenceList.
	/// </summary>
	public static readonly int SIZE = 35;
	
	/// <summary>
	/// Starts the seventeen leaves in declaration order and then DefenceList, which descends into
	/// its own children.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        ID.Start(channel, IS, entity);
        ID.Parent = this;        				
        OccupyPlayerID.Start(channel, IS, entity);
        OccupyPlayerID.Parent = this;        				
        OccupyStartTime.Start(channel, IS, entity);
        OccupyStartTime.Parent = this;        				
        OccupyEndTime.Start(channel, IS, entity);
        OccupyEndTime.Parent = this;        						
        PlayerName.Start(channel, IS, entity);	
        PlayerName.Parent = this;	
        PlayerLevel.Start(channel, IS, entity);
        PlayerLevel.Parent = this;        				
        ShowHeroID.Start(channel, IS, entity);
        ShowHeroID.Parent = this;        				
        ProduceStartTime.Start(channel, IS, entity);
        ProduceStartTime.Parent = this;        				
        NowPrivateRate.Start(channel, IS, entity);
        NowPrivateRate.Parent = this;        				
        NowNormalRate.Start(channel, IS, entity);
        NowNormalRate.Parent = this;        				
        RewardItemID.Start(channel, IS, entity);
        RewardItemID.Parent = this;        				
        PrivateRewardCount.Start(channel, IS, entity);
        PrivateRewardCount.Parent = this;        				
        NormalRewardCount.Start(channel, IS, entity);
        NormalRewardCount.Parent = this;        				
        FightTeamPower.Start(channel, IS, entity);
        FightTeamPower.Parent = this;        				
        DurableLeft.Start(channel, IS, entity);
        DurableLeft.Parent = this;        				
        RobCoolingDownTime.Start(channel, IS, entity);
        RobCoolingDownTime.Parent = this;        						
        FactionName.Start(channel, IS, entity);	
        FactionName.Parent = this;	
        // Started last, so the defence entries come after both string leaves in the call sequence.
        DefenceList.Start(channel, IS, entity);
        DefenceList.Parent = this;        				
	}

	/// <summary>
	/// Mask variant. All eighteen children are started in the same order as the single-channel
	/// overload.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        ID.Start(channelMask, IS, entity);
        ID.Parent = this;        				
        OccupyPlayerID.Start(channelMask, IS, entity);
        OccupyPlayerID.Parent = this;        				
        OccupyStartTime.Start(channelMask, IS, entity);
        OccupyStartTime.Parent = this;        				
        OccupyEndTime.Start(channelMask, IS, entity);
        OccupyEndTime.Parent = this;        						
        PlayerName.Start(channelMask, IS, entity);	
        PlayerName.Parent = this;	
        PlayerLevel.Start(channelMask, IS, entity);
        PlayerLevel.Parent = this;        				
        ShowHeroID.Start(channelMask, IS, entity);
        ShowHeroID.Parent = this;        				
        ProduceStartTime.Start(channelMask, IS, entity);
        ProduceStartTime.Parent = this;        				
        NowPrivateRate.Start(channelMask, IS, entity);
        NowPrivateRate.Parent = this;        				
        NowNormalRate.Start(channelMask, IS, entity);
        NowNormalRate.Parent = this;        				
        RewardItemID.Start(channelMask, IS, entity);
        RewardItemID.Parent = this;        				
        PrivateRewardCount.Start(channelMask, IS, entity);
        PrivateRewardCount.Parent = this;        				
        NormalRewardCount.Start(channelMask, IS, entity);
        NormalRewardCount.Parent = this;        				
        FightTeamPower.Start(channelMask, IS, entity);
        FightTeamPower.Parent = this;        				
        DurableLeft.Start(channelMask, IS, entity);
        DurableLeft.Parent = this;        				
        RobCoolingDownTime.Start(channelMask, IS, entity);
        RobCoolingDownTime.Parent = this;        						
        FactionName.Start(channelMask, IS, entity);	
        FactionName.Parent = this;	
        DefenceList.Start(channelMask, IS, entity);
        DefenceList.Parent = this;        				
	}
	
	/// <summary>
	/// Ends all eighteen children, the nested list included, and then the base End.
	/// </summary>
	public override void End(ViEntity entity)
	{
            ID.End(entity);    				
            OccupyPlayerID.End(entity);    				
            OccupyStartTime.End(entity);    				
            OccupyEndTime.End(entity);    								
            PlayerName.End(entity);	            			
            PlayerLevel.End(entity);    				
            ShowHeroID.End(entity);    				
            ProduceStartTime.End(entity);    				
            NowPrivateRate.End(entity);    				
            NowNormalRate.End(entity);    				
            RewardItemID.End(entity);    				
            PrivateRewardCount.End(entity);    				
            NormalRewardCount.End(entity);    				
            FightTeamPower.End(entity);    				
            DurableLeft.End(entity);    				
            RobCoolingDownTime.End(entity);    								
            FactionName.End(entity);	            			
            DefenceList.End(entity);    				
		base.End(entity);
	}
		
	/// <summary>
	/// Clears every child, including both strings and the whole defence list, then the base.
	/// </summary>
	public override void Clear()
	{
            ID.Clear();    				
            OccupyPlayerID.Clear();    				
            OccupyStartTime.Clear();    				
            OccupyEndTime.Clear();    						            
            PlayerName.Clear();			
            PlayerLevel.Clear();    				
            ShowHeroID.Clear();    				
            ProduceStartTime.Clear();    				
            NowPrivateRate.Clear();    				
            NowNormalRate.Clear();    				
            RewardItemID.Clear();    				
            PrivateRewardCount.Clear();    				
            NormalRewardCount.Clear();    				
            FightTeamPower.Clear();    				
            DurableLeft.Clear();    				
            RobCoolingDownTime.Clear();    						            
            FactionName.Clear();			
            DefenceList.Clear();    				
		base.Clear();
	}		
   
    /// <summary>
    /// Forwards the mask and property to all eighteen children; DefenceList passes them further
    /// down.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask, property);        
        OccupyPlayerID.RegisterTo(channelMask, property);        
        OccupyStartTime.RegisterTo(channelMask, property);        
        OccupyEndTime.RegisterTo(channelMask, property);        
        PlayerName.RegisterTo(channelMask, property);        
        PlayerLevel.RegisterTo(channelMask, property);        
        ShowHeroID.RegisterTo(channelMask, property);        
        ProduceStartTime.RegisterTo(channelMask, property);        
        NowPrivateRate.RegisterTo(channelMask, property);        
        NowNormalRate.RegisterTo(channelMask, property);        
        RewardItemID.RegisterTo(channelMask, property);        
        PrivateRewardCount.RegisterTo(channelMask, property);        
        NormalRewardCount.RegisterTo(channelMask, property);        
        FightTeamPower.RegisterTo(channelMask, property);        
        DurableLeft.RegisterTo(channelMask, property);        
        RobCoolingDownTime.RegisterTo(channelMask, property);        
        FactionName.RegisterTo(channelMask, property);        
        DefenceList.RegisterTo(channelMask, property);        
    }

    /// <summary>
    /// Registers the full subtree, all 35 leaves, to this record.
    /// </summary>
    public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Allocates a new StrongholdProperty and converts each of the eighteen children into it.
    /// </summary>
    public static implicit operator StrongholdProperty (ReceiveDataStrongholdProperty data)
    {
        StrongholdProperty r = new StrongholdProperty();
        
        r.ID = (UInt32)data.ID;                
        r.OccupyPlayerID = (UInt64)data.OccupyPlayerID;                
        r.OccupyStartTime = (UInt64)data.OccupyStartTime;                
        r.OccupyEndTime = (UInt64)data.OccupyEndTime;                
        // The two string members, PlayerName here and FactionName below, are copied out with a
        // cast to string.
        r.PlayerName = (string)data.PlayerName;                
        r.PlayerLevel = (UInt32)data.PlayerLevel;                
        r.ShowHeroID = (UInt32)data.ShowHeroID;                
        r.ProduceStartTime = (UInt64)data.ProduceStartTime;                
        r.NowPrivateRate = (Int32)data.NowPrivateRate;                
        r.NowNormalRate = (Int32)data.NowNormalRate;                
        r.RewardItemID = (UInt32)data.RewardItemID;                
        r.PrivateRewardCount = (Int32)data.PrivateRewardCount;                
        r.NormalRewardCount = (Int32)data.NormalRewardCount;                
        r.FightTeamPower = (UInt32)data.FightTeamPower;                
        r.DurableLeft = (Int32)data.DurableLeft;                
        r.RobCoolingDownTime = (UInt64)data.RobCoolingDownTime;                
        r.FactionName = (string)data.FactionName;                
        // DefenceList goes through its own implicit operator, so the nested list in the result is
        // a separate new object.
        r.DefenceList = (ArenaDefencePropertyList)data.DefenceList;                
        
        return r;
    }
}

/// <summary>
/// Three leaf values: an identifier and two signed 32-bit rates, the same types used for the rate
/// fields of ReceiveDataStrongholdProperty.
/// </summary>
public class ReceiveDataStrongholdGerneralProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 StrongholdID = new ViReceiveDataUInt32();    	
    public ViReceiveDataInt32 NowPrivateRate = new ViReceiveDataInt32();    	
    public ViReceiveDataInt32 NowNormalRate = new ViReceiveDataInt32();    	
	/// <summary>
	/// One per field, 3 in all.
	/// </summary>
	public static readonly int SIZE = 3;
	
	/// <summary>
	/// Starts StrongholdID, then the two rates, parenting each after its Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        StrongholdID.Start(channel, IS, entity);
        StrongholdID.Parent = this;        				
        NowPrivateRate.Start(channel, IS, entity);
        NowPrivateRate.Parent = this;        				
        NowNormalRate.Start(channel, IS, entity);
        NowNormalRate.Parent = this;        				
	}

	/// <summary>
	/// Mask variant with the same order.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        StrongholdID.Start(channelMask, IS, entity);
        StrongholdID.Parent = this;        				
        NowPrivateRate.Start(channelMask, IS, entity);
        NowPrivateRate.Parent = this;        				
        NowNormalRate.Start(channelMask, IS, entity);
        NowNormalRate.Parent = this;        				
	}
	
	/// <summary>
	/// Ends the three children, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
            StrongholdID.End(entity);    				
            NowPrivateRate.End(entity);    				
            NowNormalRate.End(entity);    				
		base.End(entity);
	}
		
	/// <summary>
	/// Clears the three children, then the base.
	/// </summary>
	public override void Clear()
	{
            StrongholdID.Clear();    				
            NowPrivateRate.Clear();    				
            NowNormalRate.Clear();    				
		base.Clear();
	}		
   
    /// <summary>
    /// Forwards the mask and property to the three leaves.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        StrongholdID.RegisterTo(channelMask, property);        
        NowPrivateRate.RegisterTo(channelMask, property);        
        NowNormalRate.RegisterTo(channelMask, property);        
    }

    /// <summary>
    /// Registers the three leaves to this node.
    /// </summary>
    public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Returns a new StrongholdGerneralProperty holding the three converted values.
    /// </summary>
    public static implicit operator StrongholdGerneralProperty (ReceiveDataStrongholdGerneralProperty data)
    {
        StrongholdGerneralProperty r = new StrongholdGerneralProperty();
        
        r.StrongholdID = (UInt32)data.StrongholdID;                
        r.NowPrivateRate = (Int32)data.NowPrivateRate;                
        r.NowNormalRate = (Int32)data.NowNormalRate;                
        
        return r;
    }
}

/// <summary>
/// Four unsigned 32-bit leaves: an identifier, a reward item identifier and two reward counts.
/// </summary>
public class ReceiveDataOfflineStrongHoldProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt32 ID = new ViReceiveDataUInt32();    	
    public ViReceiveDataUInt32 RewardItemID = new ViReceiveDataUInt32();    	
    /// <summary>
    /// Unsigned here, while the same-named count fields on ReceiveDataStrongholdProperty are Int32,
    /// so values cannot be moved between the two without a conversion.
    /// </summary>
    public ViReceiveDataUInt32 PrivateRewardCount = new ViReceiveDataUInt32();    	
    public ViReceiveDataUInt32 NormalRewardCount = new ViReceiveDataUInt32();    	
	/// <summary>
	/// One per field, 4 in all.
	/// </summary>
	public static readonly int SIZE = 4;
	
	/// <summary>
	/// Starts the four leaves in declaration order, parenting each after its Start.
	/// </summary>
	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{			
        ID.Start(channel, IS, entity);
        ID.Parent = this;        				
        RewardItemID.Start(channel, IS, entity);
        RewardItemID.Parent = this;        				
        PrivateRewardCount.Start(channel, IS, entity);
        PrivateRewardCount.Parent = this;        				
        NormalRewardCount.Start(channel, IS, entity);
        NormalRewardCount.Parent = this;        				
	}

	/// <summary>
	/// Mask variant with the same four-step order.
	/// </summary>
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{			
        ID.Start(channelMask, IS, entity);
        ID.Parent = this;        				
        RewardItemID.Start(channelMask, IS, entity);
        RewardItemID.Parent = this;        				
        PrivateRewardCount.Start(channelMask, IS, entity);
        PrivateRewardCount.Parent = this;        				
        NormalRewardCount.Start(channelMask, IS, entity);
        NormalRewardCount.Parent = this;        				
	}
	
	/// <summary>
	/// Ends the four children, then the base.
	/// </summary>
	public override void End(ViEntity entity)
	{
            ID.End(entity);    				
            RewardItemID.End(entity);    				
            PrivateRewardCount.End(entity);    				
            NormalRewardCount.End(entity);    				
		base.End(entity);
	}
		
	/// <summary>
	/// Clears the four children in place, then the base.
	/// </summary>
	public override void Clear()
	{
            ID.Clear();    				
            RewardItemID.Clear();    				
            PrivateRewardCount.Clear();    				
            NormalRewardCount.Clear();    				
		base.Clear();
	}		
   
    /// <summary>
    /// Forwards the mask and property to all four leaves.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask, property);        
        RewardItemID.RegisterTo(channelMask, property);        
        PrivateRewardCount.RegisterTo(channelMask, property);        
        NormalRewardCount.RegisterTo(channelMask, property);        
    }

    /// <summary>
    /// Registers the four leaves to this node under the ViConstValueDefine.MAX_UINT16 mask.
    /// </summary>
    public override void StartByArray()
    {                
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    
    /// <summary>
    /// Creates a new OfflineStrongHoldProperty and fills it from the four children.
    /// </summary>
    public static implicit operator OfflineStrongHoldProperty (ReceiveDataOfflineStrongHoldProperty data)
    {
        OfflineStrongHoldProperty r = new OfflineStrongHoldProperty();
        
        r.ID = (UInt32)data.ID;                
        r.RewardItemID = (UInt32)data.RewardItemID;                
        // Cast to UInt32, matching this record's unsigned count type rather than the Int32 counts
        // used by StrongholdProperty.
        r.PrivateRewardCount = (UInt32)data.PrivateRewardCount;                
        r.NormalRewardCount = (UInt32)data.NormalRewardCount;                
        
        return r;
    }
}
