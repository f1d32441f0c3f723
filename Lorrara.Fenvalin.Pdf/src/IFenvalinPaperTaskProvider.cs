namespace Lorrara.Fenvalin.Pdf
{
    using LorreNor.DocumentFlow;
    using LorreNor.GenericPlatform;

    /// <summary>
    /// Представляет сервис, который обрабатывает задачи на обработку документов, которые
    /// имеют бумажные носители
    /// </summary>
    [DocumentFlowProviderContract(FenvalinPaperTaskProvider.Name)]
    [GenericContract]
    public interface IFenvalinPaperTaskProvider : ITaskProvider
    {
        /// <summary>
        /// Создаёт задачу на обработку документов с бумажными носителями
        /// </summary>
        /// <param name="packageDefinition">Информация об обрабатываемом пакете документов с
        /// бумажными носителями</param>
        void SendPackage(IFenvalinPaperPackageDefinition packageDefinition);

        /// <summary>
        /// Создаёт задачу на аннулирование документа, который имеет задачу обработки документа на
        /// бумажном носителе
        /// </summary>
        /// <param name="documentToken">Учётный номер документа, для которого имеется задача на
        /// обработку документа на бумажном носителе</param>
        FenvalinPaperAnnulmentResult AnnulDocument(DocumentToken documentToken);
    }
}
