namespace Lorrara.Fenvalin.Pdf
{
    /// <summary>
    /// Тип результата обработки записи о документе на бумажном носителе
    /// </summary>
    public enum FenvalinPaperTaskResultType
    {
        /// <summary>
        /// Успешная обработка
        /// </summary>
        Success = 1,

        /// <summary>
        /// Не удалось обработать из-за не соответствия информации о документе
        /// </summary>
        IncorrectDocument = 2,

        /// <summary>
        /// Не удалось обработать из-за списания бумажного носителя
        /// </summary>
        PaperLost = 3,
    }
}
