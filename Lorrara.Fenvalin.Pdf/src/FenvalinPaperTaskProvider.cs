namespace Lorrara.Fenvalin.Pdf
{
    /// <summary>
    /// Сервис, который обрабатывает задачи на обработку документов, которые имеются бумажные носители
    /// </summary>
    public static class FenvalinPaperTaskProvider
    {
        /// <summary>
        /// This is the provider name used in DocumentFlowProviderContract on IFenvalinPaperTaskProvider.
        /// Changing it changes the contract registration.
        /// </summary>
        public const string Name = "FenvalinPaperTaskProvider";
    }
}
