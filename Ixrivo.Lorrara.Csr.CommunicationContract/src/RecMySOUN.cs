namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    using System;

    /// <summary>
    /// Структура списка ФНС для выбора в отчет
    /// </summary>
    [Serializable]
    public struct RecMySOUN
    {
        /// <summary>
        /// A code-name pair used to pick an office in a report.
        /// </summary>
        public string KOD;
        public string NAME;
    }
}
