/*
 * Defines the sandbox table on top of TableBase. The constructor registers the six column
 * definitions from Columns.Definitions plus two keys, and Initialize caches those columns in typed
 * fields by index. AddRow writes a SandboxTableItem into a new row and UpdateRow rewrites three of
 * its columns, while the read methods turn a row id or a base-class scan into SandboxTableItemRow
 * objects. Those row objects keep only a part id and an in-part index and read every value from
 * the table's cached column fields on access, so they rely on Initialize having filled those
 * fields. The internal Get*Value and public Set*Value methods give the same part and index access
 * without a row object.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
  #region SandboxTable

  /// <summary>
  /// Таблица определений песочниц.
  /// </summary>
  [Serializable]
  public sealed class SandboxTable : TableBase
  {
    /// <summary>
    /// Typed handles to the table's columns, filled by Initialize; every accessor in the table and
    /// its row class goes through these fields.
    /// </summary>
    private IDataColumn<int> SandboxIdDataColumn;
    private IDataColumn<int> CatalogIdDataColumn;
    private IDataColumn<int> DomainIdDataColumn;
    private IDataColumn<int> FileIdDataColumn;
    private IDataColumn<string> SandboxNameDataColumn;
    private IDataColumn<string> ChainToCreateDataColumn;

    public SandboxTable() : base(TableNameConstant, Columns.Definitions)
    {
      SetOptions("");
      AddProperty(0, "Description", "Таблица определений песочниц.", "");
      // Primary key over CatalogId, DomainId and SandboxName; the first argument of each
      // KeyColumnInfo is the column's position within the key, 0 to 2.
      AddKey("PKey", "", new KeyColumnInfo(0, "CatalogId", ""), new KeyColumnInfo(1, "DomainId", ""), new KeyColumnInfo(2, "SandboxName", ""));
      // A second key over DomainId and SandboxName alone, which is PKey without CatalogId.
      AddKey("UqKey", "", new KeyColumnInfo(0, "DomainId", ""), new KeyColumnInfo(1, "SandboxName", ""));
    }

    /// <summary>
    /// Описание таблицы.
    /// </summary>
    public string Description { get { return GetProperty<string>(0).Value; } }

    /// <summary>
    /// Indexes 0 to 5 follow the order of Columns.Definitions; reordering that list without
    /// changing these casts would bind fields to the wrong columns, or throw InvalidCastException
    /// where an int column and a string column trade places.
    /// </summary>
    protected override void Initialize()
    {
      SandboxIdDataColumn = (IDataColumn<int>)DataColumns[0];
      CatalogIdDataColumn = (IDataColumn<int>)DataColumns[1];
      DomainIdDataColumn = (IDataColumn<int>)DataColumns[2];
      FileIdDataColumn = (IDataColumn<int>)DataColumns[3];
      SandboxNameDataColumn = (IDataColumn<string>)DataColumns[4];
      ChainToCreateDataColumn = (IDataColumn<string>)DataColumns[5];
    }

    /// <summary>
    /// Read-only column handles, meant to be passed to GetRowsWhere as filter columns.
    /// </summary>
    public IColumn<int> SandboxIdColumn { get { return SandboxIdDataColumn; } }
    public IColumn<int> CatalogIdColumn { get { return CatalogIdDataColumn; } }
    public IColumn<int> DomainIdColumn { get { return DomainIdDataColumn; } }
    public IColumn<int> FileIdColumn { get { return FileIdDataColumn; } }
    public IColumn<string> SandboxNameColumn { get { return SandboxNameDataColumn; } }
    public IColumn<string> ChainToCreateColumn { get { return ChainToCreateDataColumn; } }

    /// <summary>
    /// All six values are written inside one BeginAddRow scope that is disposed when the using
    /// block ends. Each item property is then replaced with the value the column's Add returns, so
    /// the caller's item holds what was stored.
    /// </summary>
    public void AddRow(SandboxTableItem item)
    {
      // Checked before BeginAddRow, so a null item never opens a row.
      if (item == null)
        throw new ArgumentNullException("item");

      using (IAddRowInfo addRowInfo = BeginAddRow())
      {
        item.SandboxId = SandboxIdDataColumn.Add(addRowInfo, item.SandboxId);
        item.CatalogId = CatalogIdDataColumn.Add(addRowInfo, item.CatalogId);
        item.DomainId = DomainIdDataColumn.Add(addRowInfo, item.DomainId);
        item.FileId = FileIdDataColumn.Add(addRowInfo, item.FileId);
        item.SandboxName = SandboxNameDataColumn.Add(addRowInfo, item.SandboxName);
        item.ChainToCreate = ChainToCreateDataColumn.Add(addRowInfo, item.ChainToCreate);
      }
    }

    /// <summary>
    /// On success the row is a view built from the part id and in-part index that TryGetTableRow
    /// decodes; an unknown id yields false and a null row instead of an exception.
    /// </summary>
    public bool TryGetRow(int rowId, out ISandboxTableItem row)
    {
      byte partId;
      int inPartIndex;

      if (TryGetTableRow(rowId, out partId, out inPartIndex))
      {
        row = new SandboxTableItemRow(this, partId, inPartIndex);
        return true;
      }

      row = null;
      return false;
    }

    /// <summary>
    /// Same lookup as TryGetRow, but an unknown id throws ArgumentException carrying the id's
    /// diagnostic form.
    /// </summary>
    public ISandboxTableItem GetRow(int rowId)
    {
      byte partId;
      int inPartIndex;
      if (!TryGetTableRow(rowId, out partId, out inPartIndex))
        throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

      return new SandboxTableItemRow(this, partId, inPartIndex);
    }

    /// <summary>
    /// Has the (partId, inPartIndex) shape that the base-class scans take, so this is the overload
    /// chosen when GetRow is passed as a method group below.
    /// </summary>
    private ISandboxTableItem GetRow(byte partId, int inPartIndex)
    {
      return new SandboxTableItemRow(this, partId, inPartIndex);
    }

    /// <summary>
    /// Filters on equality of a single column; each result is a SandboxTableItemRow view, not a
    /// copy.
    /// </summary>
    public IEnumerable<ISandboxTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
    {
      return base.GetRowsWhere<TColumnType, ISandboxTableItem>(GetRow, column, value);
    }

    public IEnumerable<ISandboxTableItem> GetRowsWhere(params ColumnCondition[] conditions)
    {
      return base.GetRowsWhere<ISandboxTableItem>(GetRow, conditions);
    }

    public IEnumerable<ISandboxTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
    {
      return base.GetRowsWhere<ISandboxTableItem>(GetRow, conditions);
    }

    public IEnumerable<ISandboxTableItem> GetRows()
    {
      return base.GetRows<ISandboxTableItem>(GetRow);
    }

    /// <summary>
    /// Resolves the id the same way GetRow does, so an invalid id throws before rowItem is checked
    /// for null.
    /// </summary>
    public void UpdateRow(int rowId, SandboxTableItem rowItem)
    {
      byte partId;
      int inPartIndex;
      if (!TryGetTableRow(rowId, out partId, out inPartIndex))
        throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

      UpdateRow(partId, inPartIndex, rowItem);
    }

    /// <summary>
    /// Only FileId, SandboxName and ChainToCreate are written. SandboxId, CatalogId and DomainId in
    /// rowItem are ignored and keep their stored values, and the three written properties are
    /// overwritten with what SetValue returns.
    /// </summary>
    private void UpdateRow(byte partId, int inPartIndex, SandboxTableItem rowItem)
    {
      if (rowItem == null)
        throw new ArgumentNullException("rowItem");

      rowItem.FileId = FileIdDataColumn.SetValue(partId, inPartIndex, rowItem.FileId);
      rowItem.SandboxName = SandboxNameDataColumn.SetValue(partId, inPartIndex, rowItem.SandboxName);
      rowItem.ChainToCreate = ChainToCreateDataColumn.SetValue(partId, inPartIndex, rowItem.ChainToCreate);
    }

    /// <summary>
    /// Read one cell by part and index for code in this assembly, without building a row object.
    /// </summary>
    internal int GetSandboxIdValue(byte partId, int inPartIndex) { return SandboxIdDataColumn.GetValue(partId, inPartIndex); }
    internal int GetCatalogIdValue(byte partId, int inPartIndex) { return CatalogIdDataColumn.GetValue(partId, inPartIndex); }
    internal int GetDomainIdValue(byte partId, int inPartIndex) { return DomainIdDataColumn.GetValue(partId, inPartIndex); }
    internal int GetFileIdValue(byte partId, int inPartIndex) { return FileIdDataColumn.GetValue(partId, inPartIndex); }
    internal string GetSandboxNameValue(byte partId, int inPartIndex) { return SandboxNameDataColumn.GetValue(partId, inPartIndex); }
    internal string GetChainToCreateValue(byte partId, int inPartIndex) { return ChainToCreateDataColumn.GetValue(partId, inPartIndex); }
    /// <summary>
    /// Setters exist only for the three columns UpdateRow changes; unlike in UpdateRow, the value
    /// SetValue returns is discarded.
    /// </summary>
    public void SetFileIdValue(byte partId, int inPartIndex, int value) { FileIdDataColumn.SetValue(partId, inPartIndex, value); }
    public void SetSandboxNameValue(byte partId, int inPartIndex, string value) { SandboxNameDataColumn.SetValue(partId, inPartIndex, value); }
    public void SetChainToCreateValue(byte partId, int inPartIndex, string value) { ChainToCreateDataColumn.SetValue(partId, inPartIndex, value); }

    /// <summary>
    /// Имя таблицы.
    /// </summary>
    public static readonly string TableNameConstant = "SandboxTable";

    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Описание колонок используется для доступа к колонкам через команды построения запроса SQL.")]
    public class Columns
    {
      /// <summary>
      /// The first argument is the index that Initialize and Definitions rely on. SandboxId is
      /// marked RowId, and each RowRef column carries the Table.Column it refers to as its last
      /// argument.
      /// </summary>
      public static readonly ColumnInfo SandboxIdColumn = new ColumnInfo(0, "SandboxId", typeof(int), "RowId", "", "");
      public static readonly ColumnInfo CatalogIdColumn = new ColumnInfo(1, "CatalogId", typeof(int), "RowRef, Clustered", "", "CatalogTable.CatalogId");
      public static readonly ColumnInfo DomainIdColumn = new ColumnInfo(2, "DomainId", typeof(int), "RowRef, Clustered", "", "DomainTable.DomainId");
      public static readonly ColumnInfo FileIdColumn = new ColumnInfo(3, "FileId", typeof(int), "RowRef", "", "FileTable.FileId");
      public static readonly ColumnInfo SandboxNameColumn = new ColumnInfo(4, "SandboxName", typeof(string), "InternString", "SandboxNameMap:CombinedMap", "");
      public static readonly ColumnInfo ChainToCreateColumn = new ColumnInfo(5, "ChainToCreate", typeof(string), "", "ChainNameMap:CombinedMap", "");

      /// <summary>
      /// This order is the order handed to the base constructor, and it must agree with each
      /// ColumnInfo's first argument and with the indexes in Initialize.
      /// </summary>
      public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[] {
        SandboxIdColumn,
        CatalogIdColumn,
        DomainIdColumn,
        FileIdColumn,
				SandboxNameColumn,
				ChainToCreateColumn,
	    });
    }

    /// <summary>
    /// Holds no copied values: each property reads the table's column at the stored position, so it
    /// sees later SetValue changes. It has no setters.
    /// </summary>
    private class SandboxTableItemRow : DatabaseDataRow, ISandboxTableItem
    {
      private byte partId;
      private int inPartIndex;
      private SandboxTable table;

      public SandboxTableItemRow(SandboxTable table, byte partId, int inPartIndex)
      {
        this.table = table;
        this.partId = partId;
        this.inPartIndex = inPartIndex;
      }

      protected override TableBase Table
      {
        get { return table; }
      }

      /// <inheritdoc />
      public override int TableRowId
      {
        // Rebuilds the row id from the part and index pair that TryGetTableRow produced from an
        // id.
        get { return RowId.CreateTableRowId(partId, inPartIndex); }
      }

      /// <inheritdoc />
      public int SandboxId
      {
        get
        {
          // Getters reach the table's private column fields directly, which C# allows from a
          // nested class.
          return table.SandboxIdDataColumn.GetValue(partId, inPartIndex);
        }
      }
      /// <inheritdoc />
      public int CatalogId
      {
        get
        {
          return table.CatalogIdDataColumn.GetValue(partId, inPartIndex);
        }
      }
      /// <inheritdoc />
      public int DomainId
      {
        get
        {
          return table.DomainIdDataColumn.GetValue(partId, inPartIndex);
        }
      }
      /// <inheritdoc />
      public int FileId
      {
        get
        {
          return table.FileIdDataColumn.GetValue(partId, inPartIndex);
        }
      }
      /// <inheritdoc />
      public string SandboxName
      {
        get
        {
          return table.SandboxNameDataColumn.GetValue(partId, inPartIndex);
        }
      }
      /// <inheritdoc />
      public string ChainToCreate
      {
        get
        {
          return table.ChainToCreateDataColumn.GetValue(partId, inPartIndex);
        }
      }
    }
  }

  #endregion
}
