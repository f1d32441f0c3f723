/*
 * Defines the SPPA dictionary record. It has six fields, each created from the matching
 * DescDictSPPA descriptor, and the base record is set up from DescDictSPPA.Description.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SPPA
    /// </summary>
    public class RecordSPPA : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSPPA.Kod);
        public readonly StringField Naim = new StringField(DescDictSPPA.Naim);
        public readonly StringField NaimK = new StringField(DescDictSPPA.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSPPA.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSPPA.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSPPA.Coment);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSPPA() : base(DescDictSPPA.Description)
        {
            // Kod, a string code, serves as key and Naim as value. The remaining four fields
            // (NaimK, DtStart, DtEnd, Coment) are registered after them through AddField, in
            // declaration order.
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
