using System;

namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Данные для формирования таблицы выдачи справки (поиск в сайта)
    /// </summary>
    [Serializable]
    public struct ObjDataForListUnload
    {
        /// <summary>
        /// Both fields are plain strings with no format check.
        /// </summary>
        public string OGRN;
        public string Region;
    }
}
