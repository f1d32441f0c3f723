namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Возможные результаты работы Пути операциониста
    /// </summary>
    public enum PathOnlineRegistr
    {
        // Потребуется ввод данных
        NeedInputData = 0,
        // Потребуется ожидание сканирования, аннулирования, сверки
        NeedWaitScan = 1,
        // Потребуется проверка данных
        NeedCheckData = 2
    }
}
