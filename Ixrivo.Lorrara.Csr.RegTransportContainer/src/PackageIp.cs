/*
 * Builds and reads transport containers for individual-entrepreneur registration (the Ip document
 * flow), filling in PackageBase's abstract steps with the InventoryIp inventory types. To build a
 * package, PrepareInventory turns Documents into inventory entries, CreateInventory serializes
 * them to an XML file in TemporaryFolder, and ValidateInventory checks that file against an
 * embedded schema. To read a package, LoadInventory restores the inventory, CheckInventory
 * compares its file names with the archive's file list, and LoadDocuments joins the transport
 * description PackageDesc with the inventory to rebuild Documents. TransactionType and Inventory
 * are typed casts over the values stored in PackageBase, so the base and the subclass share one
 * object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions;
using Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryIp;
using Ixrivo.Lorrara.Csr.RegTransportContainer.Properties;
using Ixrivo.Framework.XML;
using ФайлВерсФорм = Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryIp.ФайлВерсФорм;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    [Serializable]
    public class PackageIp : PackageBase
    {
        /// <summary>
        /// Starts with an empty list, so PrepareInventory can iterate and LoadDocuments can append
        /// without null checks.
        /// </summary>
        public PackageIp()
        {
            Documents = new List<DocumentIp>();
        }

        /// <summary>
        /// Получает или задает код транзакции (для сведений о предпринимателе).
        /// </summary>
        public new TransactionTypeIp TransactionType
        {
            // Reads and writes the single value stored by PackageBase, viewed as
            // TransactionTypeIp.
            get { return (TransactionTypeIp)base.TransactionType; }
            set { base.TransactionType = value; }
        }

        /// <summary>
        /// Список документов пакета.
        /// </summary>
        public List<DocumentIp> Documents { get; set; }

        /// <summary>
        /// Typed view of the inventory held by PackageBase; the getter's cast requires that object
        /// to be an InventoryIp.Файл, which the setter's parameter type and LoadInventory ensure.
        /// </summary>
        public new InventoryIp.Файл Inventory
        {
            get { return (InventoryIp.Файл)base.Inventory; }
            set { base.Inventory = value; }
        }

        public override DocumentFlowType DocumentFlowType
        {
            // Fixed to the Ip flow for every instance.
            get { return DocumentFlow.Ip; }
        }

        /// <summary>
        /// Создать пакет из созданного ранее пакета для отправки на регистрацию.
        /// </summary>
        /// <param name="containerFileName">Имя файла.</param>
        /// <returns>Пакет. <see cref="PackageIp"/></returns>
        public new static PackageIp Open(string containerFileName)
        {
            // Delegates to PackageBase.Open with an empty second argument and casts the result, so
            // the container must yield a PackageIp; any other package type makes the cast throw
            // InvalidCastException.
            return (PackageIp)PackageBase.Open(containerFileName, "");
        }

        /// <summary>
        /// Gathers every inventory file name, for a document or its signature, that matches no
        /// entry in files by bare file name, ignoring case and directories: 'docs/A.PDF' in files
        /// satisfies 'a.pdf'. Blank names are not checked. One InventoryFilesNotFoundException
        /// lists all misses; when nothing is missing, the method just returns.
        /// </summary>
        public override void CheckInventory(List<string> files)
        {
            var errorFileList = string.Empty;

            foreach (var document in Inventory.Документ)
            {
                if (!string.IsNullOrWhiteSpace(document.ИмяФайла.Trim()) &&
                    files.All(f => !string.Equals(Path.GetFileName(f), document.ИмяФайла,
                                       StringComparison.OrdinalIgnoreCase)))
                {
                    // Document names are followed by a line break and signature names are preceded
                    // by one, so each name still lands on its own line in the message.
                    errorFileList += document.ИмяФайла + "\r\n";
                }

                // The null-conditional chain lets a document without a signature, or a signature
                // without a file name, pass this check.
                if (!string.IsNullOrWhiteSpace(document.Подпись?.ИмяФайла?.Trim()) &&
                    files.All(f => !string.Equals(Path.GetFileName(f), document.Подпись.ИмяФайла,
                                       StringComparison.OrdinalIgnoreCase)))
                {
                    errorFileList += "\r\n" + document.Подпись.ИмяФайла;
                }
            }

            if (!string.IsNullOrEmpty(errorFileList))
            {
                throw new InventoryFilesNotFoundException(
                    $"Транспортный контейнер(ТК) сформирован некорректно. В описи ТК указаны файлы отсутствующие в архиве ТК: \r\n {errorFileList}.");
            }
        }

        /// <summary>
        /// Hands the base a new list of IDocument; adding to or removing from that list does not
        /// change Documents.
        /// </summary>
        protected override List<IDocument> GetDocuments()
        {
            return Documents.Cast<IDocument>().ToList();
        }

        protected override string GetInventoryFileId()
        {
            // Derives the inventory identifier from the OP_REGIP inventory type through the base
            // helper.
            return GetInventoryFileId(InventoryType.OP_REGIP);
        }

        /// <summary>
        /// Rebuilds the inventory on each call: the header fields are set and Документ is cleared
        /// before one entry per document is added in list order, so repeated calls do not duplicate
        /// entries.
        /// </summary>
        protected override void PrepareInventory()
        {
            Inventory.ИдФайл = GetInventoryFileId();
            Inventory.ВерсФорм = ФайлВерсФорм.Item904;
            Inventory.ВерсПрог = VersionProgram;
            Inventory.Документ.Clear();

            foreach (var document in Documents)
            {
                var invDoc = new ФайлДокумент();
                invDoc.ИдДок = document.Id;
                invDoc.КодСВДРЕГ = document.CodeSvdreg;
                // Uses the declared ContentType code when one is known; otherwise the extension of
                // the original name without its dot is used, e.g. 'scan.PDF' gives 'PDF', and a
                // name with no extension gives an empty string.
                if (document.ContentType != null && document.ContentType != ContentType.Unknown)
                {
                    invDoc.типСодержимого = document.ContentType.Code;
                }
                else
                {
                    invDoc.типСодержимого = Path.GetExtension(document.OriginalFileName).Replace(".", "");
                }

                // Only the name part of the original path is written, e.g. 'in/scan.pdf' becomes
                // 'scan.pdf'.
                invDoc.ИсхИмяФайла = Path.GetFileName(document.OriginalFileName);
                invDoc.ИмяФайла = document.FileName;
                // Подпись is a single object here, so only the first entry of Signatures is
                // written and later ones are not recorded in the inventory.
                if (document.Signatures.Count > 0)
                {
                    var signature = document.Signatures[0];
                    invDoc.Подпись = new ФайлДокументПодпись();
                    invDoc.Подпись.ИмяФайла = signature.FileName;

                    ФайлДокументПодписьРоль role;
                    // The role Name is matched to the inventory enum ignoring case; a Name with no
                    // matching member throws ArgumentException and leaves the entries already
                    // added in Документ.
                    if (!Enum.TryParse<ФайлДокументПодписьРоль>(signature.Role.Name, true,
                            out role))
                    {
                        throw new ArgumentException(
                            "Не удалось распознать наименование роли подписанта");
                    }

                    invDoc.Подпись.Роль = role;
                    invDoc.Подпись.ФИО.Фамилия = signature.Fio.LastName;
                    invDoc.Подпись.ФИО.Имя = signature.Fio.FirstName;
                    // Отчество is assigned only when present; an empty middle name leaves the
                    // field at whatever the new ФИО object holds.
                    if (!string.IsNullOrEmpty(signature.Fio.MiddleName))
                    {
                        invDoc.Подпись.ФИО.Отчество = signature.Fio.MiddleName;
                    }
                }

                Inventory.Документ.Add(invDoc);
            }
        }

        protected override string CreateInventory()
        {
            // ИдФайл must already be set, which PrepareInventory does; the file is named after it
            // (ИдФайл 'X' gives 'X.xml' in TemporaryFolder), and an existing file of that name is
            // overwritten.
            var xmlFilePath = Path.Combine(TemporaryFolder, Inventory.ИдФайл + ".xml");
            File.WriteAllBytes(xmlFilePath, XmlSerialize(Inventory));
            return xmlFilePath;
        }

        protected override void ValidateInventory(string xmlFileName)
        {
            // Validates the written file against schema text embedded in Resources; on failure,
            // the validator's collected errors, one per line, become the message of
            // NotValidXmlInventoryException.
            var reader = new XmlTextReader(new StringReader(Resources.OP_REGIP_2_702_02_09_05_01));
            var validator = new LiteXmlValidator();
            if (!validator.Validate(reader, xmlFileName))
            {
                var message = string.Empty;
                if (validator.SchemaValidationError.Count > 0)
                {
                    message = string.Join("\n", validator.SchemaValidationError);
                }

                if (validator.XmlValidationError.Count > 0)
                {
                    message = string.Join("\n", validator.XmlValidationError);
                }

                throw new NotValidXmlInventoryException(message);
            }
        }

        /// <summary>
        /// Распаковывает опись пакета в папку и загружает объект описи.
        /// </summary>
        /// <param name="outFolderPath">Путь к папке, куда нужно распаковать файл описи.</param>
        internal void LoadInventory(string outFolderPath)
        {
            // Replaces Inventory with the object the base method extracts into outFolderPath; the
            // cast requires it to be an InventoryIp.Файл.
            Inventory = (InventoryIp.Файл)base.LoadInventory(outFolderPath);
        }

        /// <summary>
        /// Парсит опись транспортного пакета для простого представления <see cref="Documents"/>.
        /// </summary>
        protected override void LoadDocuments()
        {
            // Walks the transport description and keeps only documents whose identifier also
            // appears as ИдДок in the inventory; unmatched documents are skipped without error, as
            // is every document when Inventory is null. Results are appended to Documents, which
            // is not cleared first.
            foreach (var document in PackageDesc.документ)
            {
                var docInfo = Inventory?.Документ.FirstOrDefault(d => d.ИдДок == document.идентификаторДокумента);
                if (docInfo != null)
                {
                    var doc = new DocumentIp();
                    doc.OriginalId = document.идентификаторДокумента;
                    try
                    {
                        // An InvalidCastException from this conversion is rewrapped so that the
                        // message names the original file and the document identifier, with null
                        // parts shown as empty.
                        doc.DocumentType = (DocumentTypeIp)document.кодТипаДокумента;
                    }
                    catch (InvalidCastException e)
                    {
                        throw new ContainsDocumentsNotProvidedException(
                            string.Format("В составе контейнера содержится документ('{0}', ID - {1}), не предусмотренный для подачи на государственную регистрацию.", (document.исходноеИмяФайла ?? string.Empty),
                                (document.идентификаторДокумента ?? string.Empty)),
                            e);
                    }

                    try
                    {
                        doc.ContentType = (ContentType)document.типСодержимого;
                    }
                    catch (InvalidCastException e)
                    {
                        throw new ContainsDocumentsNotProvidedException(
                            string.Format("В составе контейнера содержится документ('{0}', ID - {1}, формат файла - {2}), формат которого не предусмотрен для подачи на государственную регистрацию.", (document.исходноеИмяФайла ?? string.Empty),
                                (document.идентификаторДокумента ?? string.Empty), (document.типСодержимого ?? string.Empty)),
                            e);
                    }

                    doc.OriginalFileName = document.исходноеИмяФайла;
                    // File names come first from the transport description; the inventory's
                    // ИсхИмяФайла and ИмяФайла are used only when those are null or empty.
                    if (document.содержимое != null)
                    {
                        doc.FileName = document.содержимое.имяФайла;
                    }

                    doc.CodeSvdreg = docInfo.КодСВДРЕГ;
                    if (string.IsNullOrEmpty(doc.OriginalFileName))
                    {
                        doc.OriginalFileName = docInfo.ИсхИмяФайла;
                    }

                    if (string.IsNullOrEmpty(doc.FileName))
                    {
                        doc.FileName = docInfo.ИмяФайла;
                    }

                    // Without an inventory signature, the document keeps the empty list from its
                    // constructor rather than getting null.
                    if (docInfo.Подпись != null)
                    {
                        doc.Signatures = LoadSignatures(docInfo);
                    }

                    Documents.Add(doc);
                }
            }
        }

        /// <summary>
        /// Builds at most one signature from the single Подпись and skips it when its file name is
        /// empty. The role enum's text must equal a registered RoleSignature Name exactly, case
        /// included, unlike the case-insensitive parse in PrepareInventory; otherwise the
        /// conversion throws InvalidCastException. Returns null only when there is no Подпись.
        /// </summary>
        protected List<SignDocument> LoadSignatures(ФайлДокумент document)
        {
            if (document.Подпись == null)
            {
                return null;
            }

            var signatures = new List<SignDocument>();
            if (!string.IsNullOrEmpty(document.Подпись.ИмяФайла))
            {
                var signature = new SignDocument();
                signature.FileName = document.Подпись.ИмяФайла;
                signature.Role = (RoleSignature)document.Подпись.Роль.ToString();
                signature.Fio = new Fio();
                signature.Fio.FirstName = document.Подпись.ФИО.Имя;
                signature.Fio.LastName = document.Подпись.ФИО.Фамилия;
                signature.Fio.MiddleName = document.Подпись.ФИО.Отчество;
                signatures.Add(signature);
            }

            return signatures;
        }

        /// <summary>
        /// Builds signatures from the transport description instead, one per подпись element, with
        /// file name and role only; Fio stays null. Returns null when there is no подпись.
        /// </summary>
        protected List<SignDocument> LoadSignatures(ТрансИнфДокумент document)
        {
            if (document.подпись == null)
            {
                return null;
            }

            var signatures = new List<SignDocument>();
            foreach (ТрансИнфДокументПодпись sign in document.подпись)
            {
                var signature = new SignDocument();
                signature.FileName = sign.имяФайла;
                signature.Role = (RoleSignature)sign.роль;
                signatures.Add(signature);
            }

            return signatures;
        }
    }
}
