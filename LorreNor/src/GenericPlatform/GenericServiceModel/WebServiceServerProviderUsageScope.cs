namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Область применения серверного провайдера веб-сервисов. Каталог хранит значение как int.
	/// </summary>
	public enum WebServiceServerProviderUsageScope
	{
		/// <summary>Провайдер обслуживает только локальный хост.</summary>
		Local = 0,
		/// <summary>Провайдер обслуживает одну сеть публикации.</summary>
		SingleNetwork = 1
	}
}
