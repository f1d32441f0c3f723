using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица веб-контентов.
	/// </summary>
	[Serializable]
	public sealed class GenericWebContentTable : TableBase
	{
		/// <summary>
		/// Cached typed views of DataColumns, filled in Initialize; nothing below works before
		/// Initialize has run.
		/// </summary>
		private IDataColumn<Int32> GenericWebContentIdDataColumn;
		private IDataColumn<Int32> CatalogIdDataColumn;
		private IDataColumn<Int32> DomainIdDataColumn;
		private IDataColumn<String> NameDataColumn;
		private IDataColumn<Int32> FileIdDataColumn;

		/// <summary>
		/// Имя таблицы в константе.
		/// </summary>
		public static readonly string TableNameConstant = "GenericWebContentTable";

		/// <summary>
		/// Класс таблицы.
		/// </summary>
		public GenericWebContentTable() :
			base(GenericWebContentTable.TableNameConstant, Columns.Definitions)
		{
			// As in the other tables, the primary key is catalog, domain, name, and a second key
			// holds Name alone, so a name can occur only once in the whole table.
			this.SetOptions("");
			this.AddProperty<String>(0, "Description", "Таблица веб-контентов.", "");
			this.AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "Name", ""));
			this.AddKey("UqKey", "", new KeyColumnInfo(0, "Name", ""));
		}

		/// <summary>
		/// Reads table property 0, the one registered in the constructor as Description.
		/// </summary>
		public String Description	// 0
		{
			get { return this.GetProperty<String>(0).Value; }
		}

		/// <summary>
		/// Инициализация таблицы.
		/// </summary>		
		protected override void Initialize()
		{
			// The indexes follow Columns.Definitions order: id, catalog, domain, name, file. Both
			// lists must change together.
			this.GenericWebContentIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
			this.CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[1];
			this.DomainIdDataColumn = (IDataColumn<Int32>)this.DataColumns[2];
			this.NameDataColumn = (IDataColumn<String>)this.DataColumns[3];
			this.FileIdDataColumn = (IDataColumn<Int32>)this.DataColumns[4];
		}

		/// <summary>
		/// Колонка идентификатора веб-контента.
		/// </summary>
		public IColumn<Int32> GenericWebContentIdColumn
		{
			get { return this.GenericWebContentIdDataColumn; }
		}

		/// <summary>
		/// Колонка идентификатора каталога.
		/// </summary>
		public IColumn<Int32> CatalogIdColumn
		{
			get { return this.CatalogIdDataColumn; }
		}

		/// <summary>
		/// Колонка идентификатора домена.
		/// </summary>
		public IColumn<Int32> DomainIdColumn
		{
			get { return this.DomainIdDataColumn; }
		}

		/// <summary>
		/// Колонка имени.
		/// </summary>
		public IColumn<String> NameColumn
		{
			get { return this.NameDataColumn; }
		}

		/// <summary>
		/// Колонка идентификатора файла.
		/// </summary>
		public IColumn<Int32> FileIdColumn
		{
			get { return this.FileIdDataColumn; }
		}

		/// <summary>
		/// Добавляет элемент в таблицу. Если какие-либо колонки данной таблицы ссылаюшиеся на другие таблицы не содержат необходимые записи, то будет создано исключение.
		/// </summary>
		/// <param name="item">Новый элемент.</param>
		public void AddRow(GenericWebContentTableItem item)
		{
			// Rejects null before a row is begun.
			if(item == null) throw new ArgumentNullException("item");

			// All five column Adds share one info, so they fill a single row. A missing referenced
			// record in CatalogTable, DomainTable or FileTable makes an Add throw.
			using(IAddRowInfo info = this.BeginAddRow())
			{
				// The stored value from each Add is written back, so after the call the item holds
				// the values as the table keeps them, including the assigned id.
				item.GenericWebContentId = this.GenericWebContentIdDataColumn.Add(info, item.GenericWebContentId);
				item.CatalogId = this.CatalogIdDataColumn.Add(info, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(info, item.DomainId);
				item.Name = this.NameDataColumn.Add(info, item.Name);
				item.FileId = this.FileIdDataColumn.Add(info, item.FileId);
			}
		}

		/// <summary>
		/// Пытается получить доступ к элементу по его идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор записи элемента.</param>
		/// <param name="row">Содержит найденный элемент, в случае признака результата равного true.</param>
		/// <returns>true - если поиск по идентификатору завершился успехом, иначе false.</returns>
		public bool TryGetRow(int rowId, out IGenericWebContentTableItem row)
		{
			byte partId;
			int inPartIndex;

			// On success the part id and index locate the row; the returned row object reads live
			// values through them.
			if(this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new GenericWebContentTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Возвращает доступ к записи элемента по её идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор записи элемента.</param>
		/// <returns>Сперва будет выполнена попытка получить доступ к записи, в случае неудачи будет создано исключение.</returns>
		public IGenericWebContentTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;

			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// An unknown id throws instead of returning null, as TryGetRow does.
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			return new GenericWebContentTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Row factory by part and index, handed as a delegate to the base query and enumeration
		/// methods.
		/// </summary>
		private IGenericWebContentTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			return new GenericWebContentTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов удовлетворяющих условию.
		/// </summary>
		/// <typeparam name="TColumnType">Тип данных сравниваемой колонки.</typeparam>
		/// <param name="column">Колонка-источник значений для сравнения.</param>
		/// <param name="value">Значение, с которым выполняется сравнение.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IGenericWebContentTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			return this.GetRowsWhere<TColumnType, IGenericWebContentTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов удовлетворяющих условию.
		/// </summary>
		/// <param name="conditions">Набор отдельных условий, которуму должны соответствовать записи.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IGenericWebContentTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов удовлетворяющих условию.
		/// </summary>
		/// <param name="conditions">Список условий, которому должны соответствовать записи.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IGenericWebContentTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Возвращает перечисление всех записей таблицы.
		/// </summary>		
		/// <returns>Перечисление всех записей таблицы.</returns>
		public IEnumerable<IGenericWebContentTableItem> GetRows()
		{
			return this.GetRows(GetRow);
		}

		/// <summary>
		/// Обновление записи.
		/// </summary>
		/// <param name="rowId">Идентификатор обновляемой записи.</param>
		/// <param name="rowItem">Новые значения элемента таблицы.</param>
		public void UpdateRow(int rowId, GenericWebContentTableItem rowItem)
		{
			byte partId;
			int inPartIndex;

			// The id is checked before anything is written, so an unknown id changes nothing.
			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Name and FileId are editable here, in that order. Ids, catalog and domain stay as added,
		/// and the stored values are written back into rowItem.
		/// </summary>
		private void UpdateRow(Byte partId, Int32 inPartIndex, GenericWebContentTableItem rowItem)
		{
			if(rowItem == null) throw new ArgumentNullException("rowItem");

			rowItem.Name = this.NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.FileId = this.FileIdDataColumn.SetValue(partId, inPartIndex, rowItem.FileId);
		}

		internal Int32 GetGenericWebContentIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.GenericWebContentIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetCatalogIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.CatalogIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetDomainIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.DomainIdDataColumn.GetValue(partId, inPartIndex);
		}

		internal String GetNameValue(Byte partId, Int32 inPartIndex)
		{
			return this.NameDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetFileIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.FileIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Устанавливает новое значение в колонку Name
		/// </summary>
		/// <param name="partId">Идентификатор раздела данных</param>
		/// <param name="inPartIndex">Индекс в разделе данных</param>
		/// <param name="value">Новое значение</param>
		public void SetNameValue(byte partId, int inPartIndex, string value)
		{
			// Direct setters by part and index; they skip the row id lookup and the null check of
			// UpdateRow.
			this.NameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Устанавливает новое значение в колонку FileId
		/// </summary>
		/// <param name="partId">Идентификатор раздела данных</param>
		/// <param name="inPartIndex">Индекс в разделе данных</param>
		/// <param name="value">Новое значение</param>
		public void SetFileIdValue(byte partId, int inPartIndex, int value)
		{
			this.FileIdDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Описание колонок таблицы.
		/// </summary>
		public class Columns
		{
			public static readonly ColumnInfo GenericWebContentIdColumn = new ColumnInfo(0, "GenericWebContentId", typeof(Int32), "RowId", "", "");
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(Int32), "RowRef, Clustered", "", "CatalogTable.CatalogId");
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(Int32), "RowRef, Clustered", "", "DomainTable.DomainId");
			/// <summary>
			/// Name is an interned string that uses the map given in the fifth argument. Unlike the
			/// other RowRef columns, FileId is not Clustered.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo(3, "Name", typeof(String), "InternString", "GenericWebContentNameMap:CombinedMap", "");
			public static readonly ColumnInfo FileIdColumn = new ColumnInfo(4, "FileId", typeof(Int32), "RowRef", "", "FileTable.FileId");

			/// <summary>
			/// Список описаний колонок.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>
			(
				new [] {
					GenericWebContentIdColumn,
					CatalogIdColumn,
					DomainIdColumn,
					NameColumn,
					FileIdColumn
				}
			);
		}

		/// <summary>
		/// A lightweight view of one stored row; each property reads the current column value, so
		/// it reflects later updates.
		/// </summary>
		private class GenericWebContentTableItemRow : DatabaseDataRow, IGenericWebContentTableItem
		{
			private Byte partId;
			private Int32 inPartIndex;
			private GenericWebContentTable table;

			public GenericWebContentTableItemRow(GenericWebContentTable table, Byte partId, Int32 inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			protected override TableBase Table
			{
				get { return this.table; }
			}

			public override Int32 TableRowId
			{
				get { return RowId.CreateTableRowId(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор экземпляра реализации элемента.
			/// </summary>
			public Int32 GenericWebContentId
			{
				get { return this.table.GenericWebContentIdDataColumn.GetValue(this.partId, this.inPartIndex); }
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
			/// Имя реализации элемента.
			/// </summary>
			public String Name
			{
				get { return this.table.NameDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор файла.
			/// </summary>
			public Int32 FileId
			{
				get { return this.table.FileIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
		}
	}
}
