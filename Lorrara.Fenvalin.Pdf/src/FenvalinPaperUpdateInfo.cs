/*
 * Describes one paper carrier of a document: its volume number, inventory number and sheet count.
 * The constructor registers each value in a container on the Content base, and every property
 * reads and writes through that container. FenvalinPaperDocumentUpdateInfo holds a list of these;
 * it takes the document's InventoryNumber from the entry with the lowest PartNumber and its
 * SheetCount from the sum over all entries.
 */
namespace Lorrara.Fenvalin.Pdf
{
    using System;
    using LorreNor.GenericPlatform.Entities;

    /// <summary>
    /// Информация об обновлении бумажного носителя
    /// </summary>
    [PublishedType("FenvalinPaperUpdateInfo", "1.0.0.0")]
    [Serializable]
    public sealed class FenvalinPaperUpdateInfo : Content
    {
        private readonly IReadWriteValueContainer<Int32Type> partNumber;
        /// <summary>
        /// Typed with DocumentInventoryNumber itself, not a wrapper type, so InventoryNumber reads
        /// and writes PropertyValue directly instead of going through TypedValue.
        /// </summary>
        private readonly IReadWriteValueContainer<DocumentInventoryNumber> inventoryNumber;
        private readonly IReadWriteValueContainer<Int32Type> sheetCount;

        public FenvalinPaperUpdateInfo()
        {
            // PartNumber is the sort key the document-level update uses to pick its
            // InventoryNumber, so two entries with equal numbers leave that choice to ordering
            // alone.
            this.partNumber = base.RegisterScalarProperty(nameof(this.PartNumber), new Int32Type(), "Номер тома", "Номер тома документа");
            // Uses the generic overload without an initial value object, unlike the two Int32Type
            // registrations around it.
            this.inventoryNumber = base.RegisterScalarProperty<DocumentInventoryNumber>(nameof(this.InventoryNumber), "Инвентарный номер", "Инвентарный номер бумажного носителя");
            this.sheetCount = base.RegisterScalarProperty(nameof(this.SheetCount), new Int32Type(), "Кол-во листов", "Количество листов");
        }

        /// <summary>
        /// Номер тома документа
        /// </summary>
        public int PartNumber
        {
            get => this.partNumber.PropertyValue.TypedValue;
            set => this.partNumber.PropertyValue.TypedValue = value;
        }

        /// <summary>
        /// Инвентарный номер бумажного носителя
        /// </summary>
        public DocumentInventoryNumber InventoryNumber
        {
            get => this.inventoryNumber.PropertyValue;
            set => this.inventoryNumber.PropertyValue = value;
        }

        /// <summary>
        /// Количество листов
        /// </summary>
        public int SheetCount
        {
            get => this.sheetCount.PropertyValue.TypedValue;
            set => this.sheetCount.PropertyValue.TypedValue = value;
        }
    }
}
