/*
 * Defines a serializable registration-case document on top of EADocumentBase that stamps its kind
 * at construction and keeps two lazily created lists, one of registration sets and one of
 * documents. Applicant details and the title are string properties that read and write base
 * attributes by key. The static Create factory fills the record number, date, applicant type and
 * name, and uses the full name as the title when none is given.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    /// <summary>
    /// Регистрационное дело
    /// </summary>
    [Serializable]
    public class EARegistrationCase : EADocumentBase
    {
        /// <summary>
        /// The constructor copies whatever value this field holds at that moment into DocKind.
        /// </summary>
        public static string Kind = "EA_REGDELO";

        /// <summary>
        /// Both lists stay null until first read through Sets or Documents.
        /// </summary>
        private List<EARegistrationSet> _sets;
        private List<EADocument> _documents; 

        public EARegistrationCase()
        {
            DocKind = Kind;
        }

        /// <summary>
        /// Комплект документов
        /// </summary>
        public IList<EARegistrationSet> Sets
        {
            // On first read after construction, or after Sets was assigned null, an empty list is
            // created and kept, so the getter never returns null.
            get { return _sets ?? (_sets = new List<EARegistrationSet>()); }
            // The cast accepts only a List<EARegistrationSet> or null; any other IList
            // implementation throws InvalidCastException.
            set { _sets = (List<EARegistrationSet>) value; }
        }

        public IList<EADocument> Documents
        {
            // There is no setter, so callers fill this through the list it returns.
            get { return _documents ?? (_documents = new List<EADocument>()); }
        }

        /// <summary>
        /// Тип заявителя
        /// </summary>
        public string ApplicantType
        {
            // Each applicant property is stored under its attribute key, not its property name;
            // for example DocumentTitle uses "docTitle".
            get { return GetAttributeValue("applicantType"); }
            set { SetAttributeValue("applicantType", value); }
        }

        /// <summary>
        /// ОГРН
        /// </summary>
        public string Ogrn
        {
            get { return GetAttributeValue("ogrn"); }
            set { SetAttributeValue("ogrn", value); }
        }

        /// <summary>
        /// ОГРН ИП
        /// </summary>
        public string Ogrnip
        {
            get { return GetAttributeValue("ogrnip"); }
            set { SetAttributeValue("ogrnip", value); }
        }

        /// <summary>
        /// ИНН
        /// </summary>
        public string Inn
        {
            get { return GetAttributeValue("inn"); }
            set { SetAttributeValue("inn", value); }
        }

        /// <summary>
        /// КПП
        /// </summary>
        public string Kpp
        {
            get { return GetAttributeValue("kpp"); }
            set { SetAttributeValue("kpp", value); }
        }

        /// <summary>
        /// Фамилия
        /// </summary>
        public string LastName
        {
            get { return GetAttributeValue("lastName"); }
            set { SetAttributeValue("lastName", value); }
        }

        /// <summary>
        /// Имя
        /// </summary>
        public string FirstName
        {
            get { return GetAttributeValue("firstName"); }
            set { SetAttributeValue("firstName", value); }
        }

        /// <summary>
        /// Отчество
        /// </summary>
        public string MiddleName
        {
            get { return GetAttributeValue("middleName"); }
            set { SetAttributeValue("middleName", value); }
        }

        /// <summary>
        /// Полное фио или наименование юр.лица
        /// </summary>
        public string FullName
        {
            get { return GetAttributeValue("fullName"); }
            set { SetAttributeValue("fullName", value); }
        }

        /// <summary>
        /// Заголовок документа
        /// </summary>
        public string DocumentTitle
        {
            get { return GetAttributeValue("docTitle"); }
            set { SetAttributeValue("docTitle", value); }
        }

        /// <summary>
        /// Создает регистрационное дело
        /// </summary>
        public static EARegistrationCase Create(string recordNumber, DateTime recordDate, string applicantType, string fullName, string documentTitle = "")
        {
            // The constructor runs before the initializer, so DocKind is already set when these
            // values are assigned.
            var regCase = new EARegistrationCase
            {
                RecordNumber = recordNumber,
                RecordDate = recordDate,
                ApplicantType = applicantType,
                FullName = fullName
            };

            // Create("1", date, "t", "Applicant A") leaves the title as "", so DocumentTitle
            // becomes "Applicant A"; a null title falls back the same way.
            if (string.IsNullOrEmpty(documentTitle))
            {
                regCase.DocumentTitle = fullName;
            }
            else
            {
                regCase.DocumentTitle = documentTitle;
            }

            return regCase;
        }
    }
}
