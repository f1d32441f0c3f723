namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы ввода данных в БД ИАС РС
    /// </summary>
    public enum TypeInputSved
    {
        /// <summary>
        /// Всвод данных в ручную
        /// </summary>
        HandleOrCEOD = 0,

        /// <summary>
        /// По данным компонента не действующих ЮЛ
        /// </summary>
        Invalidity = 1,

        /// <summary>
        /// По данным компонента Судов
        /// </summary>
        ReshSud = 2,

        /// <summary>
        /// Информация о недействующих юридических лицах от ЦБРФ
        /// </summary>
        CBRF = 4,

        /// <summary>
        /// Информация об ЮЛ от МСП
        /// </summary>
        MSP = 5,

        /// <summary>
        /// Информация об ЮЛ от ОПБ
        /// </summary>
        OPB = 6
    }
}
