/*
 * Describes table columns and chooses how each one is processed and stored. ColumnInfo parses an
 * option string into ColumnOptions, then picks a value processor by column type in its
 * constructor. Later, CreatDataColumnInternal picks a storage factory by options and type, creates
 * it by reflection with the table and the ColumnInfo, and asks it for the data column. The
 * interfaces form layers: typed table columns, internal columns split into parts by a byte part
 * id, per-part storage, value processors for conversion, comparison and binary I/O, and string
 * maps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

namespace LorreNor.PygmyDatabase
{
    /// <summary> Опции колонки таблицы. </summary>
    public enum ColumnOptions
    {
        /// <summary>
        /// Options are parsed by name from text, so renaming a member breaks option strings that
        /// use the old name.
        /// </summary>
        None,
        /// <summary> Идентификатор записи (обязательно первая колонка). </summary>
        RowId,
        /// <summary> Ссылка на запись другой таблицы. </summary>
        RowRef,
        /// <summary> Значения хранятся сериями одинаковых значений. </summary>
        Clustered,
        /// <summary> Строки интернируются (при заданной карте строк хранятся в ней). </summary>
        InternString,
        /// <summary> Строка хранится бинарным блоком. </summary>
        BlobString,
        /// <summary> Колонка времени исполнения, не сохраняется. </summary>
        Runtime,
    }

    /// <summary> Опции таблицы. </summary>
    public enum TableOptions { None }

    /// <summary> Опции колонки ключа. </summary>
    public enum KeyColumnOptions { None }

    /// <summary> Описание колонки таблицы. </summary>
    [Serializable]
    [DebuggerDisplay("{Id}: {Name}({OptionsString})")]
    public class ColumnInfo
    {
        /// <param name="options"> Опции через '|', ',' или ';' (см. <see cref="ColumnOptions"/>). </param>
        /// <param name="mapName"> Карта строк "Имя:CombinedMap" или "Имя:OrdinalMap"; пусто - без карты. </param>
        /// <param name="reference"> Колонка, на которую ссылается RowRef ("Таблица.Колонка"). </param>
        public ColumnInfo(int id, string name, Type type, string options, string mapName, string reference)
        {
            // Only name and type are required. A blank mapName becomes null, which later selects
            // the non-map string storage, and reference is kept as given.
            if (name == null) throw new ArgumentNullException(nameof(name));
            if (type == null) throw new ArgumentNullException(nameof(type));
            Id = id;
            Name = name;
            Type = type;
            MapName = string.IsNullOrWhiteSpace(mapName) ? null : mapName.Trim();
            Reference = reference;
            // Example: " RowRef|clustered;; rowref" splits on the three separators into "RowRef",
            // "clustered" and "rowref". This Distinct is case-sensitive, so all three stay until
            // case-insensitive parsing turns them into RowRef, Clustered, RowRef.
            var untyped = (options ?? string.Empty).Split(new[] { "|", ",", ";" }, StringSplitOptions.RemoveEmptyEntries).Select(m => m.Trim()).Distinct();
            var typed = new List<ColumnOptions>();
            foreach (var option in untyped)
                if (Enum.TryParse(option, true, out ColumnOptions result)) typed.Add(result);
            // The second Distinct collapses the example to RowRef, Clustered, keeping first-seen
            // order, and OptionsString becomes "RowRef, Clustered" for the debugger display.
            Options = new ReadOnlyCollection<ColumnOptions>(typed.Distinct().ToArray());
            OptionsString = string.Join(", ", Options);
            // The processor is built last because CreateProcessor reads Options through IsRuntime
            // and Has. It throws for unsupported types, so such a column can only be declared with
            // Runtime.
            Processor = CreateProcessor();
        }

        public int Id { get; private set; }
        public string Name { get; private set; }
        public Type Type { get; private set; }
        public string MapName { get; private set; }
        public string Reference { get; private set; }
        public string OptionsString { get; private set; }
        public IList<ColumnOptions> Options { get; private set; }
        /// <summary>
        /// Runtime is the only option that makes a column non-persisted; IsPersisted is just its
        /// negation.
        /// </summary>
        public bool IsRuntime => Options.Contains(ColumnOptions.Runtime);
        public bool IsPersisted => !IsRuntime;

        /// <summary> Процессор значений (IColumnValueProcessor&lt;Type&gt;). </summary>
        internal object Processor { get; private set; }

        private bool Has(ColumnOptions option) => Options.Contains(option);

        private object CreateProcessor()
        {
            // Runtime is checked before any type, so a column of any type is accepted when that
            // option is set.
            if (IsRuntime) return Activator.CreateInstance(typeof(RuntimeValueProcessor<>).MakeGenericType(Type));
            // InternString only matters here; BlobString, Clustered and the map name affect only
            // the storage choice in CreatDataColumnInternal.
            if (Type == typeof(string)) return Has(ColumnOptions.InternString) ? new InternStringValueProcessor() : new StringValueProcessor();
            if (Type == typeof(int)) return new Int32ValueProcessor();
            if (Type == typeof(long)) return new Int64ValueProcessor();
            if (Type == typeof(bool)) return new BoolValueProcessor();
            if (Type == typeof(DateTime)) return new DateTimeValueProcessor();
            if (Type == typeof(TimeSpan)) return new TimeSpanValueProcessor();
            if (Type == typeof(Guid)) return new GuidValueProcessor();
            if (Type == typeof(TextBlob)) return new TextBlobValueProcessor();
            if (Type == typeof(BinaryBlob)) return new BinaryBlobValueProcessor();
            throw new NotSupportedException($"Тип [{Type}] колонки [{Name}] не поддерживается. Используйте опцию Runtime.");
        }

        /// <summary> Создает колонку таблицы, выбирая хранение части по типу и опциям. </summary>
        internal IDataColumnInternal CreatDataColumnInternal(TableBase table)
        {
            Type factory;
            // Checks run in priority order: Runtime, RowId, RowRef, the two blob types, BlobString
            // strings, mapped strings, plain strings, then the generic storage. For example, a
            // string column with RowRef and Clustered gets the clustered row-ref storage even with
            // a map name, and BlobString wins over a map name. RowId and RowRef are chosen without
            // looking at the column type.
            if (IsRuntime) factory = typeof(PartialDataColumn<>.Factory).MakeGenericType(Type);
            else if (Has(ColumnOptions.RowId)) factory = typeof(PartialRowIdDataColumn.Factory);
            else if (Has(ColumnOptions.RowRef)) factory = Has(ColumnOptions.Clustered) ? typeof(PartialRowRefClusteredDataColumn.Factory) : typeof(PartialRowRefDataColumn.Factory);
            else if (Type == typeof(TextBlob)) factory = typeof(PartialBlobDataColumn.Factory);
            else if (Type == typeof(BinaryBlob)) factory = typeof(PartialBinaryBlobDataColumn.Factory);
            else if (Type == typeof(string) && Has(ColumnOptions.BlobString)) factory = typeof(PartialStringBlobDataColumn.Factory);
            else if (Type == typeof(string) && MapName != null) factory = Has(ColumnOptions.Clustered) ? typeof(PartialStringMapClusteredDataColumn.Factory) : typeof(PartialStringMapDataColumn.Factory);
            else if (Type == typeof(string)) factory = Has(ColumnOptions.Clustered) ? typeof(PartialStringClusteredDataColumn.Factory) : typeof(PartialStringDataColumn.Factory);
            else factory = (Has(ColumnOptions.Clustered) ? typeof(PartialClusteredDataColumn<>.Factory) : typeof(PartialDataColumn<>.Factory)).MakeGenericType(Type);
            // Every factory type must have a constructor taking the table and this ColumnInfo,
            // since Activator passes exactly these two arguments, and must implement
            // IPartialColumnFactory for the cast.
            return ((IPartialColumnFactory)Activator.CreateInstance(factory, table, this)).GetDataColumn();
        }
    }

    /// <summary> Условие отбора записей по колонке. </summary>
    public abstract class ColumnCondition
    {
        /// <summary>
        /// The constructor is internal, so conditions can be derived only inside this assembly, and
        /// the column info is fixed once given.
        /// </summary>
        internal ColumnCondition(ColumnInfo columnInfo) { ColumnInfo = columnInfo; }

        public ColumnInfo ColumnInfo { get; private set; }
    }

    /// <summary> Найденный дубликат: строка DuplicateRowIndex совпала по ключу со строкой StandardRowIndex. </summary>
    public class DuplicateRowInfo
    {
        public byte PartId { get; set; }
        public int StandardRowIndex { get; set; }
        public int DuplicateRowIndex { get; set; }
    }

    /// <summary> Свойство таблицы. </summary>
    public class TableProperty
    {
        public string Name { get; set; }
        public Type Type { get; set; }
        public string Options { get; set; }
    }

    /// <summary>
    /// Adds a typed value to TableProperty; nothing here ties the Type property to TType, so the
    /// two can differ.
    /// </summary>
    public class TypedTableProperty<TType> : TableProperty
    {
        public TType Value { get; set; }
    }

    /// <summary> Добавляемая строка таблицы; Dispose завершает добавление. </summary>
    public interface IAddRowInfo : IDisposable
    {
        int Index { get; }
        int PartId { get; }
    }

    /// <summary> Текущая строка при переборе таблицы. </summary>
    public interface ITableRowCursor
    {
        byte TableRowPartId { get; }
        int TableRowInPartIndex { get; }
    }

    public interface ITablePart
    {
        byte PartId { get; }
        int StartIndex { get; }
        int Count { get; }
    }

    public interface IColumn<TType>
    {
        ColumnInfo ColumnInfo { get; }
        ColumnCondition CreateInCondition(params TType[] values);
    }

    public interface IDataColumn
    {
        ColumnInfo ColumnInfo { get; }
    }

    public interface IDataColumn<TType> : IDataColumn, IColumn<TType>
    {
        new ColumnInfo ColumnInfo { get; }
        /// <summary>
        /// Values are addressed by part id and an index within that part; GetItemGeneric on the
        /// internal interface takes a single table row id instead.
        /// </summary>
        TType GetValue(byte partId, int inPartIndex);
        TType Add(IAddRowInfo row, TType value);
        TType SetValue(byte partId, int inPartIndex, TType value);
    }

    internal interface IDataColumnInternal : IDataColumn
    {
        TableBase Table { get; }
        void CreatePart(ITablePart tablePart);
        void ReplaceDynamicData(byte partId, int[] resortIndex);
        int CompareInPart(byte partId, int inPartIndex1, int inPartIndex2);
        object GetRawValue(byte partId, int inPartIndex);
        string GetItemGeneric(int tableRowId);
        void SaveColumnPartInfo(DatabaseBinaryWriter writer);
        void LoadColumnPartInfo(DatabaseBinaryReader reader);
    }

    internal interface IDataColumnInternal<TType> : IDataColumnInternal, IDataColumn<TType>
    {
        new ColumnInfo ColumnInfo { get; }
        IColumnValueProcessor<TType> Processor { get; }
        int PartsCount { get; }
        IPartialDataColumn<TType> GetPart(byte partId);
        int GetIndexByValue(byte partId, TType value);
    }

    internal interface IColumnValueProcessor<TType>
    {
        Type Type { get; }
        IEqualityComparer<TType> StrictEqualityComparer { get; }
        IEqualityComparer<TType> EqualityComparer { get; }
        IComparer<TType> Comparer { get; }
        string ToStorageFromGeneric(TType value);
        TType FromStorageToGeneric(string value);
        TType PrepareToAddValue(TType value);
        bool TryPrepareToSearch(TType value, out TType serachValue);
        void WriteToBinary(TType value, DatabaseBinaryWriter binaryWriter);
        TType ReadFromBinary(DatabaseBinaryReader reader);
    }

    internal interface IPartialDataColumn
    {
        int Count { get; }
        void SaveBinary(DatabaseBinaryWriter writer);
    }

    internal interface IPartialDataColumn<TType> : IPartialDataColumn
    {
        TType GetValue(int index);
        int GetIndexByValue(TType value);
        int Compare(int inPartIndex1, int inPartIndex2);
        TType Add(TType value);
        TType SetValue(int index, TType value);
        void ReplaceDynamicData(int[] resortIndex);
    }

    /// <summary>
    /// Factories also act as loaders of partial columns through ILoader; CreatDataColumnInternal
    /// uses only GetDataColumn.
    /// </summary>
    internal interface IPartialColumnFactory : ILoader<IPartialDataColumn>
    {
        IDataColumnInternal GetDataColumn();
    }

    internal interface IPartialColumnFactory<TType> : IPartialColumnFactory
    {
        IPartialDataColumn<TType> CreatePart(ITablePart tablePart, int capacity);
        IPartialDataColumn<TType> CreatePatialColumnForRuntime(int count);
        CompiledCondition CompileInCondition(TType[] values);
    }

    /// <summary>
    /// TryGetGroupId has overloads for a string and for an int id, so a group can be found from
    /// either form.
    /// </summary>
    internal interface IStringMap
    {
        string Name { get; }
        int Count { get; }
        int AddNewOrGet(string stringValue, out string storageValue);
        bool TryGetGroupId(string stringValue, out int groupId);
        bool TryGetGroupId(int id, out int groupId);
        bool TryGetValue(int id, out string storageValue);
        void MergeActivePart();
        void CreateActivePart();
    }

    internal interface IStringMapDebug
    {
        void DumpOrderedValues();
    }

    /// <summary> Представление части колонки в отладчике. </summary>
    internal sealed class ColumnDebugView<TType>
    {
        private readonly IPartialDataColumn<TType> column;

        public ColumnDebugView(IPartialDataColumn<TType> column) { this.column = column; }

        /// <summary>
        /// RootHidden shows the array elements directly under the column instead of an Items node.
        /// The array is rebuilt on each evaluation by reading every index through GetValue.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        public TType[] Items => Enumerable.Range(0, column.Count).Select(column.GetValue).ToArray();
    }
}
