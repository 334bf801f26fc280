/*
 * Holds an identifier and a value, both signed 32-bit, as two receive-data children under a
 * ViReceiveDataNode, and converts them to a SkillProperty through an implicit operator.
 */
using UnityEngine;

public class ReceiveDataSkillProperty : ViReceiveDataNode
{
	public ViReceiveDataInt32 PropertyID = new ViReceiveDataInt32();

	public ViReceiveDataInt32 PropertyValue = new ViReceiveDataInt32();

	/// <summary>
	/// Two, one per child field.
	/// </summary>
	public static readonly int SIZE = 2;

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		this.PropertyID.Start(channel, IS, entity);
		this.PropertyID.Parent = this;
		this.PropertyValue.Start(channel, IS, entity);
		this.PropertyValue.Parent = this;
	}

	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		this.PropertyID.Start(channelMask, IS, entity);
		this.PropertyID.Parent = this;
		this.PropertyValue.Start(channelMask, IS, entity);
		this.PropertyValue.Parent = this;
	}

	public override void End(ViEntity entity)
	{
		this.PropertyID.End(entity);
		this.PropertyValue.End(entity);
		base.End(entity);
	}

	public override void Clear()
	{
		this.PropertyID.Clear();
		this.PropertyValue.Clear();
		base.Clear();
	}

	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		this.PropertyID.RegisterTo(channelMask, property);
		this.PropertyValue.RegisterTo(channelMask, property);
	}

	public override void StartByArray()
	{
		// Uses this node as the property, so both children register into their own parent.
		this.RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	/// <summary>
	/// Copies PropertyID and PropertyValue as int values into a new SkillProperty; for example, ID
	/// 3 and value -5 give a SkillProperty holding those two ints.
	/// </summary>
	public static implicit operator SkillProperty(ReceiveDataSkillProperty data)
	{
		return new SkillProperty
		{
			PropertyID = (int)data.PropertyID,
			PropertyValue = (int)data.PropertyValue
		};
	}
}
