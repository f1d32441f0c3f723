/*
 * Builds and reads transport containers for legal-entity registration (the Ul document flow),
 * implementing PackageBase's abstract steps with the InventoryUl types. To build a package,
 * PrepareInventory copies Documents and all their signatures into the inventory, CreateInventory
 * writes it as XML into TemporaryFolder, and ValidateInventory checks that file against an
 * embedded schema. To read a package, LoadInventory restores the inventory and blanks a
 * placeholder ОГРН, CheckInventory confirms that the archive holds every listed file, and
 * LoadDocuments merges PackageDesc with the inventory into Documents. The typed TransactionType
 * and Inventory properties cast the values stored in the base class.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions;
using Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryUl;
using Ixrivo.Lorrara.Csr.RegTransportContainer.Properties;
using Ixrivo.Framework.XML;
using ФайлВерсФорм = Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryUl.ФайлВерсФорм;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    [Serializable]
    public class PackageUl : PackageBase
    {
        /// <summary>
        /// An empty list is created up front so that building and loading can use Documents
        /// directly.
        /// </summary>
        public PackageUl()
        {
            Documents = new List<DocumentUl>();
        }

        /// <summary>
        /// Получает или задает код транзакции.
        /// </summary>
        public new TransactionTypeUl TransactionType
        {
            // Stores and returns the base class value, cast to TransactionTypeUl.
            get { return (TransactionTypeUl)base.TransactionType; }
            set { base.TransactionType = value; }
        }

        /// <summary>
        /// Список документов пакета.
        /// </summary>
        public List<DocumentUl> Documents { get; set; }

        /// <summary>
        /// The getter casts the base inventory, so it must be an InventoryUl.Файл; LoadInventory
        /// and this setter keep it so.
        /// </summary>
        public new InventoryUl.Файл Inventory
        {
            get { return (InventoryUl.Файл)base.Inventory; }
            set { base.Inventory = value; }
        }

        public override DocumentFlowType DocumentFlowType
        {
            // Every instance reports the Ul flow.
            get { return DocumentFlow.Ul; }
        }

        protected override List<IDocument> GetDocuments()
        {
            // Returns a fresh IDocument list built from Documents; changes to it do not reach
            // Documents.
            return Documents.Cast<IDocument>().ToList();
        }

        protected override string GetInventoryFileId()
        {
            // The identifier comes from the OP_REGUL inventory type through the base helper.
            return GetInventoryFileId(InventoryType.OP_REGUL);
        }

        /// <summary>
        /// Clears Документ and refills it in list order after setting the header, so calling this
        /// again gives the same entries rather than duplicates.
        /// </summary>
        protected override void PrepareInventory()
        {
            Inventory.ИдФайл = GetInventoryFileId();
            Inventory.ВерсФорм = ФайлВерсФорм.Item903;
            Inventory.ВерсПрог = VersionProgram;
            Inventory.Документ.Clear();

            foreach (var document in Documents)
            {
                var invDoc = new ФайлДокумент();
                invDoc.ИдДок = document.Id;
                invDoc.КодСВДРЕГ = document.CodeSvdreg;
                // A known ContentType supplies its code; otherwise the original extension without
                // its dot is used, e.g. 'act.tif' gives 'tif'.
                if (document.ContentType != null && document.ContentType != ContentType.Unknown)
                {
                    invDoc.типСодержимого = document.ContentType.Code;
                }
                else
                {
                    invDoc.типСодержимого = Path.GetExtension(document.OriginalFileName).Replace(".", "");
                }

                // Directories are dropped from the original name, e.g. 'in/act.tif' is written as
                // 'act.tif'.
                invDoc.ИсхИмяФайла = Path.GetFileName(document.OriginalFileName);
                invDoc.ИмяФайла = document.FileName;
                // Подпись is a list here, so every signature of the document gets its own
                // inventory entry, in order.
                foreach (var signature in document.Signatures)
                {
                    var signatureInv = new ФайлДокументПодпись();
                    signatureInv.ИмяФайла = signature.FileName;
                    ФайлДокументПодписьРоль role;
                    // The role Name is parsed case-insensitively into the inventory enum; an
                    // unknown Name throws ArgumentException, and the document entries already
                    // added stay in Документ.
                    if (!Enum.TryParse<ФайлДокументПодписьРоль>(signature.Role.Name, true,
                            out role))
                    {
                        throw new ArgumentException(
                            "Не удалось распознать наименование роли подписанта");
                    }

                    signatureInv.Роль = role;
                    signatureInv.ФИО.Фамилия = signature.Fio.LastName;
                    signatureInv.ФИО.Имя = signature.Fio.FirstName;
                    // An empty middle name leaves Отчество at the value the new ФИО object starts
                    // with.
                    if (!string.IsNullOrEmpty(signature.Fio.MiddleName))
                    {
                        signatureInv.ФИО.Отчество = signature.Fio.MiddleName;
                    }

                    invDoc.Подпись.Add(signatureInv);
                }

                Inventory.Документ.Add(invDoc);
            }
        }

        protected override string CreateInventory()
        {
            // Relies on ИдФайл from PrepareInventory for the file name ('X' gives 'X.xml' in
            // TemporaryFolder); a file already there is overwritten.
            var xmlFilePath = Path.Combine(TemporaryFolder, Inventory.ИдФайл + ".xml");
            File.WriteAllBytes(xmlFilePath, XmlSerialize(Inventory));
            return xmlFilePath;
        }

        protected override void ValidateInventory(string xmlFileName)
        {
            // The schema is read from text embedded in Resources; when the file fails validation,
            // the collected validator errors, one per line, are thrown as
            // NotValidXmlInventoryException.
            var reader = new XmlTextReader(new StringReader(Resources.OP_REGUL_2_702_01_09_04_01));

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
        /// Распаковывает опись транспортного пакета в папку и загружает объект описи.
        /// </summary>
        /// <param name="outFolderPath">Путь к папке, куда нужно распаковать файл описи.</param>
        internal void LoadInventory(string outFolderPath)
        {
            // Loads the inventory that the base method extracts into outFolderPath; the cast
            // requires an InventoryUl.Файл.
            Inventory = (InventoryUl.Файл)base.LoadInventory(outFolderPath);
            // An ОГРН of thirteen zeros is replaced by an empty string right after loading; any
            // other value is kept as read.
            if (Inventory.СвЮЛ.ОГРН == "0000000000000")
            {
                Inventory.СвЮЛ.ОГРН = string.Empty;
            }
        }

        /// <summary>
        /// Reports every inventory document and signature file name that matches no entry in files.
        /// Matching uses only the file name part and ignores case, so 'out/A.XML' in files
        /// satisfies 'a.xml'. All misses go into one InventoryFilesNotFoundException; when none are
        /// missing, the method returns.
        /// </summary>
        public override void CheckInventory(List<string> files)
        {
            var errorFileList = string.Empty;

            foreach (var document in Inventory.Документ)
            {
                // Document names are checked without the blank-name test that the Ip package
                // applies.
                if (files.All(f => !string.Equals(Path.GetFileName(f), document.ИмяФайла,
                        StringComparison.OrdinalIgnoreCase)))
                {
                    errorFileList += document.ИмяФайла + "\r\n";
                }

                // Each signature in the list is checked on its own, and its name goes on a new
                // line in the message.
                if (document.Подпись != null)
                {
                    foreach (var signature in document.Подпись)
                    {
                        if (files.All(f => !string.Equals(Path.GetFileName(f), signature.ИмяФайла,
                                StringComparison.OrdinalIgnoreCase)))
                        {
                            errorFileList += "\r\n" + signature.ИмяФайла;
                        }
                    }
                }
            }

            if (!string.IsNullOrEmpty(errorFileList))
            {
                throw new InventoryFilesNotFoundException(
                    $"Транспортный контейнер(ТК) сформирован некорректно. В описи ТК указаны файлы отсутствующие в архиве ТК: \r\n {errorFileList}.");
            }
        }
        /// <summary>
        /// Создать пакет из созданного ранее пакета для отправки на регистрацию.
        /// </summary>
        /// <param name="containerFileName">Имя файла.</param>
        /// <returns>Пакет. <see cref="PackageUl"/></returns>
        public new static PackageUl Open(string containerFileName)
        {
            // Opens through PackageBase.Open with an empty second argument; a container that
            // yields another package type makes this cast throw InvalidCastException.
            return (PackageUl)PackageBase.Open(containerFileName, "");
        }

        /// <summary>
        /// Парсит опись транспортного пакета для простого представления <see cref="Documents"/>.
        /// </summary>
        protected override void LoadDocuments()
        {
            // Only documents present both in PackageDesc and, by ИдДок, in the inventory are
            // added; all others are skipped silently, and a null Inventory skips every document.
            // New documents are appended to the existing Documents.
            foreach (var document in PackageDesc.документ)
            {
                var docInfo = Inventory?.Документ.FirstOrDefault(d => d.ИдДок == document.идентификаторДокумента);
                if (docInfo != null)
                {
                    var doc = new DocumentUl();
                    doc.OriginalId = document.идентификаторДокумента;
                    try
                    {
                        // An InvalidCastException from this type-code conversion is turned into
                        // ContainsDocumentsNotProvidedException naming the file and identifier;
                        // the content-type conversion below is handled the same way and also
                        // reports the format.
                        doc.DocumentType = (DocumentTypeUl)document.кодТипаДокумента;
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
                    // The transport description's names win; the inventory's names fill in only
                    // when those are null or empty.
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

                    // When the inventory has no Подпись, the empty list from the constructor
                    // remains.
                    if (docInfo.Подпись != null)
                    {
                        doc.Signatures = LoadSignatures(docInfo);
                    }

                    Documents.Add(doc);
                }
            }
        }

        /// <summary>
        /// Converts each inventory signature with a non-empty file name and skips the others. The
        /// enum text must match a registered RoleSignature Name exactly, case included, or the
        /// conversion throws InvalidCastException. Returns null only when Подпись itself is null.
        /// </summary>
        protected List<SignDocument> LoadSignatures(ФайлДокумент document)
        {
            if (document.Подпись == null)
            {
                return null;
            }

            var signatures = new List<SignDocument>();
            foreach (var sign in document.Подпись)
            {
                if (!string.IsNullOrEmpty(sign.ИмяФайла))
                {
                    var signature = new SignDocument();
                    signature.FileName = sign.ИмяФайла;
                    signature.Role = (RoleSignature)sign.Роль.ToString();
                    signature.Fio = new Fio();
                    signature.Fio.FirstName = sign.ФИО.Имя;
                    signature.Fio.LastName = sign.ФИО.Фамилия;
                    signature.Fio.MiddleName = sign.ФИО.Отчество;
                    signatures.Add(signature);
                }
            }

            return signatures;
        }

        /// <summary>
        /// Creates one signature per подпись element of the transport description, carrying only
        /// the file name and the role; Fio is left null, and null is returned when there is no
        /// подпись.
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
