/*
 * Assigns dense integer ids to strings and resolves ids back to strings, keeping the data in two
 * layers. A static part holds values in ordinal order, with one array giving the id at each sorted
 * position and another giving the sorted position of each id; BinarySearch works over it. A
 * StringMapBuildUp active part collects new values in a dictionary, and each new value gets the id
 * staticPartCount plus its local index. Lookups consult both layers, but AddNewOrGet adds only to
 * the active part. MergeActivePart or SavePart folds the active part into fresh static arrays, and
 * SavePart also writes the items so that LoadPart can replay the same merge from storage.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// Ids stay dense: the static part covers ids 0 to staticPartCount - 1 and the active part
    /// covers the ids after them. So count is the highest id plus one, and the merge can index its
    /// arrays directly by id.
    /// </summary>
    internal class SimpleStringMap : IStringMap, IStringMapDebug
    {
        /// <summary>
        /// Id returned for a null string; TryGetValue and TryGetGroupId accept it and resolve it to
        /// null and to itself.
        /// </summary>
        public static readonly int NullStringID = -1;

        /// <summary>
        /// Group id reported when a lookup fails; BinarySearch also leaves it in currentIndex when
        /// the static part is empty.
        /// </summary>
        public static readonly int NotFoundStringID = -2;

        public static readonly int[] ZerroArrayInts = new int[0];

        public static readonly int[] NullArrayInts = new[] {NullStringID};

        /// <summary>
        /// Orders active items ordinally, the same order BinarySearch expects in staticPartValues,
        /// so a merge keeps the static part sorted.
        /// </summary>
        private static readonly IComparer<StringMapItem> UseCaseComparer = new UseCaseComparerImpl();

        private readonly Database database;

        private readonly DatabaseStorageSystem storages;

        /// <summary>
        /// Values added since the last merge. It is null until the first add or CreateActivePart,
        /// and MergeActivePart and SavePart set it back to null.
        /// </summary>
        private StringMapBuildUp activePart;

        /// <summary>
        /// Ids handed out so far, static plus active. AddNewOrGet raises it only for a value new to
        /// the active part, and a merge resets it to the merged length.
        /// </summary>
        private int count;

        private int staticPartCount;

        /// <summary>
        /// Indexed by sorted position, giving the id of the value stored there.
        /// </summary>
        private int[] staticPartIds;

        /// <summary>
        /// Indexed by id, giving the sorted position of that id's value; the inverse of
        /// staticPartIds.
        /// </summary>
        private int[] staticPartIndices;

        /// <summary>
        /// Static values in ordinal order, the precondition of BinarySearch.
        /// </summary>
        private string[] staticPartValues;

        /// <summary>
        /// database supplies the name used in exceptions and the storage box adapter. storages,
        /// when not null, gates adding through IsReadonly and receives a box when an active part is
        /// created.
        /// </summary>
        internal SimpleStringMap(Database database, DatabaseStorageSystem storages, string name)
                : this(name)
        {
            this.database = database;
            this.storages = storages;
        }

        /// <summary>
        /// 	Initializes a new instance of the <see cref="SimpleStringMap"/> class.
        /// </summary>
        /// <param name="name"> The name of the string map. </param>
        public SimpleStringMap(string name)
        {
            count = 0;
            Name = name;

            staticPartCount = 0;
            // The static arrays start empty, so searches and lookups work before the first merge.
            staticPartIds = new int[staticPartCount];
            staticPartIndices = new int[staticPartCount];
            staticPartValues = new string[staticPartCount];
        }

        #region IStringMap Members

        /// <summary>
        /// 	Gets the name.
        /// </summary>
        /// <value> The name. </value>
        public string Name { get; private set; }

        /// <summary>
        /// 	Gets the count nodes.
        /// </summary>
        /// <value> The count. </value>
        public int Count
        {
            get { return count; }
        }

        /// <summary>
        /// 	Обработать значение, найти или создать под него идентификатор.
        /// Если значение уже существует в таблице - возвращается его идентификатор.
        /// Если значения не существует - создаётся его новый идентификатор.
        /// </summary>
        /// <param name="stringValue"> Обрабатываемое значение. </param>
        /// <param name="storageValue"> Загруженное из хранилища значение </param>
        /// <returns> Уникальный идентификатор для значения. </returns>
        public int AddNewOrGet(string stringValue, out string storageValue)
        {
            // A read-only storage system forbids adding. A map built with the name-only
            // constructor has no storages and skips this check.
            if ((storages != null) && storages.IsReadonly)
                throw new PigmyDatabaseReadOnlyException("Нет активной части. Добавлять элементы в StringMap запрещено.", database.Name);

            // Null is never stored; it always maps to NullStringID.
            if (stringValue == null)
            {
                storageValue = null;
                return NullStringID;
            }

            int index;
            int localIndex;
            int currentIndex;
            int nextGlobalIndex;
            int localIndexInc;

            // A static hit returns the existing id. On a miss, index is the ordinal insertion
            // position that the merge later uses.
            if (BinarySearch(stringValue, out currentIndex, out index))
            {
                storageValue = staticPartValues[currentIndex];
                int id = staticPartIds[currentIndex];
                return id;
            }

            // On a miss, currentIndex is the last position probed, or NotFoundStringID when the
            // static part is empty. That value, or count when it is negative, becomes the item's
            // GlobalIndex. Example: in an empty map, count is 0, which is the id the first value
            // receives.
            localIndexInc = currentIndex;
            nextGlobalIndex = count;
            if (localIndexInc < 0)
            {
                localIndexInc = nextGlobalIndex;
            }

            // Created lazily; creation also registers a storage box when storages is set.
            if (activePart == null)
            {
                CreateActivePart();
            }

            // TryAddNewOrGet returns false for a value already in the active part, so count grows
            // once per distinct value.
            if (activePart.TryAddNewOrGet(stringValue, localIndexInc, index, out localIndex, out storageValue))
            {
                count++;
            }

            // Example: with 5 static values, the third distinct new value gets local index 2 and
            // id 7.
            int globalId = staticPartCount + localIndex;
            return globalId;
        }

        public bool TryGetGroupId(string stringValue, out int groupId)
        {
            if (stringValue == null)
            {
                groupId = NullStringID;
                return true;
            }

            int groupIndex;
            // The active part is checked first. Its stored GlobalIndex is treated as a sorted
            // position when it is below staticPartCount and translated through staticPartIds;
            // otherwise it is returned as the id.
            if ((activePart != null) && activePart.TryGetGroupId(stringValue, out groupIndex))
            {
                groupId = groupIndex < staticPartCount ? staticPartIds[groupIndex] : groupIndex;
                return true;
            }

            int index;
            int left;
            // Static fallback by exact ordinal search; the group is the id at the found position.
            if (!BinarySearch(stringValue, out index, out left))
            {
                groupId = NotFoundStringID;
                return false;
            }

            groupId = staticPartIds[index];
            return true;
        }

        public bool TryGetGroupId(int id, out int groupId)
        {
            if (id == NullStringID)
            {
                groupId = NullStringID;
                return true;
            }

            if (id < 0)
            {
                groupId = NotFoundStringID;
                return false;
            }

            int groupIndex;
            // staticPartIndices and staticPartIds are inverse mappings, so a static id resolves
            // back to itself here.
            if (id < staticPartCount)
            {
                int valueIndex = staticPartIndices[id];
                groupId = staticPartIds[valueIndex];
                return true;
            }

            // Subtracting staticPartCount turns an active id into its local index.
            if ((activePart != null) && activePart.TryGetGroupId(id - staticPartCount, out groupIndex))
            {
                groupId = groupIndex < staticPartCount ? staticPartIds[groupIndex] : groupIndex;
                return true;
            }

            groupId = NotFoundStringID;
            return false;
        }

        /// <summary>
        /// 	Получить по идентификатору соответствующее значение
        /// </summary>
        /// <param name="id"> Идентификатор </param>
        /// <param name="storageValue"> Загруженное из хранилища значение </param>
        /// <returns> true - значение получено. </returns>
        public bool TryGetValue(int id, out string storageValue)
        {
            if (id == NullStringID)
            {
                storageValue = null;
                return true;
            }

            // Negative ids other than NullStringID are invalid.
            if (id < 0)
            {
                storageValue = null;
                return false;
            }

            // A static id maps through staticPartIndices to the sorted position of its value.
            if (id < staticPartCount)
            {
                int valueIndex = staticPartIndices[id];
                storageValue = staticPartValues[valueIndex];
                return true;
            }

            if ((activePart != null) && activePart.TryGetValue(id - staticPartCount, out storageValue))
                return true;

            storageValue = null;
            return false;
        }

        /// <summary>
        /// 	Выгрузит в Console список в порядке добавления.
        /// строковое представление, глобальный идентификатор, идентификатор группы.
        /// Выгрузит статическую часть
        /// </summary>
        public void DumpOrderedValues()
        {
            // For each sorted position, prints the position, its id, staticPartIndices read at the
            // same number, the id at that position, and the value. Only the static part is
            // printed.
            Console.WriteLine(" i [ id, idx( id)]:    string    | start-end");
            for (int index = 0; index < staticPartCount; index++)
            {
                Console.WriteLine("{0,3}[{1,3}, {2,3}({3,3})]: {4,12}", index, staticPartIds[index], staticPartIndices[index],
                                  staticPartIds[staticPartIndices[index]], staticPartValues[index]);
            }
        }

        /// <summary>
        /// 	Слить активную и статическую часть. Повторяющиеся значения
        /// отнести к последней группе особо.
        /// </summary>
        public void MergeActivePart()
        {
            if (activePart == null)
                return;

            // The active part is dropped before merging, so later adds start a new one. Its items
            // are sorted into the order the merge walks.
            List<StringMapItem> items = activePart.GetItems();
            activePart = null;

            items.Sort(UseCaseComparer);
            MergeActivePart(items.GetEnumerator(), items.Count);
        }

        #endregion

        /// <summary>
        /// Ordinal binary search over the static part. It returns true with currentIndex at the
        /// match. On a miss, left is the insertion position and currentIndex is the last position
        /// probed. Example: over ["b", "d"], searching "c" probes 0 and then 1, and ends with left
        /// 1 and currentIndex 1.
        /// </summary>
        private bool BinarySearch(string value, out int currentIndex, out int left)
        {
            currentIndex = NotFoundStringID;
            left = 0;
            var right = staticPartCount - 1;
            while (left <= right)
            {
                // Midpoint computed as an offset from left, so left + right cannot overflow.
                currentIndex = left + ((right - left) >> 1);
                string current = staticPartValues[currentIndex];
                // String == is an ordinal value comparison, so this returns early for equal
                // strings; the ordinal compare below agrees with it.
                if (current == value)
                    return true;

                int compareResult = string.CompareOrdinal(current, value);
                if (compareResult == 0)
                    return true;

                if (compareResult < 0)
                {
                    left = currentIndex + 1;
                    continue;
                }

                right = currentIndex - 1;
            }

            return false;
        }

        /// <summary>
        /// Two-way merge of sorted items with the static part. Each item's InsertIndex is its
        /// insertion position in the static part at add time, and because items arrive ordinally
        /// sorted these positions never decrease. So the static entries before each item can be
        /// copied first. Ids keep their values, and the reverse array needs them all to lie in 0 to
        /// tempCount - 1.
        /// </summary>
        private void MergeActivePart(IEnumerator<StringMapItem> items, int activePartCount)
        {
            if (activePartCount == 0)
                return;
            int tempCount = activePartCount + staticPartCount;
            var tempStringMap = new string[tempCount];
            var tempGlobalIndices = new int[tempCount];
            var tempGlobalReIndices = new int[tempCount];

            int index = 0;
            int mergedIndex = 0;

            // Example: static ["b"(0), "d"(1)] with items "a"(local 0, insert 0) and "c"(local 1,
            // insert 1) gives values [a, b, c, d], ids [2, 0, 3, 1] and positions by id [1, 3, 0,
            // 2].
            while (items.MoveNext())
            {
                StringMapItem item = items.Current;
                while (index < item.InsertIndex)
                {
                    int globalIndex = staticPartIds[index];
                    tempStringMap[mergedIndex] = staticPartValues[index];
                    tempGlobalIndices[mergedIndex] = globalIndex;
                    tempGlobalReIndices[globalIndex] = mergedIndex;
                    ++index;
                    ++mergedIndex;
                }

                // Active ids follow the static ones, as AddNewOrGet issued them.
                int gi = item.LocalIndex + staticPartCount;
                tempStringMap[mergedIndex] = item.RawValue;
                tempGlobalIndices[mergedIndex] = gi;
                tempGlobalReIndices[gi] = mergedIndex;
                ++mergedIndex;
            }

            // Copies the static entries that sort after the last item.
            while (index < staticPartCount)
            {
                int globalIndex = staticPartIds[index];
                tempStringMap[mergedIndex] = staticPartValues[index];
                tempGlobalIndices[mergedIndex] = globalIndex;
                tempGlobalReIndices[globalIndex] = mergedIndex;
                ++index;
                ++mergedIndex;
            }

            /* Coby it */
            staticPartIds = tempGlobalIndices;
            staticPartIndices = tempGlobalReIndices;
            staticPartValues = tempStringMap;
            // The merged length becomes both the static size and count, since no active part
            // remains.
            staticPartCount = tempCount;
            count = tempCount;
        }

        /// <summary>
        /// Throws if an active part already exists. Otherwise it starts an empty one and, when
        /// storages is set, registers this map as an AutoLoad storage box through the simple string
        /// map adapter.
        /// </summary>
        public void CreateActivePart()
        {
            if (activePart != null)
                throw new PigmyDatabaseReadOnlyException(
                        "Активная часть уже создана. Нельзя содавать новую активную часть не сохранив старую.", database.Name);

            activePart = new StringMapBuildUp();
            if (storages != null)
                storages.AddBox(database.SimpleStringMapStorageBoxAdapter, Name, StorageBoxLoadMode.AutoLoad, this);
        }

        /// <summary>
        /// 	Сохранить активную часть.
        /// </summary>
        /// <param name="writer"></param>
        internal void SavePart(DatabaseBinaryWriter writer)
        {
            // SavePart needs an active part, normally the one CreateActivePart registered.
            if (activePart == null)
                throw new PigmyDatabaseException("Ошибка движка. В StringMapHub нет активной части для сохранения.", database.Name);

            List<StringMapItem> items = activePart.GetItems();
            activePart = null;

            int count = items.Count;
            // Sorting before writing lets LoadPart feed the stored order straight into the merge.
            items.Sort(UseCaseComparer);

            // Layout: the name, the item count, then for each item its LocalIndex, GlobalIndex,
            // InsertIndex and value, in the order StringMapItemStorageEnumerator reads them.
            writer.Write(Name);
            writer.Write(count);

            // An empty part writes only the name and a zero count, and the map stays as it is.
            if (count == 0)
                return;

            for (int index = 0; index < count; index++)
            {
                StringMapItem item = items[index];
                writer.Write(item.LocalIndex);
                writer.Write(item.GlobalIndex);
                writer.Write(item.InsertIndex);
                writer.Write(item.RawValue);
            }

            // The same sorted items are merged in memory, so the map matches what was written.
            MergeActivePart(items.GetEnumerator(), count);
        }

        /// <summary>
        /// Reads one saved part and merges it into the map that the database returns for that name;
        /// the cast requires a SimpleStringMap. Each item's InsertIndex refers to the static part
        /// as it stood before that part's merge, so parts are merged in the order they were saved.
        /// </summary>
        internal static SimpleStringMap LoadPart(DatabaseBinaryReader reader, Database database)
        {
            string name = reader.ReadString();
            int partCount = reader.ReadInt32();

            var stringMap = (SimpleStringMap)database.AcquireStringMap(name);

            // For a zero count, nothing follows in the stream and nothing is merged.
            if (partCount == 0)
                return stringMap;

            var enumerator = new StringMapItemStorageEnumerator(reader, partCount);
            stringMap.MergeActivePart(enumerator, partCount);

            return stringMap;
        }

        #region Nested type: StringMapBuildUp

        /// <summary>
        /// Holds values added since the last merge. A value's list position equals its local index,
        /// and indexMap maps each exact value to that index.
        /// </summary>
        private sealed class StringMapBuildUp
        {
            private readonly Dictionary<string, int> indexMap = new Dictionary<string, int>();
            private readonly List<StringMapItem> items = new List<StringMapItem>(100);
            private int count;

            public bool TryAddNewOrGet(string stringValue, int groupIndex, int insertIndex, out int localIndex, out string storageValue)
            {
                int index;

                if (indexMap.TryGetValue(stringValue, out index))
                {
                    StringMapItem item = items[index];
                    storageValue = item.RawValue;
                    localIndex = item.LocalIndex;
                    return false;
                }

                // Stored values are interned, so equal strings share one instance.
                storageValue = string.Intern(stringValue);
                // count equals items.Count here, so the new item's list position is its local
                // index.
                localIndex = count;
                var stringMapItem = new StringMapItem(localIndex, groupIndex, insertIndex, storageValue);
                items.Add(stringMapItem);
                indexMap.Add(storageValue, localIndex);
                count++;

                return true;
            }

            public bool TryGetValue(int localIndex, out string storageValue)
            {
                // Bounds check against the number of values added to this part.
                if ((localIndex < 0) || (localIndex >= count))
                {
                    storageValue = null;
                    return false;
                }

                StringMapItem item = items[localIndex];
                storageValue = item.RawValue;
                return true;
            }

            public bool TryGetGroupId(string stringValue, out int groupIndex)
            {
                int localIndex;
                if (indexMap.TryGetValue(stringValue, out localIndex))
                {
                    // Returns the stored GlobalIndex untranslated; SimpleStringMap translates it.
                    groupIndex = items[localIndex].GlobalIndex;
                    return true;
                }

                groupIndex = NotFoundStringID;
                return false;
            }

            public bool TryGetGroupId(int localIndex, out int groupIndex)
            {
                if ((localIndex < 0) || (localIndex >= count))
                {
                    groupIndex = NotFoundStringID;
                    return false;
                }

                StringMapItem item = items[localIndex];
                groupIndex = item.GlobalIndex;
                return true;
            }

            /// <summary>
            /// Returns the live list, which callers sort in place.
            /// </summary>
            public List<StringMapItem> GetItems()
            {
                return items;
            }
        }

        #endregion

        #region Nested type: StringMapItem

        /// <summary>
        /// Immutable record of one active value: its local index, the GlobalIndex chosen by
        /// AddNewOrGet, its insertion position in the static part, and the interned value.
        /// </summary>
        private class StringMapItem
        {
            public readonly int GlobalIndex;
            public readonly int InsertIndex;
            public readonly int LocalIndex;
            public readonly string RawValue;

            public StringMapItem(int localIndex, int globalIndex, int insertIndex, string storageValue)
            {
                LocalIndex = localIndex;
                GlobalIndex = globalIndex;
                InsertIndex = insertIndex;
                RawValue = storageValue;
            }

            public override string ToString()
            {
                return RawValue;
            }

            /// <summary>
            /// Hash and equality depend only on RawValue, compared ordinally, and Equals also
            /// accepts a plain string.
            /// </summary>
            public override int GetHashCode()
            {
                return RawValue.GetHashCode();
            }

            public override bool Equals(object obj)
            {
                var item = obj as StringMapItem;
                if (item != null)
                    return item.RawValue == RawValue;

                return string.Equals(RawValue, obj as string, StringComparison.Ordinal);
            }
        }

        #endregion

        #region Nested type: StringMapItemStorageEnumerator

        /// <summary>
        /// Streams a given number of saved items from the reader, one per MoveNext, in the layout
        /// SavePart writes. Reset and Dispose throw NotSupportedException, so it allows one forward
        /// pass and must not be disposed; MergeActivePart only calls MoveNext and Current.
        /// </summary>
        private class StringMapItemStorageEnumerator : IEnumerator<StringMapItem>
        {
            private readonly int count;
            private readonly DatabaseBinaryReader reader;
            private int currentIndex;
            private StringMapItem stringMapItem;

            public StringMapItemStorageEnumerator(DatabaseBinaryReader reader, int count)
            {
                this.reader = reader;
                this.count = count;
                currentIndex = -1;
            }

            #region IEnumerator<StringMapItem> Members

            public void Dispose()
            {
                throw new NotSupportedException();
            }

            public bool MoveNext()
            {
                int index = currentIndex + 1;

                // After count items it stops without reading, which leaves the reader just past
                // this part.
                if (index >= count)
                {
                    stringMapItem = null;
                    return false;
                }

                int li = reader.ReadInt32();
                int gi = reader.ReadInt32();
                int insert = reader.ReadInt32();
                string value = reader.ReadString();
                stringMapItem = new StringMapItem(li, gi, insert, value);
                currentIndex = index;

                return true;
            }

            public void Reset()
            {
                throw new NotSupportedException();
            }

            public StringMapItem Current
            {
                get { return stringMapItem; }
            }

            #endregion

            #region IEnumerator Members

            object IEnumerator.Current
            {
                get { return stringMapItem; }
            }

            #endregion
        }

        #endregion

        #region Nested type: UseCaseComparerImpl

        /// <summary>
        /// Plain ordinal order, matching BinarySearch and the static part.
        /// </summary>
        private class UseCaseComparerImpl : IComparer<StringMapItem>
        {
            #region IComparer<StringMapItem> Members

            public int Compare(StringMapItem x, StringMapItem y)
            {
                return string.CompareOrdinal(x.RawValue, y.RawValue);
            }

            #endregion
        }

        #endregion
    }
}
