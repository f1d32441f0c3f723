using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Элемент таблицы.
	/// </summary>
	public class GenericWebProxyTableItem : IGenericWebProxyTableItem
	{
		#region Properties

		 /// <summary>
		 /// Идентификатор экземпляра реализации элемента.
		 /// </summary>
		public Int32 GenericWebProxyId { get; set; }

		 /// <summary>
		 /// Идентификатор каталога.
		 /// </summary>
		public Int32 CatalogId { get; set; }

		 /// <summary>
		 /// Идентификатор домена.
		 /// </summary>
		public Int32 DomainId { get; set; }

		 /// <summary>
		 /// Имя реализации элемента.
		 /// </summary>
		public String Name { get; set; }

		 /// <summary>
		 /// Описание.
		 /// </summary>
		public String Description { get; set; }

		 /// <summary>
		 /// Версия.
		 /// </summary>
		public String Version { get; set; }

		/// <summary>
		/// Holds the site value given to AddRow and to UpdateRow; both write the stored value back
		/// here.
		/// </summary>
		public String Site { get; set; }

		 /// <summary>
		 /// Класс для подключения к сети.
		 /// </summary>
		public String Network { get; set; }

		 /// <summary>
		 /// Идентификатор типа реализации элемента.
		 /// </summary>
		public Int32 TypeId { get; set; }

		#endregion
	}
}
