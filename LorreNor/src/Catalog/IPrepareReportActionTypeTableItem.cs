namespace LorreNor.Catalog
{
	/// <summary>
	/// Интерфейс описания записи типа действия построения раздела отчета в таблице ТипыДействийПостроенияРазделаОтчета.
	/// </summary>
	public interface IPrepareReportActionTypeTableItem
	{
		/// <summary>
		/// Возвращает идентификатор записи в таблице ТипыДействийПостроенияРазделаОтчета.
		/// </summary>
		int ActionTypeId { get; }
		
		/// <summary>
		/// Возвращает неймспейс типа действия.
		/// </summary>
		string TypeNamespace { get; }

		/// <summary>
		/// Возвращает список типов-деклараторов типа действия.
		/// </summary>
		string DeclaringTypeNames { get; }

		/// <summary>
		/// Возвращает имя типа действия.
		/// </summary>
		string TypeName { get; }

		/// <summary>
		/// Возвращает идентификатор действия построения раздела отчета.
		/// </summary>
		int ActionId { get; }
	}
}
