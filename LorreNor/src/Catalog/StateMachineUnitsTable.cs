using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица контейнеров элементов реализации машины состояний.
	/// </summary>
	[Serializable]
	public sealed class StateMachineUnitsTable : TableBase
	{
		/// <summary>
		/// Cached typed views of DataColumns; they stay null until Initialize runs, so every member
		/// below depends on Initialize having been called.
		/// </summary>
		private IDataColumn<Int32> StateMachineUnitsIdDataColumn;
		private IDataColumn<Int32> CatalogIdDataColumn;
		private IDataColumn<Int32> DomainIdDataColumn;
		private IDataColumn<String> NameDataColumn;
		private IDataColumn<Int32> TypeIdDataColumn;

		/// <summary>
		/// Имя таблицы в константе.
		/// </summary>
		public static readonly string TableNameConstant = "StateMachineUnitsTable";

		/// <summary>
		/// Класс таблицы.
		/// </summary>
		public StateMachineUnitsTable() :
			base(StateMachineUnitsTable.TableNameConstant, Columns.Definitions)
		{
			// Options, the Description property and both keys are registered in the constructor,
			// so they exist before any row is added.
			this.SetOptions("");
			this.AddProperty<String>(0, "Description", "Таблица контейнеров элементов реализации машины переходов.", "");
			// The primary key is the combination of catalog, domain and name, in that order.
			this.AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "Name", ""));
			// This key holds Name alone, so a name can appear only once in the table, whatever its
			// catalog or domain.
			this.AddKey("UqKey", "", new KeyColumnInfo(0, "Name", ""));
		}

		/// <summary>
		/// Reads table property 0, the one registered in the constructor; its index must stay in
		/// step with AddProperty.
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
			// The casts depend on Columns.Definitions order: index 0 is the row id, 1 catalog, 2
			// domain, 3 name, 4 type. Reordering Definitions without changing these indexes makes
			// a cast fail or binds the wrong column.
			this.StateMachineUnitsIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
			this.CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[1];
			this.DomainIdDataColumn = (IDataColumn<Int32>)this.DataColumns[2];
			this.NameDataColumn = (IDataColumn<String>)this.DataColumns[3];
			this.TypeIdDataColumn = (IDataColumn<Int32>)this.DataColumns[4];
		}

		/// <summary>
		/// Колонка идентификатора контейнера элементов реализации машины переходов.
		/// </summary>
		public IColumn<Int32> StateMachineUnitsIdColumn
		{
			get { return this.StateMachineUnitsIdDataColumn; }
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
		/// Колонка идентификатора типа.
		/// </summary>
		public IColumn<Int32> TypeIdColumn
		{
			get { return this.TypeIdDataColumn; }
		}

		/// <summary>
		/// Добавляет элемент реализации машины переходов в таблицу. Если какие-либо колонки данной таблицы ссылаюшиеся на другие таблицы не содержат необходимые записи, то будет создано исключение.
		/// </summary>
		/// <param name="item">Новый элемент.</param>
		public void AddRow(StateMachineUnitsTableItem item)
		{
			// Rejects null before BeginAddRow, so nothing is begun for a missing item.
			if(item == null) throw new ArgumentNullException("item");

			// Every column Add takes the same info, so all five values go into one row; the using
			// block disposes info even if an Add throws.
			using(IAddRowInfo info = this.BeginAddRow())
			{
				// Each Add returns the value as it was stored, and that value is written back into
				// item; after the call the item holds the stored values, including the row id.
				item.StateMachineUnitsId = this.StateMachineUnitsIdDataColumn.Add(info, item.StateMachineUnitsId);
				item.CatalogId = this.CatalogIdDataColumn.Add(info, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(info, item.DomainId);
				item.Name = this.NameDataColumn.Add(info, item.Name);
				item.TypeId = this.TypeIdDataColumn.Add(info, item.TypeId);
			}
		}

		/// <summary>
		/// Пытается получить доступ к элементу реализации машины переходов по его идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор записи элемента реализации машины переходов.</param>
		/// <param name="row">Содержит найденный элемент реализации машины переходов, в случае признака результата равного true.</param>
		/// <returns>true - если поиск по идентификатору завершился успехом, иначе false.</returns>
		public bool TryGetRow(int rowId, out IStateMachineUnitsTableItem row)
		{
			byte partId;
			int inPartIndex;

			// A row id is resolved into a part id and an index within that part; the returned row
			// object holds only these two and reads the table on each access.
			if(this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new StateMachineUnitsTableItemRow(this, partId, inPartIndex);
				return true;
			}
			else
			{
				row = null;
				return false;
			}
		}

		/// <summary>
		/// Возвращает доступ к записи элемента реализации машины переходов по её идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор записи элемента реализации машины переходов.</param>
		/// <returns>Сперва будет выполнена попытка получить доступ к записи, в случае неудачи будет создано исключение.</returns>
		public IStateMachineUnitsTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;

			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// Unlike TryGetRow, an unknown id here throws, with the id in the message as given
				// by RowId.ToDiagnosticString.
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			return new StateMachineUnitsTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Row factory by part and index, passed as a delegate to the base GetRowsWhere and GetRows
		/// overloads.
		/// </summary>
		private IStateMachineUnitsTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			return new StateMachineUnitsTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов реализации машины переходов, удволитворяющих условию.
		/// </summary>
		/// <typeparam name="TColumnType">Тип данных сравниваемой колонки.</typeparam>
		/// <param name="column">Колонка-источник значений для сравнения.</param>
		/// <param name="value">Значение, с которым выполняется сравнение.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IStateMachineUnitsTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			// Each row found is wrapped through the private GetRow(partId, inPartIndex).
			return this.GetRowsWhere<TColumnType, IStateMachineUnitsTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов реализации машины переходов, удовлетворяющих условию.
		/// </summary>
		/// <param name="conditions">Набор отдельных условий, которуму должны соответствовать записи.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IStateMachineUnitsTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов реализации машины переходов, удовлетворяющих условию.
		/// </summary>
		/// <param name="conditions">Набор отдельных условий, которому должны соответствовать записи.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IStateMachineUnitsTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Возвращает перечисление всех записей таблицы.
		/// </summary>		
		/// <returns>Перечисление всех записей таблицы.</returns>
		public IEnumerable<IStateMachineUnitsTableItem> GetRows()
		{
			// Each row object reads its columns on access and keeps no copy, so its values follow
			// later updates to that row.
			return this.GetRows(GetRow);
		}

		/// <summary>
		/// Обновление записи.
		/// </summary>
		/// <param name="rowId">Идентификатор обновляемой записи.</param>
		/// <param name="rowItem">Новые значения элемента таблицы.</param>
		public void UpdateRow(int rowId, StateMachineUnitsTableItem rowItem)
		{
			byte partId;
			int inPartIndex;

			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Only Name is editable here; ids, catalog, domain and type stay as added. The stored
		/// value is written back into rowItem.
		/// </summary>
		private void UpdateRow(Byte partId, Int32 inPartIndex, StateMachineUnitsTableItem rowItem)
		{
			if(rowItem == null) throw new ArgumentNullException("rowItem");

			rowItem.Name = this.NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
		}

		internal Int32 GetStateMachineUnitsIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.StateMachineUnitsIdDataColumn.GetValue(partId, inPartIndex);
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

		internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Устанавливает новое значение в колонку Name
		/// </summary>
		/// <param name="partId">Идентификатор раздела данных</param>
		/// <param name="inPartIndex">Индекс в разделе данных</param>
		/// <param name="value">Новое значение</param>
		public void SetNameValue(byte partId, int inPartIndex, string value)
		{
			// Writes Name directly by part and index, skipping the row id lookup and the null
			// check of UpdateRow.
			this.NameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Описание колонок таблицы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// RowId marks this column as the row identifier; RowRef columns point at the named
			/// table column, which AddRow needs to hold a matching record.
			/// </summary>
			public static readonly ColumnInfo StateMachineUnitsIdColumn = new ColumnInfo(0, "StateMachineUnitsId", typeof(Int32), "RowId", "", "");
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(Int32), "RowRef, Clustered", "", "CatalogTable.CatalogId");
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(Int32), "RowRef, Clustered", "", "DomainTable.DomainId");
			/// <summary>
			/// Name is kept as an interned string, and the fifth argument names the map it uses.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo(3, "Name", typeof(String), "InternString", "StateMachineUnitsNameMap:CombinedMap", "");
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(4, "TypeId", typeof(Int32), "RowRef, Clustered", "", "TypeTable.TypeId");

			/// <summary>
			/// Список описаний колонок.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>
			(
				new [] {
					StateMachineUnitsIdColumn,
					CatalogIdColumn,
					DomainIdColumn,
					NameColumn,
					TypeIdColumn
				}
			);
		}

		/// <summary>
		/// A lightweight view of one stored row: it holds the table, part and index, and every
		/// property reads the current column value.
		/// </summary>
		private class StateMachineUnitsTableItemRow : DatabaseDataRow, IStateMachineUnitsTableItem
		{
			private Byte partId;
			private Int32 inPartIndex;
			private StateMachineUnitsTable table;

			public StateMachineUnitsTableItemRow(StateMachineUnitsTable table, Byte partId, Int32 inPartIndex)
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
				// Rebuilds the row id from part and index, the reverse of what TryGetTableRow
				// resolves.
				get { return RowId.CreateTableRowId(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Идентификатор реализации элемента.
			/// </summary>
			public Int32 StateMachineUnitsId
			{
				get { return this.table.StateMachineUnitsIdDataColumn.GetValue(this.partId, this.inPartIndex); }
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
			/// Идентификатор типа реализации элемента.
			/// </summary>
			public Int32 TypeId
			{
				get { return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex); }
			}
		}
	}
}
