
/// <summary>
/// Holds a chat-ban entry as seven receive fields: a 64-bit unsigned ID, a name, 32-bit unsigned
/// level, power, hero and VIP values, and a 64-bit unsigned last-login time. Each lifecycle method
/// walks the seven fields in the same fixed order, and End and Clear finish in the base class.
/// RegisterTo exposes every field to a property under a channel mask, and StartByArray reuses that
/// path with this node as the property. The implicit operator copies the values into a
/// ChatBannedProperty.
/// </summary>
public class ReceiveDataChatBannedProperty : ViReceiveDataNode
{
    public ViReceiveDataUInt64 PlayerID = new ViReceiveDataUInt64();
    public ViReceiveDataString PlayerName = new ViReceiveDataString();
    public ViReceiveDataUInt32 PlayerLevel = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 FightPower = new ViReceiveDataUInt32();
    public ViReceiveDataUInt32 ShowHeroID = new ViReceiveDataUInt32();
    public ViReceiveDataUInt64 LastLoginTime = new ViReceiveDataUInt64();
    public ViReceiveDataUInt32 VipLevel = new ViReceiveDataUInt32();

    /// <summary>
    /// Seven, one for each field registered in RegisterTo; change it whenever the field list
    /// changes.
    /// </summary>
    public static readonly int SIZE = 7;

    /// <summary>
    /// Starts the fields from PlayerID through VipLevel, passing the same stream and entity to
    /// each. After each field starts, its Parent is set to this node.
    /// </summary>
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channel, IS, entity);
        PlayerID.Parent = this;
        PlayerName.Start(channel, IS, entity);
        PlayerName.Parent = this;
        PlayerLevel.Start(channel, IS, entity);
        PlayerLevel.Parent = this;
        FightPower.Start(channel, IS, entity);
        FightPower.Parent = this;
        ShowHeroID.Start(channel, IS, entity);
        ShowHeroID.Parent = this;
        LastLoginTime.Start(channel, IS, entity);
        LastLoginTime.Parent = this;
        VipLevel.Start(channel, IS, entity);
        VipLevel.Parent = this;
    }

    /// <summary>
    /// Follows the same sequence as the byte overload, with the ushort mask in place of the single
    /// channel.
    /// </summary>
    public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
    {
        PlayerID.Start(channelMask, IS, entity);
        PlayerID.Parent = this;
        PlayerName.Start(channelMask, IS, entity);
        PlayerName.Parent = this;
        PlayerLevel.Start(channelMask, IS, entity);
        PlayerLevel.Parent = this;
        FightPower.Start(channelMask, IS, entity);
        FightPower.Parent = this;
        ShowHeroID.Start(channelMask, IS, entity);
        ShowHeroID.Parent = this;
        LastLoginTime.Start(channelMask, IS, entity);
        LastLoginTime.Parent = this;
        VipLevel.Start(channelMask, IS, entity);
        VipLevel.Parent = this;
    }

    /// <summary>
    /// Ends the children in declaration order before the base class ends this node.
    /// </summary>
    public override void End(ViEntity entity)
    {
        PlayerID.End(entity);
        PlayerName.End(entity);
        PlayerLevel.End(entity);
        FightPower.End(entity);
        ShowHeroID.End(entity);
        LastLoginTime.End(entity);
        VipLevel.End(entity);
        base.End(entity);
    }

    public override void Clear()
    {
        PlayerID.Clear();
        PlayerName.Clear();
        PlayerLevel.Clear();
        FightPower.Clear();
        ShowHeroID.Clear();
        LastLoginTime.Clear();
        VipLevel.Clear();
        base.Clear();
    }

    /// <summary>
    /// Registers the fields under one shared mask, in declaration order. A new field needs a line
    /// here, in both Start overloads, in End, in Clear and in the conversion, and SIZE must go up
    /// by one.
    /// </summary>
    public void RegisterTo(ushort channelMask, ViReceiveProperty property)
    {
        PlayerID.RegisterTo(channelMask, property);
        PlayerName.RegisterTo(channelMask, property);
        PlayerLevel.RegisterTo(channelMask, property);
        FightPower.RegisterTo(channelMask, property);
        ShowHeroID.RegisterTo(channelMask, property);
        LastLoginTime.RegisterTo(channelMask, property);
        VipLevel.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }


    /// <summary>
    /// Unsigned fields convert to ulong or uint, so PlayerID and LastLoginTime keep their full
    /// 64-bit unsigned range. Every call returns a new ChatBannedProperty.
    /// </summary>
    public static implicit operator ChatBannedProperty(ReceiveDataChatBannedProperty data)
    {
        ChatBannedProperty result = new ChatBannedProperty();
        result.PlayerID = (ulong)data.PlayerID;
        result.PlayerName = (string)data.PlayerName;
        result.PlayerLevel = (uint)data.PlayerLevel;
        result.FightPower = (uint)data.FightPower;
        result.ShowHeroID = (uint)data.ShowHeroID;
        result.LastLoginTime = (ulong)data.LastLoginTime;
        result.VipLevel = (uint)data.VipLevel;
        return result;
    }

}
