/*
 * Declares the metadata for a table of bank details in the country of registration, tagged with
 * TablePrefix.FP. It holds three nullable string fields, each with its own code: bank name, SWIFT
 * code and account number.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableBankFP
    {
        public static readonly DescTable Description = new DescTable("Bank","","1020000","Сведения о банке в стране регистрации (инкорпорации) ",TablePrefix.FP);
        public static readonly DescStringField Name = new DescStringField("Name","","1020100","Наименование банка",1, 1000, "", DescrFlags.Nullable);
        public static readonly DescStringField SviftKod = new DescStringField("SviftKod", "", "1020200", "СВИФТ код", 1, 11, "", DescrFlags.Nullable);
        public static readonly DescStringField NomSchet = new DescStringField("NomSchet", "", "1020300", "Номер текущего счета", 1, 40, "", DescrFlags.Nullable);
    }
}
