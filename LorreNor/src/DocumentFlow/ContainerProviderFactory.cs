namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Базовый класс для фабрик провайдеров контейнеров 
	/// </summary>
	public abstract class ContainerProviderFactory
	{
		/// <summary>
		/// Создает экземпляр класса ContainerProviderFactory
		/// </summary>
		protected ContainerProviderFactory()
		{
		}
	}
}
