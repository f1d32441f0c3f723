/*
 * Maps certificate name fields to their object identifiers and display names through EnumItem
 * attributes, so each member can be turned into its OID string. Undefined is declared first and so
 * is the default value of the enum.
 */
using Ixrivo.Framework.Attributes;

namespace Ixrivo.Lorrara.Csr.Framework.Cryptography
{
    /// <summary>Поля имени сертификата; Code — OID поля.</summary>
    public enum OidType
    {
        [EnumItem(Code = "", Name = "Не определено")] Undefined,
        [EnumItem(Code = "2.5.4.3", Name = "Общее имя")] CN,
        [EnumItem(Code = "2.5.4.4", Name = "Фамилия")] SN,
        [EnumItem(Code = "2.5.4.42", Name = "Имя и отчество")] G,
        [EnumItem(Code = "2.5.4.6", Name = "Страна")] Country,
        [EnumItem(Code = "2.5.4.9", Name = "Адрес")] StreetAddress,
        [EnumItem(Code = "2.5.4.10", Name = "Организация")] Organization,
        [EnumItem(Code = "2.5.4.11", Name = "Подразделение")] OrganizationUnit,
        [EnumItem(Code = "2.5.4.12", Name = "Должность")] TITLE,
        [EnumItem(Code = "2.5.4.97", Name = "Идентификатор организации")] ORGANIZATIONINDENTIFIER,
        /// <summary>
        /// This identifier comes from the PKCS #9 arc, unlike the X.520 attribute types under 2.5.4
        /// above.
        /// </summary>
        [EnumItem(Code = "1.2.840.113549.1.9.2", Name = "Неструктурированное имя")] UnstructuredName,
        [EnumItem(Code = "1.2.643.3.131.1.1", Name = "ИНН")] INN,
        [EnumItem(Code = "1.2.643.100.1", Name = "ОГРН")] PSRN,
        [EnumItem(Code = "1.2.643.100.5", Name = "ОГРНИП")] OGRNIP,
    }
}
