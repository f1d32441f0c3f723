using System;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Элемент таблицы.
	/// </summary>
	public class GenericWebContentTableItem : IGenericWebContentTableItem
	{
		#region Properties

		 /// <summary>
		 /// Идентификатор экземпляра реализации элемента.
		 /// </summary>
		public Int32 GenericWebContentId { get; set; }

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
		 /// Идентификатор файла.
		 /// </summary>
		public Int32 FileId { get; set; }

		#endregion
	}
}
