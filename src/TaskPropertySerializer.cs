/// <summary>
/// Serializes TaskProperty as a UInt32 TaskID, Int32 TaskCount and TaskMaxCount, then four UInt8
/// status flags, with list forms that write a leading int count. ViIStream reads fall back to an
/// empty list when the count is negative or over RemainLength. ViStringIStream reads return false
/// on the first field or count that fails.
/// </summary>
public static class TaskPropertySerializer
{
	public static void Append(ViOStream OS,TaskProperty value)
	{
		UInt32Serializer.Append(OS,value.TaskID);
		Int32Serializer.Append(OS,value.TaskCount);
		Int32Serializer.Append(OS,value.TaskMaxCount);
		// The four status fields IsNewTask, IsTaskCompleted, IsTaskReceived and IsTaskFinishd each
		// go through the UInt8 serializer, after the two counts and in this order.
		UInt8Serializer.Append(OS,value.IsNewTask);
		UInt8Serializer.Append(OS,value.IsTaskCompleted);
		UInt8Serializer.Append(OS,value.IsTaskReceived);
		UInt8Serializer.Append(OS,value.IsTaskFinishd);
	}
	public static void Append(ViOStream OS,System.Collections.Generic.List<TaskProperty> list)
	{
		int number = list.Count;
		OS.Append(number);
		foreach( var value in list )
		{
			Append(OS,value);
		}
	}
	public static void Read(ViIStream IS,out TaskProperty value)
	{
		UInt32Serializer.Read(IS,out value.TaskID);
		Int32Serializer.Read(IS,out value.TaskCount);
		Int32Serializer.Read(IS,out value.TaskMaxCount);
		UInt8Serializer.Read(IS,out value.IsNewTask);
		UInt8Serializer.Read(IS,out value.IsTaskCompleted);
		UInt8Serializer.Read(IS,out value.IsTaskReceived);
		UInt8Serializer.Read(IS,out value.IsTaskFinishd);
	}
	public static void Read(ViIStream IS,out System.Collections.Generic.List<TaskProperty> list)
	{
		int number;
		IS.Read(out number);
		// For example, a count of -1 or one above RemainLength returns an empty list, and the
		// stream stays just past the count.
		if( number < 0 || number > IS.RemainLength )
		{
			list = new System.Collections.Generic.List<TaskProperty>();
			return;
		}
		list = new System.Collections.Generic.List<TaskProperty>(number);
		for( int i=0;i<number;i++ )
		{
			TaskProperty value = default(TaskProperty);
			Read(IS,out value);
			list.Add(value);
		}
	}
	public static bool Read(ViStringIStream IS,out TaskProperty value)
	{
		// Defaulting value lets every early return below hand back an assigned out parameter.
		value = default(TaskProperty);
		if( !UInt32Serializer.Read(IS,out value.TaskID) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.TaskCount) )
		{
			return false;
		}
		if( !Int32Serializer.Read(IS,out value.TaskMaxCount) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.IsNewTask) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.IsTaskCompleted) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.IsTaskReceived) )
		{
			return false;
		}
		if( !UInt8Serializer.Read(IS,out value.IsTaskFinishd) )
		{
			return false;
		}
		return true;
	}
	public static bool Read(ViStringIStream IS,out System.Collections.Generic.List<TaskProperty> list)
	{
		list = null;
		int number;
		if( !IS.Read(out number) || number < 0 )
		{
			return false;
		}
		// A count of 0 returns true with this empty list.
		list = new System.Collections.Generic.List<TaskProperty>();
		for( int i=0;i<number;i++ )
		{
			TaskProperty value = default(TaskProperty);
			if( !Read(IS,out value) )
			{
				return false;
			}
			list.Add(value);
		}
		return true;
	}

}
