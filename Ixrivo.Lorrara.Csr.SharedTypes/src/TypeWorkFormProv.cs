namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип формы проведения проверки
    /// </summary>
    public enum TypeWorkFormProv
    {
        // Входящие всех реестров
        ВходящиеВсеРеестры = 1,
        // Административные правонарушения
        АдминистративныеПравонарушения = 2
    }
}
