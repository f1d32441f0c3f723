/*
 * Binds CSRDictBase to RecordSpOutDokFormOtkaz via DescDictSpOutDokFormOtkaz.Description;
 * GetNewRec returns a new RecordSpOutDokFormOtkaz on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class CSRDictSP_OUTDOKFORM_OTKAZ : CSRDictBase<RecordSpOutDokFormOtkaz>
    {
        public CSRDictSP_OUTDOKFORM_OTKAZ() : base(
            DescDictSpOutDokFormOtkaz.Description)
        {
        }

        public override RecordSpOutDokFormOtkaz GetNewRec()
        {
            return new RecordSpOutDokFormOtkaz();
        }
    }
}
