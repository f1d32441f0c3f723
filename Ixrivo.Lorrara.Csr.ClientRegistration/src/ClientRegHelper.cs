/*
 * Static helpers for a WinForms tool that assembles a signed registration container. They read the
 * configured document-flow description to list applications and their documents, create an ИП or
 * ЮЛ package, screen files and document types before they are added, attach signatures from the
 * current user's certificates, and run the checks a finished container must pass. GetAppList
 * stamps each application with its flow and transaction codes, and CreatePackage and ValidateSign
 * branch on those codes. ValidateDocument and ValidateFile report a problem as a message string
 * and return an empty string on acceptance. ValidatePackage, ValidateSign, ValidatePackageIp and
 * ValidatePackageUl instead throw an Exception carrying a user-facing message, and the message box
 * helpers share Caption as their default title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.Framework.Cryptography;
using Ixrivo.Lorrara.Csr.ClientRegistration.REG_TRANS_DOC_DESC_02;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.RegTransportContainer;
using InventoryUl = Ixrivo.Lorrara.Csr.RegTransportContainer.InventoryUl;

namespace Ixrivo.Lorrara.Csr.ClientRegistration
{
    /// <summary>
    /// ClientRegHelper.
    /// </summary>
    public class ClientRegHelper
    {
        /// <summary>
        /// Заголовок локальных уведомлений
        /// </summary>
        public static string Caption = "Формирование контейнера";

        /// <summary>
        /// Приложение
        /// </summary>
        public static string AppName = "ClientRegistration";

        /// <summary>
        /// Список ключей услуг, для которых не вводится документ УКСАР (контракт)
        /// </summary>
        public static string[] UksarIgnoreKods = new[] { "Р11001", "Р16002", "Р18003", "Р18004", "Р19001", "Р19002", "Р34001", "Р34002", "Р38001", "Р14024" };

        /// <summary>
        /// Список ключей услуг, для которых не вводится документ МФЦ (контракт, доверенность)
        /// </summary>
        public static string[] MFCIgnoreKods = new string[0];
        
        /// <summary>
        /// Регионы с новой нумерацией
        /// </summary>
        public static string[] NewRegions = new[] { "90", "93", "94", "95" };

        /// <summary>
        /// Возвращает список заявлений по указанным вариантам взаимодействия и для выбранных участников
        /// </summary>
        /// <param name="senders">Отправители. Null - Все </param>
        /// <param name="transactionCodes">Коды вариантов взаимодействия. Null - Все</param>
        /// <returns></returns>
        public static List<ФайлДокументооборотТранзакцияЗаявление> GetAppList(УчастникДокумОборотТип[] senders = null, string[] transactionCodes = null)
        {
            // The application objects inside this description are the ones stamped below and
            // handed back to the caller.
            var doc = ConfigReader.LoadDocDesc();
            var res = new List<ФайлДокументооборотТранзакцияЗаявление>();

            // A null sender list keeps every flow, but an empty array keeps none, because && binds
            // tighter than || and Length > 0 then fails; the transaction filter below follows the
            // same rule.
            foreach (var documentflow in doc.Документооборот.Where(r => senders == null || senders.Length > 0 && senders.Contains(r.Отправитель)))
            {
                foreach (ФайлДокументооборотТранзакция transaction in documentflow.Транзакция.Where(r => transactionCodes == null || transactionCodes.Length > 0 && transactionCodes.Contains(r.Код)))
                {
                    // The applications are added before they are stamped; since the list holds the
                    // same objects, the codes set in the loop below still show through it.
                    res.AddRange(transaction.Заявление);
                    foreach (var application in transaction.Заявление)
                    {
                        // Each application records its flow code and transaction code so later
                        // steps such as CreatePackage and ValidateSign can branch on them without
                        // the surrounding description.
                        application.ДокумОборот = documentflow.Код;
                        application.ТранКод = transaction.Код;
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Возвращает список документов для выбранного заявления
        /// </summary>
        /// /// <param name="application">Выбранное заявление</param>
        /// <returns></returns>
        public static List<ФайлДокументооборотТранзакцияЗаявлениеГруппаДокумент> GetDocList(ФайлДокументооборотТранзакцияЗаявление application)
        {
            var res = new List<ФайлДокументооборотТранзакцияЗаявлениеГруппаДокумент>();

            foreach (var group in application.Документы)
            {
                // A document is skipped when one with the same КодСВДРЕГ and КодТип pair was
                // already collected from an earlier group, so the first group listing a pair wins;
                // groups listing (X,01) and then (X,01),(X,02) give (X,01),(X,02).
                res.AddRange(group.Документ.Where(r => res.All(r1 => r1.КодСВДРЕГ != r.КодСВДРЕГ || r.КодТип != r1.КодТип)));
            }

            return res;
        }

        /// <summary>
        /// Создаёт пакет для определённого заявления
        /// </summary>
        /// <param name="application"></param>
        /// <returns></returns>
        public static PackageBase CreatePackage(ФайлДокументооборотТранзакцияЗаявление application)
        {
            // Only the ИП flow gets a PackageIp; every other flow value falls back to PackageUl.
            if (application.ДокумОборот == ДокумОборотТип.ИП)
            {
                return new PackageIp();
            }

            return new PackageUl();
        }

        /// <summary>
        /// Проверка можно ли добавить документ к пакету
        /// </summary>
        /// <param name="package"></param>
        /// <param name="document"></param>
        /// <returns>Null - документ можно добавить, либо текст причины по которой пакет добавить нельзя</returns>
        public static string ValidateDocument(PackageBase package, ФайлДокументооборотТранзакцияЗаявлениеГруппаДокумент document)
        {
            if (package == null)
            {
                return "Контейнер не создан";
            }

            if (package.Documents == null || !package.Documents.Any())
            {
                // An empty string means the document may be added; with no documents yet the
                // МаксКол limit is not consulted at all.
                return string.Empty;
            }

            // Documents are counted by КодСВДРЕГ only, regardless of КодТип; with МаксКол 1 and
            // one matching document already present, 1 >= 1 rejects a second one.
            if (package.Documents.Count(r => r.CodeSvdreg == document.КодСВДРЕГ) >= document.МаксКол)
            {
                return "Документ <" + document.Наименование + "> уже существует в контейнере";
            }

            return string.Empty;
        }

        /// <summary>
        /// Проверка файла
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string ValidateFile(string filename)
        {
            // Checks run cheapest first: existence, then size, and only files with the TIFF
            // content type are opened as images.
            if (!File.Exists(filename))
            {
                return "Не найден файл документа " + filename;
            }

            var info = new FileInfo(filename);
            // 30 * 1024 * 1024 is 31,457,280 bytes; a file of exactly that size passes, one byte
            // more fails.
            if (info.Length > 30 * 1024 * 1024) //30 Mb
            {
                return "Размер файла не должен превышать 30Мб";
            }
            
            // Any content type other than TIFF is accepted here without image inspection.
            if (GetContentTypeByFileName(filename) != ContentType.Tiff)
            {
                return string.Empty;
            }

            Image image = null;
            try
            {
                image = Image.FromFile(filename);
                // A file with a TIFF extension whose decoded format is not TIFF is accepted
                // without the resolution and depth checks.
                if (!ImageFormat.Tiff.Equals(image.RawFormat))
                {
                    return string.Empty;
                }

                var bm = (Bitmap)image;

                // Resolutions are rounded to the nearest integer before comparison, so 299.7 dpi
                // counts as 300 while 72 dpi or a 300 by 200 image is rejected.
                if (Convert.ToInt32(bm.HorizontalResolution) != 300 ||
                    Convert.ToInt32(bm.VerticalResolution) != 300)
                {
                    return "Разрешение изображения должно быть 300 dpi";
                }

                // GetPixelFormatSize gives bits per pixel, so Format1bppIndexed yields 1 and
                // passes while Format24bppRgb yields 24 and is rejected.
                if (Image.GetPixelFormatSize(bm.PixelFormat) != 1)
                {
                    return "Глубина цвета изображения должна быть 1 бит";
                }
            }
            catch (Exception)
            {
                //Ошибка чтения файла
            }
            finally
            {
                // Dispose runs on every path, including the early returns inside try, releasing
                // the file lock that Image.FromFile holds until disposal.
                image?.Dispose();
            }

            return string.Empty;
        }

        /// <summary>
        /// Возвращает тип содержимого документа по имени файла
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static ContentType GetContentTypeByFileName(string filePath)
        {
            // Path.GetExtension keeps the leading dot, e.g. ".tif", and the string is turned into
            // a ContentType through a conversion defined on that type; ValidateFile compares the
            // result with ContentType.Tiff.
            return (ContentType)Path.GetExtension(filePath);
        }

        /// <summary>
        /// Формирование сводки подписей документа
        /// </summary>
        /// <param name="doc"></param>
        public static string SignToString(IDocument doc)
        {
            string res = string.Empty;
            // A null document, a null signature list and an empty one all give an empty string.
            if (doc?.Signatures == null || doc.Signatures.Count == 0)
            {
                return res;
            }

            // Display names are joined in list order with a bare comma and no space, so signers A
            // and B give "A,B".
            foreach (var sign in doc.Signatures)
            {
                if (string.IsNullOrEmpty(res))
                {
                    res = sign.Sign.DisplayName;
                }
                else
                {
                    res += "," + sign.Sign.DisplayName;
                }
            }

            return res;
        }

        /// <summary>
        /// Выполняет подпись указанного документа
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="sign">Подпись</param>
        /// <param name="application"></param>
        public static void SignDocument(IDocument doc, Sign sign, ФайлДокументооборотТранзакцияЗаявление application = null)
        {
            // The certificate thumbprint is required first, because it is passed to
            // PackageBase.SignData below.
            if (string.IsNullOrEmpty(sign?.Sha1))
            {
                throw new Exception("Не указан сертификат подписи");
            }

            // Role and certificate-type rules run only when an application is supplied; without
            // one the signature is attached without them.
            if (application != null)
            {
                ValidateSign(sign, application);
            }

            // The stored entry holds the Sign returned by Clone and a new Fio built from the
            // signer's name parts, not the instances passed in; Data comes from the thumbprint and
            // the document's original file path.
            var signDoc = new SignDocument
            {
                Role = sign.Role,
                Sign = (Sign)sign.Clone(),
                Data = PackageBase.SignData(sign.Sha1, doc.OriginalFileName),
                Fio = new Fio
                {
                    FirstName = sign.Fio.FirstName,
                    MiddleName = sign.Fio.MiddleName,
                    LastName = sign.Fio.LastName
                },
            };

            // The signature is appended with no duplicate check, so signing twice with one
            // certificate adds two entries, which ValidatePackageIp rejects because it requires
            // exactly one.
            doc.Signatures.Add(signDoc);
        }

        /// <summary>
        /// Загружает список соло ИОГВ из справочника
        /// </summary>
        public static List<RegistrationOrg> LoadOrgFromDict()
        {
            var res = new List<RegistrationOrg>();

            var funks = new[] { "03", "05", "07" };
            foreach (RecordSPRO1 row in CSRDict.SPRO1)
            {
                int tmp;

                // A row qualifies only when every condition holds: no DATAK value, non-empty FUNK,
                // VID and SOUN, a VID parsing as an integer of at least 500, a FUNK among the
                // three codes above, and a SOUN other than "0000".
                if (row.DATAK.Value == null
                    && !string.IsNullOrEmpty(row.FUNK.Value)
                    && !string.IsNullOrEmpty(row.VID.Value)
                    && !string.IsNullOrEmpty(row.SOUN.Value)
                    && int.TryParse(row.VID.Value, out tmp) && tmp >= 500
                    && funks.Contains(row.FUNK.Value)
                    && row.SOUN.Value != "0000")
                {
                    // DisplayName joins SOUN and NAIMK with one space, e.g. SOUN "0101" and NAIMK
                    // "N" give "0101 N".
                    res.Add(new RegistrationOrg
                    {
                        Code = row.SOUN.Value,
                        Name = row.NAIMK.Value,
                        DisplayName = row.SOUN.Value + " " + row.NAIMK.Value

                    });
                }
            }

            return res;
        }

        /// <summary>
        /// Загружает список сертификатов МСЗ из хранилища ОС
        /// </summary>
        /// <returns></returns>
        public static List<Sign> GetSignInStore()
        {
            var res = new List<Sign>();

            // Only certificates that have a private key and whose NotAfter is still later than
            // local now are offered, since a certificate without a private key cannot produce a
            // signature.
            foreach (var cert in DigitalSignatureHelper.GetCertInStore(StoreName.My, StoreLocation.CurrentUser).Where(r => r.HasPrivateKey && r.NotAfter > DateTime.Now))
            {
                res.Add(new Sign(cert));
            }

            return res;
        }

        /// <summary>
        /// Контроль пакета
        /// </summary>
        /// <param name="package"></param>
        /// <param name="application"></param>
        /// <param name="sign">Подпись контейнера</param>
        public static void ValidatePackage(PackageBase package, ФайлДокументооборотТранзакцияЗаявление application, Sign sign = null)
        {
            //Необходимые документы есть?
            if (!package.Documents.Any())
            {
                throw new Exception("Не указаны документы");
            }

            // Each group of the application is checked on its own; the first group that fails
            // stops validation with its message.
            foreach (ФайлДокументооборотТранзакцияЗаявлениеГруппа group in application.Документы)
            {
                int minKol = group.МинКол;
                // The group minimum drops to 0 only when a container signature is given, the
                // application code is "011011", the group lists a document coded "022011" and the
                // certificate's Country subject field is "ru" in any letter case; a missing
                // Country field leaves the minimum unchanged.
                if (sign != null && application.КодСВДРЕГ == "011011")
                {
                    if (group.Документ.Any(r => r.КодСВДРЕГ == "022011") && sign.SubjectNameFields?.FirstOrDefault(r => r.OidType == OidType.Country)?.Value.ToLower() == "ru")
                    {
                        minKol = 0;
                    }
                }

                // With a group minimum of 1, a group of several documents is satisfied by any one
                // of them, while a single-document group requires its document only if that
                // document's own МинКол is 1.
                if (minKol == 1)
                {
                    if (group.Документ.Length > 1)
                    {
                        if (!package.Documents.Any(r => group.Документ.Any(r1 => r1.КодСВДРЕГ == r.CodeSvdreg)))
                        {
                            throw new Exception("Не указан ни один из обязательных документов: " + group.Наименование);
                        }
                    }
                    else if (group.Документ[0].МинКол == 1 && package.Documents.FirstOrDefault(r => r.CodeSvdreg == group.Документ[0].КодСВДРЕГ) == null)
                    {
                        throw new Exception("Не указан обязательный документ: " + group.Документ[0].Наименование);
                    }
                }
                else if (group.Документ[0].МинКол == 1 && package.Documents.FirstOrDefault(r => r.CodeSvdreg == group.Документ[0].КодСВДРЕГ) == null)
                {
                    // Otherwise, including when the override above set the minimum to 0, only the
                    // group's first document is checked, and only if its own МинКол is 1; the
                    // other documents of such a group are never required.
                    throw new Exception("Не указан обязательный документ: " + group.Документ[0].Наименование);
                }
            }
        }

        /// <summary>
        /// Проверка подписи
        /// </summary>
        /// <param name="sign"></param>
        /// <param name="application"></param>
        public static void ValidateSign(Sign sign, ФайлДокументооборотТранзакцияЗаявление application)
        {
            // A signer role must be chosen before any certificate rule is applied.
            if (sign?.Role == null)
            {
                throw new Exception("Не определена роль подписанта");
            }

            // When the certificate itself yields a role, the chosen role must equal it; when it
            // yields none, any role except the two notary roles may be chosen.
            if (sign.TryGetRoleSignature(out var role))
            {
                if (sign.Role != role)
                {
                    throw new Exception("Роль подписанта не соотвествует сертификату подписи");
                }
            }
            else
            {
                if (sign.Role == RoleSignature.нотариус)
                {
                    throw new Exception("Сертификат подписи не является сертификатом нотариуса");
                }

                if (sign.Role == RoleSignature.ИОнотариус)
                {
                    throw new Exception("Сертификат подписи не является сертификатом ИОнотариуса");
                }
            }

            // Both notary roles need a Фл certificate; here roles are compared by Name rather than
            // by instance.
            if (sign.Role.Name == RoleSignature.нотариус.Name || sign.Role.Name == RoleSignature.ИОнотариус.Name)
            {
                if (sign.SignType != SignType.Фл)
                {
                    throw new Exception("Сертификат подписи не является подписью ФЛ");
                }
            }

            //Контроль эд. подписи от лица МФЦ
            if (sign.Role.Name == RoleSignature.мфц.Name)
            {
                // For the мфц role, a subject with neither StreetAddress nor UnstructuredName
                // passes only when the issuer Organization contains "Казначейство" in any case and
                // the subject has both Organization and OrganizationUnit; with no issuer
                // Organization the comparison is false and the exception follows.
                if (sign.SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.StreetAddress) == null
                    && sign.SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.UnstructuredName) == null)
                {
                    if (sign.IssuerNameFields.FirstOrDefault(r => r.OidType == OidType.Organization)?.Value.IndexOf("Казначейство", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        if (sign.SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.Organization) != null
                            && sign.SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.OrganizationUnit) != null)
                        {
                            // This return ends all checks, so such an мфц certificate skips the
                            // ЮлРус requirement below.
                            return;
                        }
                    }

                    throw new Exception("Сертификат подписи не соответствует требованиям статьи 17.2 Федерального закона от 06.04.2011 63-ФЗ \"Об электронной подписи\"");
                }

                // An мфц certificate that has StreetAddress or UnstructuredName must be of type
                // ЮлРус.
                if (sign.SignType != SignType.ЮлРус)
                {
                    throw new Exception("Сертификат подписи не является подписью российского ЮЛ");
                }
            }

            // Every remaining rule applies only to the заявитель role; other roles pass once the
            // checks above succeed.
            if (sign.Role.Name != RoleSignature.заявитель.Name)
            {
                return;
            }

            // Application Р13004 sets no certificate type for the заявитель and returns before the
            // ИП rule as well.
            if (application.Код == "Р13004")
            {
                return;
            }

            // In the ИП flow the заявитель needs Фл; the code lists below narrow the allowed types
            // further, and codes not listed need only pass this rule.
            if (application.ДокумОборот == ДокумОборотТип.ИП && sign.SignType != SignType.Фл)
            {
                throw new Exception("Сертификат подписи не является подписью ФЛ");
            }

            // Allowed types by code: these four need ЮлРус, Р13014 and Р18002 accept ЮлРус or Фл,
            // the next three also accept ИнФл, and Р34001 needs Фл.
            if (application.Код == "Р12003" || application.Код == "Р15016" || application.Код == "Р16002" || application.Код == "Р12016")
            {
                if (sign.SignType != SignType.ЮлРус)
                {
                    throw new Exception("Сертификат подписи не является подписью российского ЮЛ");
                }
            }

            if (application.Код == "Р13014" || application.Код == "Р18002")
            {
                if (sign.SignType != SignType.ЮлРус && sign.SignType != SignType.Фл)
                {
                    throw new Exception("Сертификат подписи не является ни подписью российского ЮЛ, ни подписью ФЛ");
                }
            }

            if (application.Код == "Р11001" || application.Код == "Р38002" || application.Код == "Р34002")
            {
                if (sign.SignType != SignType.ЮлРус && sign.SignType != SignType.Фл && sign.SignType != SignType.ИнФл)
                {
                    throw new Exception("Сертификат подписи не является ни подписью ЮЛ, ни подписью ФЛ");
                }
            }

            if (application.Код == "Р34001")
            {
                if (sign.SignType != SignType.Фл)
                {
                    throw new Exception("Сертификат подписи не является подписью ФЛ");
                }
            }
        }

        /// <summary>
        /// Контроль корректности контейнера
        /// </summary>
        /// <param name="package">Контейнер с ИП</param>
        /// <param name="sha1">Идентификатор подписи контейнера</param>
        public static void ValidatePackageIp(PackageIp package, string sha1)
        {
            // With no document list the container is accepted without even checking the inventory.
            if (package.Documents == null)
            {
                return;
            }

            // The inventory is required because the ИНН, ОГРНИП and refusal-date checks below read
            // from it.
            if (package.Inventory == null)
            {
                throw new Exception("Не определена опись");
            }

            foreach (var document in package.Documents)
            {
                // An ИП document must carry exactly one signature and it must be the container's,
                // matched by thumbprint, so the loop below only ever sees that single signature.
                if (document.Signatures.Count != 1)
                {
                    throw new Exception("Недопустимое количество подписей для документа " + document.OriginalFileName);
                }

                if (document.Signatures[0].Sign.Sha1 != sha1)
                {
                    throw new Exception("Подпись документа " + Path.GetFileName(document.OriginalFileName) + " не соответствует подписи контейнера");
                }

                //Контроль ОГРН-ОГРНИП в зависимости от услуги
                foreach (var signature in document.Signatures)
                {
                    if (signature.Sign.Role.Name != RoleSignature.заявитель.Name)
                    {
                        continue;
                    }

                    //ИНН для контейнера с ИП должен совпадать с ИНН подписи
                    if (package.Inventory.КодСФРД != "Р14024" && signature.Sign.SignType == SignType.Фл)
                    {
                        // Except for Р14024, a Фл заявитель certificate's ИНН must equal the
                        // inventory's ИННФЛ, compared with an empty string when СвИП is absent.
                        if (signature.Sign.SubjectFields["ИНН"] != (package.Inventory.СвИП?.ИННФЛ ?? string.Empty))
                        {
                            throw new Exception("ИНН подписи не совпадает с ИНН ФЛ, в отношении которого подается заявление");
                        }
                    }

                    //При подаче в отношении ИП или КФХ ИП обязательно наличие в сертификате ОГРНИП
                    if (package.Inventory.КодСФРД == "Р24001" || package.Inventory.КодСФРД == "Р24002" || package.Inventory.КодСФРД == "Р26001" || package.Inventory.КодСФРД == "Р26002")
                    {
                        // For these four codes ОГРНИП is compared only when the certificate has
                        // that field; a certificate without it passes.
                        if (signature.Sign.SubjectFields.ContainsKey("ОГРНИП"))
                        {
                            if (signature.Sign.SubjectFields["ОГРНИП"] != (package.Inventory.СвИП?.ОГРНИП ?? string.Empty))
                            {
                                throw new Exception("ОГРНИП подписи не совпадает с ОГРНИП ИП, в отношении которого подается заявление");
                            }
                        }
                    }
                }
            }

            // The refusal date is checked only when the inventory carries a non-empty one.
            if (!string.IsNullOrEmpty(package.Inventory.СвРешОтказ?.ДатаРешОтказ))
            {
                ValidateDateResh(package.Inventory.СвРешОтказ?.ДатаРешОтказ);
            }
        }

        /// <summary>
        /// Контроль корректности контейнера
        /// </summary>
        /// <param name="package">Контейнер с ЮЛ</param>
        /// <param name="sha1">Идентификатор подписи контейнера</param>
        public static void ValidatePackageUl(PackageUl package, string sha1)
        {
            if (package.Documents == null)
            {
                return;
            }

            if (package.Inventory == null)
            {
                throw new Exception("Не определена опись");
            }

            // The document with the most signatures is the reference; OrderByDescending keeps the
            // original order for ties, so the first such document is chosen.
            var document = package.Documents.OrderByDescending(r => r.Signatures.Count).First();
            foreach (var doc in package.Documents)
            {
                var fileName = Path.GetFileName(doc.OriginalFileName);
                // Every document must be signed and must include the container signature, matched
                // by thumbprint.
                if (doc.Signatures == null || !doc.Signatures.Any())
                {
                    throw new Exception("Документ " + fileName + " не подписан");
                }

                if (doc.Signatures.All(r => r.Sign.Sha1 != sha1))
                {
                    throw new Exception("Подписи документа " + fileName + " не содержат подписи контейнера");
                }

                // Each document needs as many signatures as the reference and every thumbprint
                // must occur there; with reference signatures A and B, a document signed only by A
                // fails on count and one signed by A and C fails on membership.
                if (doc.Signatures.Count != document.Signatures.Count || doc.Signatures.Any(r => document.Signatures.All(r1 => r1.Sign?.Sha1 != r.Sign?.Sha1)))
                {
                    throw new Exception("Подписи документа " + fileName + " не соответствуют подписям в контейнере");
                }

                // For Р12016 a lone ЮлРус заявитель signature must carry the inventory's ОГРН,
                // compared with an empty string when СвЮЛ is absent.
                if (doc.Signatures.Count == 1 && package.Inventory.КодСФРД == "Р12016" && doc.Signatures[0].Sign.Role.Name == RoleSignature.заявитель.Name && doc.Signatures[0].Sign.SignType == SignType.ЮлРус)
                {
                    if (doc.Signatures[0].Sign.SubjectFields["ОГРН"] != (package.Inventory.СвЮЛ?.ОГРН ?? string.Empty))
                    {
                        throw new Exception("ОГРН подписи не совпадает с ОГРН ЮЛ, в отношении которого подается заявление");
                    }
                }

                //Контроль ИНН-ОГРН в зависимости от услуги
                foreach (SignDocument sign in doc.Signatures)
                {
                    if (sign.Sign.Role.Name != RoleSignature.заявитель.Name)
                    {
                        continue;
                    }

                    // Applicants are required only once a заявитель signature is met; documents
                    // signed by other roles alone never reach this check.
                    if (package.Inventory.СвЗаявит == null || !package.Inventory.СвЗаявит.Any())
                    {
                        throw new Exception("Не указаны заявители");
                    }

                    //Для заявлений о внесении ГРЮЛ, о СП, ПФ, ФПУ, КФХ и КФХ ЮЛ берём ОГРН подписи и сравниваем с ОГРН заявителя (соп подписчиков хозяйственных обществ)
                    if (package.Inventory.КодСФРД == "Р12003" || package.Inventory.КодСФРД == "Р15016" || package.Inventory.КодСФРД == "Р18002" || package.Inventory.КодСФРД == "Р16002")
                    {
                        // Within these four codes only ЮлРус certificates are compared by ОГРН;
                        // other types pass this step.
                        if (sign.Sign.SignType == SignType.ЮлРус)
                        {
                            if (sign.Sign.SubjectFields["ОГРН"] != (package.Inventory.СвЮЛ?.ОГРН ?? string.Empty))
                            {
                                throw new Exception("ОГРН подписи не совпадает с ОГРН ЮЛ, в отношении которого подается заявление");
                            }
                        }
                    }

                    //Для удостоверенного нотариусом заявления ИНН и ОГРН опускаем
                    //Для заявления о СП, ПФ, ФПУ, КФХ и КФХ ЮЛ для ФЛ берём ИНН подписи и сравниваем с ИНН заявителя
                    if ((package.Inventory.КодСФРД == "Р18002" || package.Inventory.КодСФРД == "Р11001" || package.Inventory.КодСФРД == "Р38002" || package.Inventory.КодСФРД == "Р34002") && sign.Sign.SignType == SignType.Фл && package.Inventory.СвЗаявит != null && package.Inventory.СвЗаявит.All(r => r.ИННФЛ != sign.Sign.SubjectFields["ИНН"]))
                    {
                        // A Фл заявитель passes when its ИНН equals the ИННФЛ of at least one
                        // applicant; Р18002 is in both lists, so a ЮлРус signer there is checked
                        // by ОГРН and a Фл signer by ИНН.
                        throw new Exception("ИНН подписи не совпадает с ИНН заявителя");
                    }
                }
            }

            // Same refusal-date rule as for ИП containers.
            if (!string.IsNullOrEmpty(package.Inventory.СвРешОтказ?.ДатаРешОтказ))
            {
                ValidateDateResh(package.Inventory.СвРешОтказ?.ДатаРешОтказ);
            }
        }

        /// <summary>
        /// Выбор фильтров для выбора документа
        /// </summary>
        /// <param name="documentType"></param>
        public static string GetDocumentFilter(string documentType)
        {
            // Each string is an OpenFileDialog filter where description and pattern alternate
            // around '|' and ';' separates patterns of one entry; CheckDocumentExtension builds
            // its check from these same strings, so editing a filter also changes which files are
            // accepted.
            switch (documentType)
            {
                case "01":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf;*.xls;*.xlsx;*.ods;*.jpg;*.jpeg|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы MS Excel(*.xls;*.xlsx)|*.xls;*.xlsx|Файлы Open Office(*.ods)|*.ods|Файлы JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg";
                case "02":
                    return "Файлы XML(*.xml)|*.xml";
                case "03":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf;*.jpg;*.jpeg|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg";
                case "04":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf;*.jpg;*.jpeg|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg";
                case "05":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf;*.jpg;*.jpeg|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg";
                case "06":
                    return "Файлы XML(*.xml)|*.xml";
                case "07":
                    return "Файлы XML(*.xml)|*.xml";
                case "08":
                    return "Файлы XML(*.xml)|*.xml";
                case "11":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf;*.jpg;*.jpeg|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg";
                case "12":
                    return "Файлы XML(*.xml)|*.xml";
                case "13":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf;*.jpg;*.jpeg|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы JPEG(*.jpg;*.jpeg)|*.jpg;*.jpeg";
                case "14":
                    return "Файлы XML(*.xml)|*.xml";
                case "15":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы Adobe PDF(*.pdf)|*.pdf";
                case "31":
                    return "Файлы всех допустимых типов|*.pdf;*.doc;*.docx;*.rtf|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы RTF(*.rtf)|*.rtf|Файлы MS Word(*.doc;*.docx)|*.doc;*.docx";
                case "32":
                    return "Файлы всех допустимых типов|*.pdf;*.tif;*.tiff;*.doc;*.docx;*.rtf|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы RTF(*.rtf)|*.rtf|Файлы MS Word(*.doc;*.docx)|*.doc;*.docx";
                case "35":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff";
                case "36":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff";
                case "37":
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff";
                case "38":
                    return "Файлы всех допустимых типов|*.pdf;*.tif;*.tiff;*.doc;*.docx;*.rtf|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы RTF(*.rtf)|*.rtf|Файлы MS Word(*.doc;*.docx)|*.doc;*.docx";
                case "41":
                    return "Файлы XML(*.xml)|*.xml";
                case "51":
                    return "Файлы Adobe PDF(*.pdf)|*.pdf";
                case "52":
                    return "Файлы Adobe PDF(*.pdf)|*.pdf";
                case "53":
                    return "Файлы всех допустимых типов|*.pdf;*.tif;*.tiff;*.doc;*.docx;*.rtf|Файлы Adobe PDF(*.pdf)|*.pdf|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы RTF(*.rtf)|*.rtf|Файлы MS Word(*.doc;*.docx)|*.doc;*.docx";
                // Any other code, including null, gets the TIFF and PDF filter.
                default:
                    return "Файлы всех допустимых типов|*.tif;*.tiff;*.pdf|Файлы TIFF(*.tif;*.tiff)|*.tif;*.tiff|Файлы Adobe PDF(*.pdf)|*.pdf";
            }
        }

        /// <summary>
        /// Проверка разрешенных расширений файлов для вида док-та
        /// </summary>
        /// <param name="documentType"></param>
        /// <param name="fileName"></param>
        public static bool CheckDocumentExtension(string documentType, string fileName)
        {
            var filterStr = GetDocumentFilter(documentType);
            // Odd-indexed parts are the patterns and even ones the descriptions, so "Файлы
            // XML(*.xml)|*.xml" leaves only "*.xml".
            var parts = filterStr.Split('|').Where((str, index) => (index % 2) == 1);

            // Dots are escaped before '*' becomes '.*', or the dot added by that step would be
            // escaped too; "*.xml" becomes ".*[.]xml", and ';' between patterns turns into regex
            // alternation.
            var r = new Regex(string.Join("|", parts).Replace(".", "[.]").Replace("*", ".*").Replace(";", "|"));
            // The name is lower-cased so upper-case extensions match the lower-case patterns; the
            // expression is unanchored, so a match anywhere in the name counts.
            return r.IsMatch(fileName.ToLower());
        }

        /// <summary>
        /// Returns true only when the user picks Yes; an empty or null caption falls back to
        /// Caption.
        /// </summary>
        public static bool AskQuestion(string message, MessageBoxIcon messageBoxIcon = MessageBoxIcon.Question, string caption = "")
        {
            return MessageBox.Show(
                    message,
                    !string.IsNullOrEmpty(caption) ? caption : Caption,
                    MessageBoxButtons.YesNo,
                    messageBoxIcon) == DialogResult.Yes;
        }

        /// <summary>
        /// SayMessage, SayWarning and SayError differ only in the icon passed to ShowMessage.
        /// </summary>
        public static void SayMessage(string message, string caption = "")
        {
            ShowMessage(message, MessageBoxIcon.Asterisk, caption);
        }

        public static void SayWarning(string message, string caption = "")
        {
            ShowMessage(message, MessageBoxIcon.Exclamation, caption);
        }

        public static void SayError(string message, string caption = "")
        {
            ShowMessage(message, MessageBoxIcon.Error, caption);
        }

        /// <summary>
        /// Shows a modal box with a single OK button; an empty or null caption is replaced by
        /// Caption.
        /// </summary>
        private static void ShowMessage(string message, MessageBoxIcon messageBoxIcon = MessageBoxIcon.Asterisk, string caption = "")
        {
            MessageBox.Show(
                message,
                !string.IsNullOrEmpty(caption) ? caption : Caption,
                MessageBoxButtons.OK,
                messageBoxIcon);
        }

        /// <summary>
        /// Определяет роль по подписантом по подписи
        /// </summary>
        /// <param name="sign"></param>
        /// <param name="role"></param>
        /// <returns></returns>
        public static bool TryGetRoleBySign(Sign sign, out УчастникДокумОборотТип role)
        {
            // The out value is set to заявитель first because it must be assigned on every path;
            // it is meaningful only when true is returned.
            role = УчастникДокумОборотТип.заявитель;

            if (sign?.Role == null)
            {
                return false;
            }

            // Only the two notary roles map to a participant type; any other role returns false.
            if (sign.Role == RoleSignature.нотариус)
            {
                role = УчастникДокумОборотТип.нотариус;
                return true;
            }

            if (sign.Role == RoleSignature.ИОнотариус)
            {
                role = УчастникДокумОборотТип.ИОнотариус;
                return true;
            }

            return false;
        }

        private static void ValidateDateResh(string s)
        {
            // Only the exact dd.MM.yyyy layout under the invariant culture is accepted, so a date
            // without leading zeros is rejected.
            if (!DateTime.TryParseExact(s, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            {
                throw new Exception("Дата решения об отказе имеет недопустимое значение");
            }

            // The accepted range runs from three calendar months before today up to today, both
            // ends inclusive; a later or an older date throws.
            if (date < DateTime.Today.AddMonths(-3) || date > DateTime.Today)
            {
                throw new Exception("Дата решения об отказе имеет недопустимое значение: срок повторного представления документов не должен превышать 3 месяцев от даты принятия решения об отказе в государственной регистрации");
            }
        }
    }
}
