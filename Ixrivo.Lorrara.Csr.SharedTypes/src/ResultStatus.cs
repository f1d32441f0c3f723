namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Возможные результаты взаимодействия с АСП
    /// </summary>
    public enum ResultStatus
    {
        // Успешно
        Success=0,
        // Ошибка
        Error=1
    }
}
