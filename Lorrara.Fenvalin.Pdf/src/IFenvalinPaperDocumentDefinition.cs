namespace Lorrara.Fenvalin.Pdf
{
    using System;
    using LorreNor.DocumentFlow;

    /// <summary>
    /// Определение документа, имеющего бумажных носителей
    /// </summary>
    public interface IFenvalinPaperDocumentDefinition
    {
        /// <summary>
        /// Учётный номер документа у владельца задачи
        /// </summary>
        DocumentToken DocumentToken { get; }

        /// <summary>
        /// Инвентарный номер документа
        /// </summary>
        DocumentInventoryNumber InventoryNumber { get; }

        /// <summary>
        /// Регистрационный номер документа
        /// </summary>
        string RegistryNumber { get; }

        /// <summary>
        /// Время получения документа от автор службы документооборота
        /// </summary>
        DateTime ReceiveDate { get; }

        /// <summary>
        /// Количество листов документа
        /// </summary>
        int SheetCount { get; }

        /// <summary>
        /// Назначение документа
        /// </summary>
        FenvalinPaperDocumentTask PdfDocumentTask { get; }

        /// <summary>
        /// Тип задачи обработки документа
        /// </summary>
        FenvalinPaperDocumentType PdfDocumentType { get; }

        /// <summary>
        /// Название директории документа в пакете
        /// </summary>
        string DocDirectoryName { get; }

        /// <summary>
        /// Код вида документа <a ref="nalog-nalog.garant.ru/acts/4d6/84e/nk12p_1g.htm#sub_5805">КНД</a>
        /// </summary>
        string DocKindCode { get; }

        /// <summary>
        /// Расшифровка вида документа
        /// </summary>
        string DocumentName { get; }

        /// <summary>
        /// Признак налоговой отчётности
        /// </summary>
        string Knd { get; }

        /// <summary>
        /// Дата маркировки бумажного носителя
        /// </summary>
        DateTime LabelDate { get; }

        /// <summary>
        /// Фамилия, инициалы работника, маркировавшего бумажный носитель
        /// </summary>
        string LabelUserPN { get; }

        /// <summary>
        /// Количество полных месяцев хранения бумажного носителя
        /// </summary>
        int StoragePeriod { get; }
    }
}
