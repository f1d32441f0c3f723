/*
 * Opens, checks and builds registration transport containers: zip archives that hold an XML
 * transport description, an optional inventory with its signature, and document files with their
 * signatures. Open extracts the description, picks a concrete package class by the document-flow
 * code, loads the inventory when the description lists one, and then lets the subclass load its
 * documents. Check runs on top of Open and compares the inventory's class with the expected flow.
 * Save runs the reverse path: prepare and validate the documents, build, validate and optionally
 * sign the inventory, write and validate the description, then zip everything. The abstract
 * members supply the flow-specific inventory and document logic.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ixrivo.Lorrara.Csr.Framework.Cryptography;
using Ixrivo.Lorrara.Csr.RegTransportContainer.Exceptions;
using Ixrivo.Framework;
using Ixrivo.Framework.Compression;
using Ixrivo.Framework.XML;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    ///     Описание транспортного контейнера
    /// </summary>
    [Serializable]
    public abstract class PackageBase : PackageCsrBase
    {
        /// <summary>
        ///     Проверка описи пакета
        /// </summary>
        /// <param name="files">Файлы, извлечённые из контейнера</param>
        public abstract void CheckInventory(List<string> files);

        /// <summary>
        ///     Загрузка документов пакета
        /// </summary>
        protected abstract void LoadDocuments();

        /// <summary>
        ///     Сформировать ИДФайла описи
        /// </summary>
        protected abstract string GetInventoryFileId();

        /// <summary>
        ///     Подготовка описи документов
        /// </summary>
        protected abstract void PrepareInventory();

        /// <summary>
        ///     Формирование файла описи документов
        /// </summary>
        /// <returns>Путь к файлу описи</returns>
        protected abstract string CreateInventory();

        /// <summary>
        ///     Валидация описи документов
        /// </summary>
        /// <param name="xmlFileName"></param>
        protected abstract void ValidateInventory(string xmlFileName);

        protected PackageBase()
        {
            // Every package starts with an unknown sender. CreatePackageDesc writes
            // SenderType.ToString() into the description, so a package whose sender is never set
            // is saved with that value.
            SenderType = DocumentFlowMembers.unknown;
        }

        ~PackageBase()
        {
            // Runs Dispose when the object is collected, so Dispose also runs for packages that
            // are never disposed explicitly.
            Dispose();
        }

        /// <summary>
        /// Описание пакета
        /// </summary>
        public ТрансИнф PackageDesc { get; protected set; }

        /// <summary>
        /// Опись пакета
        /// </summary>
        public string InventoryFileName { get; protected set; }

        /// <summary>
        /// Подпись описи
        /// </summary>
        public string SignInventoryFileName { get; private set; }

        /// <summary>
        /// Holds the deserialized inventory. Check expects InventoryUl.Файл for the Ul flow,
        /// InventoryIp.Файл for Ip, and InventoryRM.Файл for RM and RO. A non-null value makes Save
        /// build, validate and sign an inventory, makes ValidateDocument require CodeSvdreg, and
        /// adds the inventory entries to the archive.
        /// </summary>
        public object Inventory { get; protected set; }

        /// <summary> Сертификат электронной подписи описи </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2 InventoryCertificate { get; set; }
        
        /// <summary> Роль подписи описи </summary>
        private RoleSignature InventoryRoleSignature { get; set; }

        /// <summary>
        ///     Проверка пакета
        /// </summary>
        /// <param name="containerFileName">Имя файла контейнера</param>
        /// <param name="documentFlowType">Тип транспортного контейнера</param>
        /// <exception cref="EmptyPackageException">Если ТК пустой</exception>
        /// <exception cref="FileNotFoundException">Если ТК не существует</exception>
        /// <exception cref="ContainerContainsEmptyFilesException">Если какой то файл нулевой длины</exception>
        /// <exception cref="IncorrectInventoryException">Некорректная опись</exception>
        public static void Check(string containerFileName, DocumentFlowType documentFlowType)
        {
            // Open does all the loading. The using block disposes the package even when one of the
            // checks below throws.
            using (var package = Open(containerFileName))
            {
                // Пакет не пустой
                var innerFileNames = package.ExtractAllFiles();
                // ExtractAllFiles yields the paths of the extracted files. An empty list stops the
                // check before any type or inventory test runs.
                if (innerFileNames.Count == 0)
                {
                    throw new EmptyPackageException("Транспортный контейнер не содержит документов.");
                }

                // Файлы документов не нулевой длины
                foreach (var innerFileName in innerFileNames)
                {
                    // Each extracted file is measured on disk. The first zero-length file stops
                    // the check with its path in the exception, and later files are not inspected.
                    var fi = new FileInfo(innerFileName);
                    if (fi.Length == 0)
                    {
                        throw new ContainerContainsEmptyFilesException(innerFileName);
                    }
                }

                // Проверка соответствия типа документооборота
                if (documentFlowType.Code == DocumentFlow.Ul.Code && !(package.Inventory is InventoryUl.Файл))
                {
                    // The `is` test is also false when Inventory is null. A Ul container without a
                    // loaded inventory therefore fails here, just like one whose inventory has
                    // another class.
                    throw new IncorrectInventoryException("Опись транспортного контейнера некорректна, в наименование файла ТК указано что подаются документы на государственную регистрацию ЮЛ, а содержимое ИП.");
                }

                // Same rule for the Ip flow: anything other than an InventoryIp.Файл, null
                // included, is rejected.
                if (documentFlowType.Code == DocumentFlow.Ip.Code && !(package.Inventory is InventoryIp.Файл))
                {
                    throw new IncorrectInventoryException("Опись транспортного контейнера некорректна, в наименование файла ТК указано что подаются документы на государственную регистрацию ИП, а содержимое ЮЛ.");
                }

                // RM and RO share one inventory class, so both are tested against
                // InventoryRM.Файл. Once all type tests pass, the subclass's CheckInventory
                // receives the extracted file list.
                if (documentFlowType.Code == DocumentFlow.RM.Code ||
                    documentFlowType.Code == DocumentFlow.RO.Code)
                {
                    if (!(package.Inventory is InventoryRM.Файл))
                    {
                        throw new IncorrectInventoryException("Опись транспортного контейнера некорректна, в наименование файла ТК указано что подаются документы на государственную регистрацию ИП, а содержимое ЮЛ.");
                    }
                }
                package.CheckInventory(innerFileNames);
            }
        }

        /// <summary>
        ///     Открытие транспортного контейнера
        /// </summary>
        /// <param name="containerFileName">Файл контейнера</param>
        /// <param name="outputFolder">
        /// Папка куда извлекается пакет.
        /// Если "" то временная папка ({AppData}\Temporary\{файл контейнера без расширения})
        /// </param>
        /// <returns></returns>
        public static PackageBase Open(string containerFileName, string outputFolder = "")
        {
            // The container must exist before any folder is created or anything is extracted. A
            // missing file throws FileNotFoundException carrying the path.
            if (!File.Exists(containerFileName))
            {
                throw new FileNotFoundException("Файл транспортного контейнера не найден.", containerFileName);
            }

            // An empty or null outputFolder selects a subfolder named after the container under
            // AppTemporaryFolder; for example, pack.zip extracts into a subfolder named pack. The
            // same folder becomes the package's TemporaryFolder.
            var tempPath = !string.IsNullOrEmpty(outputFolder)
                ? outputFolder
                : Path.Combine(AppTemporaryFolder, Path.GetFileNameWithoutExtension(containerFileName));

            // CreateDirectory also creates missing parent folders. An existing folder is reused as
            // it is, so files already present for the same container name remain alongside the new
            // ones.
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }

            // Only the description entry is read at this point. It decides which package class is
            // built and whether an inventory is loaded.
            var описаниеПакета = LoadPackageDescription(containerFileName, tempPath);

            // The code is upper-cased before comparing, so a lowercase flow code in the
            // description still matches. The chain tests Ul, then Ip, then RM, and every other
            // code falls through to the PackageRO branch.
            if (описаниеПакета.кодТипаДокументооборота.ToUpper() == DocumentFlow.Ul.Code)
            {
                // Each branch fills the same four properties. The transaction code from the
                // description is converted to the flow's own transaction type. ContainerFileName
                // must be set before LoadInventory, which extracts from that file.
                var packageUl = new PackageUl
                {
                    TemporaryFolder = tempPath,
                    TransactionType = (TransactionTypeUl) описаниеПакета.кодТипаТранзакции,
                    PackageDesc = описаниеПакета,
                    ContainerFileName = containerFileName
                };

                // Загрузка описи
                if (
                    описаниеПакета.документ.FirstOrDefault(d => d.кодТипаДокумента == DocumentTypeUl.OpisDokumUL.Code) !=
                    null)
                {
                    // The inventory is loaded only when the description lists a document whose
                    // type code equals the Ul inventory code. Without it nothing is extracted
                    // here, and LoadDocuments still runs.
                    packageUl.LoadInventory(tempPath);
                }

                // The subclass's LoadDocuments runs last, once PackageDesc, TemporaryFolder and
                // ContainerFileName are all set.
                packageUl.LoadDocuments();
                return packageUl;
            }

            if (описаниеПакета.кодТипаДокументооборота.ToUpper() == DocumentFlow.Ip.Code)
            {
                var packageIp = new PackageIp
                {
                    TemporaryFolder = tempPath,
                    TransactionType = (TransactionTypeIp) описаниеПакета.кодТипаТранзакции,
                    PackageDesc = описаниеПакета,
                    ContainerFileName = containerFileName
                };

                // Загрузка описи
                if (
                    описаниеПакета.документ.FirstOrDefault(d => d.кодТипаДокумента == DocumentTypeIp.OpisDokumIP.Code) !=
                    null)
                {
                    packageIp.LoadInventory(tempPath);
                }

                packageIp.LoadDocuments();
                return packageIp;
            }

            // Mirrors the Ul and Ip branches, with the RM inventory code as the trigger for
            // loading the inventory.
            if (описаниеПакета.кодТипаДокументооборота.ToUpper() == DocumentFlow.RM.Code)
            {
                var packageRM = new PackageRM()
                {
                    TemporaryFolder = tempPath,
                    TransactionType = (TransactionTypeRM)описаниеПакета.кодТипаТранзакции,
                    PackageDesc = описаниеПакета,
                    ContainerFileName = containerFileName
                };

                // Загрузка описи
                if (описаниеПакета.документ.FirstOrDefault(d => d.кодТипаДокумента == DocumentTypeRM.OpisDokum.Code) != null)
                {
                    packageRM.LoadInventory(tempPath);
                }

                packageRM.LoadDocuments();
                return packageRM;
            }
            else
            {
                // Reached for any flow code other than Ul, Ip and RM, so every such code is opened
                // as a PackageRO and its transaction code is converted to TransactionTypeRO.
                var packageRO = new PackageRO()
                {
                    TemporaryFolder = tempPath,
                    TransactionType = (TransactionTypeRO)описаниеПакета.кодТипаТранзакции,
                    PackageDesc = описаниеПакета,
                    ContainerFileName = containerFileName
                };

                // Загрузка описи
                if (описаниеПакета.документ.FirstOrDefault(d => d.кодТипаДокумента == DocumentTypeRO.OpisDokum.Code) != null)
                {
                    packageRO.LoadInventory(tempPath);
                }

                packageRO.LoadDocuments();
                return packageRO;
            }
        }

        /// <summary> Подписать данные </summary>
        /// <param name="sha1"></param>
        /// <param name="fileNameContent"></param>
        /// <returns></returns>
        public static byte[] SignData(string sha1, string fileNameContent)
        {
            // Resolves the certificate from the sha1 string through DigitalSignatureHelper, then
            // delegates to the certificate overload below.
            return SignData(DigitalSignatureHelper.GetCertificateBySha1(sha1), fileNameContent);
        }

        /// <summary> Подписать данные </summary>
        /// <param name="cert"></param>
        /// <param name="fileNameContent"></param>
        /// <returns></returns>
        public static byte[] SignData(System.Security.Cryptography.X509Certificates.X509Certificate2 cert, string fileNameContent)
        {
            // Reads the whole content file into memory before signing, so its size is bounded by
            // available memory. The returned bytes come straight from
            // DigitalSignatureHelper.SignData.
            return DigitalSignatureHelper.SignData(cert, File.ReadAllBytes(fileNameContent));
        }

        /// <summary> Подписать данные </summary>
        /// <param name="sha1"></param>
        /// <param name="fileNameContent"></param>
        /// <param name="fileNameSinature"></param>
        /// <returns></returns>
        public static string SignData(string sha1, string fileNameContent, string fileNameSinature)
        {
            // Unlike the byte overloads, this one hands the helper both the content path and the
            // target signature path. Save uses the same helper call to sign the inventory.
            return DigitalSignatureHelper.SignData(DigitalSignatureHelper.GetCertificateBySha1(sha1), fileNameContent, fileNameSinature);
        }

        /// <summary>
        ///     Загрузка описания транспортной информации
        /// </summary>
        /// <param name="containerFileName">Файл контейнера</param>
        /// <param name="outFolderPath">Папка куда извлекается файл</param>
        /// <returns></returns>
        /// <exception cref="FileNotFoundException">Если не найден файл, в контейнере, с описанием транспортной информации пакета</exception>
        /// <exception cref="IncorrectInventoryException">Некорректное содержимое описания транспортной информации пакета</exception>
        protected static ТрансИнф LoadPackageDescription(string containerFileName, string outFolderPath)
        {
            // Extracts only the fixed PackageDescription entry into outFolderPath. The returned
            // path is then checked on disk; a missing file becomes a FileNotFoundException that
            // names both the entry and the container.
            var extractPackageDescription = SharpZip.Decompression(containerFileName, PackageDescription, outFolderPath);
            if (!File.Exists(extractPackageDescription))
            {
                throw new FileNotFoundException(string.Format("Файл со сведениями описания транспортной информации({0}) не найден в контейнере({1}).", PackageDescription, containerFileName), extractPackageDescription);
            }

            // The encoding is detected from the file so that the text rewrite and the final read
            // decode it the same way. The sender identifier is patched before schema validation,
            // because the validation reads the patched file.
            var encoding = GetEncoding(extractPackageDescription);
            ReplaceSubjectFakeAttributes(extractPackageDescription, encoding);

            ValidatePackage(extractPackageDescription);

            // Deserializes the patched text, then deletes the extracted file once the description
            // object exists.
            var результ = ТрансИнф.Deserialize(File.ReadAllText(extractPackageDescription, encoding));
            File.Delete(extractPackageDescription);
            return результ;
        }

        /// <summary>
        ///     Валидация описания транспортной информации пакета
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <exception cref="IncorrectInventoryException">Некорректное содержимое описания транспортной информации пакета</exception>
        public static void ValidatePackage(string xmlFileName)
        {
            // The schema comes from an embedded string resource, read through an XmlTextReader
            // over a StringReader, so no schema file has to exist on disk. xmlFileName is the path
            // of the document being validated.
            var textReader = new System.Xml.XmlTextReader(new StringReader(Properties.Resources.TR_TRKON_2_700_01_09_02_02));
            var validator = new LiteXmlValidator();
            if (!validator.Validate(textReader, xmlFileName))
            {
                // Schema errors are joined first, but when XML errors also exist they replace that
                // text, so the message carries only one of the two lists. With both lists empty,
                // the message has an empty detail part.
                var error = string.Empty;
                if (validator.SchemaValidationError.Count > 0)
                {
                    error = string.Join("\n", validator.SchemaValidationError);
                }

                if (validator.XmlValidationError.Count > 0)
                {
                    error = string.Join("\n", validator.XmlValidationError);
                }

                throw new IncorrectInventoryException(string.Format("Ошибка при валидации файла с описанием транспортной информации - {0}.", error));
            }
        }

        /// <summary>
        ///     Загрузка описи файлов пакета
        /// </summary>
        /// <param name="outFolderPath">Папка куда извлекается файл</param>
        /// <returns></returns>
        /// <exception cref="FileNotFoundException">Если не найден файл, в контейнере, с описью представляемого пакета документов</exception>
        /// <exception cref="IncorrectInventoryException">Некорректное содержимое описи представляемого пакета документов</exception>
        protected object LoadInventory(string outFolderPath)
        {
            // Picks the inventory type name from the flow code: Ul, RM and RO each have their own.
            // Every other code, Ip included, uses the Ip inventory type.
            var inventoryType = string.Empty;
            if (PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.Ul.Code)
            {
                inventoryType = DocumentTypeUl.OpisDokumUL.Type;
            }
            else if (PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.RM.Code)
            {
                inventoryType = DocumentTypeRM.OpisDokum.Type;
            }
            else if (PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.RO.Code)
            {
                inventoryType = DocumentTypeRO.OpisDokum.Type;
            }
            else
            {
                inventoryType = DocumentTypeIp.OpisDokumIP.Type;
            }

            // Matches on the document type name, ignoring case, whereas Open looks for the type
            // code. No match throws a plain Exception naming the description entry, the expected
            // type and the container.
            var inventory =
                PackageDesc.документ.FirstOrDefault(d => string.Compare(d.типДокумента, inventoryType, StringComparison.OrdinalIgnoreCase) == 0);
            if (inventory == null)
            {
                throw new Exception(string.Format(
                    "В файле со сведениями описания транспортной информации({0})," +
                    " не найдена информация о файле описи представляемого пакета документов ({1})." +
                    " Файл контейнера - {2}.",
                    PackageDescription,
                    inventoryType,
                    ContainerFileName));
            }

            // Extracts the file named in the matched entry's content element from
            // ContainerFileName into outFolderPath.
            var extractInventory = SharpZip.Decompression(ContainerFileName, inventory.содержимое.имяФайла, outFolderPath);
            if (!File.Exists(extractInventory))
            {
                throw new FileNotFoundException(
                    string.Format(
                        "Файл с описью представляемого пакета документов({0}) не найден в контейнере({1}).",
                        inventory.содержимое.имяФайла,
                        ContainerFileName));
            }

            // Follows the same order as for the description: detect the encoding, strip the fixed
            // ИННФЛ attribute text, then let the subclass's ValidateInventory check the patched
            // file.
            var encoding = GetEncoding(extractInventory);
            ReplaceInventoryFakeAttributes(extractInventory, encoding);
            ValidateInventory(extractInventory);

            var результ = File.ReadAllText(extractInventory, encoding);

            object опись = null;

            // The Ul and Ip inventories use their own Deserialize methods on the decoded text. RM
            // and RO share InventoryRM.Файл, read through Serializer with the Windows-1251 code
            // page given explicitly.
            if (PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.Ul.Code)
            {
                опись = InventoryUl.Файл.Deserialize(результ);
            }
            else if (PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.RM.Code ||
                     PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.RO.Code)
            {
                опись = Serializer.Deserialize<InventoryRM.Файл>(результ, System.Text.Encoding.GetEncoding(1251));
            }
            else
            {
                опись = InventoryIp.Файл.Deserialize(результ);
            }

            // The extracted inventory is removed once deserialized. The result is typed as object
            // because its class depends on the flow.
            File.Delete(extractInventory);

            return опись;
        }

        /// <summary>
        ///     Проверка наличия в ТК информации об файла с информацией об уплате государственной пошлины
        /// </summary>
        /// <returns> true - есть информация о файле, false - нет информации о файле </returns>
        public bool XmlFileExistNationalDuty()
        {
            // Duty files are extracted into the package's temporary folder, and this check leaves
            // the extracted file there.
            var storeTypeDocument = TemporaryFolder;
            // Ul uses the Ul duty type names, while every other flow, RM and RO included, uses the
            // Ip ones. Both the GosPoshlina and the GPxml type names are accepted.
            var nationalDutyType = PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.Ul.Code
                ? DocumentTypeUl.GosPoshlina.Type
                : DocumentTypeIp.GosPoshlina.Type;
            var nationalDutyType2 = PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.Ul.Code
                ? DocumentTypeUl.GPxml.Type
                : DocumentTypeIp.GPxml.Type;
            // Only an entry with XML content counts. A duty document of either type name stored
            // with another content type is ignored, and the method returns false.
            var pack = PackageDesc.документ.FirstOrDefault(d =>
                (string.Compare(d.типДокумента, nationalDutyType, StringComparison.OrdinalIgnoreCase) == 0 || string.Compare(d.типДокумента, nationalDutyType2, StringComparison.OrdinalIgnoreCase) == 0) &&
                (ContentType)d.типСодержимого == ContentType.Xml);
            if (pack == null)
            {
                return false;
            }
            // Returns true only when the file named in the description actually extracts to an
            // existing path.
            var pathPack = SharpZip.Decompression(ContainerFileName, pack.содержимое.имяФайла, storeTypeDocument);
            return File.Exists(pathPack);
        }

        /// <summary>
        ///     Загрузка информации об файла с информацией об уплате государственной пошлины
        ///     если не удачно тогда null
        /// </summary>
        /// <returns>Информации об файла с информацией об уплате государственной пошлины or null </returns>
        public RegTransportContainer.NationalDuty.Файл ExtractNationalDutyTry()
        {
            try
            {
                // Only the two not-found exceptions become null. Any other error is rethrown with
                // a bare throw, which keeps the original stack trace.
                return ExtractNationalDuty();
            }
            catch (Exception e)
            {
                if (e is NationalDutyInfoNotFound || e is NationalDutyFileNotFoundException)
                {
                    return null;
                }
                throw;
            }
        }

        /// <summary>
        /// Same null-on-not-found rule as ExtractNationalDutyTry, applied to the V2 duty document
        /// class.
        /// </summary>
        public RegTransportContainer.NationalDutyV2.Файл ExtractNationalDutyTryV2()
        {
            try
            {
                return ExtractNationalDutyV2();
            }
            catch (Exception e)
            {
                if (e is NationalDutyInfoNotFound || e is NationalDutyFileNotFoundException)
                {
                    return null;
                }
                throw;
            }
        }

        /// <summary>
        ///     Загрузка информации об файла с информацией об уплате государственной пошлины
        /// </summary>
        /// <returns>Информации об файла с информацией об уплате государственной пошлины</returns>
        /// <exception cref="NationalDutyInfoNotFound">Если не найден информация о файле в описании транспортной информации пакета</exception>
        /// <exception cref="NationalDutyFileNotFoundException">Если не найден файл, в контейнере, с информацией об уплате государственной пошлины</exception>
        public RegTransportContainer.NationalDuty.Файл ExtractNationalDuty()
        {
            // Extraction and loading are separate steps so the path can be deleted after loading.
            // The description lookup and the existence check happen inside
            // ExtractNationalDutyFile.
            var nationalDutyFilePath = ExtractNationalDutyFile();
            var national = LoadNationalDuty(nationalDutyFilePath);
            File.Delete(nationalDutyFilePath);
            return national;
        }

        /// <summary>
        /// Returns the path of the extracted duty XML and leaves the file in TemporaryFolder;
        /// ExtractNationalDuty and ExtractNationalDutyV2 delete it after loading. Unlike
        /// XmlFileExistNationalDuty, this method searches only the GosPoshlina type name, not
        /// GPxml.
        /// </summary>
        public string ExtractNationalDutyFile()
        {
            var storeTypeDocument = TemporaryFolder;
            var nationalDutyType = PackageDesc.кодТипаДокументооборота.ToUpper() == DocumentFlow.Ul.Code
                ? DocumentTypeUl.GosPoshlina.Type
                : DocumentTypeIp.GosPoshlina.Type;
            // A match needs both the type name, compared ignoring case, and the XML content type.
            // When several entries qualify, the first one in the description wins.
            var nationalDuty =
                PackageDesc.документ.FirstOrDefault(d => string.Compare(d.типДокумента, nationalDutyType, StringComparison.OrdinalIgnoreCase) == 0 && (ContentType)d.типСодержимого == ContentType.Xml);
            if (nationalDuty == null)
            {
                throw new NationalDutyInfoNotFound(string.Format(
                    "В файле со сведениями описания транспортной информации({0})," +
                    " не найдена информация о файле с информацией об уплате государственной пошлины ({1})." +
                    " Файл контейнера - {2}.",
                    PackageDescription,
                    nationalDutyType,
                    ContainerFileName));
            }

            var extractNationalDuty = SharpZip.Decompression(ContainerFileName, nationalDuty.содержимое.имяФайла, storeTypeDocument);
            if (!File.Exists(extractNationalDuty))
            {
                throw new NationalDutyFileNotFoundException(
                    string.Format(
                        "Файл с информацией об уплате государственной пошлины({0}) не найден в контейнере({1}).",
                        nationalDuty.содержимое.имяФайла,
                        ContainerFileName));
            }
            return extractNationalDuty;
        }

        /// <summary>
        /// Catches every exception, not only the two not-found ones, and returns an empty string.
        /// Callers test the result with File.Exists, which is false for an empty path.
        /// </summary>
        public string ExtractNationalDutyFileTry()
        {
            try
            {
                return ExtractNationalDutyFile();
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///     Загрузка информации об файле с информацией об уплате государственной пошлины
        /// </summary>
        /// <param name="nationalDutyFileName">путь до файла с информацией об уплате государственной пошлины</param>
        /// <returns>Информации об файле с информацией об уплате государственной пошлины</returns>
        public RegTransportContainer.NationalDuty.Файл LoadNationalDuty(string nationalDutyFileName)
        {
            // The encoding is detected per file before reading. No schema validation runs on this
            // path; the text goes straight to Deserialize.
            var encoding = GetEncoding(nationalDutyFileName);
            return RegTransportContainer.NationalDuty.Файл.Deserialize(File.ReadAllText(nationalDutyFileName, encoding));
        }

        public RegTransportContainer.NationalDutyV2.Файл ExtractNationalDutyV2()
        {
            // Uses the same extracted file as ExtractNationalDuty and differs only in the class it
            // deserializes into. The file is deleted after the load.
            var path = ExtractNationalDutyFile();
            var national = LoadNationalDutyV2(path);
            File.Delete(path);
            return national;
        }

        public RegTransportContainer.NationalDutyV2.Файл LoadNationalDutyV2(string nationalDutyFileName)
        {
            var encoding = GetEncoding(nationalDutyFileName);
            return RegTransportContainer.NationalDutyV2.Файл.Deserialize(File.ReadAllText(nationalDutyFileName, encoding));
        }

        /// <summary>
        ///     Валидация информации об файле с информацией об уплате государственной пошлины
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <exception cref="Exception">Ошибка валидации документа - информация об файле с информацией об уплате государственной пошлины</exception>
        protected void ValidateNationalDuty(string xmlFileName)
        {
            // Follows the same validation pattern as ValidatePackage, but against the embedded
            // duty schema. A failure raises a plain Exception whose message is only the raw error
            // text.
            var textReader =
                new System.Xml.XmlTextReader(
                    new StringReader(Ixrivo.Lorrara.Csr.RegTransportContainer.Properties.Resources.MI_UPGOSPSH_2_256_01_04_02_01));
            var validator = new LiteXmlValidator();
            if (!validator.Validate(textReader, xmlFileName))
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
                throw new Exception(error);
            }
        }

        public bool CheckNationalDutyV2()
        {
            // An empty path from a failed extraction makes File.Exists false. Any lookup or
            // extraction failure therefore yields false instead of an exception.
            var nationalDutyFilePath = ExtractNationalDutyFileTry();
            if (!File.Exists(nationalDutyFilePath))
            {
                return false;
            }
            var encoding = GetEncoding(nationalDutyFilePath);
            // The version is decided by a plain substring search for the exact ВерсФорм attribute
            // text in double quotes. Single quotes or spaces around the equals sign would not
            // match. The extracted file stays in TemporaryFolder.
            return File.ReadAllText(nationalDutyFilePath, encoding).Contains(@"ВерсФорм=""4.03""");
        }

        /// <summary>
        ///     Получить код документа по коду файла в архиве
        /// </summary>
        /// <param name="docId"></param>
        /// <returns></returns>
        protected string GetDocumentType(string docId)
        {
            // Looks the document up by its identifier, ignoring case, and returns its type code.
            // An unknown identifier yields an empty string rather than null.
            var document = PackageDesc.документ.FirstOrDefault(d => string.Compare(d.идентификаторДокумента, docId, StringComparison.OrdinalIgnoreCase) == 0);
            if (document != null)
            {
                return document.кодТипаДокумента;
            }
            return string.Empty;
        }

        /// <summary>
        ///     Подписать опись документов
        /// </summary>
        /// <param name="certificate"></param>
        /// <param name="roleSignature"></param>
        public void SignInventory(
            System.Security.Cryptography.X509Certificates.X509Certificate2 certificate,
            RoleSignature roleSignature)
        {
            // Only records the certificate and role; the signing itself happens in Save, after the
            // inventory file is written. Save reads the role's AbbreviationType whenever a
            // certificate is set, so a role must be supplied with it.
            InventoryCertificate = certificate;
            InventoryRoleSignature = roleSignature;
        }

        /// <summary>
        /// Сохранить
        /// </summary>
        /// <param name="folderPath"></param>
        /// <returns></returns>
        public override string Save(string folderPath = "")
        {
            // The folder comes first: Prepare writes the signature files into it. An empty folder
            // path is passed on as given.
            if (!string.IsNullOrEmpty(folderPath) && !Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            // Runs PreparePackageDesc and PrepareDocuments, then validates the prepared documents.
            // This happens before the inventory or the description file is written, so invalid
            // input stops Save before those files exist.
            Prepare(folderPath);
            ValidateData();

            // Формирование описи документов 
            if (Inventory != null)
            {
                // PrepareInventory, CreateInventory and ValidateInventory are subclass steps.
                // CreateInventory returns the path that the signature name, the description entry
                // and the archive all use afterwards.
                PrepareInventory();
                InventoryFileName = CreateInventory();

                // Валидация описи документов
                ValidateInventory(InventoryFileName);

                // Подписывание описи
                if (InventoryCertificate != null)
                {
                    // The signature file sits next to the inventory under a derived name. For an
                    // inventory opis.xml and a role abbreviation ABC, the name is
                    // opis.xml.ABC_1.p7s, and the helper receives both paths.
                    SignInventoryFileName = InventoryFileName + "." +
                                            InventoryRoleSignature.AbbreviationType + "_1" + ".p7s";
                    DigitalSignatureHelper.SignData(InventoryCertificate, InventoryFileName, SignInventoryFileName);
                }
            }

            // The description is built only now because it lists the inventory and signature file
            // names set above. It is serialized into TemporaryFolder and checked against the
            // schema before zipping.
            PackageDesc = CreatePackageDesc();
            PackageDescFileName = Path.Combine(TemporaryFolder, PackageDescription);
            File.WriteAllBytes(PackageDescFileName, XmlSerialize(PackageDesc));
            ValidatePackage(PackageDescFileName);

            // When folderPath is empty, Path.Combine yields just the package name, so the archive
            // is written relative to the current directory.
            var resultFileName = Path.Combine(folderPath, GetPackageName());
            return CreatePackage(resultFileName);
        }

        /// <summary>
        /// Zips the prepared and validated documents without building an inventory or writing a
        /// description file. The name follows FNS_{sounRO}_{ogrn}_{guid}.zip: for sounRO A and ogrn
        /// B, the name is FNS_A_B_ followed by the GUID's 32 hex digits without hyphens, then .zip.
        /// </summary>
        public string SaveUved(string sounRO, string ogrn, Guid guid, string folderPath = "")
        {
            if (!string.IsNullOrEmpty(folderPath) && !Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            Prepare(folderPath);
            ValidateData();

            var resultFileName = string.Format("FNS_{0}_{1}_{2}.zip", sounRO, ogrn, guid.ToString("N"));
            var resultPath = Path.Combine(folderPath, resultFileName);
            return CreatePackage(resultPath);
        }

        /// <summary>
        /// Both Save and SaveUved call this first. It prepares the description data before the
        /// documents.
        /// </summary>
        private void Prepare(string folderPath = "")
        {
            PreparePackageDesc();
            PrepareDocuments(folderPath);
        }


        /// <summary>
        /// Validates package-level data, then each document, then the count of main documents.
        /// </summary>
        private void ValidateData()
        {
            ValidatePackage();
            foreach (var document in Documents)
            {
                ValidateDocument(document);
            }

            // Exactly one document must be Main; zero or two both throw.
            if (Documents.Count(d => d.Main) != 1)
            {
                throw new Exception("В коллекции документов должен быть обязательно один документ помеченный как основной (Main).");
            }
        }

        protected override void ValidateDocument(IDocument document)
        {
            base.ValidateDocument(document);
            // Adds a rule on top of the base checks: once an inventory is present, every document
            // needs a CodeSvdreg code. The ArgumentException names the document's id and original
            // file name and uses CodeSvdreg as the parameter name.
            if (Inventory != null && string.IsNullOrEmpty(document.CodeSvdreg))
            {
                throw new ArgumentException(
                    string.Format("Не задан код документа по справочнику СВДРЕГ(Документ Id - {0}, файл - {1})",
                        document.OriginalId, document.OriginalFileName), "CodeSvdreg");
            }
        }

        /// <summary>
        ///     Создание описание документа в пакете
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        private ТрансИнфДокумент CreateTransDocument(IDocument document)
        {
            // The document is cast to DocumentBase to read its type, so any IDocument passed here
            // must derive from it or the cast throws InvalidCastException. The original file name
            // is reduced to its name part. The nested содержимое initializer assigns into the
            // instance the constructor already holds rather than creating a new one.
            var описаниеДокумента = new ТрансИнфДокумент()
            {
                кодТипаДокумента = ((DocumentBase)document).DocumentType.Code,
                типДокумента = ((DocumentBase)document).DocumentType.Type,
                типСодержимого = document.ContentType.Code,
                сжат = document.Compressed,
                зашифрован = document.Encrypted,
                идентификаторДокумента = document.Id,
                исходноеИмяФайла = Path.GetFileName(document.OriginalFileName),
                содержимое =
                {
                    имяФайла = document.FileName,
                }
            };

            // Each signature becomes a sub-entry carrying its file name and role name, in the
            // order of document.Signatures.
            foreach (var signDocument in document.Signatures)
            {
                var подпись = new ТрансИнфДокументПодпись()
                {
                    имяФайла = signDocument.FileName,
                    роль = signDocument.Role.Name
                };
                описаниеДокумента.подпись.Add(подпись);
            }

            return описаниеДокумента;
        }

        /// <summary>
        ///     Создание описание пакета
        /// </summary>
        /// <returns></returns>
        private ТрансИнф CreatePackageDesc()
        {
            var result = new ТрансИнф();

            // The format version is fixed, the flow and transaction codes and names come from the
            // package, and ВерсПрог is a constant library name.
            result.версияФормата = ТрансИнфВерсияФормата.ФНС10;

            result.кодТипаДокументооборота = DocumentFlowType.Code;
            result.типДокументооборота = DocumentFlowType.Type;

            result.кодТипаТранзакции = TransactionType.Code;
            result.типТранзакции = TransactionType.Type;

            result.идентификаторДокументооборота = DocumentFlowIdentifier;

            result.ВерсПрог = "Ixrivo.Lorrara.Csr.RegTransportContainer";

            // Отправитель и получатель
            result.отправитель.типСубъекта = SenderType.ToString();
            // Sender and receiver types and identifiers are written through ToString, so an unset
            // SenderType appears as its unknown value.
            result.отправитель.идентификаторСубъекта = SenderIdentifier.ToString();
            result.получатель.типСубъекта = ReceiverType.ToString();
            result.получатель.идентификаторСубъекта = ReceiverIdentifier.ToString();

            // Документы в пакете
            foreach (var document in Documents)
            {
                var описаниеДокумента = CreateTransDocument(document);
                result.документ.Add(описаниеДокумента);
            }

            // Опись документов в пакете
            if (Inventory != null)
            {
                // The inventory is described as an extra document appended after all regular ones.
                // CreateDocument yields DocumentUl only for the ЮЛ flow code, so Ip, RM and RO
                // inventories all receive the Ip inventory type here.
                var inventoryDocument = CreateDocument();
                if (inventoryDocument is DocumentUl)
                {
                    (inventoryDocument as DocumentUl).DocumentType = DocumentTypeUl.OpisDokumUL;
                    (inventoryDocument as DocumentUl).FileName = Path.GetFileName(InventoryFileName);
                }
                else
                {
                    (inventoryDocument as DocumentIp).DocumentType = DocumentTypeIp.OpisDokumIP;
                    (inventoryDocument as DocumentIp).FileName = Path.GetFileName(InventoryFileName);
                }
                inventoryDocument.OriginalFileName = InventoryFileName;
                // The content type comes from the inventory file's extension through an explicit
                // conversion from string.
                inventoryDocument.ContentType = (ContentType)Path.GetExtension(InventoryFileName);

                // A signature entry is added only when Save actually signed the inventory and set
                // SignInventoryFileName.
                if (!string.IsNullOrEmpty(SignInventoryFileName))
                {
                    inventoryDocument.Signatures.Add(new SignDocument()
                    {
                        Role = InventoryRoleSignature,
                        FileName = Path.GetFileName(SignInventoryFileName),
                    });
                }
                var описаниеДокумента = CreateTransDocument(inventoryDocument);
                result.документ.Add(описаниеДокумента);
            }
            return result;
        }

        /// <summary>
        /// Chooses by the literal flow code ЮЛ; any other code, RM and RO included, gets a
        /// DocumentIp.
        /// </summary>
        protected IDocument CreateDocument()
        {
            if (DocumentFlowType.Code == "ЮЛ")
                return new DocumentUl();
            else
                return new DocumentIp();
        }

        /// <summary>
        /// Сформировать ИДФайла
        /// </summary>
        protected string GetInventoryFileId(InventoryType inventoryType)
        {
            // Joins the inventory type, the current local date as yyyyMMdd and a new upper-case
            // GUID in N format with underscores. For type T the result is T_yyyyMMdd_ followed by
            // 32 hex digits, so two calls on the same day still differ.
            return string.Format("{0}_{1}_{2}", inventoryType, DateTime.Now.ToString("yyyyMMdd"), Guid.NewGuid().ToString("N").ToUpper());
        }

        /// <summary>
        /// Each pair holds a source path on disk and the entry name inside the archive. Entries go
        /// in this order: description, inventory, inventory signature, then each document followed
        /// by its signatures. Document sources come from OriginalFileName, while their archive
        /// names come from FileName.
        /// </summary>
        protected override string CreatePackage(string packageFileName)
        {
            // Что попадает в пакет
            var packageFiles = new List<KeyValuePair<string, string>>();

            // Описание транспортной информации
            if (PackageDescFileName != null)
            {
                // The description is stored under the fixed PackageDescription name, which is also
                // the name LoadPackageDescription extracts, so Open can read a container saved
                // here.
                packageFiles.Add(new KeyValuePair<string, string>(PackageDescFileName, PackageDescription));
            }

            // Опись пакета
            if (Inventory != null)
            {
                packageFiles.Add(new KeyValuePair<string, string>(InventoryFileName, Path.GetFileName(InventoryFileName)));
                if (!string.IsNullOrEmpty(SignInventoryFileName))
                {
                    packageFiles.Add(new KeyValuePair<string, string>(SignInventoryFileName, Path.GetFileName(SignInventoryFileName)));
                }
            }

            foreach (var document in Documents)
            {
                packageFiles.Add(new KeyValuePair<string, string>(document.OriginalFileName, document.FileName));
                foreach (var signDocument in document.Signatures)
                {
                    packageFiles.Add(new KeyValuePair<string, string>(signDocument.OriginalFileName, signDocument.FileName));
                }
            }
            // The value returned by SharpZip.Compression becomes the result of Save and SaveUved.
            return SharpZip.Compression(packageFiles, packageFileName);
        }

        /// <summary>
        ///     Удлаить фиктивные атрибуты, что бы пройти проверка XSD шаблона
        /// </summary>
        /// <param name="inventoryFileName"></param>
        /// <param name="encoding"></param>
        private void ReplaceInventoryFakeAttributes(string inventoryFileName, System.Text.Encoding encoding)
        {
            // Removes every occurrence of the exact ИННФЛ attribute text with that fixed value and
            // leaves the rest of the element unchanged. The file is rewritten in the detected
            // encoding so later reads decode it the same way.
            var content = File.ReadAllText(inventoryFileName, encoding);
            content = content.Replace(@"ИННФЛ=""000000000000""", string.Empty);
            File.WriteAllText(inventoryFileName, content, encoding);
        }

        /// <summary>
        ///     Заменить фиктивные атрибуты отправителя, получателя, что бы пройти проверка XSD шаблона
        /// </summary>
        /// <param name="packageDescriptionFileName"></param>
        /// <param name="encoding"></param>
        private static void ReplaceSubjectFakeAttributes(string packageDescriptionFileName, System.Text.Encoding encoding)
        {
            // Only the exact spelling of an empty sender identifier is replaced, and it is filled
            // with a fixed value so the file passes the XSD check. Any other spacing or a
            // non-empty value is left as it is.
            var content = File.ReadAllText(packageDescriptionFileName, encoding);
            content = content.Replace(@"отправитель идентификаторСубъекта=""""", @"отправитель идентификаторСубъекта=""000000000000""");
            File.WriteAllText(packageDescriptionFileName, content, encoding);
        }
    }
}
