namespace Lorrara.Fenvalin.Pdf
{
    using LorreNor.DocumentFlow;

    /// <summary>
    /// Представляет сервис, который реагирует на обработку документов, у которых имеются бумажные носители
    /// </summary>
    public interface IFenvalinPaperTaskFeedback : IDocumentProvider
    {
        /// <summary>
        /// Выполняет обработку результата по задачам обработки документов, у которых имеются бумажные носители
        /// </summary>
        /// <param name="results">Результаты обработки задач по документам</param>
        void PaperTaskFeedback(FenvalinPaperTaskResultInfo[] results);
    }
}
