/*
 * Defines the SVAFL dictionary record. It has six fields, each created from its descriptor in
 * DescDictSVAFL, and the base record is set up from DescDictSVAFL.Description.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SVAFL
    /// </summary>
    public class RecordSVAFL : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSVAFL.Kod);
        public readonly StringField Naim = new StringField(DescDictSVAFL.Naim);
        public readonly StringField NaimK = new StringField(DescDictSVAFL.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSVAFL.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSVAFL.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSVAFL.Coment);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSVAFL() : base(DescDictSVAFL.Description)
        {
            // Kod, a string code, is the key and Naim the value. NaimK, DtStart, DtEnd and Coment
            // are passed to AddField afterwards only as plain fields, keeping their declaration
            // order.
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
