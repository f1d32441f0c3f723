/*
 * Stores catalog rows that pair an interface's namespace and simple type name with a ContractId
 * that points to a row of InfrastructureContractTable. The constructor passes the column layout
 * from Columns.Definitions to TableBase and declares two keys over TypeNamespace then TypeName.
 * The provider reads these keys back as "UqKey" when it looks for duplicates and as "PKey" when it
 * sorts. Initialize binds typed data columns by position. Every later read or write works on a
 * (partId, inPartIndex) location that TryGetTableRow resolves from a row id. Row objects handed
 * out are live views that read the columns on each property access.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using LorreNor.PygmyDatabase;

namespace LorreNor.Catalog
{
  #region InfrastructureContractTypeNameTable

  /// <summary>
  /// Таблица имен типов контрактов инфраструктурных сервисов обобщенной подсистемы.
  /// </summary>
  [Serializable]
  public sealed class InfrastructureContractTypeNameTable : TableBase
  {
    /// <summary>
    /// These stay null until Initialize runs. AddRow, UpdateRow, the getters and the row views all
    /// dereference them, so Initialize must run before any of those members is used.
    /// </summary>
    private IDataColumn<int> IdDataColumn;
    private IDataColumn<string> TypeNamespaceDataColumn;
    private IDataColumn<string> TypeNameDataColumn;
    private IDataColumn<int> ContractIdDataColumn;

    /// <summary>
    /// TableNameConstant and Columns.Definitions are static readonly fields, so they are already
    /// set when this base constructor call runs. Both keys list TypeNamespace at position 0 and
    /// TypeName at position 1.
    /// </summary>
    public InfrastructureContractTypeNameTable() : base(TableNameConstant, Columns.Definitions)
    {
      SetOptions("");
      AddProperty(0, "Description", "Таблица имен типов контрактов инфраструктурных сервисов обобщенной подсистемы.", "");
      AddKey("PKey", "", new KeyColumnInfo(0, "TypeNamespace", ""), new KeyColumnInfo(1, "TypeName", ""));
      AddKey("UqKey", "", new KeyColumnInfo(0, "TypeNamespace", ""), new KeyColumnInfo(1, "TypeName", ""));
    }

    /// <summary>
    /// Описание таблицы.
    /// </summary>
    public string Description { get { return GetProperty<string>(0).Value; } }

    protected override void Initialize()
    {
      // The indexes and casts must match the order and CLR types in Columns.Definitions (Id 0,
      // TypeNamespace 1, TypeName 2, ContractId 3). If the definitions are reordered and these
      // lines are left as they are, the casts fail or bind the wrong column.
      IdDataColumn = (IDataColumn<int>)DataColumns[0];
      TypeNamespaceDataColumn = (IDataColumn<string>)DataColumns[1];
      TypeNameDataColumn = (IDataColumn<string>)DataColumns[2];
      ContractIdDataColumn = (IDataColumn<int>)DataColumns[3];
    }

    public IColumn<int> IdColumn { get { return IdDataColumn; } }
    public IColumn<string> TypeNamespaceColumn { get { return TypeNamespaceDataColumn; } }
    public IColumn<string> TypeNameColumn { get { return TypeNameDataColumn; } }
    public IColumn<int> ContractIdColumn { get { return ContractIdDataColumn; } }

    /// <summary>
    /// Each column's Add returns the value it stored, and that value is written back into item.
    /// After the call, item.Id holds the id the table assigned even if the caller left it at 0. All
    /// four Adds share one addRowInfo, and the row is completed when it is disposed.
    /// </summary>
    public void AddRow(InfrastructureContractTypeNameTableItem item)
    {
      if (item == null)
        throw new ArgumentNullException("item");

      using (IAddRowInfo addRowInfo = BeginAddRow())
      {
        item.Id = IdDataColumn.Add(addRowInfo, item.Id);
        item.TypeNamespace = TypeNamespaceDataColumn.Add(addRowInfo, item.TypeNamespace);
        item.TypeName = TypeNameDataColumn.Add(addRowInfo, item.TypeName);
        item.ContractId = ContractIdDataColumn.Add(addRowInfo, item.ContractId);
      }
    }

    /// <summary>
    /// Returns false with row null when rowId does not resolve. Otherwise it returns a view bound
    /// to the resolved part and index, not a copy of the values.
    /// </summary>
    public bool TryGetRow(int rowId, out IInfrastructureContractTypeNameTableItem row)
    {
      byte partId;
      int inPartIndex;

      if (TryGetTableRow(rowId, out partId, out inPartIndex))
      {
        row = new InfrastructureContractTypeNameTableItemRow(this, partId, inPartIndex);
        return true;
      }

      row = null;
      return false;
    }

    /// <summary>
    /// Unlike TryGetRow, an unknown id raises ArgumentException. The message shows the id in the
    /// form RowId.ToDiagnosticString produces.
    /// </summary>
    public IInfrastructureContractTypeNameTableItem GetRow(int rowId)
    {
      byte partId;
      int inPartIndex;
      if (!TryGetTableRow(rowId, out partId, out inPartIndex))
        throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

      return new InfrastructureContractTypeNameTableItemRow(this, partId, inPartIndex);
    }

    /// <summary>
    /// This overload exists so it can be passed as the row-building delegate to the base
    /// GetRowsWhere and GetRows methods, which supply partId and inPartIndex for each matching row.
    /// </summary>
    private IInfrastructureContractTypeNameTableItem GetRow(byte partId, int inPartIndex)
    {
      return new InfrastructureContractTypeNameTableItemRow(this, partId, inPartIndex);
    }

    public IEnumerable<IInfrastructureContractTypeNameTableItem> GetRowsWhere<TColumnType>(IColumn<TColumnType> column, TColumnType value)
    {
      return base.GetRowsWhere<TColumnType, IInfrastructureContractTypeNameTableItem>(GetRow, column, value);
    }

    public IEnumerable<IInfrastructureContractTypeNameTableItem> GetRowsWhere(params ColumnCondition[] conditions)
    {
      return base.GetRowsWhere<IInfrastructureContractTypeNameTableItem>(GetRow, conditions);
    }

    public IEnumerable<IInfrastructureContractTypeNameTableItem> GetRowsWhere(IList<ColumnCondition> conditions)
    {
      return base.GetRowsWhere<IInfrastructureContractTypeNameTableItem>(GetRow, conditions);
    }

    public IEnumerable<IInfrastructureContractTypeNameTableItem> GetRows()
    {
      return base.GetRows<IInfrastructureContractTypeNameTableItem>(GetRow);
    }

    /// <summary>
    /// The row id is resolved before rowItem is checked, so an unknown id with a null item raises
    /// ArgumentException, not ArgumentNullException.
    /// </summary>
    public void UpdateRow(int rowId, InfrastructureContractTypeNameTableItem rowItem)
    {
      byte partId;
      int inPartIndex;
      if (!TryGetTableRow(rowId, out partId, out inPartIndex))
        throw new ArgumentException(string.Format("Передан некорректный идентификатор записи. Значение: [{0}].", RowId.ToDiagnosticString(rowId)), "rowId");

      UpdateRow(partId, inPartIndex, rowItem);
    }

    /// <summary>
    /// The Id column is never written here. Only TypeNamespace, TypeName and ContractId change, and
    /// the values SetValue returns are written back into rowItem.
    /// </summary>
    private void UpdateRow(byte partId, int inPartIndex, InfrastructureContractTypeNameTableItem rowItem)
    {
      if (rowItem == null)
        throw new ArgumentNullException("rowItem");

      rowItem.TypeNamespace = TypeNamespaceDataColumn.SetValue(partId, inPartIndex, rowItem.TypeNamespace);
      rowItem.TypeName = TypeNameDataColumn.SetValue(partId, inPartIndex, rowItem.TypeName);
      rowItem.ContractId = ContractIdDataColumn.SetValue(partId, inPartIndex, rowItem.ContractId);
    }

    /// <summary>
    /// The provider uses these internal getters in StabilizeIndex and in TrySearch to read single
    /// cells without building row objects.
    /// </summary>
    internal int GetIdValue(byte partId, int inPartIndex) { return IdDataColumn.GetValue(partId, inPartIndex); }
    internal string GetTypeNamespaceValue(byte partId, int inPartIndex) { return TypeNamespaceDataColumn.GetValue(partId, inPartIndex); }
    internal string GetTypeNameValue(byte partId, int inPartIndex) { return TypeNameDataColumn.GetValue(partId, inPartIndex); }
    internal int GetContractIdValue(byte partId, int inPartIndex) { return ContractIdDataColumn.GetValue(partId, inPartIndex); }
    public void SetTypeNamespaceValue(byte partId, int inPartIndex, string value) { TypeNamespaceDataColumn.SetValue(partId, inPartIndex, value); }
    public void SetTypeNameValue(byte partId, int inPartIndex, string value) { TypeNameDataColumn.SetValue(partId, inPartIndex, value); }
    public void SetContractIdValue(byte partId, int inPartIndex, int value) { ContractIdDataColumn.SetValue(partId, inPartIndex, value); }

    /// <summary>
    /// Имя таблицы.
    /// </summary>
    public static readonly string TableNameConstant = "InfrastructureContractTypeNameTable";

    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Описание колонок используется для доступа к колонкам через команды построения запроса SQL.")]
    public class Columns
    {
      /// <summary>
      /// ContractId is declared as a RowRef to InfrastructureContractTable.ContractId. The provider
      /// turns a stored value into a contract row through contractTable.TryGetTableRow.
      /// </summary>
      public static readonly ColumnInfo IdColumn = new ColumnInfo(0, "Id", typeof(int), "RowId", "", "");
      public static readonly ColumnInfo TypeNamespaceColumn = new ColumnInfo(1, "TypeNamespace", typeof(string), "InternString", "InfrastructureContractTypeNamespaceMap:CombinedMap", "");
      public static readonly ColumnInfo TypeNameColumn = new ColumnInfo(2, "TypeName", typeof(string), "InternString", "InfrastructureContractTypeNameMap:CombinedMap", "");
      public static readonly ColumnInfo ContractIdColumn = new ColumnInfo(3, "ContractId", typeof(int), "RowRef", "", "InfrastructureContractTable.ContractId");

      public static readonly IList<ColumnInfo> Definitions = new ReadOnlyCollection<ColumnInfo>(new[] {
        IdColumn,
        TypeNamespaceColumn,
				TypeNameColumn,
				ContractIdColumn,
	    });
    }

    /// <summary>
    /// Holds only the table and the row location. Each property reads the current column value, so
    /// changes made through UpdateRow or the Set methods after the view was created show up in it.
    /// </summary>
    private class InfrastructureContractTypeNameTableItemRow : DatabaseDataRow, IInfrastructureContractTypeNameTableItem
    {
      private byte partId;
      private int inPartIndex;
      private InfrastructureContractTypeNameTable table;

      public InfrastructureContractTypeNameTableItemRow(InfrastructureContractTypeNameTable table, byte partId, int inPartIndex)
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
        // Rebuilds the table-wide row id from the stored part and in-part index, the reverse of
        // what TryGetTableRow does.
        get { return RowId.CreateTableRowId(partId, inPartIndex); }
      }

      /// <inheritdoc />
      public int Id
      {
        get
        {
          return table.IdDataColumn.GetValue(partId, inPartIndex);
        }
      }

      /// <inheritdoc />
      public string TypeNamespace
      {
        get
        {
          return table.TypeNamespaceDataColumn.GetValue(partId, inPartIndex);
        }
      }

      /// <inheritdoc />
      public string TypeName
      {
        get
        {
          return table.TypeNameDataColumn.GetValue(partId, inPartIndex);
        }
      }

      /// <inheritdoc />
      public int ContractId
      {
        get
        {
          return table.ContractIdDataColumn.GetValue(partId, inPartIndex);
        }
      }
    }
  }

  #endregion
}
