/*
 * Assigns dense integer ids to strings like the simple map, and also groups values that are equal
 * when case is ignored. The static part is sorted case-insensitively and then ordinally, and each
 * sorted position stores the first and last position of its case-insensitive run. A group's id is
 * the id at the first position of its run. The active part adds a case-insensitive dictionary, so
 * groups resolve before merging. The merge rebuilds values, ids and run bounds for in-memory,
 * saved and loaded parts alike.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;

#endregion

namespace LorreNor.PygmyDatabase
{
    /// <summary>
    /// 	Класс описывает таблицу unicode строк. Ускоряющую поиск (methods TryGetGroupId, TryGetValue) по сравнению со StringMap
    /// </summary>
    internal class SortedStringMap : IStringMap, IStringMapDebug
    {
        /// <summary>
        /// Id for null strings; lookups resolve it to null and to its own group.
        /// </summary>
        public static readonly int NullStringID = -1;

        /// <summary>
        /// Group id reported when a lookup fails.
        /// </summary>
        public static readonly int NotFoundStringID = -2;

        /// <summary>
        /// Empty result of GetIds when no group matches; the active part's GetIds returns it too.
        /// </summary>
        public static readonly int[] ZerroArrayInts = new int[0];

        /// <summary>
        /// Result of GetIds for a null string: a single NullStringID.
        /// </summary>
        public static readonly int[] NullArrayInts = new[] {NullStringID};

        /// <summary>
        /// Compares case-insensitively and breaks ties ordinally, which is the static part's order.
        /// So each case-insensitive group is one contiguous run, in ordinal order inside.
        /// </summary>
        private static readonly IComparer<StringMapItem> UseCaseComparer = new UseCaseComparerImpl();

        private readonly Database database;

        private readonly DatabaseStorageSystem storages;

        private StringMapBuildUp activePart;

        /// <summary>
        /// Ids handed out so far, static plus active. AddNewOrGet raises it for a value new to the
        /// active part, and a merge resets it.
        /// </summary>
        private int count;

        private int staticPartCount;

        /// <summary>
        /// Indexed by sorted position, giving the last position of that position's run.
        /// </summary>
        private int[] staticPartGroupEnd;

        /// <summary>
        /// Indexed by sorted position, giving the first position of its run; the id there is the
        /// group id.
        /// </summary>
        private int[] staticPartGroupStart;

        /// <summary>
        /// Indexed by sorted position, giving the id there.
        /// </summary>
        private int[] staticPartIds;

        /// <summary>
        /// Indexed by id, giving the sorted position; the inverse of staticPartIds.
        /// </summary>
        private int[] staticPartIndices;

        /// <summary>
        /// Static values in case-insensitive, then ordinal, order.
        /// </summary>
        private string[] staticPartValues;

        internal SortedStringMap(Database database, DatabaseStorageSystem storages, string name)
                : this(name)
        {
            this.database = database;
            this.storages = storages;
        }

        /// <summary>
        /// 	Initializes a new instance of the <see cref="SortedStringMap"/> class.
        /// </summary>
        /// <param name="name"> The name of the string map. </param>
        public SortedStringMap(string name)
        {
            count = 0;
            Name = name;

            staticPartCount = 0;
            staticPartIds = new int[staticPartCount];
            staticPartIndices = new int[staticPartCount];
            // The run arrays start empty along with the rest.
            staticPartGroupStart = new int[staticPartCount];
            staticPartGroupEnd = new int[staticPartCount];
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
        public int Count { get { return count; } }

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
            // A read-only storage system forbids adding.
            if ((storages != null) && storages.IsReadonly)
                throw new PigmyDatabaseReadOnlyException("Нет активной части. Добавлять элементы в StringMap запрещено.", database.Name);

            // Null is never stored; it always maps to NullStringID.
            if (stringValue == null)
            {
                storageValue = null;
                return NullStringID;
            }

            int groupIndex;
            int localIndex;
            int currentIndex;
            int nextGlobalIndex;
            int localIndexInc;

            // A static hit returns the existing id. On a miss, groupIndex holds the run start of a
            // case-insensitive match or NotFoundStringID, and localIndex holds the insertion
            // position.
            if (BinarySearch(0, staticPartCount, stringValue, out groupIndex, out currentIndex, out localIndex))
            {
                storageValue = staticPartValues[currentIndex];
                int id = staticPartIds[currentIndex];
                return id;
            }

            /* localIndexInc - Если идентификатор группы не найден приравниваем его к следующему. */
            nextGlobalIndex = count;
            // Example: with 4 static and 2 active values, count is 6, which is exactly the id the
            // new value will get. So a value with no group becomes the root of its own group.
            localIndexInc = groupIndex;
            if (localIndexInc < 0)
                localIndexInc = nextGlobalIndex;

            if (activePart == null)
                CreateActivePart();

            // localIndex is passed first by value as the insertion position and then as the out
            // slot for the new local index. localIndexInc may be replaced by the group of a
            // case-insensitive match already in the active part.
            if (activePart.TryAddNewOrGet(stringValue, nextGlobalIndex, ref localIndexInc, localIndex, out localIndex, out storageValue))
            {
                // count grows only when the value is new to the active part.
                count++;
            }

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
            // The case-insensitive active dictionary is checked first. A group stored as a static
            // run start is translated to the id at that position; any other value is already a
            // global id.
            if ((activePart != null) && activePart.TryGetGroupId(stringValue, out groupIndex))
            {
                groupId = groupIndex < staticPartCount ? staticPartIds[groupIndex] : groupIndex;
                return true;
            }

            int start;
            int end;
            // Static fallback finds the run case-insensitively; the group id is the id at the
            // run's start.
            if (!SearchIds(stringValue, out start, out end))
            {
                groupId = NotFoundStringID;
                return false;
            }

            groupId = staticPartIds[start];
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
            if (id < staticPartCount)
            {
                // Goes from the id to its sorted position, then to its run start, then to the id
                // there. Every member of a run therefore reports the same group id.
                int valueIndex = staticPartIndices[id];
                groupId = staticPartIds[staticPartGroupStart[valueIndex]];
                return true;
            }

            // Subtracting staticPartCount turns an active id into its local index; the group is
            // translated as in the string overload.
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

            if (id < 0)
            {
                // Negative ids other than NullStringID are invalid.
                storageValue = null;
                return false;
            }

            if (id < staticPartCount)
            {
                // A static id maps through staticPartIndices to the sorted position of its value.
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
            Console.WriteLine(" i [ id, idx( id)]:    string    | start-end");
            for (int index = 0; index < staticPartCount; index++)
            {
                // Like the simple map's dump, but each row also prints the first and last
                // positions of that position's run.
                Console.WriteLine("{0,3}[{1,3}, {2,3}({3,3})]: {4,12} | {5,3}-{6,3}", index, staticPartIds[index], staticPartIndices[index],
                                  staticPartIds[staticPartIndices[index]], staticPartValues[index],
                                  staticPartGroupStart[index], staticPartGroupEnd[index]);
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

            List<StringMapItem> items = activePart.GetItems();
            // The active part is dropped before merging, and its items are sorted into static
            // order so the merge can walk both together.
            activePart = null;

            items.Sort(UseCaseComparer);
            MergeActivePart(items.GetEnumerator(), items.Count);
        }

        #endregion

        /// <summary>
        /// Searches positions index to index + length - 1 case-insensitively. An exact match
        /// returns true with its run start in groupIndex. A case-insensitive match narrows to that
        /// run and searches it ordinally; on a miss it returns false with the run start in
        /// groupIndex and the insertion position in left. With no match, groupIndex stays
        /// NotFoundStringID and left is the insertion position.
        /// </summary>
        private bool BinarySearch(int index, int length, string value, out int groupIndex, out int currentIndex, out int left)
        {
            groupIndex = NotFoundStringID;
            currentIndex = NotFoundStringID;
            left = index;
            int right = index + length - 1;
            while (left <= right)
            {
                currentIndex = left + ((right - left) >> 1);
                string current = staticPartValues[currentIndex];
                if (current == value)
                {
                    // Id самые первые в группе для данного значения.
                    groupIndex = staticPartGroupStart[currentIndex];
                    return true;
                }

                // A case-insensitive search is valid because that is the static part's primary
                // order.
                int compareResult = string.Compare(current, value, StringComparison.OrdinalIgnoreCase);
                if (compareResult == 0)
                {
                    int localStart = staticPartGroupStart[currentIndex];
                    int localEnd = staticPartGroupEnd[currentIndex];
                    groupIndex = staticPartGroupStart[currentIndex];
                    // Example: searching static ["Ab"] for "aB" gives the run 0 to 0. 'A' sorts
                    // before 'a' ordinally, so left moves to 1 and the value goes after "Ab" in
                    // the same group.
                    left = localStart;
                    right = localEnd;
                    while (left <= right)
                    {
                        currentIndex = left + ((right - left) >> 1);
                        current = staticPartValues[currentIndex];
                        compareResult = string.CompareOrdinal(current, value);
                        if (compareResult == 0)
                        {
                            return true;
                        }

                        if (compareResult < 0)
                        {
                            left = currentIndex + 1;
                            continue;
                        }

                        right = currentIndex - 1;
                    }

                    return false;
                }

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
        /// Case-insensitive binary search that returns the bounds of the matching run, or -1 for
        /// both when nothing matches. The exact-match test is a shortcut to the same bounds.
        /// </summary>
        private bool SearchIds(string stringValue, out int start, out int end)
        {
            int left = 0;
            int right = staticPartCount - 1;
            while (left <= right)
            {
                int middle = left + ((right - left) >> 1);
                string current = staticPartValues[middle];
                if (current == stringValue)
                {
                    start = staticPartGroupStart[middle];
                    end = staticPartGroupEnd[middle];
                    return true;
                }

                int compareResult = string.Compare(current, stringValue, StringComparison.OrdinalIgnoreCase);
                if (compareResult == 0)
                {
                    // Id самые первые в группе для данного значения.
                    start = staticPartGroupStart[middle];
                    end = staticPartGroupEnd[middle];
                    return true;
                }

                if (compareResult < 0)
                {
                    left = middle + 1;
                    continue;
                }

                right = middle - 1;
            }

            start = -1;
            end = -1;
            return false;
        }

        /// <summary>
        /// Collects every id in the case-insensitive group of stringValue and reports the group id.
        /// Static members come first in ordinal order, then active members in insertion order.
        /// </summary>
        public int[] GetIds(string stringValue, out int groupId)
        {
            if (stringValue == null)
            {
                groupId = NullStringID;
                return NullArrayInts;
            }

            if (activePart != null)
            {
                int gindex;
                // If the active part has the group, a gindex below staticPartCount is a static run
                // start whose members must be included. Otherwise the group exists only in the
                // active part, and gindex is already its id.
                IList<int> items = activePart.GetIds(stringValue, out gindex);
                if (items.Count > 0)
                {
                    if (gindex < staticPartCount)
                    {
                        var start = gindex;
                        var end = staticPartGroupEnd[start];
                        // Example: a static run at positions 3 to 5 plus two active members gives
                        // length 2 + 5 - 3 + 1 = 5.
                        int length = items.Count + end - start + 1;
                        var ids = new int[length];
                        int index = 0;
                        for (; index <= end - start; index++)
                        {
                            ids[index] = staticPartIds[index + start];
                        }
                        for (int i = 0; i < items.Count; ++i)
                        {
                            // Active local indices are offset by staticPartCount to form ids.
                            ids[index++] = staticPartCount + items[i];
                        }
                        groupId = staticPartIds[gindex];

                        return ids;
                    }
                    else
                    {
                        var ids = new int[items.Count];
                        for (int i = 0; i < items.Count; ++i)
                        {
                            ids[i] = staticPartCount + items[i];
                        }
                        groupId = gindex;

                        return ids;
                    }
                }
            }

            int start1;
            int end1;
            // With no active members, the ids come from the static run alone.
            if (!SearchIds(stringValue, out start1, out end1))
            {
                groupId = NotFoundStringID;
                return ZerroArrayInts;
            }

            groupId = staticPartIds[start1];
            var ids1 = new int[end1 - start1 + 1];
            for (int index = 0; index <= end1 - start1; index++)
            {
                ids1[index] = staticPartIds[index + start1];
            }

            return ids1;
        }

        /// <summary>
        /// Merges sorted items into the static part as the simple map does, rebuilding run bounds
        /// on the way. Runs are tracked by a marker: for static entries it is the old run start,
        /// and for items it is GroupIndex. GroupIndex is either such a run start or the item's own
        /// id, which is at least staticPartCount, so different groups never share a marker. When
        /// the marker changes, the open run is closed by writing its last position into every slot
        /// it covers.
        /// </summary>
        private void MergeActivePart(IEnumerator<StringMapItem> items, int activePartCount)
        {
            if (activePartCount == 0)
                return;
            int length = activePartCount + staticPartCount;
            var tempStringMap = new string[length];
            var tempGlobalIndices = new int[length];
            var tempGlobalReIndices = new int[length];
            var tempGlobalGroupStart = new int[length];
            var tempGlobalGroupEnd = new int[length];
            // NotFoundStringID matches no marker, so the first entry always opens a run; the
            // closing loop then runs from -1 down to 0 and does nothing.
            int groupStart = NotFoundStringID;
            int localGroupIndex = 0;
            int index = 0;
            int mergedIndex = 0;
            // Example: static ["Ab"] with item "aB" (group 0, insert 1) gives values [Ab, aB],
            // both with start 0 and end 1, so both report the group id of "Ab".
            while (items.MoveNext())
            {
                StringMapItem item = items.Current;
                while (index < item.InsertIndex)
                {
                    // A new marker closes the previous run. Its end is written back over every
                    // slot it covered, and the next run begins at mergedIndex.
                    if (groupStart != staticPartGroupStart[index])
                    {
                        for (int slot = mergedIndex - 1; slot >= localGroupIndex; --slot)
                        {
                            tempGlobalGroupEnd[slot] = mergedIndex - 1;
                        }

                        groupStart = staticPartGroupStart[index];
                        localGroupIndex = mergedIndex;
                    }
                    int globalIndex = staticPartIds[index];
                    tempStringMap[mergedIndex] = staticPartValues[index];
                    tempGlobalIndices[mergedIndex] = globalIndex;
                    tempGlobalReIndices[globalIndex] = mergedIndex;
                    tempGlobalGroupStart[mergedIndex] = localGroupIndex;
                    ++index;
                    ++mergedIndex;
                }

                // An item with the same marker as the previous entry extends the open run.
                if (groupStart != item.GroupIndex)
                {
                    for (int slot = mergedIndex - 1; slot >= localGroupIndex; --slot)
                    {
                        tempGlobalGroupEnd[slot] = mergedIndex - 1;
                    }

                    groupStart = item.GroupIndex;
                    localGroupIndex = mergedIndex;
                }
                // Active ids follow the static ones, as AddNewOrGet issued them.
                int gi = item.LocalIndex + staticPartCount;
                tempStringMap[mergedIndex] = item.RawValue;
                tempGlobalIndices[mergedIndex] = gi;
                tempGlobalReIndices[gi] = mergedIndex;
                tempGlobalGroupStart[mergedIndex] = localGroupIndex;
                ++mergedIndex;
            }

            // Copies the static entries after the last item, still tracking runs.
            while (index < staticPartCount)
            {
                if (groupStart != staticPartGroupStart[index])
                {
                    for (int slot = mergedIndex - 1; slot >= localGroupIndex; --slot)
                    {
                        tempGlobalGroupEnd[slot] = mergedIndex - 1;
                    }

                    groupStart = staticPartGroupStart[index];
                    localGroupIndex = mergedIndex;
                }
                int globalIndex = staticPartIds[index];
                tempStringMap[mergedIndex] = staticPartValues[index];
                tempGlobalIndices[mergedIndex] = globalIndex;
                tempGlobalReIndices[globalIndex] = mergedIndex;
                tempGlobalGroupStart[mergedIndex] = localGroupIndex;
                ++index;
                ++mergedIndex;
            }

            // Closes the last open run, which no marker change would close.
            for (int slot = mergedIndex - 1; slot >= localGroupIndex; --slot)
            {
                tempGlobalGroupEnd[slot] = mergedIndex - 1;
            }

            /* Coby it */
            staticPartIds = tempGlobalIndices;
            staticPartIndices = tempGlobalReIndices;
            staticPartGroupStart = tempGlobalGroupStart;
            staticPartGroupEnd = tempGlobalGroupEnd;
            staticPartValues = tempStringMap;
            // The merged length becomes both the static size and count.
            staticPartCount = length;
            count = length;
        }

        /// <summary>
        /// Throws if an active part already exists. Otherwise it starts an empty one and, when
        /// storages is set, registers this map as an AutoLoad storage box through the sorted string
        /// map adapter.
        /// </summary>
        public void CreateActivePart()
        {
            if (activePart != null)
                throw new PigmyDatabaseReadOnlyException("Активная часть уже создана. Нельзя содавать новую активную часть не сохранив старую.", database.Name);

            activePart = new StringMapBuildUp();
            if (storages != null)
                storages.AddBox(database.SortedStringMapStorageBoxAdapter, Name, StorageBoxLoadMode.AutoLoad, this);
        }

        /// <summary>
        /// 	Сохранить активную часть.
        /// </summary>
        /// <param name="writer"></param>
        internal void SavePart(DatabaseBinaryWriter writer)
        {
            // SavePart needs an active part to write.
            if (activePart == null)
                throw new PigmyDatabaseException("Ошибка движка. В StringMapHub нет активной части для сохранения.", database.Name);

            List<StringMapItem> items = activePart.GetItems();
            activePart = null;

            int count = items.Count;
            // Sorting in static order lets LoadPart feed the stored items straight into the merge.
            items.Sort(UseCaseComparer);

            // Layout: the name, the item count, then for each item its LocalIndex, GroupIndex,
            // InsertIndex and value, in the order the enumerator reads them.
            writer.Write(Name);
            writer.Write(count);

            // An empty part writes only the name and a zero count.
            if (count == 0)
                return;

            for (int index = 0; index < count; index++)
            {
                StringMapItem item = items[index];
                writer.Write(item.LocalIndex);
                writer.Write(item.GroupIndex);
                writer.Write(item.InsertIndex);
                writer.Write(item.RawValue);
            }

            // The map is merged with the same items that were written.
            MergeActivePart(items.GetEnumerator(), count);
        }

        /// <summary>
        /// Reads one saved part and merges it into the map that the database returns for that name;
        /// the cast requires a SortedStringMap. Insert positions and static run starts refer to the
        /// static part before that part's merge, so parts are merged in the order they were saved.
        /// </summary>
        internal static SortedStringMap LoadPart(DatabaseBinaryReader reader, Database database)
        {
            string name = reader.ReadString();
            int partCount = reader.ReadInt32();

            var stringMap = (SortedStringMap)database.AcquireStringMap(name);

            if (partCount == 0)
                return stringMap;

            var enumerator = new StringMapItemStorageEnumerator(reader, partCount);
            stringMap.MergeActivePart(enumerator, partCount);

            return stringMap;
        }

        #region Nested type: StringMapBuildUp

        /// <summary>
        /// Active part with an exact dictionary for ids and a case-insensitive dictionary whose
        /// lists hold each group's local indices in insertion order. The first entry in a list
        /// defines the group.
        /// </summary>
        private sealed class StringMapBuildUp
        {
            private readonly Dictionary<string, int> indexMap = new Dictionary<string, int>();
            private readonly List<StringMapItem> items = new List<StringMapItem>(100);

            // Нечувствительный к регистру словарь проиндексированных значений
            private readonly Dictionary<string, List<int>> similarItems =
                    new Dictionary<string, List<int>>(StringComparer.OrdinalIgnoreCase);
            private int count;

            /// <summary>
            /// groupIndex arrives as the static run start of a case-insensitive match, or as
            /// nextGlobalIndex when the static part has no such match.
            /// </summary>
            public bool TryAddNewOrGet(string stringValue, int nextGlobalIndex, ref int groupIndex, int insertIndex, out int localIndex, out string storageValue)
            {
                int index;
                List<int> similar;

                if (indexMap.TryGetValue(stringValue, out index))
                {
                    StringMapItem item = items[index];
                    storageValue = item.RawValue;
                    localIndex = item.LocalIndex;
                    return false;
                }

                // Interned, so equal strings share one instance. The interned value also becomes
                // the case-insensitive key when it starts a new group.
                storageValue = string.Intern(stringValue);
                // Если не нашли одинаковых - добавляем их
                if (!similarItems.TryGetValue(storageValue, out similar))
                {
                    // First active member of its group keeps the groupIndex it was given. Later
                    // members whose static search found no group copy it from this item.
                    similar = new List<int>(1);
                    similarItems.Add(storageValue, similar);
                }
                else
                {
                    /* Если нужно вычислять группу - ищем её в этом списке. */
                    if (groupIndex == nextGlobalIndex)
                        groupIndex = items[similar[0]].GroupIndex;
                }

                // count equals items.Count, so the list position is the local index.
                localIndex = count;
                var stringMapItem = new StringMapItem(localIndex, groupIndex, insertIndex, storageValue);
                items.Add(stringMapItem);
                indexMap.Add(storageValue, localIndex);
                similar.Add(localIndex);
                count++;

                return true;
            }

            public bool TryGetValue(int localIndex, out string storageValue)
            {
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
                List<int> similar;
                // Looked up case-insensitively, so any casing of a group member finds the group.
                if (similarItems.TryGetValue(stringValue, out similar))
                {
                    groupIndex = items[similar[0]].GroupIndex;
                    return true;
                }

                groupIndex = NotFoundStringID;
                return false;
            }

            public bool TryGetGroupId(int localIndex, out int groupIndex)
            {
                // Bounds check against the number of values added to this part.
                if ((localIndex < 0) || (localIndex >= count))
                {
                    groupIndex = NotFoundStringID;
                    return false;
                }

                StringMapItem item = items[localIndex];
                groupIndex = item.GroupIndex;
                return true;
            }

            public IList<int> GetIds(string stringValue, out int groupIndex)
            {
                List<int> similar;
                // Returns the live list of local indices for the group, or ZerroArrayInts when no
                // group matches.
                if (similarItems.TryGetValue(stringValue, out similar))
                {
                    groupIndex = items[similar[0]].GroupIndex;
                    return similar;
                }

                groupIndex = NotFoundStringID;
                return ZerroArrayInts;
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
        /// Immutable record of one active value: its local index, its group marker, its insertion
        /// position in the static part, and the interned value.
        /// </summary>
        private class StringMapItem
        {
            public readonly int GroupIndex;
            public readonly int InsertIndex;
            public readonly int LocalIndex;
            public readonly string RawValue;

            public StringMapItem(int localIndex, int groupIndex, int insertIndex, string storageValue)
            {
                InsertIndex = insertIndex;
                LocalIndex = localIndex;
                GroupIndex = groupIndex;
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
        /// Streams a given number of saved items in SavePart's layout, one per MoveNext. Reset and
        /// Dispose throw NotSupportedException, so it allows a single forward pass and must not be
        /// disposed.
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

                // After count items it stops without reading, which leaves the reader past this
                // part.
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
        /// Example: "Ab" and "aB" tie case-insensitively and are then ordered ordinally, so "Ab"
        /// comes first because 'A' is below 'a'.
        /// </summary>
        private class UseCaseComparerImpl : IComparer<StringMapItem>
        {
            #region IComparer<StringMapItem> Members

            public int Compare(StringMapItem x, StringMapItem y)
            {
                int result = string.Compare(x.RawValue, y.RawValue, StringComparison.OrdinalIgnoreCase);
                return result == 0 ? string.CompareOrdinal(x.RawValue, y.RawValue) : result;
            }

            #endregion
        }

        #endregion
    }
}
