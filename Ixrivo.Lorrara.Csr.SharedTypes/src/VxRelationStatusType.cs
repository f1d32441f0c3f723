namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    /// <summary>
    /// Статус работы процесса обработки связки комплектов
    /// </summary>
    public enum VxRelationStatusType
    {
        /// <summary>
        /// Статус работы - не начинался
        /// </summary>
        NotStartWork = 0,
        /// <summary>
        /// Сформирован новый набор АТ
        /// </summary>
        CreateAT = 1,
        /// <summary>
        /// Сформирован новый набор ПТ
        /// </summary>
        CreatePT = 2,
        /// <summary>
        /// Установлен порядок пошива
        /// </summary>
        SetOrderInbrinding = 3,
        /// <summary>
        /// В пошиве
        /// </summary>
        Inbrinding = 4,
    }
}
