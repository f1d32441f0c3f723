/*
 * Defines the SZOFP dictionary record. It has six fields, each built from its descriptor in
 * DescDictSZOFP, and the base record takes its layout from DescDictSZOFP.Description.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SZOFP
    /// </summary>
    public class RecordSZOFP : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSZOFP.Kod);
        public readonly StringField Naim = new StringField(DescDictSZOFP.Naim);
        public readonly StringField NaimK = new StringField(DescDictSZOFP.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSZOFP.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSZOFP.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSZOFP.Coment);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSZOFP() : base(DescDictSZOFP.Description)
        {
            // Kod, a string code, becomes the key and Naim the value. NaimK, DtStart, DtEnd and
            // Coment then go to AddField as plain fields, in the order they are declared above.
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
