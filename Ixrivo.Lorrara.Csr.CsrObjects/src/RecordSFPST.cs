/*
 * Defines one RecordSFPST entry with six fields from DescDictSFPST: four strings plus the dates
 * DtStart and DtEnd. Kod is the key field and Naim the value field.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Класс записи справочника форм собственности.
    /// </summary>
    public class RecordSFPST : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSFPST.Kod);
        public readonly StringField Naim = new StringField(DescDictSFPST.Naim);
        public readonly StringField NaimK = new StringField(DescDictSFPST.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSFPST.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSFPST.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSFPST.Coment);

        public RecordSFPST() : base(DescDictSFPST.Description)
        {
            // Kod and Naim are already constructed here, since field initializers run before the
            // base constructor; all six fields are then added in declaration order.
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
