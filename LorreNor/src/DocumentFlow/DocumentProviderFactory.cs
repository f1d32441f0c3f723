namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Базовый класс для фабрик провайдеров документов 
	/// </summary>
	public abstract class DocumentProviderFactory
	{
		/// <summary>
		/// Создает экземпляр класса DocumentProviderFactory
		/// </summary>
		protected DocumentProviderFactory()
		{
		}
	}
}
