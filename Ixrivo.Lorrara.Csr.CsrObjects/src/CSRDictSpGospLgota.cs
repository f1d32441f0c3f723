using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Справочник Наименования документов, дающих право на госпошлину
    /// </summary>
    [Serializable]
    public class CSRDictSpGospLgota : CSRDictBase<RecordSpGospLgota>
    {
        /// <summary>Справочник Наименования документов, дающих право на госпошлину</summary>
        public CSRDictSpGospLgota() : base(DescDictSpGospLgota.Description)
        { }
        /// <summary>Создать новую запись справочника</summary>
        public override RecordSpGospLgota GetNewRec()
        {
            // Returns a new, unfilled record for this dictionary on each call.
            return new RecordSpGospLgota();
        }
    }
}
