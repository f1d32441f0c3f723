namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Типы информирующих писем для Справочников информирующих писем (Подсистема 8) и
    /// Журнала информирующих писем (Подсистема 1).
    /// </summary>
    public enum InfNoTypeInf
    {
        /// <summary>
        /// Уточнение адреса
        /// </summary>
        ChangeAdr = 1,

        /// <summary>
        /// Использование УСН (переход на УСН)
        /// </summary>
        Usn = 2,

        /// <summary>
        /// Начата процедура реорганизации (ликвидации)
        /// </summary>
        StartLiqReorg = 3,

        /// <summary>
        /// Началась процедура реорганизации (ликвидации)
        /// </summary>
        LiquidationReorg = 4,

        /// <summary>
        /// Получение объяснения нарушения от физ. лица
        /// </summary>
        GetFlExplain = 43,

        /// <summary>
        /// Получение содействия от органа государственной власти
        /// </summary>
        GetHelpOGV = 44,

        /// <summary>
        /// Участие специалиста
        /// </summary>
        InvolveSpecialist = 46,

        /// <summary>
        /// Проведение экспертизы
        /// </summary>
        ProvideExamination = 47,
    }
}
