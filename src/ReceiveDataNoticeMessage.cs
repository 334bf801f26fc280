/*
 * Carries a notice as a numeric NoticeID plus four string parameters, each in its own receive-data
 * child under one ViReceiveDataNode. The children are started against the shared stream in field
 * order, with their Parent set afterwards, and are ended and cleared in that order before the base
 * class. StartByArray registers them into this node, and the implicit operator reads them out into
 * a NoticeMessage.
 */
using UnityEngine;

public class ReceiveDataNoticeMessage : ViReceiveDataNode
{
	public ViReceiveDataUInt32 NoticeID = new ViReceiveDataUInt32();

	public ViReceiveDataString Parameter1 = new ViReceiveDataString();

	public ViReceiveDataString Parameter2 = new ViReceiveDataString();

	public ViReceiveDataString Parameter3 = new ViReceiveDataString();

	public ViReceiveDataString Parameter4 = new ViReceiveDataString();

	/// <summary>
	/// Counts the five children: NoticeID and Parameter1 to Parameter4.
	/// </summary>
	public static readonly int SIZE = 5;

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		this.NoticeID.Start(channel, IS, entity);
		this.NoticeID.Parent = this;
		this.Parameter1.Start(channel, IS, entity);
		this.Parameter1.Parent = this;
		this.Parameter2.Start(channel, IS, entity);
		this.Parameter2.Parent = this;
		this.Parameter3.Start(channel, IS, entity);
		this.Parameter3.Parent = this;
		this.Parameter4.Start(channel, IS, entity);
		this.Parameter4.Parent = this;
	}

	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		this.NoticeID.Start(channelMask, IS, entity);
		this.NoticeID.Parent = this;
		this.Parameter1.Start(channelMask, IS, entity);
		this.Parameter1.Parent = this;
		this.Parameter2.Start(channelMask, IS, entity);
		this.Parameter2.Parent = this;
		this.Parameter3.Start(channelMask, IS, entity);
		this.Parameter3.Parent = this;
		this.Parameter4.Start(channelMask, IS, entity);
		this.Parameter4.Parent = this;
	}

	public override void End(ViEntity entity)
	{
		this.NoticeID.End(entity);
		this.Parameter1.End(entity);
		this.Parameter2.End(entity);
		this.Parameter3.End(entity);
		this.Parameter4.End(entity);
		base.End(entity);
	}

	public override void Clear()
	{
		this.NoticeID.Clear();
		this.Parameter1.Clear();
		this.Parameter2.Clear();
		this.Parameter3.Clear();
		this.Parameter4.Clear();
		base.Clear();
	}

	/// <summary>
	/// Registers NoticeID and then the four parameters with the given mask and property; Parent is
	/// left as it is.
	/// </summary>
	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		this.NoticeID.RegisterTo(channelMask, property);
		this.Parameter1.RegisterTo(channelMask, property);
		this.Parameter2.RegisterTo(channelMask, property);
		this.Parameter3.RegisterTo(channelMask, property);
		this.Parameter4.RegisterTo(channelMask, property);
	}

	public override void StartByArray()
	{
		this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// Each ViReceiveDataString is cast to string and copied into the new NoticeMessage; strings
	/// are immutable, so the message keeps the values present at the moment of conversion.
	/// </summary>
	public static implicit operator NoticeMessage(ReceiveDataNoticeMessage data)
	{
		return new NoticeMessage
		{
			NoticeID = (uint)data.NoticeID,
			Parameter1 = (string)data.Parameter1,
			Parameter2 = (string)data.Parameter2,
			Parameter3 = (string)data.Parameter3,
			Parameter4 = (string)data.Parameter4
		};
	}
}
