namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Базовый класс для фабрик провайдеров задач 
	/// </summary>
	public abstract class TaskProviderFactory
	{
		/// <summary>
		/// Создает экземпляр класса TaskProviderFactory
		/// </summary>
		protected TaskProviderFactory()
		{
		}
	}
}
