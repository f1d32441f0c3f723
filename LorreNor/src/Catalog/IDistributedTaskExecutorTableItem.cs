namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс для описания среды исполнения распределенной задачи в таблице сред исполнения.
	/// </summary>
	public interface IDistributedTaskExecutorTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор записи в таблице сред исполнения распределенной задачи.
		/// </summary>
		int ExecutorId { get; }

		/// <summary>
		/// Свойство, содержащее идентификатор типа исполнителя распределенной задачи.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Определяет вид исполнителя распределенной задачи.
		/// </summary>
		int ExecutorKind { get; }
	}
}
