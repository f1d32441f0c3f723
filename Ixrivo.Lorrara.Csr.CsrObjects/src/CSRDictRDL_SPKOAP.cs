using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник нарушений, влекущих отказ в предоставлении государственной услуги
    /// </summary>
    [Serializable]
    public class CSRDictRDL_SPKOAP : CSRDictBase<RecordRDLSPKOAP>
    {
        /// <summary>
        /// Dictionary of violations leading to refusal, keyed by the string Id of RecordRDLSPKOAP.
        /// </summary>
        public CSRDictRDL_SPKOAP() : base(
            DescDictRDLSpKOAP.Description)
        {
        }

        /// <summary>
        /// Each call returns a new, empty RecordRDLSPKOAP.
        /// </summary>
        public override RecordRDLSPKOAP GetNewRec()
        {
            return new RecordRDLSPKOAP();
        }
    }
}
