/*
 * Defines the SSPDZ dictionary record. It has six fields, each built from the matching
 * DescDictSSPDZ descriptor, and the base record takes its layout from DescDictSSPDZ.Description.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SSPDZ
    /// </summary>
    public class RecordSSPDZ : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSSPDZ.Kod);
        public readonly StringField Naim = new StringField(DescDictSSPDZ.Naim);
        public readonly StringField NaimK = new StringField(DescDictSSPDZ.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSSPDZ.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSSPDZ.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSSPDZ.Coment);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSSPDZ() : base(DescDictSSPDZ.Description)
        {
            // The key is the string code Kod and the value is Naim. The short name, the start and
            // end dates and the comment have no key or value role and are added after them in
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
