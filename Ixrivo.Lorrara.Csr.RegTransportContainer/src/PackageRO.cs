/*
 * PackageRO is the registration-body form of a transport container. It keeps a list of DocumentRO
 * objects and an inventory typed as Файл, and its properties re-type the base class members so
 * both views share one stored value. When saving, PrepareInventory rebuilds the inventory entries
 * from Documents, CreateInventory writes them as XML into the temporary folder, ValidateInventory
 * checks that file against an embedded schema, and CheckInventory confirms that each listed file
 * exists. When loading, LoadDocuments pairs package description entries with inventory entries by
 * document id to rebuild Documents.
 */
namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;

    using Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions;
    using Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryRM;
    using Ixrivo.Lorrara.Csr.RegTransportContainer.Properties;
    using Ixrivo.Framework.XML;

    /// <summary>
    /// Реализует работу с транспортным контейнером для регистрирующих органов.
    /// </summary>
    [Serializable()]
    public class PackageRO : PackageBase
    {
        public PackageRO()
        {
            // Starting with an empty list lets PrepareInventory and LoadDocuments iterate and add
            // without null checks.
            this.Documents = new List<DocumentRO>();
        }

        /// <summary>
        /// Возвращает или задает тип транзакции передаваемой документации.
        /// </summary>
        new public TransactionTypeRO TransactionType
        {
            get
            {
                // The value is stored by the base class, so the getter converts it to the RO type
                // and the setter writes it back there.
                return (TransactionTypeRO)base.TransactionType;
            }

            set
            {
                base.TransactionType = value;
            }
        }

        public List<DocumentRO> Documents { get; set; }

        new public Файл Inventory
        {
            get
            {
                // The inventory object is held by the base class; this property only casts it to
                // the Файл type.
                return (Файл)base.Inventory;
            }

            set
            {
                base.Inventory = value;
            }
        }

        #region Override and new methods

        /// <summary>
        /// Загружает опись контейнера.
        /// </summary>
        /// <param name="outFolderPath">Путь к папке куда будет осуществляться выгрузка.</param>
        internal void LoadInventory(string outFolderPath)
        {
            // The base method does the loading and its result is stored through the Файл-typed
            // setter.
            this.Inventory = (Файл)base.LoadInventory(outFolderPath);
        }

        public override DocumentFlowType DocumentFlowType
        {
            get
            {
                return DocumentFlow.RO;
            }
        }

        protected override List<IDocument> GetDocuments()
        {
            // Cast builds a new list, so adding to or removing from the returned list leaves
            // Documents unchanged.
            return Documents.Cast<IDocument>().ToList();
        }

        protected override string GetInventoryFileId()
        {
            return GetInventoryFileId(InventoryType.OP_RM);
        }

        protected override void PrepareInventory()
        {
            // The header fields are set first, then the document entries are rebuilt from
            // Documents.
            this.Inventory.ИдФайл = this.GetInventoryFileId();

            this.Inventory.ВерсФорм = ФайлВерсФорм.Item901;
            this.Inventory.ВерсПрог = VersionProgram;

            // Clearing first keeps a repeated call from adding each document's entry twice.
            this.Inventory.Документ.Clear();

            foreach (var document in this.Documents)
            {
                var item = new ФайлДокумент();
                item.ИдДок = document.Id;
                item.КодСВДРЕГ = document.CodeSvdreg;

                // A known content type supplies its code. Otherwise the type comes from the file
                // extension: for example, "scan.PDF" gives ".PDF", which becomes "PDF", and a name
                // with no extension gives an empty string.
                if (document.ContentType != null && document.ContentType != ContentType.Unknown)
                {
                    item.типСодержимого = document.ContentType.Code;
                }
                else
                {
                    item.типСодержимого = Path.GetExtension(document.OriginalFileName).Replace(".", string.Empty);
                }

                // The directory part is removed, so only the bare original name is written, while
                // ИмяФайла keeps the document's FileName unchanged.
                item.ИсхИмяФайла = Path.GetFileName(document.OriginalFileName);
                item.ИмяФайла = document.FileName;

                foreach (var signature in document.Signatures)
                {
                    var temp = new ФайлДокументПодпись();
                    temp.ИмяФайла = signature.FileName;

                    ФайлДокументПодписьРоль roleTemp;

                    // The role name is matched to an enum member ignoring case. If no member
                    // matches, the method throws and the inventory keeps only the entries added so
                    // far, because it was already cleared.
                    if (!Enum.TryParse(signature.Role.Name, true, out roleTemp))
                    {
                        throw new ArgumentException("Не удалось распознать наименование роли подписанта");
                    }

                    temp.Роль = roleTemp;
                    temp.ФИО.Фамилия = signature.Fio.LastName;
                    temp.ФИО.Имя = signature.Fio.FirstName;

                    // The middle name is set only when it has text; otherwise Отчество is left
                    // untouched.
                    if (!string.IsNullOrEmpty(signature.Fio.MiddleName))
                    {
                        temp.ФИО.Отчество = signature.Fio.MiddleName;
                    }

                    item.Подпись.Add(temp);
                }

                this.Inventory.Документ.Add(item);
            }
        }

        #region Save
        protected override string CreateInventory()
        {
            // The file is named after the inventory id in the temporary folder, and WriteAllBytes
            // replaces any file that already has that name.
            var destFileName = Path.Combine(TemporaryFolder, this.Inventory.ИдФайл + ".xml");

            File.WriteAllBytes(destFileName, XmlSerialize(this.Inventory));

            return destFileName;
        }

        protected override void ValidateInventory(string xmlFileName)
        {
            // The schema text comes from an embedded resource string, so no schema file has to
            // exist on disk.
            XmlTextReader schemaDoc = new XmlTextReader(new StringReader(Resources.OP_RM_2_702_03_09_01_01));

            var validator = new LiteXmlValidator();
            if (!validator.Validate(schemaDoc, xmlFileName))
            {
                var error = string.Empty;

                if (validator.SchemaValidationError.Count > 0)
                {
                    error = string.Join("\n", validator.SchemaValidationError);
                }

                if (validator.XmlValidationError.Count > 0)
                {
                    error = string.Join("\n", validator.XmlValidationError);
                }

                // The exception is thrown whenever validation fails, even when both error lists
                // are empty and the message is empty.
                throw new NotValidXmlInventoryException(error);
            }
        }

        /// <summary>
        /// Осуществляет проверку наличия всех файлов из файла описей во временной папке.
        /// </summary>
        /// <param name="files">Файлы для проверки</param>
        public override void CheckInventory(List<string> files)
        {
            // Missing names are collected across all documents and reported in one exception. Only
            // bare file names are compared, ignoring case, so "C:\tmp\Doc.PDF" matches an
            // inventory entry "doc.pdf".
            string errorMessage = string.Empty;

            foreach (var document in this.Inventory.Документ)
            {
                if (!files.Any(f => string.Equals(Path.GetFileName(f), document.ИмяФайла, StringComparison.OrdinalIgnoreCase)))
                {
                    errorMessage += (document.ИмяФайла + "\r\n");
                }

                // A document with no Подпись list is checked only for its own file.
                if (document.Подпись != null)
                {
                    foreach (var signature in document.Подпись)
                    {
                        if (!files.Any(f => string.Equals(Path.GetFileName(f), signature.ИмяФайла, StringComparison.OrdinalIgnoreCase)))
                        {
                            errorMessage += ("\r\n" + signature.ИмяФайла);
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                throw new InventoryFilesNotFoundException(string.Format("Транспортный контейнер(ТК) сформирован некорректно. В описи ТК указаны файлы отсутствующие в архиве ТК: \r\n {0}.", errorMessage));
            }
        }

        #endregion

        #region load
        /// <summary>
        /// Открывает структуру данных из уже созданного транспортного контейнера.
        /// </summary>
        /// <param name="containerFileName">Путь к файлу контейнера</param>
        public static new PackageRO Open(string containerFileName)
        {
            // The base Open is called with an empty string as its second argument, and the result
            // is cast to PackageRO.
            return (PackageRO)PackageBase.Open(containerFileName, string.Empty);
        }

        protected override void LoadDocuments()
        {
            // Only entries whose id appears in the inventory are loaded. If Inventory is null, the
            // null-conditional makes every node null, so no documents are added.
            foreach (var document in this.PackageDesc.документ)
            {
                var node = this.Inventory?.Документ.FirstOrDefault(d => d.ИдДок == document.идентификаторДокумента);

                if (node != null)
                {
                    var temp = new DocumentRO();
                    temp.OriginalId = document.идентификаторДокумента;

                    try
                    {
                        // The conversion fails for codes that have no RO document type. That
                        // failure is rethrown with the file name and id, and the original
                        // exception is kept as the inner exception.
                        temp.DocumentType = (DocumentTypeRO)document.кодТипаДокумента;
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new ContainsDocumentsNotProvidedException($"В составе контейнера содержится документ(\'{document.исходноеИмяФайла ?? string.Empty}\', ID - {document.идентификаторДокумента ?? string.Empty}), не предусмотренный для подачи на государственную регистрацию.", ex);
                    }

                    try
                    {
                        temp.ContentType = (ContentType)document.типСодержимого;
                    }
                    catch (InvalidCastException ex)
                    {
                        throw new ContainsDocumentsNotProvidedException($"В составе контейнера содержится документ(\'{document.исходноеИмяФайла ?? string.Empty}\', ID - {document.идентификаторДокумента ?? string.Empty}, формат файла - {document.типСодержимого ?? string.Empty}), формат которого не предусмотрен для подачи на государственную регистрацию.", ex);
                    }

                    // Values from the package description take priority. The inventory fills a
                    // name only when it is empty: for example, with no содержимое, FileName is
                    // taken from ИмяФайла.
                    temp.OriginalFileName = document.исходноеИмяФайла;

                    if (document.содержимое != null)
                    {
                        temp.FileName = document.содержимое.имяФайла;
                    }

                    temp.CodeSvdreg = node.КодСВДРЕГ;

                    if (string.IsNullOrEmpty(temp.OriginalFileName))
                    {
                        temp.OriginalFileName = node.ИсхИмяФайла;
                    }

                    if (string.IsNullOrEmpty(temp.FileName))
                    {
                        temp.FileName = node.ИмяФайла;
                    }

                    // Signatures are read from the inventory entry; when it has none, Signatures
                    // keeps whatever DocumentRO starts with.
                    if (node.Подпись != null)
                    {
                        temp.Signatures = this.LoadSignatures(node);
                    }

                    this.Documents.Add(temp);
                }
            }
        }

        /// <summary>
        /// This version returns null when there is no signature list and skips entries without a
        /// file name. It copies each signer's role and full name.
        /// </summary>
        protected List<SignDocument> LoadSignatures(ФайлДокумент document)
        {
            if (document.Подпись == null)
            {
                return null;
            }

            List<SignDocument> res = new List<SignDocument>();

            foreach (var signature in document.Подпись)
            {
                if (!string.IsNullOrEmpty(signature.ИмяФайла))
                {
                    SignDocument temp = new SignDocument();
                    temp.FileName = signature.ИмяФайла;
                    // The role is passed as the enum member's name string and converted to
                    // RoleSignature.
                    temp.Role = (RoleSignature)signature.Роль.ToString();
                    temp.Fio = new Fio();
                    temp.Fio.FirstName = signature.ФИО.Имя;
                    temp.Fio.LastName = signature.ФИО.Фамилия;
                    temp.Fio.MiddleName = signature.ФИО.Отчество;
                    res.Add(temp);
                }
            }

            return res;
        }

        /// <summary>
        /// Unlike the inventory version, this one keeps every entry, including those with empty
        /// file names, and sets only FileName and Role; Fio stays unset.
        /// </summary>
        protected List<SignDocument> LoadSignatures(ТрансИнфДокумент document)
        {
            if (document.подпись == null)
            {
                return null;
            }

            List<SignDocument> res = new List<SignDocument>();

            foreach (var signature in document.подпись)
            {
                SignDocument temp = new SignDocument();
                temp.FileName = signature.имяФайла;
                temp.Role = (RoleSignature)signature.роль;
                res.Add(temp);
            }

            return res;
        }
        #endregion
        #endregion
    }
}
