/// <summary>
/// Receives a role-creation property made of a string RoleName and an Int32 RoleData, as one node
/// in a ViReceiveDataNode tree; SIZE matches these two child fields. Both Start overloads start
/// RoleName and then RoleData from the same stream, and set this node as the Parent of each. End
/// and Clear run on both children before the base class. StartByArray registers the children with
/// ViConstValueDefine.MAX_UINT16 as the channel mask. The implicit conversion builds a
/// CreateRoleProperty from the two children.
/// </summary>
public class ReceiveDataCreateRoleProperty : ViReceiveDataNode
{
	public ViReceiveDataString RoleName = new ViReceiveDataString();
	public ViReceiveDataInt32 RoleData = new ViReceiveDataInt32();

	public ReceiveDataCreateRoleProperty()
	{

	}

	public static readonly int SIZE = 2;

	public override void Start(byte channel, ViIStream IS, ViEntity entity)
	{
		RoleName.Start(channel, IS, entity);
		RoleName.Parent = this;
		RoleData.Start(channel, IS, entity);
		RoleData.Parent = this;
	}
	public override void Start(ushort channelMask, ViIStream IS, ViEntity entity)
	{
		RoleName.Start(channelMask, IS, entity);
		RoleName.Parent = this;
		RoleData.Start(channelMask, IS, entity);
		RoleData.Parent = this;
	}
	public override void End(ViEntity entity)
	{
		RoleName.End(entity);
		RoleData.End(entity);
		base.End(entity);
	}
	public override void Clear()
	{
		RoleName.Clear();
		RoleData.Clear();
		base.Clear();
	}

	public void RegisterTo(ushort channelMask, ViReceiveProperty property)
	{
		RoleName.RegisterTo(channelMask, property);
		RoleData.RegisterTo(channelMask, property);
	}
	public override void StartByArray()
	{
		RegisterTo(ViConstValueDefine.MAX_UINT16, this);
	}

	public static implicit operator CreateRoleProperty(ReceiveDataCreateRoleProperty data)
	{
		return new CreateRoleProperty()
		{
			RoleName = data.RoleName,
			RoleData = data.RoleData,
		};
	}

}
