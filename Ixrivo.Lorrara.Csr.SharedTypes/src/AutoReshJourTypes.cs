namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип журнала автоматических решений
    /// </summary>
    public enum AutoReshJourTypes
    {
        /// <summary>
        /// Входящий
        /// </summary>
        Входящий = 1,

        /// <summary>
        /// Журнал исключения юридического лица
        /// </summary>
        ЖурналИсключенияЮЛ = 2,

        /// <summary>
        /// Журнал исключения индивидуального предпринимателя
        /// </summary>
        ЖурналИсключенияИП = 3,
    }
}
