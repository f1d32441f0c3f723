namespace Ixrivo.Lorrara.Csr.CommunicationContract
{
    /// <summary>
    /// Типы выгрузок ФИАС и задачи на них
    /// </summary>
    public enum UnloadFondNavigatorTypeEnum
    {
        /// <summary>
        /// выгрузка в фонд ЮЛ
        /// </summary>
        ULToFond = 1,
        /// <summary>
        /// выгрузка в фонд ИП
        /// </summary>
        IPToFond = 2,
        /// <summary>
        /// выгрузка в ОРГВ ЮЛ
        /// </summary>
        ULToOgv = 3,
        /// <summary>
        /// выгрузка в ОРГВ ИП
        /// </summary>
        IPToOgv = 4,
        /// <summary>
        /// еще одна выгрузка в ОРГВ ЮЛ
        /// </summary>
        ULToOgv176 = 5,
        /// <summary>
        /// еще одна выгрузка в ОРГВ ИП
        /// </summary>
        IPToOgv176 = 6,
        /// <summary>
        /// Передача в фонд
        /// </summary>
        FPToFond = 7,
        /// <summary>
        /// Передача  Ип в Росавиацию
        /// </summary>
        FPToRosavia = 8,
        /// <summary>
        /// Выгрузка ЮЛ в ПФР с задачей 405
        /// </summary>
        ULTo405 = 9,
        /// <summary>
        /// Выгрузка ИП в ПФР с задачей 404
        /// </summary>
        IPTo404 = 10,
        /// <summary>
        /// Выгрузка ЮЛ в ПФР с задачей 406
        /// </summary>
        ULTo406 = 11,
        /// <summary>
        /// Выгрузка ИП в ПФР с задачей 405
        /// </summary>
        IPTo405 = 12,
        /// <summary>
        /// Выгрузка ЮЛ в ПФР с задачей 407
        /// </summary>
        ULTo407 = 13,
        /// <summary>
        /// Выгрузка ИП в ПФР с задачей 406
        /// </summary>
        IPTo406 = 14

    }
}
