namespace Ixrivo.Lorrara.Csr.SharedTypes.BLL.OnLineRegistration
{
    /// <summary>Опись документов контейнера электронной регистрации: общие реквизиты файла описи.</summary>
    public abstract class Inventory
    {
        /// <summary>Текст XML описи.</summary>
        public string XmlContent { get; set; }
        /// <summary>ИдФайл.</summary>
        public string FileId { get; set; }
        /// <summary>ВерсФорм.</summary>
        public string FormatVersion { get; set; }
        /// <summary>ВерсПрог.</summary>
        public string AppVersion { get; set; }
        /// <summary>ИдЗаяв.</summary>
        public string ApplicationId { get; set; }
        /// <summary>КодСФРД.</summary>
        public string CodeSfrd { get; set; }
        /// <summary>КодНО.</summary>
        public string IdSoun { get; set; }
        /// <summary>ПрВысБум.</summary>
        public string PrVisBum { get; set; }

        /// <summary>Считывает опись из текста XML.</summary>
        public abstract void Load(string xml);

        /// <summary>Проверяет текст XML по схеме описи; при ошибке бросает исключение.</summary>
        public abstract void Validate(string xml);
    }

    /// <summary>Фамилия, имя, отчество.</summary>
    public class Fio
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
    }

    /// <summary>Сведения о юридическом лице (СвЮЛ).</summary>
    public class UlInfo
    {
        public string FullName { get; set; }
        public string Ogrn { get; set; }
    }

    /// <summary>Сведения об индивидуальном предпринимателе (СвИП).</summary>
    public class SoleProprietorInfo
    {
        public string InnFl { get; set; }
        public string Ogrnip { get; set; }
        public string Email { get; set; }
        public Fio Fio { get; set; }
    }

    /// <summary>Сведения о заявителе (СвЗаявит).</summary>
    public class ApplicantInfo
    {
        public string InnFl { get; set; }
        public string Email { get; set; }
        public Fio Fio { get; set; }
    }

    /// <summary>Документ описи (Документ).</summary>
    public abstract class InventoryDocumentInfo
    {
        public string Id { get; set; }
        public string CodeSvdreg { get; set; }
        public string ContentType { get; set; }
        public string OriginalFileName { get; set; }
        public string FileName { get; set; }
    }

    public class DocumentUlInfo : InventoryDocumentInfo
    {
        public SignatureUlInfo SignatureUlInfo { get; set; }
    }

    public class DocumentIpInfo : InventoryDocumentInfo
    {
        public SignatureIpInfo SignatureIpInfo { get; set; }
    }

    /// <summary>Подпись документа описи.</summary>
    public abstract class InventorySignatureInfo
    {
        public string FileName { get; set; }
        public string ApplicantRole { get; set; }
        public Fio Fio { get; set; }
    }

    public class SignatureUlInfo : InventorySignatureInfo
    {
        /// <summary>Подпись, удостоверяющая подпись заявителя (ПодпУдостЭЦП).</summary>
        public SignatureNotaryInfo SignatureNotaryInfo { get; set; }
    }

    public class SignatureIpInfo : InventorySignatureInfo
    {
    }

    /// <summary>Удостоверяющая подпись (ПодпУдостЭЦП).</summary>
    public class SignatureNotaryInfo
    {
        public string FileName { get; set; }
        public Fio Fio { get; set; }
    }

    /// <summary>Реквизиты квитанции об уплате государственной пошлины (Документ).</summary>
    public class NationalDutyDocument
    {
        public string FileName { get; set; }
        public string Id { get; set; }
        public string KBK { get; set; }
        public string OKATO { get; set; }
        public string InnUl { get; set; }
        public string KPP { get; set; }
        public string TypeAction { get; set; }
        public string NumberDoc { get; set; }
        public System.DateTime? DateOfPayment { get; set; }
        public string TimeOfPayment { get; set; }
        public string BIK { get; set; }
        public string BankName { get; set; }
        public string TransactionNumber { get; set; }
        public int Amount { get; set; }
    }

    /// <summary>Заявление на электронную регистрацию (сведения о нём хранит <see cref="OnLineApplicationResolution"/>).</summary>
    public class OnLineApplication
    {
    }
}
