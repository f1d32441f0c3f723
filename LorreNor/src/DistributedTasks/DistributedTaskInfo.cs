using System;

namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents a task brief information data container.
	/// </summary>
	[Serializable]
	public struct DistributedTaskInfo
	{
		/// <summary>
		/// The id of a task. It can be passed by user as filter and DTS can use it to identify a task.
		/// </summary>
		public string Id;

		/// <summary>
		/// A GUID container from <see cref="IDistributedTask.InstanceId"/>.
		/// </summary> 
		public Guid InstanceId;

		/// <summary>
		/// A name container from <see cref="IDistributedTask.InstanceName"/>.
		/// </summary>
		public string InstanceName;

		/// <summary>
		/// A state container from <see cref="IDistributedTask.Status"/>.<para/>
		/// It can be set as integer by user and can be used to filter tasks by a state. 
		/// Unioning of enums is used because state is user defined.
		/// </summary>
		public int Status;
	}
}
