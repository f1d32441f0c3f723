namespace LorreNor.DistributedTasks
{
	/// <summary>
	/// Represents some subset of methods for the DTS realization on server side.<para/>
	/// It can not be used as an independent type, but its instances can be created by DTS. Each service with state should implement both a DTS and an executor.
	/// </summary>
	internal interface IDistributedTaskServerExecutor
	{
		/// <summary>
		/// Executes the provided task definition. The established method to execute a user defined task on server side.
		/// </summary>
		/// <param name="taskDefinition">A recived task definition.</param>
		void Execute(DistributedTaskDefinitionBase taskDefinition);
	}
}
