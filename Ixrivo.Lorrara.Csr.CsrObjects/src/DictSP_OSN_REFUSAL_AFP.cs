/*
 * Defines the record and table types for the SP_OSN_REFUSAL_AFP dictionary. The record builds
 * seven typed fields from the descriptors in DescDictSP_OSN_REFUSAL_AFP, sets Id as key and NameK
 * as value, and passes every field to AddField. The table class is built from the same Description
 * and produces its rows through GetNewRec.
 */
using Ixrivo.Ais2;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SP_OSN_REFUSAL_AFP
    /// </summary>
    [System.Serializable]
    public class RecordSP_OSN_REFUSAL_AFP : CSRDictRecordSpr
    {
        public readonly IntField Id = new IntField(DescDictSP_OSN_REFUSAL_AFP.Id);
        public readonly StringField NameK = new StringField(DescDictSP_OSN_REFUSAL_AFP.NameK);
        public readonly StringField NameP = new StringField(DescDictSP_OSN_REFUSAL_AFP.NameP);
        public readonly DateField DtStart = new DateField(DescDictSP_OSN_REFUSAL_AFP.DtStart);
        public readonly DateField DtChange = new DateField(DescDictSP_OSN_REFUSAL_AFP.DtChange);
        public readonly DateField DtEnd = new DateField(DescDictSP_OSN_REFUSAL_AFP.DtEnd);
        public readonly LongField IdDL = new LongField(DescDictSP_OSN_REFUSAL_AFP.IdDL);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSP_OSN_REFUSAL_AFP() : base(DescDictSP_OSN_REFUSAL_AFP.Description)
        {
            // Field initializers run before any constructor code, base call included, so Id and
            // NameK already hold instances here; the key is an integer and the value is the NameK
            // string, not NameP.
            KeyField = Id;
            ValueField = NameK;

            AddField(Id);
            AddField(NameK);
            AddField(NameP);
            AddField(DtStart);
            AddField(DtChange);
            AddField(DtEnd);
            AddField(IdDL);
        }
    }

    /// <summary>
    /// Таблица справочника SP_OSN_REFUSAL_AFP
    /// </summary>
    [System.Serializable]
    public class CSRDictSP_OSN_REFUSAL_AFP : CSRDictBase<RecordSP_OSN_REFUSAL_AFP>
    {
        public CSRDictSP_OSN_REFUSAL_AFP() : base(DescDictSP_OSN_REFUSAL_AFP.Description)
        {
        }

        public override RecordSP_OSN_REFUSAL_AFP GetNewRec()
        {
            // Each call returns a new record with its fields and key/value roles already set by
            // the constructor.
            return new RecordSP_OSN_REFUSAL_AFP();
        }
    }
}
