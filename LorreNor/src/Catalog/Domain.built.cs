/*
 * Holds the domain table and two plain item types: DomainTableItem carries one domain's fields
 * into AddRow and UpdateRow, and DomainTableItemRow reads them back from typed columns.
 * DomainTable follows the same pattern as the catalog table: five column descriptors fix the
 * schema, Initialize binds typed fields by index, and caller row ids are resolved to a part id and
 * in-part index before any read or write. Each domain refers to its catalog through an int column
 * declared against CatalogTable.CatalogId, and the key pairs the domain name with that catalog id.
 * DomainAttributeTableItem is a separate plain record of name, value and type strings carrying a
 * DomainId.
 */
using LorreNor.PygmyDatabase;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;



namespace LorreNor.Catalog
{

   #region DomainTable class

   /// <summary>
   /// Mutable transfer object. AddRow and UpdateRow overwrite its properties with the values the
   /// columns return.
   /// </summary>
   public class DomainTableItem : IDomainTableItem
   {

      public int DomainId { get; set; }

      public string DomainName { get; set; }

      /// <summary>
      /// Holds a CatalogTable row id, matching the column declared against CatalogTable.CatalogId.
      /// </summary>
      public int CatalogId { get; set; }

      public string DomainDirectory { get; set; }

      public System.DateTime LastWriteTime { get; set; }

   } // !class DomainTableItem

    /// <summary>
    /// Schema and typed accessors for domains. It mirrors CatalogTable, with five columns and a
    /// two-part key.
    /// </summary>
    [Serializable]
   public sealed class DomainTable: TableBase
   {
      public static readonly   string   TableNameConstant = "DomainTable";



      #region Column infos

      public class Columns

      {
  

      /// <summary>
      /// Position 0 with the "RowId" kind, the domain's own identifier; UpdateRow never rewrites
      /// it.
      /// </summary>
      public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(0, "DomainId", typeof(int), "RowId", "", "");

      public static readonly ColumnInfo DomainNameColumn = new ColumnInfo(1, "DomainName", typeof(string), "InternString", "", "");

      /// <summary>
      /// The "RowRef" kind, with "CatalogTable.CatalogId" as the last argument, ties this column to
      /// the catalog table's id column; how the link is used is decided in the base.
      /// </summary>
      public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(2, "CatalogId", typeof(int), "RowRef", "", "CatalogTable.CatalogId");

      public static readonly ColumnInfo DomainDirectoryColumn = new ColumnInfo(3, "DomainDirectory", typeof(string), "InternString", "", "");

      /// <summary>
      /// Declared with an empty kind string, like the blob columns in the catalog table.
      /// </summary>
      public static readonly ColumnInfo LastWriteTimeColumn = new ColumnInfo(4, "LastWriteTime", typeof(DateTime), "", "", "");


      /// <summary>
      /// The order here must match the indexes 0 to 4 given in each descriptor and used in
      /// Initialize.
      /// </summary>
      public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>
      (
	      new ColumnInfo[]
	      {
		      DomainIdColumn,
		      DomainNameColumn,
		      CatalogIdColumn,
		      DomainDirectoryColumn,
		      LastWriteTimeColumn
      } 
	      );
      }


      #endregion

      #region Columns


      /// <summary>
      /// Typed handles on the base columns; they are null until Initialize runs.
      /// </summary>
      private IDataColumn<Int32> DomainIdDataColumn;

      private IDataColumn<String> DomainNameDataColumn;

      private IDataColumn<Int32> CatalogIdDataColumn;

      private IDataColumn<String> DomainDirectoryDataColumn;

      private IDataColumn<DateTime> LastWriteTimeDataColumn;

      #endregion

      #region Properties
 

      public string Description => this.GetProperty<string>(0).Value;

      #endregion

      public DomainTable():   base( TableNameConstant, Columns.Definitions)
      {

         this.SetOptions("");
         // Registers property slot 0, which the Description getter reads.
         this.AddProperty<string>(0, "Description", "Таблица доменов.", "");

         // Key PKey has two parts: DomainName at key position 0 and CatalogId at position 1. A
         // domain is therefore keyed by its name together with its catalog, not by name alone.
         this.AddKey("PKey", "", new KeyColumnInfo(0, "DomainName", ""), new KeyColumnInfo(1, "CatalogId", ""));

      }


      /// <summary>
      /// Casts by position. Changing a column type in Columns without changing the cast here throws
      /// InvalidCastException.
      /// </summary>
      protected override void Initialize()
      {

         DomainIdDataColumn = (IDataColumn<Int32>)this.DataColumns[0];
         DomainNameDataColumn = (IDataColumn<String>)this.DataColumns[1];
         CatalogIdDataColumn = (IDataColumn<Int32>)this.DataColumns[2];
         DomainDirectoryDataColumn = (IDataColumn<String>)this.DataColumns[3];
         LastWriteTimeDataColumn = (IDataColumn<DateTime>)this.DataColumns[4];

      }

      public IColumn<Int32> DomainIdColumn => DomainIdDataColumn;

      public IColumn<String> DomainNameColumn => DomainNameDataColumn;

      public IColumn<Int32> CatalogIdColumn => CatalogIdDataColumn;

      public IColumn<String> DomainDirectoryColumn => DomainDirectoryDataColumn;

      public IColumn<DateTime> LastWriteTimeColumn => LastWriteTimeDataColumn;

      /// <summary>
      /// Pushes all five values through one BeginAddRow scope and writes each returned value back
      /// into item, DomainId included. A null item throws before the scope opens.
      /// </summary>
      public void AddRow(DomainTableItem item)
      {

         if (item == null) throw new ArgumentNullException("item");

         using (var addRowInfo = this.BeginAddRow())
         {

            item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
            item.DomainName = DomainNameDataColumn.Add(addRowInfo, item.DomainName);
            item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
            item.DomainDirectory = DomainDirectoryDataColumn.Add(addRowInfo, item.DomainDirectory);
            item.LastWriteTime = LastWriteTimeDataColumn.Add(addRowInfo, item.LastWriteTime);
         }

      }

      /// <summary>
      /// Returns false and a null row for an id that does not resolve, without throwing.
      /// </summary>
      public bool TryGetRow(int rowId, out IDomainTableItem row)
      {
         byte partId;
         int inPartIndex;
         if (TryGetTableRow(rowId, out partId, out inPartIndex))
         {
            row = new DomainTableItemRow(this, partId, inPartIndex);
            return true;
         }
         else
         {
            row = null;
            return false;
         }
      }

      /// <summary>
      /// Throws ArgumentException with the id's diagnostic string when the id does not resolve.
      /// </summary>
      public IDomainTableItem GetRow(int rowId)
      {
         byte partId;
         int inPartIndex;
         if (!TryGetTableRow(rowId, out partId, out inPartIndex))
           throw new ArgumentException(string.Format(@"Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

         return new DomainTableItemRow(this, partId, inPartIndex);
      }

      /// <summary>
      /// Row factory for the base query and enumeration helpers below; the part and index are
      /// already resolved.
      /// </summary>
      private IDomainTableItem GetRow(byte partId, int inPartIndex)
      {
         return new DomainTableItemRow(this, partId, inPartIndex);
      }

      /// <summary>
      /// The base performs the filtering, and each match is wrapped by the GetRow factory.
      /// </summary>
      public IEnumerable<IDomainTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
      {
		 return GetRowsWhere<TColumnType, IDomainTableItem>(GetRow, column, value);
      }

      public IEnumerable<IDomainTableItem> GetRowsWhere(params ColumnCondition[] conditions)
      {
         return GetRowsWhere(GetRow, conditions);
      }

      public IEnumerable<IDomainTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
      {
         return GetRowsWhere(GetRow, conditions);
      }

      public IEnumerable<IDomainTableItem> GetRows()
      {
         return GetRows(GetRow);
      }

      /// <summary>
      /// The id is resolved first, so an unknown id throws ArgumentException before rowItem is
      /// checked for null.
      /// </summary>
      public void UpdateRow(int rowId, DomainTableItem rowItem)
      {
         byte partId;
         int inPartIndex;
         if (!TryGetTableRow(rowId, out partId, out inPartIndex))
           throw new ArgumentException(string.Format(@"Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

         UpdateRow(partId, inPartIndex, rowItem);
      }

      /// <summary>
      /// Rewrites every column except DomainId, so the row keeps its identifier. rowItem receives
      /// the values SetValue returns.
      /// </summary>
      private void UpdateRow(byte partId, int inPartIndex, DomainTableItem rowItem)
      {
         if (rowItem == null) throw new ArgumentNullException("rowItem");

         rowItem.DomainName = DomainNameDataColumn.SetValue(partId, inPartIndex, rowItem.DomainName);
         rowItem.CatalogId = CatalogIdDataColumn.SetValue(partId, inPartIndex, rowItem.CatalogId);
         rowItem.DomainDirectory = DomainDirectoryDataColumn.SetValue(partId, inPartIndex, rowItem.DomainDirectory);
         rowItem.LastWriteTime = LastWriteTimeDataColumn.SetValue(partId, inPartIndex, rowItem.LastWriteTime);

      }

      /// <summary>
      /// Internal single-cell readers for callers that already hold a resolved part and index.
      /// </summary>
      internal Int32 GetDomainIdValue(byte partId, int inPartIndex)
      {
         return DomainIdDataColumn.GetValue(partId, inPartIndex);
      }

      internal String GetDomainNameValue(byte partId, int inPartIndex)
      {
         return DomainNameDataColumn.GetValue(partId, inPartIndex);
      }

      internal Int32 GetCatalogIdValue(byte partId, int inPartIndex)
      {
         return CatalogIdDataColumn.GetValue(partId, inPartIndex);
      }

      internal String GetDomainDirectoryValue(byte partId, int inPartIndex)
      {
         return DomainDirectoryDataColumn.GetValue(partId, inPartIndex);
      }

      internal DateTime GetLastWriteTimeValue(byte partId, int inPartIndex)
      {
         return LastWriteTimeDataColumn.GetValue(partId, inPartIndex);
      }
      /// <summary>
      /// Public single-cell writers. DomainId has none, and the value SetValue returns is
      /// discarded.
      /// </summary>
      public void SetDomainNameValue(byte partId, int inPartIndex, String value)
      {
         DomainNameDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetCatalogIdValue(byte partId, int inPartIndex, Int32 value)
      {
         CatalogIdDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetDomainDirectoryValue(byte partId, int inPartIndex, String value)
      {
         DomainDirectoryDataColumn.SetValue(partId, inPartIndex, value);
      }

      public void SetLastWriteTimeValue(byte partId, int inPartIndex, DateTime value)
      {
         LastWriteTimeDataColumn.SetValue(partId, inPartIndex, value);
      }

	   #region DatabaseDataRow implementation

      /// <summary>
      /// Read-only view with no setters. Each property reads its column on access, so the view
      /// reflects updates made after it was created.
      /// </summary>
      private class DomainTableItemRow : DatabaseDataRow, IDomainTableItem
      {
         private byte partId;
         private int inPartIndex;
         private DomainTable table;

         public DomainTableItemRow(DomainTable table, byte partId, int inPartIndex)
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

         public Int32 DomainId => table.DomainIdDataColumn.GetValue(partId, inPartIndex);

         public String DomainName => table.DomainNameDataColumn.GetValue(partId, inPartIndex);

         /// <summary>
         /// Returns the stored catalog id as an int, not a CatalogTable row view; resolve it
         /// through CatalogTable.GetRow to reach the catalog.
         /// </summary>
         public Int32 CatalogId => table.CatalogIdDataColumn.GetValue(partId, inPartIndex);

         public String DomainDirectory => table.DomainDirectoryDataColumn.GetValue(partId, inPartIndex);

         public DateTime LastWriteTime => table.LastWriteTimeDataColumn.GetValue(partId, inPartIndex);

      } // !class DomainTableItemRow

      #endregion

   } // !class DomainTable

   #endregion

   #region DomainAttributeTable class

   /// <summary>
   /// Plain record with get/set properties and no table logic. DomainId holds the owning domain's
   /// id, and AttributeType is kept as a string next to AttributeValue.
   /// </summary>
   public class DomainAttributeTableItem : IDomainAttributeTableItem
   {

      public int Id { get; set; }

      public int DomainId { get; set; }

      public string AttributeName { get; set; }

      public string AttributeValue { get; set; }

      public string AttributeType { get; set; }

   } // !class DomainAttributeTableItem

   #endregion

} // !namespace Catalog
