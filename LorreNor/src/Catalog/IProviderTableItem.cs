namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи о провайдере в таблице провайдеров элементов каталога для конкретного
	/// каталога.
	/// Определяет поля в конкретной таблице провайдеров элементов каталога
	/// </summary>
	public interface IProviderTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор провайдера во времени исполнения.
		/// </summary>
		int ProviderId { get; }

		/// <summary>
		/// Свойство, содержащее имя пространства имен.
		/// </summary>
		string TypeNamespace { get; }

		/// <summary>
		/// Свойство, содержащее имя типа с учетом вложенных типов.
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Свойство, содержащее имя репозитория, в котором расположена сборка с данными.
		/// </summary>
		string AssemblyName { get; }

		/// <summary>
		/// Свойство, содержащее версию репозитория, в котором расположена сборка с данными.
		/// </summary>
		string AssemblyVersion { get; }

		/// <summary>
		/// Свойство, содержащее культуру репозитория, в котором расположена сборка с данными.
		/// </summary>
		string AssemblyCulture { get; }

		/// <summary>
		/// Свойство, содержащее метку PublicKeyToken репозитория, в котором расположена сборка с данными.
		/// </summary>
		string AssemblyPublicKeyToken { get; }

		/// <summary>
		/// Свойство, содержащее порядок применения провайдера.
		/// </summary>
		int ProviderOrder { get; }

		/// <summary>
		/// Свойство, содержащее тип провайдера [встроенный/сторонний].
		/// </summary>
		int ProviderKind { get; }

		/// <summary>
		/// Свойство, содержащее экземпляр провайдера каталога.
		/// </summary>
		ICatalogProvider ProviderInstance { get; }

		/// <summary>
		/// Задает экземпляр провайдера каталога.
		/// </summary>
		/// <param name="value">Экземпляр провайдера каталога.</param>
		void SetProviderInstance(ICatalogProvider value);
	}
}
