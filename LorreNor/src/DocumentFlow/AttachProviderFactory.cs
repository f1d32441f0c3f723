namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Базовый класс для фабрик провайдеров вложений 
	/// </summary>
	public abstract class AttachProviderFactory
	{
		/// <summary>
		/// Создает экземпляр класса AttachProviderFactory
		/// </summary>
		protected AttachProviderFactory()
		{
		}
	}
}
