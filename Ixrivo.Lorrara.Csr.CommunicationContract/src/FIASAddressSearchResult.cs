using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
	/// <summary>
	/// Параметры запроса к функции 3з.
	/// </summary>
	[Serializable]
	public struct FIASAddressSearchResult
	{
		/// <summary>
		/// Код кладра.
		/// </summary>
		public string SourceCladrCode;

		/// <summary>
		/// Код объекта в ФИАС. Возвращается только при операции ручной редакции 
		/// поиска в ФИАС.
		/// </summary>
		public string  FiasCode;

		/// <summary>
		/// ID объекта в ФИАС. Присутствует тогда, когда поиск объекта ФИАСа
		/// производился не по коду КЛАДРа, а по Address объекта.
		/// </summary>
		public long?   IdObject;
	
		/// <summary>
		/// код КЛАДРа, под которым этот адрес хранится в базе ФИАСа.
		/// </summary>
		public string  CladrCode;

		/// <summary>
		/// Полное наименование адреса.
		/// </summary>
		public string  FullNameAddress;

		/// <summary>
		/// Код результата операции. Если &lt; 0, то в ErrText содержится 
		/// сообщение об ошибке.
		/// </summary>
		public int OperationStatus;

		/// <summary>
		/// Сообщение об ошибке. Присутствует только при OperationStatus != 0.
		/// </summary>
		public string ErrText;

		/// <summary>
		/// Количество миллисекунд, потребовавшихся на выполнение операции.
		/// </summary>
		public int?   ConversionTime;

		/// <summary>
		/// Признак указателя наименований соседних с объектом объектов иерархии(дом и тд). 
		/// </summary>
		public int?   Num; // LENGTH OF STRING !!!

		/// <summary>
		/// Nullable, like Num and ConversionTime, so a missing value is null rather than zero.
		/// Check HasValue before use.
		/// </summary>
		public int? IdVidObj; // ВИД ОБЪЕКТА В ИЕРАРХИИ 
	}
}
