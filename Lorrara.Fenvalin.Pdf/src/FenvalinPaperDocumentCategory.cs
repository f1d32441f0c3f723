namespace Lorrara.Fenvalin.Pdf
{
    /// <summary>
    /// Категория документов, определяют правила хранения и доступа к отсканированным образцам
    /// бумажных носителей
    /// </summary>
    public enum FenvalinPaperDocumentCategory
    {
        /// <summary>
        /// Налоговая отчётность
        /// </summary>
        Nbo = 1,

        /// <summary>
        /// Передача документов из ЕС ЕНФ-приём для обработки и размещения
        /// </summary>
        Rd = 2,
    }
}
