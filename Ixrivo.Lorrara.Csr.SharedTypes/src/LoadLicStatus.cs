using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Статус данных о лицензии.
    /// </summary>
    [Serializable]
    public enum LoadLicStatus
    {
        /// <summary>
        ///  Предоставлено
        /// </summary>
        Issued = 1,

        /// <summary>
        ///  Приостановлено
        /// </summary>
        Stopped = 2,

        /// <summary>
        ///  Прекращено
        /// </summary>
        Terminated = 3,

        /// <summary>
        ///  Добавлено
        /// </summary>
        Added = 4
    }
}
