namespace Ixrivo.Lorrara.Csr.SharedTypes.RMO
{
    /// <summary>
    /// Типы объектов обработки
    /// </summary>
    [System.Serializable]
    public enum RmoTypeObj
    {
        /// <summary>
        /// Майнер
        /// </summary>
        Miner = 7,

        /// <summary>
        /// Оператор
        /// </summary>
        Operator = 8
    }
}
