using System;

namespace Ixrivo.Lorrara.Csr.ElectronicArchive
{
    /// <summary>
    /// Имена доп рекзитов для документов для электронного архива.
    /// </summary>
    [Serializable]
    public static class EAAttributeName
    {
        /// <summary>
        /// Тип получателя.
        /// </summary>
        public const string ApplicantType = "applicantType";
        /// <summary>
        /// Наименование документа.
        /// </summary>
        public const string DocumentTitle = "docTitle";
        /// <summary>
        /// код вида документа из справочника общероссийского классификатора управленческой документации (ОСКУД).
        /// </summary>
        public const string DocCodeFromDirectory = "docCodeFromDirectory";
        /// <summary>
        /// Номер документа.
        /// </summary>
        public const string DocNumber = "docNumber";
        /// <summary>
        /// Дата подписания.
        /// </summary>
        public const string SignDate = "signDate";
        /// <summary>
        /// Код типа представителя.
        /// </summary>
        public const string RepresentationTypeCode = "representationTypeCode";
        /// <summary>
        /// Общее количество приложенных листов.
        /// </summary>
        public const string AttachPageCount = "attachPageCount";
        /// <summary>
        /// Общее количество страниц документа.
        /// </summary>
        public const string DocPageCount = "docPageCount";
        /// <summary>
        /// Код НО.
        /// </summary>
        public const string TaxAuthorityCode = "taxAuthorityCode";
        /// <summary>
        /// Наименование НО.
        /// </summary>
        public const string TaxAuthorityName = "taxAuthorityName";
        /// <summary>
        /// Описание задания.
        /// </summary>
        public const string DescriptionTask = "descriptionTask";
        /// <summary>
        /// Входящий номер дела.
        /// </summary>
        public const string InventoryNumber = "inventoryNumber";
        /// <summary>
        /// Дата/время получения документа.
        /// </summary>
        public const string ReceiveDate = "receiveDate";
        /// <summary>
        /// ОГРН юридического лица.
        /// </summary>
        public const string Ogrn = "ogrn";
        /// <summary>
        /// ОГРН индивидуального предпринимателя.
        /// </summary>
        public const string Ogrnip = "ogrnip";
        /// <summary>
        /// Полное наименование юридического лица.
        /// </summary>
        public const string FullName = "fullName";
        /// <summary>
        /// ИНН.
        /// </summary>
        public const string Inn = "inn";
        /// <summary>
        /// КПП.
        /// </summary>
        public const string Kpp = "kpp";
        /// <summary>
        /// Фамилия.
        /// </summary>
        public const string LastName = "lastName";
        /// <summary>
        /// Имя.
        /// </summary>
        public const string FirstName = "firstName";
        /// <summary>
        /// Отчество.
        /// </summary>
        public const string MiddleName = "middleName";
        /// <summary>
        /// Номер гос. регистрации.
        /// </summary>
        public const string StateRegNumber = "stateRegNumber";
        /// <summary>
        /// Вид регистрации.
        /// </summary>
        public const string KindRegistration = "kindRegistration";
        /// <summary>
        /// Количество документов в архивном деле. В одном конверте может быть несколько счет-фактур, в таком случае это значение не равно единице.
        /// </summary>
        public const string DocCount = "docCount";
        /// <summary>
        /// Дата рег. (роутера/ИФНС).
        /// </summary>
        public const string RegistrationDate = "registrationDate";
        /// <summary>
        /// Входящий номер документа (роутера/ИФНС).
        /// </summary>
        public const string RegistrationNumber = "registrationNumber";
        /// <summary>
        /// Тип получения документов.
        /// </summary>
        public const string DocReceiptType = "docReceiptType";
        /// <summary>
        /// Период поступления платежного документа в Архивное дело.
        /// </summary>
        public const string OrderPeriod = "orderPeriod";
    }
}
