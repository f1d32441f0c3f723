using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace LorreNor.PygmyDatabase
{
    /// <summary> База данных: доступ к таблицам и управление частями. </summary>
    public interface IDatabase : IDatabaseManagement
    {
        string Name { get; }
        TTable GetTable<TTable>() where TTable : TableBase;
        TTable AddNewTable<TTable>() where TTable : TableBase;
    }

    /// <summary> Управление базой данных: части (файлы pgmdb), сохранение, загрузка, экспорт. </summary>
    public interface IDatabaseManagement
    {
        IDatabase Database { get; }
        /// <summary> Создает новую активную часть, которая будет сохранена в файл <paramref name="fileName"/> папки <paramref name="directory"/>. </summary>
        void CreateNewPart(string name, string directory, string fileName);
        /// <summary> Сохраняет активную часть в ее файл; после этого база доступна только для чтения. </summary>
        void SaveActivePart();
        /// <summary> Загружает очередную часть из файла. </summary>
        bool TryLoadPart(string directory, string fileName, out Exception error);
        /// <summary> Запрещает создание новых частей. </summary>
        void SealDatabase();
        /// <summary> Выгружает все таблицы в XML-файл. </summary>
        void Export(string path);
    }

    /// <summary> Признак строки таблицы (представления строки и объекты для ее добавления). </summary>
    public interface IDatabaseDataRow
    {
    }

    /// <summary> Базовый класс представления строки таблицы. </summary>
    public abstract class DatabaseDataRow : IDatabaseDataRow
    {
        protected abstract TableBase Table { get; }
        public abstract int TableRowId { get; }
        public override string ToString() => Table.TableName + ": " + RowId.ToDiagnosticString(TableRowId);
    }

    internal sealed class Database : IDatabase
    {
        private readonly IList<IStorageBoxAdapter> adapters;
        private readonly BlobTableStorageBoxAdapter blobTableAdapter;
        private readonly DatabaseTablesStorageBoxAdapter tablesAdapter;
        /// <summary>
        /// Ordinal comparer: map names are cached case-sensitively.
        /// </summary>
        private readonly Dictionary<string, IStringMap> stringMaps = new Dictionary<string, IStringMap>(StringComparer.Ordinal);
        private readonly Dictionary<byte, BlobsTable> blobsTables = new Dictionary<byte, BlobsTable>();
        private readonly List<Action> pendingLoads = new List<Action>();

        public Database(string name, Guid globalId)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            GlobalId = globalId;
            Tables = new DatabaseTables(this);
            Storages = new DatabaseStorageSystem();
            // The adapter numbers are written into every file, so this order must never change.
            blobTableAdapter = new BlobTableStorageBoxAdapter(1, this);
            ColumnStorageBoxAdapter = new PartialDataColumnStorageBoxAdapter(2, this);
            SimpleStringMapStorageBoxAdapter = new SimpleStringMapStorageBoxAdapter(3, this);
            SortedStringMapStorageBoxAdapter = new SortedStringMapStorageBoxAdapter(4, this);
            tablesAdapter = new DatabaseTablesStorageBoxAdapter(5, this);
            // Array position equals the adapter number: BlobStorageBoxAdapter is 0, then 1 through
            // 5 in the order above. It is the only adapter not kept in a field.
            adapters = new IStorageBoxAdapter[] { new BlobStorageBoxAdapter(0, this), blobTableAdapter, ColumnStorageBoxAdapter, SimpleStringMapStorageBoxAdapter, SortedStringMapStorageBoxAdapter, tablesAdapter };
        }

        public string Name { get; private set; }
        public Guid GlobalId { get; private set; }
        public bool IsSealed { get; private set; }
        public DatabaseTables Tables { get; private set; }
        public DatabaseStorageSystem Storages { get; private set; }
        public PartialDataColumnStorageBoxAdapter ColumnStorageBoxAdapter { get; private set; }
        public SimpleStringMapStorageBoxAdapter SimpleStringMapStorageBoxAdapter { get; private set; }
        public SortedStringMapStorageBoxAdapter SortedStringMapStorageBoxAdapter { get; private set; }

        IDatabase IDatabaseManagement.Database => this;

        public TTable GetTable<TTable>() where TTable : TableBase
        {
            // Matches by OfType, so derived table types also match. If several tables qualify, the
            // first attached wins.
            var table = Tables.OfType<TTable>().FirstOrDefault();
            if (table == null) throw new PigmyDatabaseException($"Таблица типа [{typeof(TTable)}] не найдена.", Name);
            return table;
        }

        public TTable AddNewTable<TTable>() where TTable : TableBase => TableBase.CreateNewTable<TTable>(Tables);

        /// <summary> Карта строк по имени "Имя:Вид": OrdinalMap - с учетом регистра, CombinedMap (или без вида) - без учета регистра. </summary>
        public IStringMap AcquireStringMap(string name)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));
            if (stringMaps.TryGetValue(name, out var map)) return map;
            // The kind is the text after the last ':'. Without a ':' it is CombinedMap. Example:
            // "Names:OrdinalMap" gives SimpleStringMap, while "Names" gives SortedStringMap. The
            // kind match is case-sensitive, so "Names:ordinalmap" throws.
            var separator = name.LastIndexOf(':');
            var kind = separator < 0 ? "CombinedMap" : name.Substring(separator + 1).Trim();
            if (kind == "OrdinalMap") map = new SimpleStringMap(this, Storages, name);
            else if (kind == "CombinedMap") map = new SortedStringMap(this, Storages, name);
            else throw new PigmyDatabaseException($"Неизвестный вид карты строк [{name}].", Name);
            // Cached under the full name. "Names" and "Names:CombinedMap" are two separate maps
            // even though both are CombinedMap.
            stringMaps.Add(name, map);
            // With an active part open, a newly acquired map gets its active part now. Maps
            // acquired before the part was created got theirs in CreateNewPart.
            if (!Storages.IsReadonly) map.CreateActivePart();
            return map;
        }

        public void RegisterBlobsTable(BlobsTable table)
        {
            if (blobsTables.ContainsKey(table.Id)) throw new PigmyDatabaseException($"Таблица бинарных блоков части [{table.Id}] уже зарегистрирована.", Name);
            blobsTables.Add(table.Id, table);
        }

        public BlobsTable GetBlobsTable(byte storageId)
        {
            if (!blobsTables.TryGetValue(storageId, out var table)) throw new PigmyDatabaseException($"Таблица бинарных блоков части [{storageId}] не найдена.", Name);
            return table;
        }

        internal void AddPendingLoad(Action load) => pendingLoads.Add(load);

        public void CreateNewPart(string name, string directory, string fileName)
        {
            if (IsSealed) throw new PigmyDatabaseReadOnlyException("База данных запечатана. Создавать новые части нельзя.", Name);
            // The first created part assigns a GlobalId if none was passed in or loaded.
            if (GlobalId == Guid.Empty) GlobalId = Guid.NewGuid();
            // The new part's id is the current storage count, so ids follow creation and load
            // order.
            var storage = Storages.CreateActiveStorage(this, name, directory, fileName, adapters);
            // Each active part gets its own BlobsTable. The Tables box refers to the single shared
            // DatabaseTables.
            Storages.AddBox(blobTableAdapter, "Blobs", StorageBoxLoadMode.PreLoaded, new BlobsTable(storage));
            Storages.AddBox(tablesAdapter, "Tables", StorageBoxLoadMode.PreLoaded, Tables);
            foreach (var map in stringMaps.Values) map.CreateActivePart();
        }

        public void SaveActivePart()
        {
            if (Storages.IsReadonly) throw new PigmyDatabaseReadOnlyException("Нет активной части. Сохранять данные нельзя.", Name);
            // Deactivate runs only if Save returns. If Save throws, the part stays active and
            // Storages is still writable.
            Storages.ActiveStorage.Save();
            Storages.Deactivate();
        }

        public bool TryLoadPart(string directory, string fileName, out Exception error)
        {
            // Cleared before and after, so loads queued by an earlier or failed attempt never run
            // for another file.
            pendingLoads.Clear();
            try
            {
                // Thrown inside the try, so it is returned through error like every other failure.
                // This method never lets an exception escape.
                if (!Storages.IsReadonly) throw new PigmyDatabaseException("Загружать части можно только до создания активной части.", Name);
                // The part id is the number of parts already loaded. Storages.Add checks that the
                // file's part id equals that count.
                if (!DatabaseStorage.TryCreateFromFile(this, Storages, (byte)Storages.Count, directory, fileName, adapters, out var storage, out error))
                    return false;
                if (GlobalId == Guid.Empty) GlobalId = storage.GlobalId;
                Storages.Add(storage);
                // Queued loads run only after the part is in Storages. GetBox rejects box ids
                // whose part number is not below Storages.Count.
                foreach (var load in pendingLoads) load();
                return true;
            }
            catch (Exception e)
            {
                error = e;
                return false;
            }
            finally
            {
                pendingLoads.Clear();
            }
        }

        public void SealDatabase()
        {
            // Sealing is allowed only with no active part, so nothing unsaved can remain.
            if (!Storages.IsReadonly) throw new PigmyDatabaseException("Активная часть не сохранена.", Name);
            IsSealed = true;
        }

        public void Export(string path)
        {
            // Values are written with the invariant culture, so numbers and dates don't depend on
            // the machine's locale.
            using (var writer = XmlWriter.Create(path, new XmlWriterSettings { Indent = true }))
            {
                writer.WriteStartElement("Database");
                writer.WriteAttributeString("Name", Name);
                foreach (var table in Tables)
                {
                    var data = table.AsDataTable();
                    writer.WriteStartElement("Table");
                    writer.WriteAttributeString("Name", table.TableName);
                    foreach (System.Data.DataRow row in data.Rows)
                    {
                        writer.WriteStartElement("Row");
                        foreach (System.Data.DataColumn column in data.Columns)
                        {
                            writer.WriteStartElement("Value");
                            writer.WriteAttributeString("Column", column.ColumnName);
                            var value = row[column];
                            // Blobs are exported as their text or as Base64 of their bytes. A null
                            // BinaryBlob becomes a null value.
                            if (value is TextBlob text) value = text.GetText();
                            else if (value is BinaryBlob blob) value = blob.IsNull ? null : Convert.ToBase64String(blob.GetBytes());
                            // Nulls are marked with an IsNull attribute instead of empty text, so
                            // null and an empty string stay distinguishable.
                            if (value == null || value is DBNull) writer.WriteAttributeString("IsNull", "true");
                            else writer.WriteString(Convert.ToString(value, CultureInfo.InvariantCulture));
                            writer.WriteEndElement();
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
        }
    }

    /// <summary> Таблицы базы данных. </summary>
    internal sealed class DatabaseTables : IEnumerable<TableBase>
    {
        private readonly List<TableBase> tables = new List<TableBase>();

        public DatabaseTables(Database database) { Database = database; }

        public Database Database { get; private set; }

        public void Attach(TableBase table)
        {
            // Table names are compared ordinally and case-sensitively. A duplicate name throws
            // even when the types differ.
            if (tables.Any(t => t.TableName == table.TableName))
                throw new PigmyDatabaseException($"Таблица с именем [{table.TableName}] уже есть в базе данных.", Database.Name);
            tables.Add(table);
        }

        public bool TryGetTable(string tableName, Type tableType, out TableBase table)
        {
            table = tables.FirstOrDefault(t => t.TableName == tableName);
            if (table == null) return false;
            // A name found with a different table type throws rather than returning false.
            if (table.GetType() != tableType)
                throw new PigmyDatabaseException($"Таблица [{tableName}] имеет тип [{table.GetType()}] вместо [{tableType}].", Database.Name);
            return true;
        }

        public IEnumerator<TableBase> GetEnumerator() => tables.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary> Хранилища (части) базы данных; новые данные пишутся только в активное. </summary>
    internal sealed class DatabaseStorageSystem
    {
        private readonly List<DatabaseStorage> storages = new List<DatabaseStorage>();

        public DatabaseStorage ActiveStorage { get; private set; }
        public bool IsReadonly => ActiveStorage == null;
        public int Count => storages.Count;

        public bool HasStorage(string name) => storages.Any(s => s.Name == name);

        public void Add(DatabaseStorage storage)
        {
            // Ids must be dense and in load order, because GetBox indexes storages directly by
            // part number.
            if (storage.Id != storages.Count) throw new PigmyDatabaseException($"Номер части [{storage.Id}] не соответствует порядку загрузки.");
            storages.Add(storage);
        }

        public DatabaseStorage CreateActiveStorage(Database database, string name, string directory, string fileName, IList<IStorageBoxAdapter> adapters)
        {
            if (ActiveStorage != null) throw new PigmyDatabaseReadOnlyException("Активная часть уже создана. Нельзя содавать новую активную часть не сохранив старую.", database.Name);
            if (HasStorage(name)) throw new PigmyDatabaseException($"Часть с именем [{name}] уже есть.", database.Name);
            var storage = new DatabaseStorage(database, this, (byte)storages.Count, name, directory, fileName, 16, adapters);
            Add(storage);
            return ActiveStorage = storage;
        }

        public void Deactivate() => ActiveStorage = null;

        public IStorageBox<TItemType> AddBox<TItemType>(StorageBoxAdapter<TItemType> adapter, string name, StorageBoxLoadMode mode, TItemType instance) where TItemType : class
        {
            if (ActiveStorage == null) throw new PigmyDatabaseReadOnlyException("Нет активной части. Добавлять данные нельзя.");
            return ActiveStorage.CreateBoxFromInstance(adapter, name, mode, instance);
        }

        public IStorageBox<TItemType> GetBox<TItemType>(int id)
        {
            var boxId = StorageBoxId.CreateFromId(id);
            // The part number comes from the packed box id. A part not yet loaded yields
            // DataNotFound instead of an index error.
            if (boxId.StorageId >= storages.Count) throw new PigmyDatabaseDataNotFoundException($"Часть [{boxId.StorageId}] контейнера [{boxId}] не загружена.");
            return storages[boxId.StorageId].Get<TItemType>(boxId);
        }
    }

    internal sealed class SortedStringMapStorageBoxAdapter : StorageBoxAdapter<SortedStringMap>, ILoader<SortedStringMap>, ISaver<SortedStringMap>
    {
        public SortedStringMapStorageBoxAdapter(int id, Database database) : base(new Guid("5B0C59E5-3E0F-4F7B-9C55-6C4C1E2E8D11"), id, database) { }

        public override bool ValidateInstance(SortedStringMap instance, out Exception error)
        {
            error = instance == null ? new ArgumentNullException("instance", "Экземпляр не может быть null.") : null;
            return instance != null;
        }

        public SortedStringMap Load(DatabaseStorage storage, DatabaseBinaryReader reader) => SortedStringMap.LoadPart(reader, Database);

        public void Save(SortedStringMap item, DatabaseBinaryWriter writer) => item.SavePart(writer);
    }

    /// <summary> Сохраняет в часть описание всех таблиц и их активных частей. </summary>
    internal sealed class DatabaseTablesStorageBoxAdapter : StorageBoxAdapter<DatabaseTables>, ILoader<DatabaseTables>, ISaver<DatabaseTables>
    {
        public DatabaseTablesStorageBoxAdapter(int id, Database database) : base(new Guid("C3E8A1D2-7B4F-4E0A-A5C9-2F6D8B1E4A37"), id, database) { }

        public override bool ValidateInstance(DatabaseTables instance, out Exception error)
        {
            error = instance == null ? new ArgumentNullException("instance", "Экземпляр не может быть null.") : null;
            return instance != null;
        }

        public void Save(DatabaseTables item, DatabaseBinaryWriter writer)
        {
            var tables = item.ToArray();
            // The count is written first. Load reads the same count and then exactly that many
            // tables.
            writer.Write(tables.Length);
            foreach (var table in tables) table.SaveBinary(writer);
        }

        public DatabaseTables Load(DatabaseStorage storage, DatabaseBinaryReader reader)
        {
            int count = reader.ReadInt32();
            // Loaded tables go into the database's single shared collection, which is returned
            // rather than a new instance.
            for (int i = 0; i < count; i++) TableBase.LoadBinary(Database.Tables, reader);
            return Database.Tables;
        }
    }
}
