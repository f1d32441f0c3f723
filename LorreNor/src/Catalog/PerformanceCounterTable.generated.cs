using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица счетчиков производительности.
	/// </summary>
	public sealed partial class PerformanceCounterTable : TableBase
	{
		/// <summary>
		/// Имя таблицы.
		/// </summary>
		public static readonly String TableNameConstant = "PerformanceCounterTable";

		/// <summary>
		/// Набор столбцов и их описания.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// Имя столбца с идентификатором счетчика.
			/// </summary>
			public static readonly ColumnInfo CounterIdColumn = new ColumnInfo(0, "CounterId", typeof(Int32), "RowId", "", "");

			/// <summary>
			/// Имя столбца с идентификатором каталога.
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(Int32), "RowRef, Clustered", "", "CatalogTable.CatalogId");

			/// <summary>
			/// Имя столбца с идентификатором домена.
			/// </summary>
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(Int32), "RowRef, Clustered", "", "DomainTable.DomainId");

			/// <summary>
			/// Имя столбца с пространством имен типа ассоциированного со счетчиком.
			/// </summary>
			public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(3, "TypeNamespace", typeof(String), "Clustered, InternString", "TypeNamespaceMap:CombinedMap", "");

			/// <summary>
			/// Имя столбца с именами объявляющих типов.
			/// </summary>
			public static readonly ColumnInfo DeclaringTypeNamesColumn = new ColumnInfo(4, "DeclaringTypeNames", typeof(String), "Clustered, InternString", "TypeNameMap:CombinedMap", "");

			/// <summary>
			/// Имя столбца с именем типа ассоциированного со счетчиком.
			/// </summary>
			public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(5, "TypeName", typeof(String), "InternString", "TypeNameMap:CombinedMap", "");

			/// <summary>
			/// Имя столбца с идентификатором типа ассоциированного со счетчиком.
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(6, "TypeId", typeof(Int32), "RowRef, Clustered", "", "TypeTable.TypeId");

			/// <summary>
			/// Имя столбца с именем счетчика.
			/// </summary>
			public static readonly ColumnInfo CounterNameColumn = new ColumnInfo(7, "CounterName", typeof(String), "InternString", "", "");

			/// <summary>
			/// Имя столбца с уровнем категории счетчика.
			/// </summary>
			public static readonly ColumnInfo LevelColumn = new ColumnInfo(8, "Level", typeof(Int32), "Clustered", "", "");

			/// <summary>
			/// Имя столбца с именем категории счетчика.
			/// </summary>
			public static readonly ColumnInfo CategoryNameColumn = new ColumnInfo(9, "CategoryName", typeof(String), "Clustered", "", "");

			/// <summary>
			/// Имя столбца с описанием категории.
			/// </summary>
			public static readonly ColumnInfo CategoryHelpColumn = new ColumnInfo(10, "CategoryHelp", typeof(String), "", "", "");

			/// <summary>
			/// Имя столбца с описанием счетчика.
			/// </summary>
			public static readonly ColumnInfo CounterHelpColumn = new ColumnInfo(11, "CounterHelp", typeof(String), "", "", "");

			/// <summary>
			/// Имя столбца с типом категории.
			/// </summary>
			public static readonly ColumnInfo CategoryTypeColumn = new ColumnInfo(12, "CategoryType", typeof(Int32), "Clustered", "", "");

			/// <summary>
			/// Имя столбца с типом счетчика.
			/// </summary>
			public static readonly ColumnInfo CounterTypeColumn = new ColumnInfo(13, "CounterType", typeof(Int32), "Clustered", "", "");

			/// <summary>
			/// Имя столбца с счетчиком, используемым для подсчета данных.
			/// </summary>
			public static readonly ColumnInfo BaseCounterIdColumn = new ColumnInfo(14, "BaseCounterId", typeof(Int32), "RowRef", "", "PerformanceCounterTable.CounterId");

			/// <summary>
			/// Имя столбца с именем параметров подсчета.
			/// </summary>
			public static readonly ColumnInfo SettingsNameColumn = new ColumnInfo(15, "SettingsName", typeof(String), "Clustered", "", "");

			/// <summary>
			/// Определения столбцов таблицы.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new System.Collections.ObjectModel.ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] {
				CounterIdColumn,
				CatalogIdColumn,
				DomainIdColumn,
				TypeNamespaceColumn,
				DeclaringTypeNamesColumn,
				TypeNameColumn,
				TypeIdColumn,
				CounterNameColumn,
				LevelColumn,
				CategoryNameColumn,
				CategoryHelpColumn,
				CounterHelpColumn,
				CategoryTypeColumn,
				CounterTypeColumn,
				BaseCounterIdColumn,
				SettingsNameColumn});
		}

		/// <summary>
		/// Read-only view of one stored row; every property reads the current column value at each
		/// access, so it holds no copy of the data.
		/// </summary>
		private sealed class PerformanceCounterTableItemRow : DatabaseDataRow, IPerformanceCounterTableItem
		{
			/// <summary>
			/// Номер части данных.
			/// </summary>
			private byte partId;

			/// <summary>
			/// Номер записи в данной части.
			/// </summary>
			private int inPartIndex;

			/// <summary>
			/// The view keeps the table alive for as long as the view itself is held.
			/// </summary>
			private PerformanceCounterTable table;

			public PerformanceCounterTableItemRow(PerformanceCounterTable table, byte partId, int inPartIndex)
			{
				this.table = table;
				this.partId = partId;
				this.inPartIndex = inPartIndex;
			}

			protected override TableBase Table
			{
				get
				{
					return table;
				}
			}

			/// <summary>
			/// Идентификатор строки в таблице.
			/// </summary>
			public override Int32 TableRowId
			{
				get
				{
					// Rebuilds the packed id from part and index, the reverse of the split done by
					// TryGetTableRow, so the value can be passed back to GetRow or UpdateRow.
					return RowId.CreateTableRowId(this.partId, this.inPartIndex);
				}
			}

			#region CounterId
			/// <summary>
			/// Идентификатор счетчика.
			/// </summary>
			public int CounterId
			{
				get
				{
					return this.table.CounterIdDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region CatalogId
			/// <summary>
			/// Идентификатор каталога.
			/// </summary>
			public int CatalogId
			{
				get
				{
					return this.table.CatalogIdDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region DomainId
			/// <summary>
			/// Идентификатор домена.
			/// </summary>
			public int DomainId
			{
				get
				{
					return this.table.DomainIdDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region TypeNamespace
			/// <summary>
			/// Пространство имен типа ассоциированного со счетчиком.
			/// </summary>
			public string TypeNamespace
			{
				get
				{
					return this.table.TypeNamespaceDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region DeclaringTypeNames
			/// <summary>
			/// Имена объявляющих типов.
			/// </summary>
			public string DeclaringTypeNames
			{
				get
				{
					return this.table.DeclaringTypeNamesDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region TypeName
			/// <summary>
			/// Имя типа ассоциированного со счетчиком.
			/// </summary>
			public string TypeName
			{
				get
				{
					return this.table.TypeNameDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region TypeId
			/// <summary>
			/// Идентификатор типа ассоциированного со счетчиком.
			/// </summary>
			public int TypeId
			{
				get
				{
					return this.table.TypeIdDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region CounterName
			/// <summary>
			/// Имя счетчика.
			/// </summary>
			public string CounterName
			{
				get
				{
					return this.table.CounterNameDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region Level
			/// <summary>
			/// Уровень категории счетчика.
			/// </summary>
			public int Level
			{
				get
				{
					return this.table.LevelDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region CategoryName
			/// <summary>
			/// Имя категории счетчика.
			/// </summary>
			public string CategoryName
			{
				get
				{
					return this.table.CategoryNameDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region CategoryHelp
			/// <summary>
			/// Описание категории.
			/// </summary>
			public string CategoryHelp
			{
				get
				{
					return this.table.CategoryHelpDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region CounterHelp
			/// <summary>
			/// Описание счетчика.
			/// </summary>
			public string CounterHelp
			{
				get
				{
					return this.table.CounterHelpDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region CategoryType
			/// <summary>
			/// Тип категории.
			/// </summary>
			public int CategoryType
			{
				get
				{
					return this.table.CategoryTypeDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region CounterType
			/// <summary>
			/// Тип счетчика.
			/// </summary>
			public int CounterType
			{
				get
				{
					return this.table.CounterTypeDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region BaseCounterId
			/// <summary>
			/// Счетчик, используемый для подсчета данных.
			/// </summary>
			public int BaseCounterId
			{
				get
				{
					// Holds the CounterId of another row of this same table.
					return this.table.BaseCounterIdDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion

			#region SettingsName
			/// <summary>
			/// Имя параметров подсчета.
			/// </summary>
			public string SettingsName
			{
				get
				{
					return this.table.SettingsNameDataColumn.GetValue(this.partId, this.inPartIndex);
				}
			}
			#endregion
		}
	}
}
