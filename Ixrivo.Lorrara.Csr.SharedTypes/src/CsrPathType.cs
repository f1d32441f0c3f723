namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Тип адреса источника
    /// </summary>
    public enum CsrPathType
    {
        /// <summary>
        /// Путь к основной папке базы хранилища
        /// </summary>
        MainPathNoScan = 1,

        /// <summary>
        /// Путь к образам основной папки базы хранилища
        /// </summary>
        MainPathScan = 2,

        /// <summary>
        /// Путь к папке базы хранилища с заявлениями и проч.
        /// </summary>
        RequestPathNoScan = 3,

        /// <summary>
        /// Путь к образам папки базы хранилища с заявлениями и проч.
        /// </summary>
        RequestPathScan = 4,
    }
}
