/// <summary>
/// A three-float vector and three types that declare no members.
/// </summary>
public struct ViVector3
{
	public float x;
	public float y;
	public float z;
}

public interface ViRPCEntity
{
}

public struct ViStateConditionStruct
{
}

public class ViAstarStep
{
}
