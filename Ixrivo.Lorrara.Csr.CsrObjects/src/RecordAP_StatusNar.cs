/*
 * Defines one RecordAP_StatusNar entry with eight fields from DescDictAP_StatusNar: seven strings
 * and the long PRDELA. KOD is the key field and NAME the value field, and every field is passed to
 * AddField in declaration order.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Класс записи справочника статусов нарушения
    /// </summary>
    [Serializable]
    public class RecordAP_StatusNar : CSRDictRecordSpr
    {
        public readonly StringField KOD = new StringField(DescDictAP_StatusNar.KOD);
        public readonly StringField NAME = new StringField(DescDictAP_StatusNar.NAME);
        /// <summary>
        /// PRDELA is the only non-string field in this record.
        /// </summary>
        public readonly LongField PRDELA = new LongField(DescDictAP_StatusNar.PRDELA);
        public readonly StringField SD4 = new StringField(DescDictAP_StatusNar.SD4);
        public readonly StringField SD4NOT = new StringField(DescDictAP_StatusNar.SD4NOT);
        public readonly StringField SD98 = new StringField(DescDictAP_StatusNar.SD98);
        public readonly StringField SD98NOT = new StringField(DescDictAP_StatusNar.SD98NOT);
        public readonly StringField NOTAPKR = new StringField(DescDictAP_StatusNar.NOTAPKR);
        public RecordAP_StatusNar() : base(DescDictAP_StatusNar.Description)
        {
            // Key and value are set before the AddField calls; the fields already exist because
            // their initializers run before the base constructor.
            KeyField = KOD;
            ValueField = NAME;

            AddField(KOD);
            AddField(NAME);
            AddField(PRDELA);
            AddField(SD4);
            AddField(SD4NOT);
            AddField(SD98);
            AddField(SD98NOT);
            AddField(NOTAPKR);
        }
    }
}
