/*
 * Indexes the files under each domain directory of a catalog into a file table, and answers
 * catalog requests against that table with factories that open the indexed files. Initialize
 * creates the table in static indexation mode and otherwise fetches an existing one.
 * MakeIndexByCatalog then adds one row per file, and StabilizeIndex checks the active part for
 * duplicates and sorts it when none are found. Factories keep only a part id and an in-part index,
 * and read every column from the provider's table on each access. The Entire variants expose file
 * and directory info but refuse file contents.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;

namespace LorreNor.Catalog.Providers
{
    public sealed class FileProvider : CatalogProviderBase
    {
        /// <summary>Имя группы корневой файловой системы каталога.</summary>
        public const string FileSystemsGroupName = "FileSystems";

        /// <summary>Имя типа элементов каталога, обслуживаемого провайдером, который представляет обычный файл.</summary>
        public const string FileItemTypeName = "File";

        /// <summary>Имя параметра модели индексации каталога, определяющего шаблон поиска файлов индексации.</summary>
        public const string SearchPatternParamName = "SearchPattern";

        /// <summary>Символ разделения имени файла и расширения.</summary>
        public const char ExtensionSeparator = '.';

        /// <summary>
        /// Null until Initialize; indexing, queries and every factory dereference it with the
        /// null-forgiving operator.
        /// </summary>
        private FileTable? fileTable;

        public override CatalogProviderSpec ProviderSpec => PrivateProviderSpec;

        #region —— инициализация ———————————————————————————————————————————————————————————————

        public override void Initialize(ICatalogInteractionBus interactionBus, IDatabase database)
        {
            base.Initialize(interactionBus, database);
            // StaticIndexation adds a fresh table for MakeIndexByCatalog to fill; any other work
            // mode reads a table already in the database.
            this.fileTable = interactionBus.WorkMode == CatalogWorkMode.StaticIndexation ?
                                    database.AddNewTable<FileTable>() :
                                    database.GetTable<FileTable>();
        }

        #endregion

        #region —— операции с каталогом ————————————————————————————————————————————————————————

        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope)
        {
            if(catalog == null) throw new ArgumentNullException("catalog");

            string? searchPatternsString;
            // The SearchPattern setting holds patterns separated by ';' with empty entries
            // dropped, so "*.txt;;*.dic" gives two patterns. A missing setting falls back to "*",
            // but a setting made only of separators yields no patterns and indexes no files.
            string[] searchPatternArray = catalog.CreateCatalogModelInfo().Settings.TryGetValue(SearchPatternParamName, out searchPatternsString) ?
                                            searchPatternsString!.Split(SearchPatternsSeparatorsArray, StringSplitOptions.RemoveEmptyEntries) :
                                            AllFilesSearchPatternArray;
            int searchPatternCount = searchPatternArray.Length;

            IEnumerable<IDomainItemFactory> domains = InteractionBus.MetadataService.GetDomains(catalog);
            foreach(IDomainItemFactory domain in domains)
            {
                DirectoryInfo domainDir = domain.Create<DirectoryInfo>();
                // This prefix length is cut from each normalized file directory path below, so the
                // cut is right only when both normalizations produce the same prefix.
                int domainDirLength = DirectoryPathUtils.GetNormalizedDirectoryPathLength(domainDir.FullName);

                // Overlapping patterns such as "*" and "*.txt" return the same file twice. The
                // comparer keys on the full path ignoring case, so each file gets a single row.
                HashSet<FileInfo> uniqueFiles = new HashSet<FileInfo>(FileInfoEqualityComparer.Instance);
                for(int i = 0; i < searchPatternCount; i++)
                {
                    // AllDirectories walks the whole subtree, so files in nested folders are
                    // indexed with their subfolders in the relative path.
                    FileInfo[] files = domainDir.GetFiles(searchPatternArray[i], SearchOption.AllDirectories);
                    for(int f = files.Length, fileIndex = 0; fileIndex < f; fileIndex++) uniqueFiles.Add(files[fileIndex]);
                }

                foreach(FileInfo file in uniqueFiles)
                {
                    DirectoryInfo? fileDir = file.Directory;
                    // A file with no parent directory gets an error message and is skipped;
                    // indexing goes on with the next file.
                    if(fileDir == null)
                    {
                        validationScope.AddErrorMessage("Не удалось определить относительный путь расположения файла [" + file.FullName + "]: " +
                                                        "не удалось определить родительскую директорию файла.");
                        continue;
                    }

                    string fileDirPath = DirectoryPathUtils.NormalizeDirectoryPath(fileDir.FullName, '/');
                    // Relative path of the file's folder under the domain, with '/' separators, as
                    // later read back through RelativePath.
                    string fileRelativePath = fileDirPath.Substring(domainDirLength);

                    string fileName, extension;
                    // Names starting or ending with a dot, such as ".gitignore" or "file.", fail
                    // to split and are reported and skipped instead of indexed.
                    if(!TrySplitFileNameAndExtension(file.Name, out fileName, out extension))
                    {
                        validationScope.AddErrorMessage("Не удалось разделить имя файла с расширением [" + file.Name + "] на имя файла и расширение.");
                        continue;
                    }

                    // The extension keeps its leading dot: "bank.dic" stores FileName "bank" and
                    // Extension ".dic".
                    var row = new FileTableItem { CatalogId = catalog.CatalogId, DomainId = domain.DomainId, RelativePath = fileRelativePath, FileName = fileName, Extension = extension };
                    this.fileTable!.AddRow(row);
                }
            }
        }

        /// <summary>
        /// Checks only when the table has an active part. It always returns true: duplicates are
        /// reported through validationScope and only stop the sort.
        /// </summary>
        public override bool StabilizeIndex(IList<IIndexationContext> contexts, IValidationScope validationScope)
        {
            byte activePartId;
            if(this.fileTable!.TryGetActivePartId(out activePartId))
            {
                // Duplicates by the UqKey key within the active part; each info carries the part
                // id and a StandardRowIndex used to read the row for the message.
                IEnumerable<DuplicateRowInfo> dups = fileTable!.FindDuplicates(activePartId, "UqKey");
                StringBuilder errMsgBuf = new StringBuilder();
                bool errDetect = false;
                int lastErrorIndex = -1, errCount = 1;
                foreach(DuplicateRowInfo info in dups)
                {
                    errDetect = true;

                    // Consecutive infos with the same StandardRowIndex produce one numbered line;
                    // the skip compares only with the previous info.
                    if(lastErrorIndex == info.StandardRowIndex) continue;  // Уже есть сообщение об ошибке во всех дубликатах этой строки
                    lastErrorIndex = info.StandardRowIndex;

                    string catalogName, domainName;
                    this.InteractionBus.MetadataService.GetCatalogDomainNames(fileTable!.GetDomainIdValue(info.PartId, info.StandardRowIndex), out catalogName, out domainName);

                    // Each line reads "N. файл [<relative path>/<name><extension>] домена [D]
                    // каталога [C], " followed by a newline, numbered from 1.
                    errMsgBuf.Append(errCount++); errMsgBuf.Append(". файл ["); errMsgBuf.Append(fileTable.GetRelativePathValue(info.PartId, info.StandardRowIndex)); errMsgBuf.Append('/');
                        errMsgBuf.Append(fileTable.GetFileNameValue(info.PartId, info.StandardRowIndex));
                        errMsgBuf.Append(fileTable.GetExtensionValue(info.PartId, info.StandardRowIndex)); errMsgBuf.Append("] домена [");
                        errMsgBuf.Append(domainName); errMsgBuf.Append("] каталога ["); errMsgBuf.Append(catalogName); errMsgBuf.Append("], "); errMsgBuf.Append(Environment.NewLine);
                }
                if(errDetect)
                {
                    // Drops the last ", " and newline and ends with '.', then puts the heading and
                    // two newlines in front. The message becomes the heading, a blank line, then
                    // lines "1. …, " up to the last "… ."
                    errMsgBuf.Length -= 2 + Environment.NewLine.Length; errMsgBuf.Append('.');
                    errMsgBuf.Insert(0, Environment.NewLine); errMsgBuf.Insert(0, Environment.NewLine);
                    errMsgBuf.Insert(0, "Обнаружены дубликаты файлов: ");

                    validationScope.AddErrorMessage(errMsgBuf.ToString());
                }
                else
                {
                    // The active part is sorted by PKey only when it has no duplicates.
                    fileTable.SortActivePartByKey("PKey");
                }
            }
            return true;
        }

        #endregion

        #region —— операции с внешними запросами ———————————————————————————————————————————————

        public override void Search(CatalogRequest request, CatalogSearchResult result)
        {
            if(request == null) throw new ArgumentNullException("request");

            IList<ColumnCondition> conditions;
            // False whenever result.Success is false after the conditions are built, for example
            // after an unsupported filter was reported; nothing is added then.
            if(!TryCreateConditions(request, result, out conditions)) return;

            // Делегируем поиск непосредственно строчного компонента
            result.AddFoundFactories(this.fileTable!.GetRowCursorWhere(conditions).Select(cursor => new FileFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
        }

        /// <summary>
        /// The constructor still resolves elementId as a table row id and throws
        /// ArgumentOutOfRangeException when no such row exists; itemType is not used.
        /// </summary>
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId)
        {
            // Мы не проверяем наличие файла, ввиду производительности
            return new FileFactory(this, elementId);
        }

        /// <summary>
        /// Builds the same conditions as Search, but each hit becomes an EntireFileFactory, which
        /// refuses bytes and streams.
        /// </summary>
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result)
        {
            if(request == null) throw new ArgumentNullException("request");

            IList<ColumnCondition> conditions;
            if(!TryCreateConditions(request, result, out conditions)) return;

            // Делегируем поиск непосредственно строчному компоненту
            result.AddFoundFactories(this.fileTable!.GetRowCursorWhere(conditions).Select(cursor => new EntireFileFactory(this, cursor.TableRowPartId, cursor.TableRowInPartIndex)));
        }

        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId)
        {
            // Мы не проверяем наличие файла, ввиду производительности
            return new EntireFileFactory(this, elementId);
        }

        #region —— локальные методы для прямого вызова другими модулями ——

        /// <summary>
        /// Matches the catalog id and the stored extension, which includes its leading dot, as in
        /// ".dic". Each row id is resolved by the FileFactory constructor as the sequence is
        /// enumerated.
        /// </summary>
        public IEnumerable<IFileFactory> GetFactoriesByCatalogAndExtension(ICatalogItemFactory catalog, string extension)
        {
            return fileTable!.GetIndicesWhere(fileTable.CatalogIdColumn.CreateInCondition(catalog.CatalogId), fileTable.ExtensionColumn.CreateInCondition(extension)).Select(rowId => new FileFactory(this, rowId));
        }

        public IEnumerable<IFileFactory> GetFactoriesByCatalog(ICatalogItemFactory catalog)
        {
            return fileTable!.GetIndicesWhere(fileTable.CatalogIdColumn.CreateInCondition(catalog.CatalogId)).Select(rowId => new FileFactory(this, rowId));
        }

        /// <summary>
        /// fileId is used as a table row id, so an id the table lacks throws
        /// ArgumentOutOfRangeException here.
        /// </summary>
        public IFileFactory GetFactoryByFileId(int fileId)
        {
            return new FileFactory(this, fileId);
        }

        /// <summary>
        /// Same row id lookup as GetFactoryByFileId, but the factory refuses byte and stream
        /// content.
        /// </summary>
        public IFileFactory GetEntireFactoryByFileId(int fileId)
        {
            return new EntireFileFactory(this, fileId);
        }

        #endregion

        /// <summary>Возвращает true, если условия созданы. Или false, если результат поиска уже известен и выполнять поиск не надо. В данном случае идентификаторы найденных фабрик помещены в аргумент result.</summary>
        private bool TryCreateConditions(CatalogRequest request, CatalogSearchResult result, out IList<ColumnCondition> conditions)
        {
            if(request == null) throw new ArgumentNullException("request");

            conditions = new List<ColumnCondition>(request.ConditionsCount);
            if(request.HasCatalog) conditions.Add(fileTable!.CatalogIdColumn.CreateInCondition(request.Catalog.CatalogId));
            if(request.HasDomain) conditions.Add(fileTable!.DomainIdColumn.CreateInCondition(request.Domain.DomainId));

            if(request.HasItemPath)
            {
                string relativePath, fileNameWithoutExtension, extension;
                // An unparsable item path throws ArgumentException, whereas a bad Name filter
                // value is only reported on result.
                if(!TrySplitFileItemPath(request.ItemPath, out relativePath, out fileNameWithoutExtension, out extension)) throw new ArgumentException("Неверный формат пути [" + request.ItemPath + "] до элемента, соответствующего файлу.");

                // The path, name and extension conditions together select one file:
                // "Dir/Sub/bank.dic" gives "Dir/Sub/", "bank" and ".dic".
                conditions.Add(fileTable!.RelativePathColumn.CreateInCondition(relativePath));
                conditions.Add(fileTable!.FileNameColumn.CreateInCondition(fileNameWithoutExtension));
                conditions.Add(fileTable!.ExtensionColumn.CreateInCondition(extension));
            }

            if(request.HasFilters)
            {
                for(int i = request.Filters.Length, index = 0; index < i; index++)
                {
                    KeyValuePair<string, string> kvp = request.Filters[index];
                    if(string.Equals(kvp.Key, FilterNames.Name, StringComparison.OrdinalIgnoreCase)) // Фильтр по полному имени файла с расширением
                    {
                        string relativePath, fileNameWithoutExtension, extension;
                        if(!TrySplitFileItemPath(kvp.Value, out relativePath, out fileNameWithoutExtension, out extension))
                        {
                            result.ReportUnsupportedFilterValueFormat(kvp.Key, kvp.Value);
                            continue;
                        }

                        conditions.Add(fileTable!.RelativePathColumn.CreateInCondition(relativePath));
                        conditions.Add(fileTable!.FileNameColumn.CreateInCondition(fileNameWithoutExtension));
                        conditions.Add(fileTable!.ExtensionColumn.CreateInCondition(extension));
                    }
                    else if(string.Equals(kvp.Key, FilterNames.Extension, StringComparison.OrdinalIgnoreCase) || string.Equals(kvp.Key, FilterNames.ExtensionAlt, StringComparison.OrdinalIgnoreCase)) // Фильтр по расширению
                    {
                        // The value is used as given, so it must match the stored form with its
                        // leading dot.
                        conditions.Add(fileTable!.ExtensionColumn.CreateInCondition(kvp.Value));
                    }
                    else result.ReportUnsupportedFilterName(kvp.Key);
                }
            }

            // Returns result.Success as it stands after the reports made above.
            return result.Success;
        }

        #endregion

        #region —— константы провайдера ————————————————————————————————————————————————————————

        public static class FilterNames
        {
            /// <summary>Фильтр по полному имени файла, например, "test.txt", "ПапкаБанки/Плюс/банк.dic".</summary>
            public const string Name = "Name";

            /// <summary>Фильтр по расширению файла. Расширение должно содержать точку в начале.</summary>
            public const string Extension = "Extension";

            /// <summary>Фильтр по расширению файла. Расширение должно содержать точку в начале.</summary>
            public const string ExtensionAlt = "Ext";
        }

        /// <summary>
        /// Returned by ProviderSpec. It lists the File item type, the FileSystems group, the domain
        /// and group item type names, and the SearchPattern setting read by MakeIndexByCatalog.
        /// </summary>
        private static readonly CatalogProviderSpec PrivateProviderSpec = new CatalogProviderSpec(typeof(FileProvider), new[] { FileItemTypeName }, new[] { FileSystemsGroupName }, new[] { DomainProvider.DomainItemTypeName, GroupProvider.GroupItemTypeName }, new[] { SearchPatternParamName }, CatalogPurposeMask.CatalogSearchWithItemPathAndIndexation);
        private static readonly string[] AllFilesSearchPatternArray = new[] { "*" };
        private static readonly string[] SearchPatternsSeparatorsArray = new[] { ";" };

        #endregion

        #region —— вспомогательные методы ——————————————————————————————————————————————————————

        /// <summary>Разделяет полное имя файла с расширением на имя файла без расширения, и расширение. Если имя без расширения было найдено, возвращает true.</summary>
        public static bool TrySplitFileNameAndExtension(string fileNameWithExtension, out string fileNameWithoutExtension, out string extension)
        {
            // A null name yields two empty strings and fails.
            if(fileNameWithExtension == null)
            {
                extension = fileNameWithoutExtension = string.Empty;
                return false;
            }

            int lastIndex = fileNameWithExtension.Length - 1;
            int extensionSeparatorIndex = -1;
            for(int i = lastIndex; i > -1; i--)
            {
                char c = fileNameWithExtension[i];
                if(c == ExtensionSeparator)
                {
                    extensionSeparatorIndex = i;
                    break;
                }
            }

            // Example: "a.b.txt" finds its last dot at 3, giving "a.b" and ".txt". A dot at 0
            // (".gitignore") or in last place ("file.") fails. An empty name also fails, because
            // -1 >= lastIndex (-1).
            if(extensionSeparatorIndex == 0 || extensionSeparatorIndex >= lastIndex)
            {
                extension = fileNameWithoutExtension = string.Empty;
                return false;
            }

            // With no dot, the whole name is kept and the extension is empty, as for "README".
            if(extensionSeparatorIndex < 0)
            {
                fileNameWithoutExtension = fileNameWithExtension;
                extension = string.Empty;
                return true;
            }

            fileNameWithoutExtension = fileNameWithExtension.Substring(0, extensionSeparatorIndex);
            extension = fileNameWithExtension.Substring(extensionSeparatorIndex);
            return true;
        }

        /// <summary>Разделяет полную ссылку на элемент, соответствующий файлу, на относительный путь, имя без расширения, и расширение. Путь до элемента может заканчиваться на "/" или "\". Если имя без расширения было найдено, возвращает true.</summary>
        public static bool TrySplitFileItemPath(string fileItemPath, out string relativePath, out string fileNameWithoutExtension, out string extension)
        {
            // Null or empty paths fail with all three parts empty.
            if(string.IsNullOrEmpty(fileItemPath))
            {
                extension = fileNameWithoutExtension = relativePath = string.Empty;
                return false;
            }

            int lastIndex = fileItemPath.Length - 1;
            int extensionSeparatorIndex = -1;
            int dirSeparatorIndex = -1;
            // The backward scan keeps the last '.' and stops at the last '/' or '\', so only a dot
            // in the final segment separates the extension.
            for(int i = lastIndex; i > -1; i--)
            {
                char c = fileItemPath[i];
                if(c == ExtensionSeparator && extensionSeparatorIndex < 0)
                {
                    extensionSeparatorIndex = i;
                    continue;
                }
                if(c == '/' || c == '\\')
                {
                    dirSeparatorIndex = i;
                    break;
                }
            }

            // Fails on a dot at 0 or at the end, on a leading separator as in "/a.txt", and on a
            // trailing one as in "Dir/".
            if(extensionSeparatorIndex == 0 || extensionSeparatorIndex >= lastIndex || dirSeparatorIndex == 0 || dirSeparatorIndex >= lastIndex || dirSeparatorIndex == extensionSeparatorIndex + 1)
            {
                extension = fileNameWithoutExtension = relativePath = string.Empty;
                return false;
            }

            // With no separator the value is a bare file name with an empty relative path:
            // "test.txt" gives "test" and ".txt".
            if(dirSeparatorIndex < 0)
            {
                relativePath = string.Empty;

                if(extensionSeparatorIndex < 0)
                {
                    extension = string.Empty;
                    fileNameWithoutExtension = fileItemPath;
                    return true;
                }

                fileNameWithoutExtension = fileItemPath.Substring(0, extensionSeparatorIndex);
                extension = fileItemPath.Substring(extensionSeparatorIndex);
                return true;
            }

            // The relative path keeps its trailing separator so CombineFileItemPath can join the
            // parts back. Example "Dir/Sub/bank.dic": separator at 7 and dot at 12 give
            // "Dir/Sub/", then name length 12-7-1=4, "bank", and ".dic".
            relativePath = fileItemPath.Substring(0, dirSeparatorIndex + 1);
            if(extensionSeparatorIndex < 0)
            {
                extension = string.Empty;
                fileNameWithoutExtension = fileItemPath.Substring(dirSeparatorIndex + 1);
                return true;
            }

            fileNameWithoutExtension = fileItemPath.Substring(dirSeparatorIndex + 1, extensionSeparatorIndex - dirSeparatorIndex - 1);
            extension = fileItemPath.Substring(extensionSeparatorIndex);
            return true;
        }

        public static string CombineFileItemPath(string relativePath, string fileNameWithoutExtension, string extension)
        {
            // Plain concatenation. A non-empty relative path needs its trailing separator for the
            // result to split back into the same parts.
            return relativePath + fileNameWithoutExtension + extension;
        }

        public static string CombineRelativeFilePathWithExtension(string relativePath, string fileNameWithoutExtension, string extension)
        {
            // Swaps the stored '/' for the platform separator so the result can be combined with
            // the domain directory; a null relative path concatenates as empty.
            if(relativePath != null) relativePath = relativePath.Replace('/', Path.DirectorySeparatorChar);
            return relativePath + fileNameWithoutExtension + extension;
        }

        #endregion

        /// <summary>Позволяет создавать объекты, которые представляют файлы.</summary>
        private class FileFactory : ItemFactoryBase, IFileFactory
        {
            /// <summary>Токен провайдера, который создал текущую фабрику.</summary>
            private readonly FileProvider provider;

            /// <summary>Идентификатор фрагмента данных таблицы, которая хранит текущую строку-компонент файла.</summary>
            private readonly byte partId;

            /// <summary>Индекс элемента в локальной нумерации фрагмента данных таблицы, где расположена данная строка-компонент файла.</summary>
            private readonly int inPartIndex;

            /// <summary>
            /// Types that TryCreate builds directly; any other type goes to TryToCreateBase.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfFileInfo, CoreTypeConstants.TypeOfDirectoryInfo, CoreTypeConstants.TypeOfByteArray, CoreTypeConstants.TypeOfStream });

            /// <summary>Создает фабрику, позволяющую создавать объекты, которые представляют файл, соответствующий строке с заданным идентификатором.</summary>
            public FileFactory(FileProvider provider, int rowId)
            {
                this.provider = provider;
                // Resolves a global row id to its part and in-part index, and throws
                // ArgumentOutOfRangeException when the table has no such row.
                if(!this.provider.fileTable!.TryGetTableRow(rowId, out partId, out inPartIndex)) throw new ArgumentOutOfRangeException("rowId");
            }

            /// <summary>Создает фабрику, позволяющую создавать объекты, которые представляют файл, соответствующий строке с заданным идентификатором.</summary>
            public FileFactory(FileProvider provider, byte partId, int inPartIndex)
            {
                // No check here: the caller passes a part and index taken from a table cursor.
                this.provider = provider;
                this.partId = partId;
                this.inPartIndex = inPartIndex;
            }

            public override ReadOnlyCollection<Type> CreatableTypes => PrivateCreatableTypes;

            /// <summary>
            /// Each call fetches the catalog and domain names from the metadata service and
            /// rebuilds the item path: "Dir/", "bank" and ".dic" give "Dir/bank.dic" in group
            /// FileSystems.
            /// </summary>
            public override CatalogAddress GetAddress()
            {
                string catalogName, domainName;
                provider.InteractionBus.MetadataService.GetCatalogDomainNames(DomainId, out catalogName, out domainName);
                return new CatalogAddress(CatalogAddressSchemas.Undefined, catalogName, domainName, FileSystemsGroupName, FileProvider.CombineFileItemPath(RelativePath, FileName, FileExtension));
            }

            public override string ItemType => FileItemTypeName;

            /// <summary>
            /// Checks FileInfo, byte array, Stream and DirectoryInfo in that order through the
            /// virtual Create methods. Exceptions they throw, such as read errors, propagate
            /// instead of being returned through exception.
            /// </summary>
            public override bool TryCreate(Type typeToBuild, IServiceProvider? environment, CreationParameters? parameters, out object? instance, out Exception? exception)
            {
                if(typeToBuild == CoreTypeConstants.TypeOfFileInfo)
                {
                    instance = CreateFileInfo();
                    exception = null;
                    return true;
                }

                if(typeToBuild == CoreTypeConstants.TypeOfByteArray)
                {
                    instance = CreateBytes();
                    exception = null;
                    return true;
                }

                if(typeToBuild == CoreTypeConstants.TypeOfStream)
                {
                    instance = CreateStream();
                    exception = null;
                    return true;
                }

                if(typeToBuild == CoreTypeConstants.TypeOfDirectoryInfo)
                {
                    instance = CreateDirectoryInfo();
                    exception = null;
                    return true;
                }

                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            /// <summary>
            /// Each of these properties reads the table row on every access; the factory caches
            /// nothing.
            /// </summary>
            public int CatalogId => provider.fileTable!.GetCatalogIdValue(partId, inPartIndex);

            public int DomainId => provider.fileTable!.GetDomainIdValue(partId, inPartIndex);

            public int FileId => provider.fileTable!.GetFileIdValue(partId, inPartIndex);

            public string FileName => provider.fileTable!.GetFileNameValue(partId, inPartIndex);

            public string FileExtension => provider.fileTable!.GetExtensionValue(partId, inPartIndex);

            public string RelativePath => provider.fileTable!.GetRelativePathValue(partId, inPartIndex);

            public string FullPath
            {
                // Rebuilt on each read from the domain directory, fetched through the metadata
                // service, joined with the platform-separated relative path, name and extension.
                get
                {
                    DirectoryInfo domainDir = GetDomainDirectoryInfo();
                    return Path.Combine(domainDir.FullName, FileProvider.CombineRelativeFilePathWithExtension(RelativePath, FileName, FileExtension));
                }
            }

            public FileInfo CreateFileInfo()
            {
                return new FileInfo(FullPath);
            }

            /// <summary>
            /// Reads the whole file into memory on every call.
            /// </summary>
            public virtual byte[] CreateBytes()
            {
                return File.ReadAllBytes(FullPath);
            }

            public virtual Stream CreateStream()
            {
                // The caller owns the returned stream and must dispose it.
                return File.OpenRead(FullPath);
            }

            /// <summary>
            /// Returns the domain's root directory, not the file's own parent folder.
            /// </summary>
            public DirectoryInfo CreateDirectoryInfo()
            {
                return GetDomainDirectoryInfo();
            }

            private DirectoryInfo GetDomainDirectoryInfo()
            {
                IDomainItemFactory domainFactory = provider.InteractionBus.MetadataService.GetDomain(DomainId);
                return domainFactory.Create<DirectoryInfo>();
            }
        }

        /// <summary>Позволяет создавать объекты, которые представляют файл, но не создавать его содержимое.</summary>
        private sealed class EntireFileFactory : FileProvider.FileFactory
        {
            /// <summary>
            /// Only FileInfo and DirectoryInfo; the content types are left out.
            /// </summary>
            private static readonly ReadOnlyCollection<Type> PrivateCreatableTypes = new ReadOnlyCollection<Type>(new[] { CoreTypeConstants.TypeOfFileInfo, CoreTypeConstants.TypeOfDirectoryInfo });

            /// <summary>Создает фабрику, позволяющую создавать объекты, которые представляют файл, соответствующий строке с заданным идентификатором.</summary>
            public EntireFileFactory(FileProvider provider, int rowId) : base(provider, rowId) { }

            /// <summary>Создает фабрику, позволяющую создавать объекты, которые представляют файл, соответствующий строке с заданным идентификатором.</summary>
            public EntireFileFactory(FileProvider provider, byte partId, int inPartIndex) : base(provider, partId, inPartIndex) { }

            public override ReadOnlyCollection<Type> CreatableTypes => PrivateCreatableTypes;

            /// <summary>
            /// Byte array and Stream requests are not matched here and go straight to
            /// TryToCreateBase.
            /// </summary>
            public override bool TryCreate(Type typeToBuild, IServiceProvider? environment, CreationParameters? parameters, out object? instance, out Exception? exception)
            {
                if(typeToBuild == CoreTypeConstants.TypeOfFileInfo)
                {
                    instance = CreateFileInfo();
                    exception = null;
                    return true;
                }
                if(typeToBuild == CoreTypeConstants.TypeOfDirectoryInfo)
                {
                    instance = CreateDirectoryInfo();
                    exception = null;
                    return true;
                }

                return TryToCreateBase(typeToBuild, environment, parameters, out instance, out exception);
            }

            public override Stream CreateStream()
            {
                // Direct calls through IFileFactory are refused as well, with an
                // ItemFactoryException carrying the address and RequestedTypeNotSupported.
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfStream, ItemFactoryErrorCode.RequestedTypeNotSupported);
            }

            public override byte[] CreateBytes()
            {
                throw new ItemFactoryException(GetAddress(), CoreTypeConstants.TypeOfByteArray, ItemFactoryErrorCode.RequestedTypeNotSupported);
            }
        }

        /// <summary>Позволяет сравнивать пути файлов без учета регистра символов, и сравнивать не полные имена файлов, а только полные пути к ним. Имя файла должно быть только в полном пути.</summary>
        private sealed class FileInfoEqualityComparer : IEqualityComparer<FileInfo>
        {
            /// <summary>
            /// Shared instance with no state, used by the HashSet in MakeIndexByCatalog.
            /// </summary>
            public static readonly FileInfoEqualityComparer Instance = new FileInfoEqualityComparer();

            public bool Equals(FileInfo x, FileInfo y)
            {
                // Two nulls are equal and a single null is not; otherwise both full paths are
                // normalized with Path.GetFullPath and compared ignoring case.
                bool xNull = x == null, yNull = y == null;
                if(xNull != yNull) return false;
                if(xNull) return true;

                return string.Equals(Path.GetFullPath(x.FullName), Path.GetFullPath(y.FullName), StringComparison.OrdinalIgnoreCase);
            }

            public int GetHashCode(FileInfo obj)
            {
                // Hashes the same normalized path ignoring case, as Equals does, so equal files
                // get equal hashes.
                return obj == null ? 0 : StringComparer.OrdinalIgnoreCase.GetHashCode(Path.GetFullPath(obj.FullName));
            }
        }

        #region —— вложенные типы ——————————————————————————————————————————————————————————————

        /// <summary>Токен фабрики, что создает объекты, которые представляют файл в каталоге.</summary>
        public interface IFileFactory : IItemFactory
        {
            /// <summary>Идентификатор каталога в базе метаданных, в котором размещен файл.</summary>
            int CatalogId { get; }

            /// <summary>Идентификатор домена в базе метаданных, которому принадлежит файл.</summary>
            int DomainId { get; }

            /// <summary>Идентификатор файла в рамках каталога.</summary>
            int FileId { get; }

            /// <summary>Имя файла без расширения и пути.</summary>
            string FileName { get; }

            /// <summary>Расширение файла, без учета его имени.</summary>
            string FileExtension { get; }

            /// <summary>Относительный путь, начинающийся непосредственно после домена (без разделителя в начале). Отделителем в пути является прямой слеш. Если путь пустой, файл расположен в корне домена.</summary>
            string RelativePath { get; }

            /// <summary>Полный путь, включая имя файла с расширением. Отделителем в пути является обратный слеш.</summary>
            string FullPath { get; }

            /// <summary>Создает информацию о файле.</summary>
            FileInfo CreateFileInfo();

            /// <summary>Создает и возвращает массив байт, соответствующих содержимому файла.</summary>
            byte[] CreateBytes();

            /// <summary>Создает и возвращает поток для чтения файла.</summary>
            Stream CreateStream();

            /// <summary>Создает и возвращает экземпляр информации о расположении папки домена, относительно которой расположен файл.</summary>
            DirectoryInfo CreateDirectoryInfo();
        }

        #endregion
    }
}
