using LorreNor.PygmyDatabase;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace LorreNor.Catalog
{
	public sealed partial class WebServiceTokenTable : TableBase
	{
		/// <summary>
		/// Метаданные столбцов.
		/// </summary>
		public class Columns
		{
			#region WebServiceTokenId

			/// <summary>
			/// Описатель столбца WebServiceTokenId.
			/// </summary>
			public static readonly ColumnInfo WebServiceTokenIdColumn = new ColumnInfo(0, "WebServiceTokenId", typeof(Int32), "RowId", "", "");

			#endregion
			#region CatalogId

			/// <summary>
			/// Описатель столбца CatalogId.
			/// </summary>
			public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(Int32), "RowRef, Clustered", "", "CatalogTable.CatalogId");

			#endregion
			#region DomainId

			/// <summary>
			/// Описатель столбца DomainId.
			/// </summary>
			public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(Int32), "RowRef, Clustered", "", "DomainTable.DomainId");

			#endregion
			#region Name

			/// <summary>
			/// Описатель столбца Name.
			/// </summary>
			public static readonly ColumnInfo NameColumn = new ColumnInfo(3, "Name", typeof(String), "InternString", "WebServiceTokenNameMap:CombinedMap", "");

			#endregion
			#region Version

			/// <summary>
			/// Описатель столбца Version.
			/// </summary>
			public static readonly ColumnInfo VersionColumn = new ColumnInfo(4, "Version", typeof(String), "InternString", "VersionMap:CombinedMap", "");

			#endregion
			#region DisplayName

			/// <summary>
			/// Описатель столбца DisplayName.
			/// </summary>
			public static readonly ColumnInfo DisplayNameColumn = new ColumnInfo(5, "DisplayName", typeof(String), "InternString", "WebServiceTokenDisplayNameMap:CombinedMap", "");

			#endregion
			#region TypeId

			/// <summary>
			/// Описатель столбца TypeId.
			/// </summary>
			public static readonly ColumnInfo TypeIdColumn = new ColumnInfo(6, "TypeId", typeof(Int32), "RowRef, Clustered", "", "TypeTable.TypeId");

			#endregion

			/// <summary>
			/// Описатели столбцов.
			/// </summary>
			public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new ColumnInfo[] { WebServiceTokenIdColumn, CatalogIdColumn, DomainIdColumn, NameColumn, VersionColumn, DisplayNameColumn, TypeIdColumn });
		}
	}
}
