/*
 * Declares the SpProvRes_Rmo dictionary as a two-field record, with the integer ResProv as key and
 * the string ResProvName as value, plus a table class over such records. Both take their layout
 * from DescDictSpProvRes_Rmo.Description.
 */
using Ixrivo.Ais2;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SpProvRes_Rmo
    /// </summary>
    [System.Serializable]
    public class RecordSpProvRes_Rmo : CSRDictRecordSpr
    {
        public readonly IntField ResProv = new IntField(DescDictSpProvRes_Rmo.ResProv);
        public readonly StringField ResProvName = new StringField(DescDictSpProvRes_Rmo.ResProvName);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSpProvRes_Rmo() : base(DescDictSpProvRes_Rmo.Description)
        {
            KeyField = ResProv;
            ValueField = ResProvName;

            AddField(ResProv);
            AddField(ResProvName);
        }
    }

    /// <summary>
    /// Таблица справочника SpProvRes_Rmo
    /// </summary>
    [System.Serializable]
    public class CSRDictSpProvRes_Rmo : CSRDictBase<RecordSpProvRes_Rmo>
    {
        public CSRDictSpProvRes_Rmo() : base(DescDictSpProvRes_Rmo.Description)
        {
        }

        public override RecordSpProvRes_Rmo GetNewRec()
        {
            // Each call returns a new record with both of its fields already added.
            return new RecordSpProvRes_Rmo();
        }
    }
}
