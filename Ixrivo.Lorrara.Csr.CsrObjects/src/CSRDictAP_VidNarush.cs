/*
 * Binds CSRDictBase to RecordAP_VidNarush: DescDictAP_VidNarush.Description goes to the base
 * constructor, and GetNewRec returns a new RecordAP_VidNarush on each call.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов нарушений
    /// </summary>
    [Serializable]
    public class CSRDictAP_VidNarush : CSRDictBase<RecordAP_VidNarush>
    {
        public CSRDictAP_VidNarush() : base(
            DescDictAP_VidNarush.Description)
        {
        }

        public override RecordAP_VidNarush GetNewRec()
        {
            return new RecordAP_VidNarush();
        }
    }
}
