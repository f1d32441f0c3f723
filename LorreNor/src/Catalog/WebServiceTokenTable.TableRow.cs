using LorreNor.PygmyDatabase;
using System;

namespace LorreNor.Catalog
{
	public sealed partial class WebServiceTokenTable : TableBase
	{
		/// <summary>
		/// Класс, реализующий интерфейс IWebServiceTokenTableItem для строки таблицы WebServiceTokenTable.
		/// </summary>
		private class WebServiceTokenTableItemRow : DatabaseDataRow, IWebServiceTokenTableItem
		{
			/// <summary>
			/// The row keeps only its position and table; it stays valid only as long as that
			/// position holds the same row.
			/// </summary>
			private Byte partId;

			private Int32 inPartIndex;

			private WebServiceTokenTable table;

			/// <summary>
			/// конструктор класса
			/// </summary>
			public WebServiceTokenTableItemRow(WebServiceTokenTable table, Byte partId, Int32 inPartIndex)
			{
				// The table is not checked for null here; the callers shown always pass this.
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			/// <summary>
			/// Таблица строки
			/// </summary>
			protected override TableBase Table
			{
				get { return table; }
			}

			/// <summary>
			/// Получение идентификатора строки таблицы.
			/// </summary>
			/// <returns>Идентификатор элемента таблицы.</returns>
			public override Int32 TableRowId
			{
				// The public row id is rebuilt from the part id and index, the same pair
				// TryGetTableRow splits it into.
				get { return RowId.CreateTableRowId(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор описателя веб-сервиса.
			/// </summary>
			public Int32 WebServiceTokenId
			{
				// Every property reads straight from the table column, so two reads can differ if
				// the row is updated in between.
				get { return this.table.WebServiceTokenIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор каталога.
			/// </summary>
			public Int32 CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор домена.
			/// </summary>
			public Int32 DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Имя веб-сервиса.
			/// </summary>
			public String Name
			{
				get { return this.table.NameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Версия веб-сервиса.
			/// </summary>
			public String Version
			{
				get { return this.table.VersionDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Отображаемое имя веб-сервиса.
			/// </summary>
			public String DisplayName
			{
				get { return this.table.DisplayNameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор типа.
			/// </summary>
			public Int32 TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
		}
	}
}
