namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents DTS task instance.
	/// </summary>
	internal interface IDistributedTaskDefinition
	{
		/// <summary>
		/// Builds a task from this definition. 
		/// Task must be hosted in <see cref="IDistributedTask"/>.
		/// </summary>
		/// <returns>Type instance of <see cref="IDistributedTask"/>.</returns>
		IDistributedTask MakeTask();

		/// <summary>
		/// Serializes the current definition into a binary stream.
		/// </summary>
		/// <returns>Serializable instance of <see cref="DistributedTaskData"/>.</returns>
		DistributedTaskData SerializeDefinition();

		/// <summary>
		/// Restores content of the current definition from serializable instance of <see cref="DistributedTaskData"/>.
		/// </summary>
		/// <param name="distributedTaskData">Serializable instance of <see cref="DistributedTaskData"/>.</param>
		void DeserializeDefinition(DistributedTaskData distributedTaskData);

		/// <summary>
		/// Serializes result to a byte array. Result is the same instance of the result type <see cref="DtsResultInfo{IDistributedTask}"/>.
		/// </summary>
		/// <param name="dtsResultInfo">Result of DTS execution.</param>
		/// <returns>Serializable instance of <see cref="DistributedTaskTransportResult"/>.</returns>
		DistributedTaskTransportResult SerializeResult(DtsResultInfo<IDistributedTask> dtsResultInfo);

		/// <summary>
		/// Restores original result from byte array. An instance of original type <see cref="DtsResultInfo{IDistributedTask}"/> is restored and returned.
		/// </summary>
		/// <param name="distributedTaskData">Serializable instance of <see cref="DistributedTaskTransportResult"/>.</param>
		/// <returns>Result of DTS execution of type <see cref="DtsResultInfo{IDistributedTask}"/>.</returns>
		DtsResultInfo<IDistributedTask> DeserializeResult(DistributedTaskTransportResult distributedTaskData);
	}
}
