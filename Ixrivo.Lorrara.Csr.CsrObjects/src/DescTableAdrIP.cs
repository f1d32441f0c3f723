/*
 * Declares the descriptors of an address table, flagged ClosedInformation under the IP prefix.
 * Also declares a history table that builds its records from its inherited description.
 */
using System;
using Ixrivo.Lorrara.Csr.FrameworkCut;
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableAdrIP
    {
        public static readonly DescTable Description = new DescTable("Adr", "IPAdr", "СведАдрес", "", DescrFlags.ClosedInformation, TablePrefix.IP);
        public static readonly DescStringField SOUN = new DescStringField("SOUN", "GNIMB", "", "Код инспекции учёта по адресу", 4, 4, "", DescrFlags.Nullable);
        public static readonly DescStringField UNO = new DescStringField("UNO", "GNIMB", "", "Код ТОРМ инспекции учёта учёта по адресу", 4, 4, "", DescrFlags.Nullable);
    }

    /// <summary>
    /// Сведения о адресе индивидуального предпринимателя (главы КФХ)
    /// </summary>
    [Serializable]
    public class TableAdrIP : TableHist<RecordIPAdr>
    {

        public TableAdrIP(DescTable table) : base(table) { }

        public override RecordIPAdr GetNewRec()
        {
            // Binds the record to the inherited Description and RootCSRObject rather than to
            // DescTableAdrIP.Description directly.
            return new RecordIPAdr(Description, RootCSRObject);
        }
    }
}
