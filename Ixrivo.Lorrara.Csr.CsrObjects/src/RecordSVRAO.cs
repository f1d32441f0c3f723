/*
 * Defines the SVRAO dictionary record. It has six fields, each built from the matching descriptor
 * in DescDictSVRAO, and the base is constructed with DescDictSVRAO.Description.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SVRAO
    /// </summary>
    public class RecordSVRAO : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSVRAO.Kod);
        public readonly StringField Naim = new StringField(DescDictSVRAO.Naim);
        public readonly StringField NaimK = new StringField(DescDictSVRAO.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSVRAO.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSVRAO.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSVRAO.Coment);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSVRAO() : base(DescDictSVRAO.Description)
        {
            // The string code Kod is used as the key and the full name Naim as the value. The
            // short name, both dates and Coment are added afterwards as plain fields in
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
