using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип пришедшего уведомления
    /// </summary>
    [Serializable]
    public enum NoticeType
    {
        /// <summary>
        /// 1 - отсутсвуют элементы в запросе
        /// </summary>
        Missing = 1,

        /// <summary>
        /// 2 - неверные значения в запросе
        /// </summary>
        Correct = 2,

        /// <summary>Добавление сведений (значение уведомления по умолчанию).</summary>
        ADD = 3
    }
}
