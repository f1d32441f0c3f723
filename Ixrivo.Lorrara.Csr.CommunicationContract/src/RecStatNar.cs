using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Структура списка статистики по нарушениям (в каплигине)
    /// </summary>
    [Serializable]
    public struct RecStatNar
    {
        public string KOD;
        public string NAME;
        /// <summary>
        /// CHECK is a string, not a bool, so what it holds is decided by whoever fills it.
        /// </summary>
        public string CHECK;
    }
}
