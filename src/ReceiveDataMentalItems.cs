/*
 * Wraps two unsigned 32-bit receive-data children, an identifier and a count, under one
 * ViReceiveDataNode. Start, End, Clear and registration pass over both children, and an implicit
 * operator converts the node to MentalItems.
 */
using UnityEngine;

public class ReceiveDataMentalItems : ViReceiveDataNode
{
	/// <summary>
	/// Unlike MentalID in ReceiveDataMentalBookProperty, this identifier is 32-bit.
	/// </summary>
	public ViReceiveDataUInt32 MentalID = new ViReceiveDataUInt32();

	public ViReceiveDataUInt32 MentalCount = new ViReceiveDataUInt32();

	public static readonly int SIZE = 2;

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		this.MentalID.Start(channel, IS, entity);
		this.MentalID.Parent = this;
		this.MentalCount.Start(channel, IS, entity);
		this.MentalCount.Parent = this;
	}

	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		this.MentalID.Start(channelMask, IS, entity);
		this.MentalID.Parent = this;
		this.MentalCount.Start(channelMask, IS, entity);
		this.MentalCount.Parent = this;
	}

	public override void End(ViEntity entity)
	{
		this.MentalID.End(entity);
		this.MentalCount.End(entity);
		base.End(entity);
	}

	public override void Clear()
	{
		this.MentalID.Clear();
		this.MentalCount.Clear();
		base.Clear();
	}

	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		this.MentalID.RegisterTo(channelMask, property);
		this.MentalCount.RegisterTo(channelMask, property);
	}

	public override void StartByArray()
	{
		this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// Copies both current values into a new MentalItems, so a later change to the node does not
	/// reach the returned object.
	/// </summary>
	public static implicit operator MentalItems(ReceiveDataMentalItems data)
	{
		return new MentalItems
		{
			MentalID = (uint)data.MentalID,
			MentalCount = (uint)data.MentalCount
		};
	}
}
