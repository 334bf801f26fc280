/*
 * Mirrors a skill record made of a UInt32 ID and an Int32 level as a receive node with two
 * children that are always handled as a pair. Both Start overloads give each child the same stream
 * and entity and then make this node its Parent. End and Clear forward to both children before the
 * base call, and StartByArray only registers them. The implicit operator copies both values into a
 * new FriendSkill.
 */
using System;

public class ReceiveDataFriendSkill : ViReceiveDataNode
{
    public ViReceiveDataUInt32 FriendSkillID = new ViReceiveDataUInt32();
    public ViReceiveDataInt32 FriendSkillLevel = new ViReceiveDataInt32();

    /// <summary>
    /// A fixed literal that equals the number of child fields here, but it is not computed from
    /// them and nothing in this class reads it.
    /// </summary>
    public static readonly int SIZE = 2;
    public override void Start(byte channel, ViIStream IS, ViEntity entity)
    {
        FriendSkillID.Start(channel, IS, entity);
        FriendSkillID.Parent = this;
        FriendSkillLevel.Start(channel, IS, entity);
        FriendSkillLevel.Parent = this;
    }
    public override void Start(UInt16 channelMask, ViIStream IS, ViEntity entity)
    {
        FriendSkillID.Start(channelMask, IS, entity);
        FriendSkillID.Parent = this;
        FriendSkillLevel.Start(channelMask, IS, entity);
        FriendSkillLevel.Parent = this;
    }
    public override void End(ViEntity entity)
    {
        FriendSkillID.End(entity);
        FriendSkillLevel.End(entity);
        base.End(entity);
    }
    public override void Clear()
    {
        FriendSkillID.Clear();
        FriendSkillLevel.Clear();
        base.Clear();
    }
    public void RegisterTo(UInt16 channelMask, ViReceiveProperty property)
    {
        FriendSkillID.RegisterTo(channelMask, property);
        FriendSkillLevel.RegisterTo(channelMask, property);
    }

    public override void StartByArray()
    {
        RegisterTo(ViConstValueDefine.MAX_UINT16, this);
    }
    public static implicit operator FriendSkill(ReceiveDataFriendSkill data)
    {
        return new FriendSkill
        {
            FriendSkillID = data.FriendSkillID,
            FriendSkillLevel = data.FriendSkillLevel,
        };
    }
}
