/*
 * Defines a column-store table of catalogs on top of the PygmyDatabase TableBase. A static list of
 * eight column descriptors fixes the schema, and Initialize binds typed column fields to the base
 * table's DataColumns by the same indexes. Rows are added by pushing each field of a
 * CatalogTableItem through its column inside one BeginAddRow scope. They are read back as row
 * views that hold only a part id and an in-part index and fetch every value from the columns on
 * demand. Caller row ids are resolved through TryGetTableRow into that (part, index) pair before
 * any read or update, so an unknown id yields either false or an ArgumentException.
 */
namespace LorreNor.Catalog
{
  using System;
   using System.Collections.Generic;
   using System.Collections.ObjectModel;
   using System.Xml.Serialization;
   using LorreNor.PygmyDatabase;

   #region CatalogTable class

    /// <summary>
    /// Schema and typed accessors for the catalog table. The base constructor receives the table
    /// name and Definitions, and this constructor then adds a description property and a key on
    /// CatalogName.
    /// </summary>
    [Serializable]
   public sealed class CatalogTable: TableBase
   {
      /// <summary>
      /// Name handed to the base table; DomainTable's CatalogId column info refers to this table by
      /// it, as "CatalogTable.CatalogId".
      /// </summary>
      public static readonly   string   TableNameConstant = "CatalogTable";



      #region Column infos

      /// <summary>
      /// Static schema. Each ColumnInfo carries its position, name, CLR type and a kind string
      /// ("RowId", "InternString", "Runtime", or empty for the two blobs). Each position number
      /// must match its place in Definitions and the DataColumns index used in Initialize.
      /// </summary>
      public class Columns

      {
  

      /// <summary>
      /// Declared with the "RowId" kind as the table's identifier. AddRow writes the value this
      /// column returns back into the item, and UpdateRow never rewrites it.
      /// </summary>
      public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(0, "CatalogId", typeof(int), "RowId", "", "");

      public static readonly ColumnInfo CatalogNameColumn = new ColumnInfo(1, "CatalogName", typeof(string), "InternString", "", "");

      public static readonly ColumnInfo CatalogLocationColumn = new ColumnInfo(2, "CatalogLocation", typeof(string), "InternString", "", "");

      public static readonly ColumnInfo CatalogVersionFileColumn = new ColumnInfo(3, "CatalogVersionFile", typeof(string), "InternString", "", "");

      public static readonly ColumnInfo CatalogConfigFileColumn = new ColumnInfo(4, "CatalogConfigFile", typeof(string), "InternString", "", "");

      public static readonly ColumnInfo CatalogModelBlobColumn = new ColumnInfo(5, "CatalogModelBlob", typeof(TextBlob), "", "", "");

      public static readonly ColumnInfo CatalogVersionBlobColumn = new ColumnInfo(6, "CatalogVersionBlob", typeof(TextBlob), "", "", "");

      /// <summary>
      /// Declared with the "Runtime" kind. It is the only column that a row view can write, through
      /// SetCatalogModelInfo.
      /// </summary>
      public static readonly ColumnInfo CatalogModelInfoColumn = new ColumnInfo(7, "CatalogModelInfo", typeof(Catalog.Configuration.CatalogModelInfo), "Runtime", "", "");


      /// <summary>
      /// Read-only list in index order 0 to 7. Passing it to the base constructor fixes the column
      /// layout, so reordering entries here shifts every index used in Initialize.
      /// </summary>
      public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>
      (
	      new ColumnInfo[]
	      {
		      CatalogIdColumn,
		      CatalogNameColumn,
		      CatalogLocationColumn,
		      CatalogVersionFileColumn,
		      CatalogConfigFileColumn,
		      CatalogModelBlobColumn,
		      CatalogVersionBlobColumn,
		      CatalogModelInfoColumn
      } 
	      );
      }


      #endregion

      #region Columns


      /// <summary>
      /// Typed handles on the base table's columns. They are null until Initialize runs, and every
      /// accessor below depends on them being set.
      /// </summary>
      private IDataColumn<Int32> CatalogIdDataColumn;

      private IDataColumn<String> CatalogNameDataColumn;

      private IDataColumn<String> CatalogLocationDataColumn;

      private IDataColumn<String> CatalogVersionFileDataColumn;

      private IDataColumn<String> CatalogConfigFileDataColumn;

      private IDataColumn<TextBlob> CatalogModelBlobDataColumn;

      private IDataColumn<TextBlob> CatalogVersionBlobDataColumn;

      private IDataColumn<Catalog.Configuration.CatalogModelInfo> CatalogModelInfoDataColumn;

      #endregion

      #region Properties
 

      /// <summary>
      /// Reads property slot 0, which the constructor registers with the table's description text.
      /// </summary>
      public string Description => this.GetProperty<string>(0).Value;

      #endregion

      public CatalogTable():   base( TableNameConstant, Columns.Definitions)
      {

         this.SetOptions("");
         // Registers property slot 0, named Description, which the Description getter reads back.
         this.AddProperty<string>(0, "Description", "Таблица каталогов.", "");

         // Declares a key named PKey whose single part, at key position 0, is the CatalogName
         // column, not CatalogId.
         this.AddKey("PKey", "", new KeyColumnInfo(0, "CatalogName", ""));

      }


      /// <summary>
      /// Casts each base column by position to its typed interface. If a type in Definitions and
      /// the matching cast here disagree, the cast throws InvalidCastException, so the two lists
      /// must change together.
      /// </summary>
      protected override void Initialize()
      {

         CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
         CatalogNameDataColumn = (IDataColumn<String>)this.DataColumns[1];
         CatalogLocationDataColumn = (IDataColumn<String>)this.DataColumns[2];
         CatalogVersionFileDataColumn = (IDataColumn<String>)this.DataColumns[3];
         CatalogConfigFileDataColumn = (IDataColumn<String>)this.DataColumns[4];
         CatalogModelBlobDataColumn = (IDataColumn<TextBlob>)this.DataColumns[5];
         CatalogVersionBlobDataColumn = (IDataColumn<TextBlob>)this.DataColumns[6];
         CatalogModelInfoDataColumn = (IDataColumn<Catalog.Configuration.CatalogModelInfo>)this.DataColumns[7];

      }

      /// <summary>
      /// Public read-only views of the columns, usable as the column argument to GetRowsWhere.
      /// </summary>
      public IColumn<Int32> CatalogIdColumn => CatalogIdDataColumn;

      public IColumn<String> CatalogNameColumn => CatalogNameDataColumn;

      public IColumn<String> CatalogLocationColumn => CatalogLocationDataColumn;

      public IColumn<String> CatalogVersionFileColumn => CatalogVersionFileDataColumn;

      public IColumn<String> CatalogConfigFileColumn => CatalogConfigFileDataColumn;

      public IColumn<TextBlob> CatalogModelBlobColumn => CatalogModelBlobDataColumn;

      public IColumn<TextBlob> CatalogVersionBlobColumn => CatalogVersionBlobDataColumn;

      public IColumn<Catalog.Configuration.CatalogModelInfo> CatalogModelInfoColumn => CatalogModelInfoDataColumn;

      /// <summary>
      /// Adds one row: every column receives its value inside a single BeginAddRow scope, which the
      /// using block disposes even if a column throws. Each value a column returns replaces the
      /// item's field, so afterwards the caller's item holds what the columns returned, including
      /// the id column's result. A null item throws before the scope opens.
      /// </summary>
      public void AddRow(CatalogTableItem item)
      {

         if (item == null) throw new ArgumentNullException("item");

         using (var addRowInfo = this.BeginAddRow())
         {

            item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
            item.CatalogName = CatalogNameDataColumn.Add(addRowInfo, item.CatalogName);
            item.CatalogLocation = CatalogLocationDataColumn.Add(addRowInfo, item.CatalogLocation);
            item.CatalogVersionFile = CatalogVersionFileDataColumn.Add(addRowInfo, item.CatalogVersionFile);
            item.CatalogConfigFile = CatalogConfigFileDataColumn.Add(addRowInfo, item.CatalogConfigFile);
            item.CatalogModelBlob = CatalogModelBlobDataColumn.Add(addRowInfo, item.CatalogModelBlob);
            item.CatalogVersionBlob = CatalogVersionBlobDataColumn.Add(addRowInfo, item.CatalogVersionBlob);
            item.CatalogModelInfo = CatalogModelInfoDataColumn.Add(addRowInfo, item.CatalogModelInfo);
         }

      }

      /// <summary>
      /// Resolves rowId to a part id and an in-part index. On success it returns a view bound to
      /// that position; otherwise it sets row to null and returns false without throwing.
      /// </summary>
      public bool TryGetRow(int rowId, out ICatalogTableItem row)
      {
         byte partId;
         int inPartIndex;
         if (TryGetTableRow(rowId, out partId, out inPartIndex))
         {
            row = new CatalogTableItemRow(this, partId, inPartIndex);
            return true;
         }
         else
         {
            row = null;
            return false;
         }
      }

      /// <summary>
      /// Same lookup as TryGetRow, but an unknown id throws ArgumentException whose message embeds
      /// RowId.ToDiagnosticString(rowId).
      /// </summary>
      public ICatalogTableItem GetRow(int rowId)
      {
         byte partId;
         int inPartIndex;
         if (!TryGetTableRow(rowId, out partId, out inPartIndex))
           throw new ArgumentException(string.Format(@"Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

         return new CatalogTableItemRow(this, partId, inPartIndex);
      }

      /// <summary>
      /// Row factory handed to the base query helpers. It skips id resolution because the caller
      /// already supplies the part and index.
      /// </summary>
      private ICatalogTableItem GetRow(byte partId, int inPartIndex)
      {
         return new CatalogTableItemRow(this, partId, inPartIndex);
      }

      /// <summary>
      /// The base does the filtering on the given column and value, and each match is wrapped by
      /// the GetRow method group passed in.
      /// </summary>
      public IEnumerable<ICatalogTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
      {
		 return GetRowsWhere<TColumnType, ICatalogTableItem>(GetRow, column, value);
      }

      /// <summary>
      /// Both condition overloads pass the conditions to the base unchanged; how they combine is
      /// decided there.
      /// </summary>
      public IEnumerable<ICatalogTableItem> GetRowsWhere(params ColumnCondition[] conditions)
      {
         return GetRowsWhere(GetRow, conditions);
      }

      public IEnumerable<ICatalogTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
      {
         return GetRowsWhere(GetRow, conditions);
      }

      /// <summary>
      /// Enumerates every row as a view built by the GetRow factory.
      /// </summary>
      public IEnumerable<ICatalogTableItem> GetRows()
      {
         return GetRows(GetRow);
      }

      /// <summary>
      /// Resolves the id first, throwing ArgumentException on an unknown one, then rewrites the row
      /// in place.
      /// </summary>
      public void UpdateRow(int rowId, CatalogTableItem rowItem)
      {
         byte partId;
         int inPartIndex;
         if (!TryGetTableRow(rowId, out partId, out inPartIndex))
           throw new ArgumentException(string.Format(@"Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

         UpdateRow(partId, inPartIndex, rowItem);
      }

      /// <summary>
      /// Writes every column except CatalogId, so a row keeps its identifier whatever
      /// rowItem.CatalogId holds. As in AddRow, each value SetValue returns is assigned back into
      /// rowItem. A null rowItem throws, but only after the public overload has resolved the id.
      /// </summary>
      private void UpdateRow(byte partId, int inPartIndex, CatalogTableItem rowItem)
      {
         if (rowItem == null) throw new ArgumentNullException("rowItem");

         rowItem.CatalogName = CatalogNameDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogName);
         rowItem.CatalogLocation = CatalogLocationDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogLocation);
         rowItem.CatalogVersionFile = CatalogVersionFileDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogVersionFile);
         rowItem.CatalogConfigFile = CatalogConfigFileDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogConfigFile);
         rowItem.CatalogModelBlob = CatalogModelBlobDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogModelBlob);
         rowItem.CatalogVersionBlob = CatalogVersionBlobDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogVersionBlob);
         rowItem.CatalogModelInfo = CatalogModelInfoDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogModelInfo);

      }

      /// <summary>
      /// Internal single-cell readers with no range check of their own; callers pass a part and
      /// index that are already resolved.
      /// </summary>
      internal Int32 GetCatalogIdValue(byte partId, int inPartIndex)
      {
         return CatalogIdDataColumn.GetValue(partId, inPartIndex);
      }

      internal String GetCatalogNameValue(byte partId, int inPartIndex)
      {
         return CatalogNameDataColumn.GetValue(partId, inPartIndex);
      }

      internal String GetCatalogLocationValue(byte partId, int inPartIndex)
      {
         return CatalogLocationDataColumn.GetValue(partId, inPartIndex);
      }

      internal String GetCatalogVersionFileValue(byte partId, int inPartIndex)
      {
         return CatalogVersionFileDataColumn.GetValue(partId, inPartIndex);
      }

      internal String GetCatalogConfigFileValue(byte partId, int inPartIndex)
      {
         return CatalogConfigFileDataColumn.GetValue(partId, inPartIndex);
      }

      internal TextBlob GetCatalogModelBlobValue(byte partId, int inPartIndex)
      {
         return CatalogModelBlobDataColumn.GetValue(partId, inPartIndex);
      }

      internal TextBlob GetCatalogVersionBlobValue(byte partId, int inPartIndex)
      {
         return CatalogVersionBlobDataColumn.GetValue(partId, inPartIndex);
      }

      internal Catalog.Configuration.CatalogModelInfo GetCatalogModelInfoValue(byte partId, int inPartIndex)
      {
         return CatalogModelInfoDataColumn.GetValue(partId, inPartIndex);
      }
      /// <summary>
      /// Public single-cell writers cover every column except CatalogId. Unlike UpdateRow, they
      /// discard the value SetValue returns.
      /// </summary>
      public void SetCatalogNameValue(byte partId, int inPartIndex, String value)
      {
         CatalogNameDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetCatalogLocationValue(byte partId, int inPartIndex, String value)
      {
         CatalogLocationDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetCatalogVersionFileValue(byte partId, int inPartIndex, String value)
      {
         CatalogVersionFileDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetCatalogConfigFileValue(byte partId, int inPartIndex, String value)
      {
         CatalogConfigFileDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetCatalogModelBlobValue(byte partId, int inPartIndex, TextBlob value)
      {
         CatalogModelBlobDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetCatalogVersionBlobValue(byte partId, int inPartIndex, TextBlob value)
      {
         CatalogVersionBlobDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetCatalogModelInfoValue(byte partId, int inPartIndex, Catalog.Configuration.CatalogModelInfo value)
      {
         CatalogModelInfoDataColumn.SetValue(partId, inPartIndex, value);
      }

	   #region DatabaseDataRow implementation

      /// <summary>
      /// Row view that stores only the table, part and index. Each property reads its column at the
      /// moment of access, so the view reflects later updates rather than holding a snapshot.
      /// </summary>
      private class CatalogTableItemRow : DatabaseDataRow, ICatalogTableItem
      {
         private byte partId;
         private int inPartIndex;
         private CatalogTable table;

         public CatalogTableItemRow(CatalogTable table, byte partId, int inPartIndex)
         {
            this.table = table;
            this.partId = partId;
            this.inPartIndex = inPartIndex;
         }

         protected override TableBase Table => table;
         /// <summary>
         /// Rebuilds the table row id from part and index with RowId.CreateTableRowId.
         /// </summary>
         public override int TableRowId => RowId.CreateTableRowId(partId, inPartIndex);

         public Int32 CatalogId => table.CatalogIdDataColumn.GetValue(partId, inPartIndex);

         public String CatalogName => table.CatalogNameDataColumn.GetValue(partId, inPartIndex);

         public String CatalogLocation => table.CatalogLocationDataColumn.GetValue(partId, inPartIndex);

         public String CatalogVersionFile => table.CatalogVersionFileDataColumn.GetValue(partId, inPartIndex);

         public String CatalogConfigFile => table.CatalogConfigFileDataColumn.GetValue(partId, inPartIndex);

         public TextBlob CatalogModelBlob => table.CatalogModelBlobDataColumn.GetValue(partId, inPartIndex);

         public TextBlob CatalogVersionBlob => table.CatalogVersionBlobDataColumn.GetValue(partId, inPartIndex);

         public Catalog.Configuration.CatalogModelInfo CatalogModelInfo => table.CatalogModelInfoDataColumn.GetValue(partId, inPartIndex);

         /// <summary>
         /// The view's only setter; it writes the model-info cell at the bound position directly.
         /// </summary>
         public void SetCatalogModelInfo(Catalog.Configuration.CatalogModelInfo value)
         {
            table.CatalogModelInfoDataColumn.SetValue(partId, inPartIndex, value);
         }

      } // !class CatalogTableItemRow

      #endregion

   } // !class CatalogTable

   #endregion

} // !namespace Catalog
