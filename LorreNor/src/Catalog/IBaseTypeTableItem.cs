namespace LorreNor.Catalog
{
	/// <summary>
	/// Обобщенный интерфейс описания записи информации о базовом классе в таблице дополнительной информации типа
	/// элемента каталога.
	/// </summary>
	public interface IBaseTypeTableItem
	{
		/// <summary>
		/// Свойство, содержащее идентификатор в таблице базовых классов.
		/// </summary>
		int BaseTypeId { get; }

		/// <summary>
		/// Пространство имен базового класса.
		/// </summary>
		string TypeNamespace { get; }

		/// <summary>
		/// Имена вложенных классов базового класса.
		/// </summary>
		string DeclaringTypeNames { get; }

		/// <summary>
		/// Имя базового класса.
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Идентификатор типа элемента каталога.
		/// </summary>
		int TypeId { get; }

		/// <summary>
		/// Свойство, содержащее имя сборки текущего типа.
		/// </summary>
		string AssemblyName { get; }

		/// <summary>
		/// Свойство, содержащее культуру сборки текущего типа.
		/// </summary>
		string AssemblyCulture { get; }

		/// <summary>
		/// Свойство, содержащее версию сборки текущего типа.
		/// </summary>
		string AssemblyVersion { get; }

		/// <summary>
		/// Свойство, содержащее метку PublicKeyToken сборки текущего типа.
		/// </summary>
		string AssemblyPublicKeyToken { get; }

		/// <summary>
		/// Идентификатор сохраненной копии сборки текущего типа.
		/// </summary>
		int AssemblyCacheId { get; }

		/// <summary>
		/// Возвращает или задает набор целей публикации, для которых опубликован данный тип.
		/// </summary>
		int CatalogPurposes { get; }
	}
}
