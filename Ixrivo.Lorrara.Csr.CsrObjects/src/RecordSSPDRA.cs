/*
 * Defines the SSPDRA dictionary record. It has six fields, each built from its descriptor in
 * DescDictSSPDRA, and the base is constructed with DescDictSSPDRA.Description.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SSPDRA
    /// </summary>
    public class RecordSSPDRA : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSSPDRA.Kod);
        public readonly StringField Naim = new StringField(DescDictSSPDRA.Naim);
        public readonly StringField NaimK = new StringField(DescDictSSPDRA.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSSPDRA.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSSPDRA.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSSPDRA.Coment);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSSPDRA() : base(DescDictSSPDRA.Description)
        {
            // The string code Kod becomes the key and the full name Naim the value. NaimK, both
            // dates and Coment are then added as plain fields in the same order as their
            // declarations above.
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
