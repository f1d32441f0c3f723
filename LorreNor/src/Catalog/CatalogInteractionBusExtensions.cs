namespace LorreNor.Catalog
{
	using System;
	using System.Management.Instrumentation;
	
	/// <summary>
	/// Предоставляет расширение для <see cref="ICatalogInteractionBus"/>.
	/// </summary>
	public static class CatalogInteractionBusExtensions
	{
		/// <summary>
		/// Получает экземпляр зарегистрированного провайдера.
		/// </summary>
		/// <typeparam name="TProvider">Тип искомого провайдера.</typeparam>
		/// <param name="bus"><see cref="ICatalogInteractionBus"/> провайдера.</param>
		/// <returns>Экземпляр провайдера.</returns>
		public static TProvider GetProviderInstance<TProvider>(this ICatalogInteractionBus bus) where TProvider : class, ICatalogProvider
		{
			// Checked explicitly, because an extension method can be called on a null receiver.
			if (bus == null) throw new ArgumentNullException("bus");
			TProvider instance;
			// Unlike TryGetProviderInstance, this method never returns null. When no provider is
			// registered it throws KeyNotFoundException (Mono has no InstanceNotFoundException), naming the assembly-qualified type.
			if (bus.TryGetProviderInstance(out instance)) return instance;
			throw new System.Collections.Generic.KeyNotFoundException("Запрашиваемый провайдер [" + typeof(TProvider).AssemblyQualifiedName + "] не зарегистрирован на текущий момент времени.");
		}
	}
}
