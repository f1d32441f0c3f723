/*
 * Binds CSRDictBase to RecordAP_Spskoppd: the constructor passes DescDictAP_Spskoppd.Description
 * to the base, and GetNewRec returns a freshly constructed RecordAP_Spskoppd.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник видов типовых ссылок на ПНПА
    /// </summary>
    [Serializable]
    public class CSRDictAP_Spskoppd : CSRDictBase<RecordAP_Spskoppd>
    {
        public CSRDictAP_Spskoppd() : base(
            DescDictAP_Spskoppd.Description)
        {
        }

        public override RecordAP_Spskoppd GetNewRec()
        {
            return new RecordAP_Spskoppd();
        }
    }
}
