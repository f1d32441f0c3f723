/*
 * Serializable record for one certificate request: common identifiers, status, error text and
 * timestamps come first, then groups of fields, marked by the Russian comments, for ИП, ЮЛ, ИО ИП
 * and the organisation named in the certificate. The class only holds data and has no logic of its
 * own.
 */
using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// [Serializable] lets .NET runtime serializers process instances; every property type here
    /// (string, int, long, DateTime?) is itself serializable.
    /// </summary>
    [Serializable]
    public class CertificateZapros
    {
        //общее
        public long Id { get; set; }
        public int vidReestr { get; set; }
        public string sounRO { get; set; }
        public long vxId { get; set; }
        public string numVx { get; set; }
        public long idStatus { get; set; }
        public string errorText { get; set; }
        /// <summary>
        /// The five timestamps are nullable, so each stays null until assigned, unlike the
        /// non-nullable ids and codes, which default to 0.
        /// </summary>
        public DateTime? dt0 { get; set; }
        public DateTime? dt10 { get; set; }
        public DateTime? dt20 { get; set; }
        public DateTime? dt30 { get; set; }
        public DateTime? dt100 { get; set; }
        //для ИП и для ЮЛ
        public string Ogrn { get; set; }
        public string NameUL { get; set; }
        public string AddressTextUL { get; set; }
        public DateTime? DtReg { get; set; }
        //для ЮЛ
        public string InnUL { get; set; }
        public string Kpp { get; set; }
        //для ИО ИП
        public string Dolgn { get; set; }
 
        public string InnFL { get; set; }
        public string FamFL { get; set; }
        public string NameFL { get; set; }
        public string OtchFL { get; set; }
        public long fidFL { get; set; }
        public DateTime? Birthdate { get; set; }
        public string Birthplace { get; set; }
        public int idOKSM { get; set; }
        public string Snils { get; set; }
        public string Email { get; set; }
        public string region { get; set; }
        public string adrNasp { get; set; }
        public long idVidIp { get; set; }
        //для измененной ИО ИП (региональный)
        public string AddressTextFL { get; set; }
        public long idSex { get; set; }
        public int idDokFL { get; set; }
        public string NumDok { get; set; }
        public DateTime? DtDok { get; set; }
        //для Юр.лица в сертификатте
        public string NameOrg { get; set; }
        public string KodOrg { get; set; }
        public string idECP { get; set; }
        public int idVidPost { get; set; }
        /// <summary>
        /// A plain string; nothing here parses or validates its content.
        /// </summary>
        public string csrObjXml { get; set; }
    }
}
