namespace Ixrivo.Lorrara.Csr.SharedTypes.RMO
{
    /// <summary>
    /// Тип запроса к сервису СВ ФЛ Майнер ЦВ (СМЭВ)
    /// </summary>
    public enum SmevRequestType
    {
        /// <summary>
        /// Запрос сведений о ФЛ для проверки по РМВЦ
        /// </summary>
        ZENDATRASvPersRMCV = 1,
        
        /// <summary>
        /// Запрос сведений о ФЛ для проверки по РОМИ
        /// </summary>
        ZENDATRASvPersROMI = 2,
        
        /// <summary>
        /// Запрос сведений о Налогоплательщике для проверки по РМВЦ
        /// </summary>
        ZENDATRASvNalPersRMCV = 3,
        
        /// <summary>
        /// Запрос сведений о Налогоплательщике для проверки по РОМИ
        /// </summary>
        ZENDATRASvNalPersROMI = 4,
        
        /// <summary>
        /// Запрос сведений об адресе для проверки по РМВЦ
        /// </summary>
        ZENDATRASvAdrRMCV = 5,
        
        /// <summary>
        /// Запрос сведений об адресе для проверки по РОМИ
        /// </summary>
        ZENDATRASvAdrROMI = 6,

        /// <summary>
        /// Запрос списка НП для проверки по РМВЦ
        /// </summary>
        ZENDATRAListPersRMCV = 7,

        /// <summary>
        /// Запрос списка НП для проверки по РОМИ
        /// </summary>
        ZENDATRAListPersROMI = 8,
    }
}
