/*
 * Holds the signer details of one electronic signature: name parts, display name, certificate
 * thumbprint and subject fields, plus a signer category derived from them. Each constructor feeds
 * either a raw subject string or a certificate into Initizalize. Initizalize fills Fio and
 * DisplayName, normalizes the SubjectFields dictionary to keys such as ИНН and ОГРН, and caches
 * the category from GetSignTypeEx. GetSignTypeEx prefers the structured SubjectNameFields list and
 * falls back to GetSignType over the dictionary when the list is absent or empty.
 * TryGetRoleSignature reads a notary role from the title field, and Clone copies the object
 * through binary serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Ixrivo.Lorrara.Csr.Framework;
using Ixrivo.Lorrara.Csr.Framework.Cryptography;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Класс, содержащий информацию об электронной подписи
    /// </summary>
    [Serializable]
    public class Sign : ICloneable
    {
        /// <summary>
        /// Тип ЭП
        /// </summary>
        public RoleSignature Role { get; set; }
        /// <summary>
        /// ФИО подписанта
        /// </summary>
        public Fio Fio { get; set; }
        /// <summary>
        /// Sha1 - отпечаток сертификата
        /// </summary>
        public string Sha1 { get; set; }
     
        /// <summary>
        /// Информация из поля Subject
        /// </summary>
        public Dictionary<string, string> SubjectFields { get; set; }
        /// <summary>
        /// Информация из поля Subject
        /// </summary>
        public List<CertFieldInfo> SubjectNameFields { get; set; }
        /// <summary>
        /// Информация из поля Issuer
        /// </summary>
        public List<CertFieldInfo>  IssuerNameFields { get; set; }

        /// <summary>
        /// Отображаемое имя из сертификата эл. подписи 
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// Сертификат эл. подписи
        /// </summary>
        public X509Certificate2 Cert { get; set; }

        /// <summary>
        /// Backing field for the read-only SignType, set only during construction. It therefore
        /// reflects the fields as they were then and does not follow later edits to SubjectFields
        /// or SubjectNameFields; call GetSignTypeEx to recompute.
        /// </summary>
        private SignType _signType;
        /// <summary>
        /// Информация о том какой информацией подписан документ. В данном случае просмаитриается параметр SubjectName сертификата
        /// </summary>
        public SignType SignType { 
            get
            {
              return  _signType; }
        }

        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public Sign()
        {
            // Fio must exist before the parameterized constructors run Initizalize, which writes
            // its name parts; both constructors chain here for that reason.
            Fio = new Fio();
            _signType = SignType.Неопределена;
        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="sn">Строка с поля Subject сертификата</param>
        public Sign(string sn):this()
        {
            // Only the dictionary is filled here and SubjectNameFields stays null, so Initizalize
            // takes its dictionary branch. If the helper yields null, neither branch runs and the
            // type stays Неопределена.
            SubjectFields = DigitalSignatureHelper.GetSubjectFields(sn);
            Initizalize();

        }

        /// <summary>
        /// Конструктор с параметрами
        /// </summary>
        /// <param name="cert">сертификат</param>
        public Sign(X509Certificate2 cert): this()
        {
            Cert = cert;
            // A null certificate fails here with NullReferenceException, after only Cert has been
            // set.
            Sha1 = cert.Thumbprint.RemoveAllNonAlphanumeric();
            SubjectFields = DigitalSignatureHelper.GetSubjectFields(cert);
            // Both the helper dictionary and the structured lists are filled. A non-empty subject
            // list sends Initizalize down its structured branch, which copies ОГРН and ИНН values
            // from the list into the dictionary.
            SubjectNameFields = Asn1Helper.GetCertFieldInfo(cert.SubjectName.RawData);
            IssuerNameFields = Asn1Helper.GetCertFieldInfo(cert.IssuerName.RawData);
            Initizalize();
        }

        /// <summary>
        /// Метод, возвращающий информацию о типе организации, получившей квалифицированный сертификат. В данном случае просмаитриается поле Subject сертификата
        /// </summary>
        /// <returns>Тип организации, получившей сертификат</returns>
        public SignType GetSignType()
        {
            // ОГРН present gives ЮлИн, upgraded to ЮлРус when ИНН has 10 characters, or 12
            // starting with 00. Without ОГРН, a 12-character ИНН not starting with 00 gives Фл;
            // anything else is Неопределена. E.g. {ОГРН, ИНН=1234567890} gives ЮлРус,
            // {ИНН=123456789012} gives Фл, and {ОГРН, ИНН=123456789012} gives ЮлИн.
            SignType signType = SignType.Неопределена;
            if (SubjectFields == null)
                return signType;

            if (SubjectFields.ContainsKey("ОГРН"))
            {
                signType = SignType.ЮлИн;

                if (SubjectFields.ContainsKey("ИНН"))
                {
                    if (SubjectFields["ИНН"].Length == 10 || ( SubjectFields["ИНН"].Length == 12 
                        && SubjectFields["ИНН"].StartsWith("00")))
                        signType = SignType.ЮлРус;
                }
                
                return signType;
            }

            else if (SubjectFields.ContainsKey("ИНН") && SubjectFields["ИНН"].Length == 12 &&
                !SubjectFields["ИНН"].StartsWith("00"))
                signType = SignType.Фл;

            return signType;
        }

        /// <summary>
        /// Метод, возвращающий информацию о типе организации, получившей квалифицированный сертификат. В данном случае просмаитриается параметр SubjectName сертификата
        /// </summary>
        /// <returns>Тип организации, получившей сертификат</returns>
        public SignType GetSignTypeEx()
        {
            SignType signType = SignType.Неопределена;
            // Without structured fields (the subject-string constructor, or an empty list) the
            // decision falls back to the dictionary rules.
            if (SubjectNameFields == null || !SubjectNameFields.Any())
                return GetSignType();

            var innField = SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.INN);
            var organizationIdField = SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.ORGANIZATIONINDENTIFIER);

            if (SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.PSRN) != null)
            {
                signType = SignType.ЮлИн;
                // && binds tighter than ||, so a non-empty organization identifier alone yields
                // ЮлРус. Otherwise the INN must have 10 characters, or 12 starting with 00; with
                // PSRN and INN 123456789012 the result stays ЮлИн.
                if (!string.IsNullOrEmpty(organizationIdField?.Value) || !string.IsNullOrEmpty(innField?.Value) && (innField.Value.Length == 10 || (innField.Value.Length == 12 && innField.Value.StartsWith("00"))))
                { 
                    signType = SignType.ЮлРус;
                }

                return signType;
            } 
            
            // Without PSRN, only a 12-character INN not beginning with 00 marks a natural person;
            // other inputs stay Неопределена.
            if (!string.IsNullOrEmpty(innField?.Value) && innField.Value.Length == 12 && !innField.Value.StartsWith("00"))
            {
                signType = SignType.Фл;
            }

            return signType;
        }

        /// <summary>
        /// Reads the first TITLE field, splits it on spaces and lowercases each word. A first word
        /// нотариус gives нотариус, and the leading pair врио нотариуса (e.g. "Врио нотариуса")
        /// gives ИОнотариус. The result goes only to the out value; the Role property is not set.
        /// False means there was no title or no recognised form.
        /// </summary>
        public bool TryGetRoleSignature(out RoleSignature role)
        {
            role = null;
            var roleField = SubjectNameFields?.FirstOrDefault(r => r.OidType == OidType.TITLE);
            if (roleField == null)
                return false;


            var notariusNames = roleField.Value.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim().ToLower()).ToArray();
            if (notariusNames.Length > 0 && notariusNames[0] == "нотариус")
                role = RoleSignature.нотариус;
            else if(notariusNames.Length > 1 && notariusNames[0] == "врио" && notariusNames[1] == "нотариуса")
                role = RoleSignature.ИОнотариус;

            return role != null;
        }

        /// <summary>
        /// Метод для создания копии текущего объекта
        /// </summary>
        public object Clone()
        {
            // Round-trips the object graph through BinaryFormatter, so the copy gets its own Fio,
            // dictionary and lists instead of sharing references. The stream position is reset so
            // deserialization reads from the start.
            using (var ms = new System.IO.MemoryStream())
            {
                var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                formatter.Serialize(ms, this);
                ms.Position = 0;
                return (Sign) formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// Инициализация свойств класса при создании экземпляра
        /// </summary>
        protected void Initizalize()
        {
            // Structured branch: last name from SN, first and middle names from G, and DisplayName
            // from CN, each taking the first matching entry.
            if (SubjectNameFields != null && SubjectNameFields.Any())
            {
                Fio.LastName = SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.SN)?.Value;

                var gn = SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.G);
                if (!string.IsNullOrEmpty(gn?.Value))
                {
                    string firstName;
                    string middleName;
                    if (TryParseGivenName(gn.Value, out firstName, out middleName))
                    {
                        Fio.FirstName = firstName;
                        Fio.MiddleName = middleName;
                    }
                }

                DisplayName = SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.CN)?.Value;

                #region Дополняем словарь SubjectFields элементами из SubjectNameFields
                // Copies registration numbers from the structured list into the dictionary so
                // GetSignType sees the same keys either way. AddKeySafe skips empty values, so a
                // missing field never erases what the helper parsed.
                AddKeySafe("ОГРН", SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.PSRN)?.Value);
                AddKeySafe("ОГРНИП", SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.OGRNIP)?.Value);

                AddKeySafe("ИНН", SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.INN)?.Value);
                // Written after INN, so when both fields are present the organization identifier
                // replaces the INN value under ИНН.
                AddKeySafe("ИНН", SubjectNameFields.FirstOrDefault(r => r.OidType == OidType.ORGANIZATIONINDENTIFIER)?.Value);
                #endregion
            }
            else if (SubjectFields != null)
            {
                if (SubjectFields.ContainsKey("SN")) Fio.LastName = SubjectFields["SN"];
                if (SubjectFields.ContainsKey("G"))
                {
                    string firstName;
                    string middleName;
                    if (TryParseGivenName(SubjectFields["G"], out firstName, out middleName))
                    {
                        Fio.FirstName = firstName;
                        Fio.MiddleName = middleName;
                    }
                }

                // DisplayName stays null when there is no CN entry.
                if (SubjectFields.ContainsKey("CN")) DisplayName = SubjectFields["CN"];

                #region Заменяем в словаре SubjectFields ключи "альтернативными" идентификаторами
                // Dictionary branch: each canonical key is filled from the first alternative
                // spelling present, which is then removed; an existing canonical key is kept.
                ReplaceKey("ОГРН", new[] { "OID.1.2.643.100.1", "OGRN" });
                ReplaceKey("ОГРНИП", new[] { "OID.1.2.643.100.5", "OGRNIP" });
               
                ReplaceKey("СНИЛС", new[] { "OID.1.2.643.100.3", "SNILS" });

                ReplaceKey("ИНН", new[] { "OID.1.2.643.3.131.1.1", "INN" });
                // force lets a legal-entity INN replace a personal ИНН moved in by the line
                // before. E.g. {INN=123456789012, INNLE=1234567890} becomes {ИНН=123456789012},
                // then {ИНН=1234567890}, which GetSignType treats as ЮлРус when ОГРН is present.
                ReplaceKey("ИНН", new[] { "OID.1.2.643.100.4", "INNLE", "ИНН ЮЛ", "ИННЮЛ" }, true);
                #endregion
            }

            // Runs last so the category is computed from the normalized dictionary and filled
            // fields, then cached for the SignType property.
            _signType = GetSignTypeEx();
        }

        private void AddKey(string key, string value)
        {
            if (!SubjectFields.ContainsKey(key))
                SubjectFields.Add(key, value);
            else
                SubjectFields[key] = value;
        }

        /// <summary>
        /// Same as AddKey except that null or empty values are ignored, so an absent certificate
        /// field never adds or overwrites an entry.
        /// </summary>
        private void AddKeySafe(string key, string value)
        {
            if (string.IsNullOrEmpty(value))
                return;

            if (!SubjectFields.ContainsKey(key))
                SubjectFields.Add(key, value);
            else
                SubjectFields[key] = value;
        }

        private void RemoveKey(string key)
        {
            if (SubjectFields.ContainsKey(key))
                SubjectFields.Remove(key);
        }

        /// <summary>
        /// Moves the first alternative key found, in array order, to key and stops, leaving later
        /// alternatives untouched. Without force it does nothing when key already exists.
        /// </summary>
        private void ReplaceKey(string key, string[] altNames, bool force = false)
        {
            if (SubjectFields.ContainsKey(key) && !force)
                return;

            for (int i = 0; i < altNames.Length; i++)
            {
                if (SubjectFields.ContainsKey(altNames[i]))
                {
                    AddKey(key, SubjectFields[altNames[i]]);
                    RemoveKey(altNames[i]);
                    break;
                }
            }
        }

        /// <summary>
        /// Метод для выделения из значения сертификата jименни и отчества
        /// </summary>
        /// <param name="givenName">значение имя отчество</param>
        /// <param name="firstName">имя</param>
        /// <param name="middleName">отечество</param>
        /// <returns>true в случае успешного выделения параметров</returns>
        private bool TryParseGivenName(string givenName, out string firstName, out string middleName)
        {
            // Both outputs start empty so callers get non-null strings even when parsing fails.
            firstName = string.Empty;
            middleName = string.Empty;

            if (string.IsNullOrEmpty(givenName))
                return false;

            // The first word becomes the first name and the rest, rejoined with single spaces, the
            // middle name: "A B C" gives A and "B C". A single word leaves the middle name empty.
            // Whitespace-only input still returns true, with an empty first name.
            var arr = givenName.Trim().Split(" ".ToCharArray());
            if (arr.Length > 0)
                firstName = arr[0];

            if (arr.Length > 1)
                middleName = string.Join(" " ,arr.Skip(1));

            return true;
        }
    }
}
