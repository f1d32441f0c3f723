/*
 * Implements the RM transport container on top of PackageBase. It narrows the base transaction
 * type and inventory to RM types, fills the inventory from Documents, writes it as XML to the
 * temporary folder and checks it against an embedded XSD schema. When a container is opened,
 * LoadDocuments rebuilds Documents from the package description and matches each entry to the
 * inventory by document id, while CheckInventory reports inventory files that are missing from the
 * archive. CreateInventory names its file after the ИдФайл set by PrepareInventory, so
 * PrepareInventory has to run first.
 */
#region using
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Ixrivo.Framework.XML;
using Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions;
using Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryRM;
#endregion

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Класс представляющий собой транспортный контейнер РМ.
    /// </summary>
    [System.Serializable]
    public class PackageRM : PackageBase
    {
        #region Constructors
        /// <summary>
        /// Создает новый экземпляр класса <see cref="PackageRM"/>.
        /// </summary>
        public PackageRM()
        {
            // Documents starts as an empty list rather than null, so GetDocuments,
            // PrepareInventory and LoadDocuments can iterate it and add to it without a null
            // check.
            Documents = new List<DocumentRM>();
        }
        #endregion
     
        #region Properties
        /// <summary>
        /// Получает или задает тип транзакции.
        /// </summary>
        /// <value>
        /// Тип транзакции.
        /// </value>
        public new TransactionTypeRM TransactionType
        {
            // The value is kept only in the hidden base property, so code that uses
            // base.TransactionType sees the same value as this RM-typed view.
            get
            {
                return (TransactionTypeRM)base.TransactionType;
            }

            set
            {
                base.TransactionType = value;
            }
        }

        /// <summary>
        /// Получает или задает список документов, которые содержит транспортный контейнер.
        /// </summary>
        /// <value>
        /// Список документов.
        /// </value>
        public List<DocumentRM> Documents { get; set; }

        /// <summary>
        /// Получает или задает данные файла с описью.
        /// </summary>
        public new InventoryRM.Файл Inventory
        {
            // The object is kept only in base.Inventory, so base-class code and this RM-typed
            // property work on the same inventory object.
            get
            {
                return (InventoryRM.Файл)(base.Inventory);
            }

            set
            {
                base.Inventory = value;
            }
        }
        #endregion

        /// <summary>
        /// Получает тип документооборота.
        /// </summary>
        public override DocumentFlowType DocumentFlowType
        {
            get { return DocumentFlow.RM; }
        }

        /// <summary>
        /// Получает список документов, которые содержит транспортный контейнер.
        /// </summary>
        /// <returns>
        /// Список документов.
        /// </returns>
        protected override List<IDocument> GetDocuments()
        {
            return Documents.Cast<IDocument>().ToList();
        }

        /// <summary>
        /// Получает идентификатор файла с описью.
        /// </summary>
        /// <returns>
        /// Идентификатор файла с описью.
        /// </returns>
        protected override string GetInventoryFileId()
        {
            // The same id becomes the inventory's ИдФайл in PrepareInventory and, through it, the
            // XML file name in CreateInventory.
            return GetInventoryFileId(InventoryType.OP_RM);
        }

        /// <summary>
        /// Подготавливает данные файла с описью.
        /// </summary>
        protected override void PrepareInventory()
        {
            Inventory.ИдФайл = GetInventoryFileId();
            // The form version is fixed here and does not depend on the transaction type or on the
            // documents.
            Inventory.ВерсФорм = ФайлВерсФорм.Item901;
            Inventory.ВерсПрог = VersionProgram;

            // The list is cleared before it is rebuilt, so preparing again does not duplicate
            // entries; each item of Documents then becomes exactly one inventory entry, in the
            // same order.
            Inventory.Документ.Clear();
            foreach (var document in Documents)
            {
                var f = new ФайлДокумент();
                f.ИдДок = document.Id;
                f.КодСВДРЕГ = document.CodeSvdreg;
                // A known content type supplies its code. Otherwise the type is the original
                // file's extension without the dot, so "scan.PDF" gives "PDF" (case kept),
                // "a.tar.gz" gives "gz", and a name with no extension gives an empty string.
                if (document.ContentType != null && document.ContentType != ContentType.Unknown)
                {
                    f.типСодержимого = document.ContentType.Code;
                }
                else
                {
                    f.типСодержимого = Path.GetExtension(document.OriginalFileName).Replace(".", "");   
                }
                // Only the file-name part of the original path is written, so "C:\in\act.pdf"
                // becomes "act.pdf". ИмяФайла is the document's name inside the container.
                f.ИсхИмяФайла = Path.GetFileName(document.OriginalFileName);
                f.ИмяФайла = document.FileName;


                foreach (var s in document.Signatures)
                {
                    var p = new ФайлДокументПодпись();
                    p.ИмяФайла = s.FileName;

                    ФайлДокументПодписьРоль role;
                    // The signer role is matched to the inventory enum by name, ignoring case. Any
                    // name that does not match stops the whole preparation with an exception, and
                    // the inventory is then left partly rebuilt.
                    if (!System.Enum.TryParse(s.Role.Name, true, out role))
                    {
                        throw new System.ArgumentException("Не удалось распознать наименование роли подписанта");
                    }
                    p.Роль = role;

                    p.ФИО.Фамилия = s.Fio.LastName;
                    p.ФИО.Имя = s.Fio.FirstName;
                    // An empty middle name leaves Отчество unset instead of assigning an empty
                    // string.
                    if (!string.IsNullOrEmpty(s.Fio.MiddleName))
                    {
                        p.ФИО.Отчество = s.Fio.MiddleName;
                    }

                    f.Подпись.Add(p);
                }
                Inventory.Документ.Add(f);
            }
        }

        /// <summary>
        /// Создает файл с описью.
        /// </summary>
        /// <returns>Полное имя созданного файла с описью.</returns>
        protected override string CreateInventory()
        {
            // If a file with this name already exists in the temporary folder, WriteAllBytes
            // replaces it.
            var xmlFileName = Path.Combine(TemporaryFolder, Inventory.ИдФайл + ".xml");
            File.WriteAllBytes(xmlFileName, XmlSerialize(Inventory));
            return xmlFileName;
        }

        /// <summary>
        /// Выполняет проверку данных файла с описью.
        /// </summary>
        /// <param name="xmlFileName">
        /// Имя файла с описью.
        /// </param>
        protected override void ValidateInventory(string xmlFileName)
        {
            // The XSD comes from an embedded resource string, so no schema file has to be present
            // on disk.
            var xsdContenet = new XmlTextReader(new StringReader(Properties.Resources.OP_RM_2_702_03_09_01_01));
            var xmlValidator = new LiteXmlValidator();
            if (!xmlValidator.Validate(xsdContenet, xmlFileName))
            {
                var errors = string.Empty;

                // When both lists contain errors, the second assignment replaces the first, and
                // only the XML errors reach the exception. When both lists are empty, the message
                // is empty.
                if (xmlValidator.SchemaValidationError.Count > 0)
                {
                    errors = string.Join("\n", xmlValidator.SchemaValidationError);
                }

                if (xmlValidator.XmlValidationError.Count > 0)
                {
                    errors = string.Join("\n", xmlValidator.XmlValidationError);
                }

                throw new NotValidXmlInventoryException(errors);
            }
        }

        /// <summary>
        /// Загружает файл с описью.
        /// </summary>
        /// <param name="outFolderPath">Путь для распаковки файлов ТК.</param>
        internal void LoadInventory(string outFolderPath)
        {            
            // The base class loads the inventory from the unpacked folder. The cast fails if the
            // loaded object is not an RM inventory.
            Inventory = (Файл)base.LoadInventory(outFolderPath);
        }

        /// <summary>
        /// Проверяет наличие в архиве файлов, указанных в описи.
        /// </summary>
        /// <param name="files">Список файлов архива.</param>
        public override void CheckInventory(List<string> files)
        {
            // Every missing name is collected first, so a single exception lists them all. Names
            // are compared by file name only, ignoring folders and case, so "docs/ACT.PDF" in the
            // archive matches "act.pdf".
            var fileList = string.Empty;

            foreach (var document in Inventory.Документ)
            {
                if (files.Any(
                        f => string.Equals(Path.GetFileName(f), document.ИмяФайла, System.StringComparison.OrdinalIgnoreCase)) == false)
                {
                    // Document names are followed by a line break, while signature names below are
                    // preceded by one, so the list layout depends on which kinds of file are
                    // missing.
                    fileList = (fileList + document.ИмяФайла + string.Format("\r\n"));
                }

                // This guards against inventory entries that have no signature list.
                if (document.Подпись != null)
                {
                    foreach (var signature in document.Подпись)
                    {
                        if (
                            files.Any(
                                f =>
                                string.Equals(
                                    Path.GetFileName(f), signature.ИмяФайла, System.StringComparison.OrdinalIgnoreCase))
                            == false)
                        {
                            fileList = (fileList + string.Format("\r\n") + signature.ИмяФайла);
                        }
                    }
                }
            }

            if (string.IsNullOrEmpty(fileList) == false)
            {
                throw new InventoryFilesNotFoundException(
                    "Транспортный контейнер(ТК) сформирован некорректно. В описи ТК указаны файлы отсутствующие в архиве ТК: \r\n "
                    + fileList + ".");
            }
        }

        /// <summary>
        /// Открывает транспортный контейнер для чтения.
        /// </summary>
        /// <param name="containerFileName">
        /// Имя файла с транспортным контейнером.
        /// </param>
        /// <returns>
        /// Транспортный контейнер.
        /// </returns>
        public static new PackageRM Open(string containerFileName)
        {
            // The base result is cast to PackageRM, so a file that the base opens as another
            // package type ends in an InvalidCastException.
            return (PackageRM)PackageBase.Open(containerFileName, "");
        }

        #region Конструктор извлечения состава транспортного контейнера из архива

        /// <summary>
        /// Извлекает состав транспортного контейнера из открываемого архива.
        /// </summary>
        protected override void LoadDocuments()
        {
            // Only description entries that have an inventory entry with the same document id are
            // loaded; the rest are skipped without error. When Inventory is null, the ?. makes
            // every lookup null, and Documents stays empty.
            foreach (var document in PackageDesc.документ)
            {
                var inventoryDocument = Inventory?.Документ.FirstOrDefault(d => d.ИдДок == document.идентификаторДокумента);
                if (inventoryDocument != null)
                {
                    var doc = new DocumentRM();
                    doc.OriginalId = document.идентификаторДокумента;
                    
                    try
                    {
                        // An InvalidCastException from this conversion means the type code is not
                        // an RM document type. It is rethrown as the domain exception, with the
                        // original file name and id for the message.
                        doc.DocumentType = (DocumentTypeRM)document.кодТипаДокумента;
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new Exceptions.ContainsDocumentsNotProvidedException(
                            string.Format(
                                @"В составе контейнера содержится документ('{0}', ID - {1}), не предусмотренный для подачи на государственную регистрацию.",
                                document.исходноеИмяФайла ?? string.Empty,
                                document.идентификаторДокумента ?? string.Empty), e);
                    }

                    try
                    {
                        // Content types are handled the same way: a code that cannot be converted
                        // rejects the whole container, not just this document.
                        doc.ContentType = (ContentType)document.типСодержимого;
                    }
                    catch (System.InvalidCastException e)
                    {
                        throw new Exceptions.ContainsDocumentsNotProvidedException(
                            string.Format(
                                @"В составе контейнера содержится документ('{0}', ID - {1}, формат файла - {2}), формат которого не предусмотрен для подачи на государственную регистрацию.",
                                document.исходноеИмяФайла ?? string.Empty,
                                document.идентификаторДокумента ?? string.Empty,
                                document.типСодержимого ?? string.Empty),
                            e);
                    }
                    
                    // Values from the package description take priority. The inventory below fills
                    // only those left empty, so a description entry without содержимое still gets
                    // its FileName from the inventory's ИмяФайла.
                    doc.OriginalFileName = document.исходноеИмяФайла;
                    if (document.содержимое != null)
                    {
                        doc.FileName = document.содержимое.имяФайла;
                    }

                    // The code has no counterpart in the package description and is always taken
                    // from the inventory.
                    doc.CodeSvdreg = inventoryDocument.КодСВДРЕГ;

                    if (string.IsNullOrEmpty(doc.OriginalFileName))
                    {
                        doc.OriginalFileName = inventoryDocument.ИсхИмяФайла;
                    }

                    if (string.IsNullOrEmpty(doc.FileName))
                    {
                        doc.FileName = inventoryDocument.ИмяФайла;
                    }

                    // Signatures are assigned only when the inventory lists them; otherwise the
                    // document keeps whatever DocumentRM sets by default.
                    if (inventoryDocument.Подпись != null)
                    {
                        doc.Signatures = this.LoadSignatures(inventoryDocument);
                    }

                    Documents.Add(doc);
                }
            }
        }

        /// <summary>
        /// Загружает подписи документа из описи.
        /// </summary>
        /// <param name="document">Документ из описи.</param>
        /// <returns>Список подписей документа.</returns>
        protected List<SignDocument> LoadSignatures(ФайлДокумент document)
        {
            // A missing signature list gives null, not an empty list.
            if (document.Подпись == null)
            {
                return null;
            }

            var signatures = new List<SignDocument>();

            foreach (var inventorySignature in document.Подпись)
            {
                // Inventory signatures without a file name are dropped, so the result can be
                // shorter than the inventory list.
                if (!string.IsNullOrEmpty(inventorySignature.ИмяФайла))
                {
                    var signature = new SignDocument();
                    signature.FileName = inventorySignature.ИмяФайла;
                    // The role makes the reverse trip of PrepareInventory: the enum member's name
                    // is converted back to a RoleSignature.
                    signature.Role = (RoleSignature)inventorySignature.Роль.ToString();
                    signature.Fio = new Fio();
                    signature.Fio.FirstName = inventorySignature.ФИО.Имя;
                    signature.Fio.LastName = inventorySignature.ФИО.Фамилия;
                    signature.Fio.MiddleName = inventorySignature.ФИО.Отчество;
                    signatures.Add(signature);
                }
            }

            return signatures;
        }

        /// <summary>
        /// Загружает подписи документа из описателя пакета.
        /// </summary>
        /// <param name="document">Документ из описателя пакета.</param>
        /// <returns>Список подписей документа.</returns>
        protected List<SignDocument> LoadSignatures(ТрансИнфДокумент document)
        {
            // This overload reads from the package description, which supplies only the file name
            // and role. The Fio of the resulting signatures stays unset.
            if (document.подпись == null)
            {
                return null;
            }

            var signatures = new List<SignDocument>();

            foreach (var inventorySignature in document.подпись)
            {
                var signature = new SignDocument();
                signature.FileName = inventorySignature.имяФайла;
                signature.Role = (RoleSignature)inventorySignature.роль;
                signatures.Add(signature);
            }

            return signatures;
        }

        #endregion Конструктор извлечения состава транспортного контейнера из архива
    }
}
