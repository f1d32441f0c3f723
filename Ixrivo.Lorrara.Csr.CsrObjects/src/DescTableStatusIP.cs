/*
 * Declares two table descriptors, Status and RegOrg, which share the same external name and IP
 * prefix. Also declares an OGRNIP field that is a plain DescStringField flagged NotValidate,
 * unlike the DescOGRNIPField in DescTableIPActual.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableStatusIP
    {
        public static readonly DescTable Description = new DescTable("Status", "IP", "СведСтатус", "Сведения о статусе индивидуального предпринимателя (главы КФХ), внесенные ЕГРИП на основании данной записи", DescrFlags.None, TablePrefix.IP);
        public static readonly DescTable DescriptionRegorg = new DescTable("RegOrg", "RegOrg", "СведСтатус", "Сведения о  регистрирующем органе, в котором находится (передано) регистрационное дело, внесенные ЕГРИП на основании данной записи", DescrFlags.None, TablePrefix.IP);
        public static readonly DescStringField OGRNIP = new DescStringField("OGRNIP", "OGRNIP", "ОГРНИП", "Основной государственный регистрационный номер индивидуального предпринимателя", 0, 15, "", DescrFlags.NotValidate);
    }
}
