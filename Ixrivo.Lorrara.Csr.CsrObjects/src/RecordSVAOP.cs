/*
 * Defines one RecordSVAOP entry with six fields from DescDictSVAOP: four strings plus the dates
 * DtStart and DtEnd. Kod is the key field and Naim the value field.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Класс записи справочника СВАОП.
    /// </summary>
    public class RecordSVAOP : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSVAOP.Kod);
        public readonly StringField Naim = new StringField(DescDictSVAOP.Naim);
        public readonly StringField NaimK = new StringField(DescDictSVAOP.NaimK);
        public readonly DateField DtStart = new DateField(DescDictSVAOP.DtStart);
        public readonly DateField DtEnd = new DateField(DescDictSVAOP.DtEnd);
        public readonly StringField Coment = new StringField(DescDictSVAOP.Coment);

        public RecordSVAOP() : base(DescDictSVAOP.Description)
        {
            // Kod and Naim already exist here because field initializers run before the base
            // constructor; all six fields are then added in declaration order.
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
