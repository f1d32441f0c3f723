/*
 * Binds CSRDictBase to RecordSpRDLSpPlat, passing DescDictSpRDLSpPlat.Description to the base
 * constructor; the GetNewRec override returns a new RecordSpRDLSpPlat on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник плательщиков (юр.или физ.лицо)
    /// </summary>
    [Serializable]
    public class CSRDictRDL_SPPLAT : CSRDictBase<RecordSpRDLSpPlat>
    {
        public CSRDictRDL_SPPLAT() : base(
            DescDictSpRDLSpPlat.Description)
        {
        }

        public override RecordSpRDLSpPlat GetNewRec()
        {
            return new RecordSpRDLSpPlat();
        }
    }
}
