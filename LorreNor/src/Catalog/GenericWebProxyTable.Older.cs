using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица реализаций элементов.
	/// </summary>
	[Serializable]
	public sealed partial class GenericWebProxyTable : TableBase
	{
		/// <summary>
		/// Nine cached typed views of DataColumns, filled in Initialize; their indexes must match
		/// Columns.Definitions.
		/// </summary>
		private IDataColumn<Int32> GenericWebProxyIdDataColumn;
		private IDataColumn<Int32> CatalogIdDataColumn;
		private IDataColumn<Int32> DomainIdDataColumn;
		private IDataColumn<String> NameDataColumn;
		private IDataColumn<String> DescriptionDataColumn;
		private IDataColumn<String> VersionDataColumn;
		private IDataColumn<String> SiteDataColumn;
		private IDataColumn<String> NetworkDataColumn;
		private IDataColumn<Int32> TypeIdDataColumn;

		/// <summary>
		/// Имя таблицы в константе.
		/// </summary>
		public static readonly string TableNameConstant = "GenericWebProxyTable";

		/// <summary>
		/// Класс таблицы.
		/// </summary>
		public GenericWebProxyTable() :
			base(GenericWebProxyTable.TableNameConstant, Columns.Definitions)
		{
			this.SetOptions("");
			// The table property is called DescriptionTable because Description is already a
			// column of this table. Its index comes from PropertyId, not a literal.
			this.AddProperty<String>((int) PropertyId.DescriptionTable, "DescriptionTable", "Таблица прокси-серверов веба.", "");
			// Key column positions come from PropertyId values. The primary key is catalog,
			// domain, name; UqKey holds Name alone, so a name is unique across the whole table.
			this.AddKey("PKey", "", new KeyColumnInfo((int) PropertyId.CatalogId, "CatalogId", ""), new KeyColumnInfo((int) PropertyId.DomainId, "DomainId", ""), new KeyColumnInfo((int) PropertyId.Name, "Name", ""));
			this.AddKey("UqKey", "", new KeyColumnInfo((int) PropertyId.Name, "Name", ""));
		}

		/// <summary>
		/// The property index must match the one passed to AddProperty in the constructor.
		/// </summary>
		public String DescriptionTable	// 0
		{
			get { return this.GetProperty<String>((int) PropertyId.DescriptionTable).Value; }
		}

		/// <summary>
		/// Инициализация таблицы.
		/// </summary>		
		protected override void Initialize()
		{
			// The literal indexes 0 to 8 must agree with the order of Columns.Definitions, which
			// is built from PropertyId; reordering either list breaks the casts or binds the wrong
			// column.
			this.GenericWebProxyIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
			this.CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[1];
			this.DomainIdDataColumn = (IDataColumn<Int32>)this.DataColumns[2];
			this.NameDataColumn = (IDataColumn<String>)this.DataColumns[3];
			this.DescriptionDataColumn = (IDataColumn<String>)this.DataColumns[4];
			this.VersionDataColumn = (IDataColumn<String>)this.DataColumns[5];
			this.SiteDataColumn = (IDataColumn<String>)this.DataColumns[6];
			this.NetworkDataColumn = (IDataColumn<String>)this.DataColumns[7];
			this.TypeIdDataColumn = (IDataColumn<Int32>)this.DataColumns[8];
		}

		/// <summary>
		/// Колонка идентификатора реализации элемента.
		/// </summary>
		public IColumn<Int32> GenericWebProxyIdColumn
		{
			get { return this.GenericWebProxyIdDataColumn; }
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
		/// Колонка описания.
		/// </summary>
		public IColumn<String> DescriptionColumn
		{
			get { return this.DescriptionDataColumn; }
		}

		/// <summary>
		/// Колонка версии.
		/// </summary>
		public IColumn<String> VersionColumn
		{
			get { return this.VersionDataColumn; }
		}

		/// <summary>
		/// Колонка адреса web-сайта.
		/// </summary>
		public IColumn<String> SiteColumn
		{
			get { return this.SiteDataColumn; }
		}

		/// <summary>
		/// Колонка настроек сети.
		/// </summary>
		public IColumn<String> NetworkColumn
		{
			get { return this.NetworkDataColumn; }
		}

		/// <summary>
		/// Колонка идентификатора типа.
		/// </summary>
		public IColumn<Int32> TypeIdColumn
		{
			get { return this.TypeIdDataColumn; }
		}

		/// <summary>
		/// Добавляет элемент в таблицу. Если какие-либо колонки данной таблицы ссылаюшиеся на другие таблицы не содержат необходимые записи, то будет создано исключение.
		/// </summary>
		/// <param name="item">Новый элемент.</param>
		public void AddRow(GenericWebProxyTableItem item)
		{
			// Rejects null before a row is begun.
			if(item == null) throw new ArgumentNullException("item");

			// All nine column Adds share one info, so they fill a single row. A missing record in
			// CatalogTable, DomainTable or TypeTable makes the matching Add throw.
			using(IAddRowInfo info = this.BeginAddRow())
			{
				// Each stored value is written back into item, so the caller ends up with the
				// values as kept, including the row id.
				item.GenericWebProxyId = this.GenericWebProxyIdDataColumn.Add(info, item.GenericWebProxyId);
				item.CatalogId = this.CatalogIdDataColumn.Add(info, item.CatalogId);
				item.DomainId = this.DomainIdDataColumn.Add(info, item.DomainId);
				item.Name = this.NameDataColumn.Add(info, item.Name);
				item.Description = this.DescriptionDataColumn.Add(info, item.Description);
				item.Version = this.VersionDataColumn.Add(info, item.Version);
				item.Site = this.SiteDataColumn.Add(info, item.Site);
				item.Network = this.NetworkDataColumn.Add(info, item.Network);
				item.TypeId = this.TypeIdDataColumn.Add(info, item.TypeId);
			}
		}

		/// <summary>
		/// Пытается получить доступ к элементу по его идентификатору.
		/// </summary>
		/// <param name="rowId">Идентификатор записи элемента.</param>
		/// <param name="row">Содержит найденный элемент, в случае признака результата равного true.</param>
		/// <returns>true - если поиск по идентификатору завершился успехом, иначе false.</returns>
		public bool TryGetRow(int rowId, out IGenericWebProxyTableItem row)
		{
			byte partId;
			int inPartIndex;

			// The row is located by part id and index; the returned object reads live column
			// values.
			if(this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				row = new GenericWebProxyTableItemRow(this, partId, inPartIndex);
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
		public IGenericWebProxyTableItem GetRow(int rowId)
		{
			byte partId;
			int inPartIndex;

			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				// An unknown id throws, unlike TryGetRow, which returns false.
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			return new GenericWebProxyTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Row factory by part and index, used as the delegate for the base query and enumeration
		/// methods.
		/// </summary>
		private IGenericWebProxyTableItem GetRow(Byte partId, Int32 inPartIndex)
		{
			return new GenericWebProxyTableItemRow(this, partId, inPartIndex);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов удовлетворяющих условию.
		/// </summary>
		/// <typeparam name="TColumnType">Тип данных сравниваемой колонки.</typeparam>
		/// <param name="column">Колонка-источник значений для сравнения.</param>
		/// <param name="value">Значение, с которым выполняется сравнение.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IGenericWebProxyTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
		{
			return this.GetRowsWhere<TColumnType, IGenericWebProxyTableItem>(GetRow, column, value);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов удволитворяющих условию.
		/// </summary>
		/// <param name="conditions">Набор отдельных условий, которуму должны соответствовать записи.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IGenericWebProxyTableItem> GetRowsWhere(params ColumnCondition[] conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Возвращает перечисление записей элементов удовлетворяющих условию.
		/// </summary>
		/// <param name="conditions">Список условий, которому должны соответствовать записи.</param>
		/// <returns>Перечисление записей таблицы удовлетворяющих условию.</returns>
		public IEnumerable<IGenericWebProxyTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
		{
			return this.GetRowsWhere(GetRow, conditions);
		}

		/// <summary>
		/// Возвращает перечисление всех записей таблицы.
		/// </summary>		
		/// <returns>Перечисление всех записей таблицы.</returns>
		public IEnumerable<IGenericWebProxyTableItem> GetRows()
		{
			return this.GetRows(GetRow);
		}

		/// <summary>
		/// Обновление записи.
		/// </summary>
		/// <param name="rowId">Идентификатор обновляемой записи.</param>
		/// <param name="rowItem">Новые значения элемента таблицы.</param>
		public void UpdateRow(int rowId, GenericWebProxyTableItem rowItem)
		{
			byte partId;
			int inPartIndex;

			// The id is checked before any column is written, so an unknown id changes nothing.
			if(!this.TryGetTableRow(rowId, out partId, out inPartIndex))
			{
				throw new ArgumentException(String.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");
			}

			UpdateRow(partId, inPartIndex, rowItem);
		}

		/// <summary>
		/// Name, Description, Version, Site and Network are written in that order. Ids, catalog,
		/// domain and TypeId stay as added, and the stored values are written back into rowItem.
		/// </summary>
		private void UpdateRow(Byte partId, Int32 inPartIndex, GenericWebProxyTableItem rowItem)
		{
			if(rowItem == null) throw new ArgumentNullException("rowItem");

			rowItem.Name = this.NameDataColumn.SetValue(partId, inPartIndex, rowItem.Name);
			rowItem.Description = this.DescriptionDataColumn.SetValue(partId, inPartIndex, rowItem.Description);
			rowItem.Version = this.VersionDataColumn.SetValue(partId, inPartIndex, rowItem.Version);
			rowItem.Site = this.SiteDataColumn.SetValue(partId, inPartIndex, rowItem.Site);
			rowItem.Network = this.NetworkDataColumn.SetValue(partId, inPartIndex, rowItem.Network);
		}

		internal Int32 GetGenericWebProxyIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.GenericWebProxyIdDataColumn.GetValue(partId, inPartIndex);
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

		internal String GetDescriptionValue(Byte partId, Int32 inPartIndex)
		{
			return this.DescriptionDataColumn.GetValue(partId, inPartIndex);
		}

		internal String GetVersionValue(Byte partId, Int32 inPartIndex)
		{
			return this.VersionDataColumn.GetValue(partId, inPartIndex);
		}

		internal String GetSiteValue(Byte partId, Int32 inPartIndex)
		{
			return this.SiteDataColumn.GetValue(partId, inPartIndex);
		}

		internal String GetNetworkValue(Byte partId, Int32 inPartIndex)
		{
			return this.NetworkDataColumn.GetValue(partId, inPartIndex);
		}

		internal Int32 GetTypeIdValue(Byte partId, Int32 inPartIndex)
		{
			return this.TypeIdDataColumn.GetValue(partId, inPartIndex);
		}

		/// <summary>
		/// Устанавливает новое значение в колонку Network
		/// </summary>
		/// <param name="partId">Идентификатор раздела данных</param>
		/// <param name="inPartIndex">Индекс в разделе данных</param>
		/// <param name="value">Новое значение</param>
		public void SetNetworkValue(byte partId, int inPartIndex, string value)
		{
			// Direct setters by part and index skip the row id lookup and the null check of
			// UpdateRow.
			this.NetworkDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Устанавливает новое значение в колонку Name
		/// </summary>
		/// <param name="partId">Идентификатор раздела данных</param>
		/// <param name="inPartIndex">Индекс в разделе данных</param>
		/// <param name="value">Новое значение</param>
		public void SetNameValue(byte partId, int inPartIndex, string value)
		{
			this.NameDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Устанавливает новое значение в колонку Site
		/// </summary>
		/// <param name="partId">Идентификатор раздела данных</param>
		/// <param name="inPartIndex">Индекс в разделе данных</param>
		/// <param name="value">Новое значение</param>
		public void SetSiteValue(byte partId, int inPartIndex, string value)
		{
			this.SiteDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Устанавливает новое значение в колонку Description
		/// </summary>
		/// <param name="partId">Идентификатор раздела данных</param>
		/// <param name="inPartIndex">Индекс в разделе данных</param>
		/// <param name="value">Новое значение</param>
		public void SetDescriptionValue(byte partId, int inPartIndex, string value)
		{
			this.DescriptionDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Устанавливает новое значение в колонку Version
		/// </summary>
		/// <param name="partId">Идентификатор раздела данных</param>
		/// <param name="inPartIndex">Индекс в разделе данных</param>
		/// <param name="value">Новое значение</param>
		public void SetVersionValue(byte partId, int inPartIndex, string value)
		{
			this.VersionDataColumn.SetValue(partId, inPartIndex, value);
		}

		/// <summary>
		/// Описание колонок таблицы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// Column indexes come from PropertyId, the same enum used for the key columns and the
			/// table property, so these values must stay distinct and in order 0 to 8.
			/// </summary>
			public static readonly ColumnInfo GenericWebProxyIdColumn = new ColumnInfo((int) PropertyId.GenericWebProxyId, "GenericWebProxyId", typeof(Int32), "RowId", "", "");
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo((int) PropertyId.CatalogId, "CatalogId", typeof(Int32), "RowRef, Clustered", "", "CatalogTable.CatalogId");
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo((int) PropertyId.DomainId, "DomainId", typeof(Int32), "RowRef, Clustered", "", "DomainTable.DomainId");
			/// <summary>
			/// Name is interned but has no map name, unlike Name in the other two tables.
			/// Description, Version, Site and Network are plain strings with no flags.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo((int) PropertyId.Name, "Name", typeof(String), "InternString", "", "");
			public static readonly ColumnInfo DescriptionColumn = new ColumnInfo((int) PropertyId.Description, "Description", typeof(String), "", "", "");
			public static readonly ColumnInfo VersionColumn = new ColumnInfo((int) PropertyId.Version, "Version", typeof(String), "", "", "");
			public static readonly ColumnInfo SiteColumn = new ColumnInfo((int) PropertyId.Site, "Site", typeof(String), "", "", "");
			public static readonly ColumnInfo NetworkColumn = new ColumnInfo((int) PropertyId.Network, "Network", typeof(String), "", "", "");
			/// <summary>
			/// TypeId refers to TypeTable but, unlike catalog and domain, is not Clustered.
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo((int) PropertyId.TypeId, "TypeId", typeof(Int32), "RowRef", "", "TypeTable.TypeId");

			/// <summary>
			/// Список описаний колонок.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>
			(
				new [] {
					GenericWebProxyIdColumn,
					CatalogIdColumn,
					DomainIdColumn,
					NameColumn,
					DescriptionColumn,
					VersionColumn,
					SiteColumn,
					NetworkColumn,
					TypeIdColumn
				}
			);
		}

		/// <summary>
		/// A lightweight view of one stored row; each property reads the current column value, so
		/// it reflects later updates.
		/// </summary>
		private class GenericWebProxyTableItemRow : DatabaseDataRow, IGenericWebProxyTableItem
		{
			private Byte partId;
			private Int32 inPartIndex;
			private GenericWebProxyTable table;

			public GenericWebProxyTableItemRow(GenericWebProxyTable table, Byte partId, Int32 inPartIndex)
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
			public Int32 GenericWebProxyId
			{
				get { return this.table.GenericWebProxyIdDataColumn.GetValue(this.partId, this.inPartIndex); }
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
			/// Описание.
			/// </summary>
			public String Description
			{
				get { return this.table.DescriptionDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Версия.
			/// </summary>
			public String Version
			{
				get { return this.table.VersionDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			public String Site
			{
				get { return this.table.SiteDataColumn.GetValue(this.partId, this.inPartIndex); }
			}

			/// <summary>
			/// Класс для подключения к сети.
			/// </summary>
			public String Network
			{
				get { return this.table.NetworkDataColumn.GetValue(this.partId, this.inPartIndex); }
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
