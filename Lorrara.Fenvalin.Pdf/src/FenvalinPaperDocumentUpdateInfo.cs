namespace Lorrara.Fenvalin.Pdf
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using LorreNor.DocumentFlow;
    using LorreNor.GenericPlatform.Entities;

    /// <summary>
    /// Информация об обновлении документа, который имеет бумажные носители
    /// </summary>
    [PublishedType("FenvalinPaperDocumentUpdateInfo", "1.0.0.0")]
    [Serializable]
    public sealed class FenvalinPaperDocumentUpdateInfo : Content
    {
        private readonly IReadWriteValueContainer<DocumentTokenValueType> documentToken;
        /// <summary>
        /// The list container is read-only, but the list it holds is mutable. Papers replaces the
        /// contents of that list rather than the list itself.
        /// </summary>
        private readonly IReadOnlyValueContainer<IList<FenvalinPaperUpdateInfo>> papers;

        public FenvalinPaperDocumentUpdateInfo()
        {
            this.documentToken = base.RegisterScalarProperty(nameof(this.DocumentToken), new DocumentTokenValueType(), "Учётный номер", "Учётный номер документа");
            this.papers = base.RegisterListProperty<FenvalinPaperUpdateInfo>(nameof(this.Papers), "Бумажные носители", "Список бумажных носителей документа");
        }

        /// <summary>
        /// Учётный номер документа у владельца задачи
        /// </summary>
        public DocumentToken DocumentToken
        {
            get => this.documentToken.PropertyValue.TypedValue;
            set => this.documentToken.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Инвентарный номер бумажного носителя документа с наименьшим номером тома
        /// </summary>
        public DocumentInventoryNumber InventoryNumber =>
            this.papers.PropertyValue.OrderBy(paper => paper.PartNumber).FirstOrDefault()?.InventoryNumber;

        /// <summary>
        /// Количество листов всех бумажных носителей
        /// </summary>
        public int SheetCount => this.papers.PropertyValue.Sum(paper => paper.SheetCount);

        /// <summary>
        /// Список обновлений, каждое из которых описывает обновлённые данные бумажного носителя
        /// </summary>
        public FenvalinPaperUpdateInfo[] Papers
        {
            // Returns a copy, so changes to the returned array do not reach the stored list.
            get => this.papers.PropertyValue.ToArray();
            set
            {
                // The list is cleared first, so assigning null leaves an empty list rather than
                // keeping the old papers.
                this.papers.PropertyValue.Clear();
                if (value == null)
                {
                    return;
                }

                foreach (var result in value)
                {
                    this.papers.PropertyValue.Add(result);
                }
            }
        }
    }
}
