using LorreNor.PygmyDatabase;
using System;

namespace LorreNor.Catalog
{
	public sealed partial class DataUnitTable : TableBase
	{
		/// <summary>
		/// Класс, реализующий интерфейс IDataUnitTableItem для строки таблицы DataUnitTable.
		/// </summary>
		private class DataUnitTableItemRow : DatabaseDataRow, IDataUnitTableItem
		{
			/// <summary>
			/// The row keeps only its position and table, not a copy of the values.
			/// </summary>
			private Byte partId;

			private Int32 inPartIndex;

			private DataUnitTable table;

			/// <summary>
			/// конструктор класса
			/// </summary>
			public DataUnitTableItemRow(DataUnitTable table, Byte partId, Int32 inPartIndex)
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
			/// Идентификатор контейнера провайдера элементов данных.
			/// </summary>
			/// <remarks>
			/// Уникальный числовой идентификатор контейнера провайдера элементов данных. Значение назначается сервером в контексте одной таблицы DataUnitTable.
			/// </remarks>
			public Int32 DataUnitId
			{
				// Every property reads straight from the table column, so two reads can differ if
				// the row is updated in between.
				get { return this.table.DataUnitIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор аутентификации.
			/// </summary>
			/// <remarks>
			/// Уникальный числовой идентификатор контекста аутентификации, поддерживаемый на сервере. Значение назначается сервером в контексте одной таблицы CatalogTable. В ряде случаев контекстом является группа серверов, образующих кластер, тогда значение идентифицирует группу серверов. Значение идентифицирует группу серверов, использующих одну таблицу CatalogTable.
			/// </remarks>
			public Int32 CatalogId
			{
				get { return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор домена.
			/// </summary>
			/// <remarks>
			/// Уникальный числовой идентификатор домена поставщика элементов данных. Значение назначается сервером в контексте одной таблицы DomainTable. Элемент данных может быть именованным ресурсом в библиотеке или внешним объектом в информационной системе для которых обеспечивается хранение и включение в состав ответа по запросу клиента.
			/// </remarks>
			public Int32 DomainId
			{
				get { return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Имя контейнера провайдера элементов данных.
			/// </summary>
			/// <remarks>
			/// Имя контейнера провайдера элементов данных в текстовом виде. Значение назначается плагином провайдера.
			/// </remarks>
			public String Name
			{
				// Name can change after the row is created through UpdateRow or SetNameValue,
				// unlike the id columns.
				get { return this.table.NameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор типа.
			/// </summary>
			/// <remarks>
			/// Уникальный числовой идентификатор типа. Значение определяется статическими типами.
			/// </remarks>
			public Int32 TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
		}
	}
}
