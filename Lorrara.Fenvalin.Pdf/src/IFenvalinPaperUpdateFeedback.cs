namespace Lorrara.Fenvalin.Pdf
{
    using LorreNor.DocumentFlow;

    /// <summary>
    /// Представляет сервис, который реагирует на обновление документов, у которых имеются бумажные носители
    /// </summary>
    public interface IFenvalinPaperUpdateFeedback : IDocumentProvider
    {
        /// <summary>
        /// Receives a batch of paper updates, one entry for each document, with the per-paper
        /// volume, inventory number and sheet count.
        /// </summary>
        void PaperUpdateFeedback(FenvalinPaperDocumentUpdateInfo[] updates);
    }
}
