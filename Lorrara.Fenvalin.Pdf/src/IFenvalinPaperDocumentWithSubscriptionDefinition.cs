namespace Lorrara.Fenvalin.Pdf
{
    using LorreNor.DocumentFlow;

    /// <summary>
    /// Определение документа с подпиской на него, имеющего бумажных носителей
    /// </summary>
    public interface IFenvalinPaperDocumentWithSubscriptionDefinition
    {
        /// <summary>
        /// Учётные номера записей о документах, от которых зависит обработка данного документа
        /// </summary>
        DocumentRecordNumber[] DependenciesRecordNumbers { get; }
    }
}
