/*
 * Receives a servant's full profile as a tree of twenty-four child nodes. The first fourteen are
 * scalars of mixed width, then come nine nested nodes and lists, and one last UInt16 scalar.
 * Start, in either its single-channel or channel-mask form, walks every child in declaration order
 * with the same stream and entity and then makes this node its Parent. End, Clear and RegisterTo
 * walk the same sequence, with End and Clear calling the base last. StartByArray registers the
 * children instead of starting them, and the implicit operator flattens the tree into a new
 * ServantInPlayerProperty.
 */
using System;

public class ReceiveDataServantInPlayerProperty : ViReceiveDataNode
{
    /// <summary>
    /// ID and HeroExp are the only 64-bit children. Among the other scalars, TemplateID is UInt32,
    /// FightPower and FriendLevel are Int32, and the rest are UInt16.
    /// </summary>
    public ViReceiveDataInt64 ID = new ViReceiveDataInt64();
    public ViReceiveDataUInt32 TemplateID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 FightPower = new ViReceiveDataInt32();
    public ViReceiveDataInt64 HeroExp = new ViReceiveDataInt64();
    /// <summary>
    /// HeroLevel through TalentLevel and the three EquipMaster values are UInt16 children, so each
    /// holds only 0 to 65535.
    /// </summary>
    public ViReceiveDataUInt16 HeroLevel = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 HeroRank = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 HeroStar = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 MentalResonanceID = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 MentalStrengthID = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 TalentLevel = new ViReceiveDataUInt16();
    public ViReceiveDataInt32 FriendLevel = new ViReceiveDataInt32();
    public ViReceiveDataUInt16 EquipMasterStrengthID = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 EquipMasterStarID = new ViReceiveDataUInt16();
    public ViReceiveDataUInt16 EquipMasterUpgradeID = new ViReceiveDataUInt16();
    /// <summary>
    /// From here on, the children are composite nodes that answer the same Start, End, Clear,
    /// RegisterTo and Parent calls as the scalars. This class therefore treats them uniformly and
    /// leaves their inner contents to them. MagicProperty is the ReceiveDataMagicProperty type.
    /// </summary>
    public ReceiveDataGameUnitBattleProperty BattleProperty = new ReceiveDataGameUnitBattleProperty();
    public ReceiveDataBaseBattleProperty BaseBattleProperty = new ReceiveDataBaseBattleProperty();
    public ReceiveDataMagicProperty MagicProperty = new ReceiveDataMagicProperty();
    public ReceiveDataSpellPropertyFixedList SpellPropertyList = new ReceiveDataSpellPropertyFixedList();
    public ReceiveDataMentalBookList HeroMentalBookList = new ReceiveDataMentalBookList();
    public ReceiveDataServantEquipList HeroEquipList = new ReceiveDataServantEquipList();
    public ReceiveDataHeroFateList HeroFateList = new ReceiveDataHeroFateList();
    public ReceiveDataEquipFateList EquipFateList = new ReceiveDataEquipFateList();
    public ReceiveDataPlantPropertyList PlantPropertyList = new ReceiveDataPlantPropertyList();
    /// <summary>
    /// Although it is named like the mental IDs above, MentalStarID is declared after all the list
    /// nodes. It keeps that last place in every method and in the conversion.
    /// </summary>
    public ViReceiveDataUInt16 MentalStarID = new ViReceiveDataUInt16();

    /// <summary>
    /// A literal rather than a value computed from the children, so adding or removing a child does
    /// not change it; this class never reads it.
    /// </summary>
    public static readonly int SIZE = 237;
    /// <summary>
    /// Single-channel path: each child in turn gets the same channel, stream and entity. Its Parent
    /// is assigned right after its own Start call, not before.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        ID.Start(channel, IS, entity);
        ID.Parent = this;
        TemplateID.Start(channel, IS, entity);
        TemplateID.Parent = this;
        FightPower.Start(channel, IS, entity);
        FightPower.Parent = this;
        HeroExp.Start(channel, IS, entity);
        HeroExp.Parent = this;
        HeroLevel.Start(channel, IS, entity);
        HeroLevel.Parent = this;
        HeroRank.Start(channel, IS, entity);
        HeroRank.Parent = this;
        HeroStar.Start(channel, IS, entity);
        HeroStar.Parent = this;
        MentalResonanceID.Start(channel, IS, entity);
        MentalResonanceID.Parent = this;
        MentalStrengthID.Start(channel, IS, entity);
        MentalStrengthID.Parent = this;
        TalentLevel.Start(channel, IS, entity);
        TalentLevel.Parent = this;
        FriendLevel.Start(channel, IS, entity);
        FriendLevel.Parent = this;
        EquipMasterStrengthID.Start(channel, IS, entity);
        EquipMasterStrengthID.Parent = this;
        EquipMasterStarID.Start(channel, IS, entity);
        EquipMasterStarID.Parent = this;
        EquipMasterUpgradeID.Start(channel, IS, entity);
        EquipMasterUpgradeID.Parent = this;
        // The nested nodes start only after all fourteen scalars and get the same stream and
        // entity as the scalars.
        BattleProperty.Start(channel, IS, entity);
        BattleProperty.Parent = this;
        BaseBattleProperty.Start(channel, IS, entity);
        BaseBattleProperty.Parent = this;
        MagicProperty.Start(channel, IS, entity);
        MagicProperty.Parent = this;
        SpellPropertyList.Start(channel, IS, entity);
        SpellPropertyList.Parent = this;
        HeroMentalBookList.Start(channel, IS, entity);
        HeroMentalBookList.Parent = this;
        HeroEquipList.Start(channel, IS, entity);
        HeroEquipList.Parent = this;
        HeroFateList.Start(channel, IS, entity);
        HeroFateList.Parent = this;
        EquipFateList.Start(channel, IS, entity);
        EquipFateList.Parent = this;
        PlantPropertyList.Start(channel, IS, entity);
        PlantPropertyList.Parent = this;
        // Started last, after every list node, matching its place in End, Clear, RegisterTo and
        // the conversion.
        MentalStarID.Start(channel, IS, entity);
        MentalStarID.Parent = this;
    }
    /// <summary>
    /// This mask form mirrors the single-channel form child for child, and only the first argument
    /// differs. Any reordering or any new child has to be made in both overloads and in End, Clear,
    /// RegisterTo and the conversion.
    /// </summary>
    public override void Start(UInt16 channelMask, ViIStream IS, ViEntity entity)
    {
        ID.Start(channelMask, IS, entity);
        ID.Parent = this;
        TemplateID.Start(channelMask, IS, entity);
        TemplateID.Parent = this;
        FightPower.Start(channelMask, IS, entity);
        FightPower.Parent = this;
        HeroExp.Start(channelMask, IS, entity);
        HeroExp.Parent = this;
        HeroLevel.Start(channelMask, IS, entity);
        HeroLevel.Parent = this;
        HeroRank.Start(channelMask, IS, entity);
        HeroRank.Parent = this;
        HeroStar.Start(channelMask, IS, entity);
        HeroStar.Parent = this;
        MentalResonanceID.Start(channelMask, IS, entity);
        MentalResonanceID.Parent = this;
        MentalStrengthID.Start(channelMask, IS, entity);
        MentalStrengthID.Parent = this;
        TalentLevel.Start(channelMask, IS, entity);
        TalentLevel.Parent = this;
        FriendLevel.Start(channelMask, IS, entity);
        FriendLevel.Parent = this;
        EquipMasterStrengthID.Start(channelMask, IS, entity);
        EquipMasterStrengthID.Parent = this;
        EquipMasterStarID.Start(channelMask, IS, entity);
        EquipMasterStarID.Parent = this;
        EquipMasterUpgradeID.Start(channelMask, IS, entity);
        EquipMasterUpgradeID.Parent = this;
        BattleProperty.Start(channelMask, IS, entity);
        BattleProperty.Parent = this;
        BaseBattleProperty.Start(channelMask, IS, entity);
        BaseBattleProperty.Parent = this;
        MagicProperty.Start(channelMask, IS, entity);
        MagicProperty.Parent = this;
        SpellPropertyList.Start(channelMask, IS, entity);
        SpellPropertyList.Parent = this;
        HeroMentalBookList.Start(channelMask, IS, entity);
        HeroMentalBookList.Parent = this;
        HeroEquipList.Start(channelMask, IS, entity);
        HeroEquipList.Parent = this;
        HeroFateList.Start(channelMask, IS, entity);
        HeroFateList.Parent = this;
        EquipFateList.Start(channelMask, IS, entity);
        EquipFateList.Parent = this;
        PlantPropertyList.Start(channelMask, IS, entity);
        PlantPropertyList.Parent = this;
        MentalStarID.Start(channelMask, IS, entity);
        MentalStarID.Parent = this;
    }
    /// <summary>
    /// Ends every child in declaration order. base.End runs only after the last one, MentalStarID.
    /// </summary>
    public override void End(ViEntity entity)
    {
        ID.End(entity);
        TemplateID.End(entity);
        FightPower.End(entity);
        HeroExp.End(entity);
        HeroLevel.End(entity);
        HeroRank.End(entity);
        HeroStar.End(entity);
        MentalResonanceID.End(entity);
        MentalStrengthID.End(entity);
        TalentLevel.End(entity);
        FriendLevel.End(entity);
        EquipMasterStrengthID.End(entity);
        EquipMasterStarID.End(entity);
        EquipMasterUpgradeID.End(entity);
        BattleProperty.End(entity);
        BaseBattleProperty.End(entity);
        MagicProperty.End(entity);
        SpellPropertyList.End(entity);
        HeroMentalBookList.End(entity);
        HeroEquipList.End(entity);
        HeroFateList.End(entity);
        EquipFateList.End(entity);
        PlantPropertyList.End(entity);
        MentalStarID.End(entity);
        base.End(entity);
    }
    /// <summary>
    /// Clears all twenty-four children in the same order as Start, then calls the base Clear.
    /// </summary>
    public override void Clear()
    {
        ID.Clear();
        TemplateID.Clear();
        FightPower.Clear();
        HeroExp.Clear();
        HeroLevel.Clear();
        HeroRank.Clear();
        HeroStar.Clear();
        MentalResonanceID.Clear();
        MentalStrengthID.Clear();
        TalentLevel.Clear();
        FriendLevel.Clear();
        EquipMasterStrengthID.Clear();
        EquipMasterStarID.Clear();
        EquipMasterUpgradeID.Clear();
        BattleProperty.Clear();
        BaseBattleProperty.Clear();
        MagicProperty.Clear();
        SpellPropertyList.Clear();
        HeroMentalBookList.Clear();
        HeroEquipList.Clear();
        HeroFateList.Clear();
        EquipFateList.Clear();
        PlantPropertyList.Clear();
        MentalStarID.Clear();
        base.Clear();
    }
    /// <summary>
    /// Passes the same channel mask and property to every child. The nested nodes and lists get
    /// exactly the values the scalars get, in the same declaration order.
    /// </summary>
    public void RegisterTo(UInt16 channelMask, ViReceiveProperty property)
    {
        ID.RegisterTo(channelMask, property);
        TemplateID.RegisterTo(channelMask, property);
        FightPower.RegisterTo(channelMask, property);
        HeroExp.RegisterTo(channelMask, property);
        HeroLevel.RegisterTo(channelMask, property);
        HeroRank.RegisterTo(channelMask, property);
        HeroStar.RegisterTo(channelMask, property);
        MentalResonanceID.RegisterTo(channelMask, property);
        MentalStrengthID.RegisterTo(channelMask, property);
        TalentLevel.RegisterTo(channelMask, property);
        FriendLevel.RegisterTo(channelMask, property);
        EquipMasterStrengthID.RegisterTo(channelMask, property);
        EquipMasterStarID.RegisterTo(channelMask, property);
        EquipMasterUpgradeID.RegisterTo(channelMask, property);
        BattleProperty.RegisterTo(channelMask, property);
        BaseBattleProperty.RegisterTo(channelMask, property);
        MagicProperty.RegisterTo(channelMask, property);
        SpellPropertyList.RegisterTo(channelMask, property);
        HeroMentalBookList.RegisterTo(channelMask, property);
        HeroEquipList.RegisterTo(channelMask, property);
        HeroFateList.RegisterTo(channelMask, property);
        EquipFateList.RegisterTo(channelMask, property);
        PlantPropertyList.RegisterTo(channelMask, property);
        MentalStarID.RegisterTo(channelMask, property);
    }

    /// <summary>
    /// Does not call Start on any child. It only registers all twenty-four with this node itself,
    /// passing ViConstValueDefine.MAX_UINT16 as the mask.
    /// </summary>
    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    /// <summary>
    /// Builds a new ServantInPlayerProperty by assigning each child to the field of the same name.
    /// Each assignment relies on an implicit conversion from that child's receive type, such as the
    /// one ReceiveDataMagicProperty defines. All twenty-four children are covered, in declaration
    /// order.
    /// </summary>
    public static implicit operator ServantInPlayerProperty(ReceiveDataServantInPlayerProperty data)
    {
        return new ServantInPlayerProperty
        {
            ID = data.ID,
            TemplateID = data.TemplateID,
            FightPower = data.FightPower,
            HeroExp = data.HeroExp,
            HeroLevel = data.HeroLevel,
            HeroRank = data.HeroRank,
            HeroStar = data.HeroStar,
            MentalResonanceID = data.MentalResonanceID,
            MentalStrengthID = data.MentalStrengthID,
            TalentLevel = data.TalentLevel,
            FriendLevel = data.FriendLevel,
            EquipMasterStrengthID = data.EquipMasterStrengthID,
            EquipMasterStarID = data.EquipMasterStarID,
            EquipMasterUpgradeID = data.EquipMasterUpgradeID,
            BattleProperty = data.BattleProperty,
            BaseBattleProperty = data.BaseBattleProperty,
            MagicProperty = data.MagicProperty,
            SpellPropertyList = data.SpellPropertyList,
            HeroMentalBookList = data.HeroMentalBookList,
            HeroEquipList = data.HeroEquipList,
            HeroFateList = data.HeroFateList,
            EquipFateList = data.EquipFateList,
            PlantPropertyList = data.PlantPropertyList,
            MentalStarID = data.MentalStarID,
        };
    }
}
