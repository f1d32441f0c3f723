namespace Lorrara.Fenvalin.Pdf
{
    using System;

    /// <summary>
    /// Определение пакета документов, у которых имеются бумажные носители
    /// </summary>
    public interface IFenvalinPaperPackageDefinition
    {
        /// <summary>
        /// Регистрационный номер пакета документов
        /// </summary>
        string RegistryNumber { get; }

        /// <summary>
        /// Внутрисистемное имя, однозначно идентифицирующее модуль получения документа из категории
        /// <see cref="PdfDocumentCategory"/> и типа налогоплательщика <see cref="PdfTaxPayerType"/>
        /// </summary>
        string StructureContext { get; }

        /// <summary>
        /// Дата получения пакета документов от абонента
        /// </summary>
        DateTime ReceiveDate { get; }

        /// <summary>
        /// Категория документов пакета, определяют правила хранения и доступа к отсканированным образцам
        /// бумажных носителей
        /// </summary>
        FenvalinPaperDocumentCategory PdfDocumentCategory { get; }

        /// <summary>
        /// Тип налогоплательщика, определяют правила хранения и доступа к отсканированным образцам
        /// бумажных носителей
        /// </summary>
        FenvalinPaperTaxPayerType PdfTaxPayerType { get; }

        /// <summary>
        /// Определения документов, содержащихся в пакете
        /// </summary>
        IFenvalinPaperDocumentDefinition[] DocumentDefinitions { get; }
    }
}
