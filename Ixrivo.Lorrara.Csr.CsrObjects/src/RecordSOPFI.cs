/*
 * Defines the SOPFI dictionary record. It has six fields, each built from the matching descriptor
 * in DescDictSOPFI, and its base record is set up from DescDictSOPFI.Description.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SOPFI
    /// </summary>
    public class RecordSOPFI : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSOPFI.Kod);
        public readonly StringField Naim = new StringField(DescDictSOPFI.Naim);
        public readonly StringField NaimK = new StringField(DescDictSOPFI.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSOPFI.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSOPFI.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSOPFI.Coment);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSOPFI() : base(DescDictSOPFI.Description)
        {
            // The string code Kod is the key and the full name Naim the value, so keys here are
            // strings, not integers. NaimK, both dates and Coment are added only as plain fields,
            // in declaration order.
            KeyField = Kod;
            ValueField = Naim;

            AddField(Kod);
            AddField(Naim);
            AddField(NaimK);
            AddField(DtStart);
            AddField(DtEnd);
            AddField(Coment);
        }
    }
}
