/*
 * Describes the seven columns of the strategy chain table as static ColumnInfo entries, gathered
 * in a read-only Definitions list. Each position comes from a StrategyChainTable ...ColumnIndex
 * constant rather than a literal, so the order of Definitions has to agree with those constants.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
	/// <summary>
	/// Таблица цепочек стратегий.
	/// </summary>
	[Serializable]
	public sealed partial class StrategyChainTable : TableBase
	{
		/// <summary>
		/// Имя таблицы "StrategyChainTable"
		/// </summary>
		public static readonly string TableNameConstant = "StrategyChainTable";

		/// <summary>
		/// Описания колонок таблицы.
		/// </summary>
		public class Columns
		{
			/// <summary>
			/// The column position is the StrategyChainIdColumnIndex constant; if those constants
			/// change, the order of the Definitions array has to change with them.
			/// </summary>
			public static readonly ColumnInfo StrategyChainIdColumn = new ColumnInfo(LorreNor.Catalog.StrategyChainTable.StrategyChainIdColumnIndex, "StrategyChainId", typeof(int), "RowId", "", "");

			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(LorreNor.Catalog.StrategyChainTable.CatalogIdColumnIndex, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");

			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(LorreNor.Catalog.StrategyChainTable.DomainIdColumnIndex, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");

			/// <summary>
			/// RefAssert
			/// </summary>
			public static readonly ColumnInfo ConfigurationNameColumn = new ColumnInfo(LorreNor.Catalog.StrategyChainTable.ConfigurationNameColumnIndex, "ConfigurationName", typeof(string), "RefAssert, InternString", "StrategyChainConfigurationNameMap:ZeroBasedRowIdMap", "");

			/// <summary>
			/// ChainName uses the Clustered, InternString flags with a CombinedMap, while
			/// ConfigurationName above carries RefAssert and names a ZeroBasedRowIdMap instead.
			/// </summary>
			public static readonly ColumnInfo ChainNameColumn = new ColumnInfo(LorreNor.Catalog.StrategyChainTable.ChainNameColumnIndex, "ChainName", typeof(string), "Clustered, InternString", "StrategyChainNameMap:CombinedMap", "");

			/// <summary>
			/// RowRef
			/// </summary>
			public static readonly ColumnInfo ConfigurationIdColumn = new ColumnInfo(LorreNor.Catalog.StrategyChainTable.ConfigurationIdColumnIndex, "ConfigurationId", typeof(int), "RowRef", "", "ConfigurationTable.ConfigurationId");

			/// <summary>
			/// InternString
			/// </summary>
			public static readonly ColumnInfo SectionNameColumn = new ColumnInfo(LorreNor.Catalog.StrategyChainTable.SectionNameColumnIndex, "SectionName", typeof(string), "InternString", "StrategyChainSectionNameMap:CombinedMap", "");
			
			/// <summary>
			/// Описания всех колонок таблицы "StrategyChainTable".
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new []
			{
StrategyChainIdColumn,					CatalogIdColumn,					DomainIdColumn,					ConfigurationNameColumn,					ChainNameColumn,					ConfigurationIdColumn,					SectionNameColumn			});
		}
	}
}
