/*
 * Dictionary of RecordSpVidReg records, with a key lookup typed to RecordSpVidReg so callers need
 * no cast.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSpVidReg : CSRDictBase<RecordSpVidReg>
    {
        public CSRDictSpVidReg()
            : base(DescDictSpVidReg.Description)
        { }

        public override RecordSpVidReg GetNewRec()
        {
            return new RecordSpVidReg();
        }

        /// <summary>Вид регистрации по ключу (вызывающие читают его KodDok).</summary>
        public new RecordSpVidReg GetRecordByKey(object key)
        {
            // This hides rather than overrides the base lookup, so a call through a base-typed
            // reference skips it. A null base result casts to null.
            return (RecordSpVidReg)base.GetRecordByKey(key);
        }
    }
}
