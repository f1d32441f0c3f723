using System;


namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Структура коды-имена справочников по работе с индикатором суды-ликвидация
    /// </summary>
    [Serializable]
    public struct IskSudDict
    {
        /// <summary>
        /// Kod and Name together form one code-name pair; a default instance gives Kod 0 and a null
        /// Name.
        /// </summary>
        public int Kod;
        public string Name;
    }
}
