using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Результат ружа объекта по карточке при тех корректировке журнала запросов к ЕГРЮЛ ИАС РС
    /// </summary>
    [Serializable]
    public struct JournalTechCorrSearchResult
    {
        /// <summary>
        /// Id is not nullable, so a default result has id 0.
        /// </summary>
        public Int64 Id;
        public string OGRN;
        public string INN;
        public string Name;
        public string IDSoun;
    }
}
