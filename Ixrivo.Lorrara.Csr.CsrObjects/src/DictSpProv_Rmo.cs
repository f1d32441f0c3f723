/*
 * Declares the SpProv_Rmo dictionary: a record of four fields built from DescDictSpProv_Rmo
 * descriptors, and a table class that creates such records through GetNewRec. The integer ProvType
 * is the key and ProvName the value.
 */
using Ixrivo.Ais2;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Запись справочника SpProv_Rmo
    /// </summary>
    [System.Serializable]
    public class RecordSpProv_Rmo : CSRDictRecordSpr
    {
        public readonly IntField ProvType = new IntField(DescDictSpProv_Rmo.ProvType);
        public readonly StringField ProvName = new StringField(DescDictSpProv_Rmo.ProvName);
        public readonly IntField ProvRes = new IntField(DescDictSpProv_Rmo.ProvRes);
        public readonly StringField CheckVidReestr = new StringField(DescDictSpProv_Rmo.CheckVidReestr);

        /// <summary>
        /// Базовый конструктор
        /// </summary>
        public RecordSpProv_Rmo() : base(DescDictSpProv_Rmo.Description)
        {
            KeyField = ProvType;
            ValueField = ProvName;

            AddField(ProvType);
            AddField(ProvName);
            // ProvRes and CheckVidReestr have no key or value role and are added only as ordinary
            // fields, after those two, so AddField receives the fields in the order they are
            // declared.
            AddField(ProvRes);
            AddField(CheckVidReestr);
        }
    }

    /// <summary>
    /// Таблица справочника SpProv_Rmo
    /// </summary>
    [System.Serializable]
    public class CSRDictSpProv_Rmo : CSRDictBase<RecordSpProv_Rmo>
    {
        public CSRDictSpProv_Rmo() : base(DescDictSpProv_Rmo.Description)
        {
        }

        public override RecordSpProv_Rmo GetNewRec()
        {
            return new RecordSpProv_Rmo();
        }
    }
}
