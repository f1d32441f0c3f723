using System;

namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип пришедшего уведомления
    /// </summary>
    [Serializable]
    public enum NoticeSourceType
    {
        /// <summary>
        /// 0 - пришло через rest-запрос.
        /// </summary>
        RestApi = 0,

        /// <summary>
        /// 1 - пришло черезо смев при отдельном запросе
        /// </summary>
        Smev = 1
    }
}
