namespace Lorrara.Fenvalin.Pdf
{
    using LorreNor.DocumentFlow;
    using LorreNor.GenericPlatform;

    /// <summary>
    /// Сервис, который предоставляет информацию о документах, имеющих бумажные носители
    /// </summary>
    [GenericContract]
    public interface IFenvalinPaperInfoService
    {
        /// <summary>
        /// Возвращает логическое значение, указывающее, что инвентарный номер бумажного носителя
        /// существует
        /// </summary>
        bool DocumentExists(DocumentInventoryNumber inventoryNumber);

        /// <summary>
        /// Возвращает инвентарные номера зарегистрированных бумажных носителей
        /// </summary>
        /// <param name="inventoryNumbers">Инвентарные номера, среди которых необходимо выполнить поиск</param>
        DocumentInventoryNumber[] GetRegisteredInventoryNumbers(DocumentInventoryNumber[] inventoryNumbers);

        /// <summary>
        /// Возвращает информацию о документе, имеющего бумажный носитель, по учётному номеру записи
        /// </summary>
        /// <param name="recordNumber">Учётный номер записи о документе</param>
        FenvalinPaperDocumentInfo GetPaperDocumentInfo(DocumentRecordNumber recordNumber);

        /// <summary>
        /// Возвращает информацию о документе, имеющего бумажный носитель с инвентарным номером
        /// </summary>
        /// <param name="inventoryNumber">Инвентарный номер бумажного носители документа</param>
        FenvalinPaperDocumentInfo GetPaperDocumentInfo(DocumentInventoryNumber inventoryNumber);

        /// <summary>
        /// Возвращает информацию о документах, имеющих бумажные носители
        /// </summary>
        /// <param name="recordNumbers">Учётные номера записей о документах</param>
        FenvalinPaperDocumentInfo[] GetPaperDocumentInfos(DocumentRecordNumber[] recordNumbers);

        /// <summary>
        /// Возвращает информацию о документах, имеющих бумажные носители
        /// </summary>
        /// <param name="inventoryNumbers">Инвентарные номера бумажных носителей документов</param>
        FenvalinPaperDocumentInfo[] GetPaperDocumentInfos(DocumentInventoryNumber[] inventoryNumbers);
    }
}
