/*
 * Defines the SORR dictionary record. It has six fields, each built from its descriptor in
 * DescDictSORR, and the base is initialised with DescDictSORR.Description.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SORR
    /// </summary>
    public class RecordSORR : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSORR.Kod);
        public readonly StringField Naim = new StringField(DescDictSORR.Naim);
        public readonly StringField NaimK = new StringField(DescDictSORR.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSORR.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSORR.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSORR.Coment);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSORR() : base(DescDictSORR.Description)
        {
            // The key is the string code Kod and the value is the full name Naim. The short name,
            // the start and end dates and Coment have no key or value role and are added in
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
