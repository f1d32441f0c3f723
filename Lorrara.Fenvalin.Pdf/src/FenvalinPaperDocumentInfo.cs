/*
 * Declares two published, serializable Content types for paper documents. One holds the accounting
 * token, inventory number, medium state, sheet count and receipt date. The other holds the reason
 * an annulment was refused. Every field is registered in the constructor as a scalar property of
 * the Content base. Each public property reads and writes through its container's PropertyValue,
 * so the containers are the only storage.
 */
namespace Lorrara.Fenvalin.Pdf
{
    using System;
    using LorreNor.DocumentFlow;
    using LorreNor.GenericPlatform.Entities;

    /// <summary>
    /// Сведения о документе на бумажном носителе: учётный номер, инвентарный номер, состояние носителя и количество листов.
    /// </summary>
    [PublishedType("FenvalinPaperDocumentInfo", "1.0.0.0")]
    [Serializable]
    public sealed class FenvalinPaperDocumentInfo : Content
    {
        private readonly IReadWriteValueContainer<DocumentTokenValueType> documentToken;
        private readonly IReadWriteValueContainer<DocumentInventoryNumber> inventoryNumber;
        private readonly IReadWriteValueContainer<Int32Type> state;
        private readonly IReadWriteValueContainer<Int32Type> sheetCount;
        private readonly IReadWriteValueContainer<DateTimeType> receiveDate;

        public FenvalinPaperDocumentInfo()
        {
            // Each property name is passed through nameof, so renaming a C# property also renames
            // the registered one.
            this.documentToken = base.RegisterScalarProperty(nameof(this.DocumentToken), new DocumentTokenValueType(), "Учётный номер", "Учётный номер документа");
            // Unlike the other four, the inventory number is registered through the generic
            // overload without a value-type instance, and its property reads and writes
            // PropertyValue itself rather than a TypedValue.
            this.inventoryNumber = base.RegisterScalarProperty<DocumentInventoryNumber>(nameof(this.InventoryNumber), "Инвентарный номер", "Инвентарный номер бумажного носителя");
            this.state = base.RegisterScalarProperty(nameof(this.State), new Int32Type(), "Состояние", "Состояние бумажного носителя");
            this.sheetCount = base.RegisterScalarProperty(nameof(this.SheetCount), new Int32Type(), "Кол-во листов", "Количество листов");
            this.receiveDate = base.RegisterScalarProperty(nameof(this.ReceiveDate), new DateTimeType(), "Дата поступления", "Дата поступления документа");
        }

        public DocumentToken DocumentToken
        {
            get => this.documentToken.PropertyValue.TypedValue;
            set => this.documentToken.PropertyValue.TypedValue = value;
        }

        public DocumentInventoryNumber InventoryNumber
        {
            get => this.inventoryNumber.PropertyValue;
            set => this.inventoryNumber.PropertyValue = value;
        }

        public FenvalinPaperState State
        {
            // State is stored as a plain Int32 and cast on read, so any stored integer, even one
            // without a named FenvalinPaperState member, comes back without a check.
            get => (FenvalinPaperState)this.state.PropertyValue.TypedValue;
            set => this.state.PropertyValue.TypedValue = (int)value;
        }

        public int SheetCount
        {
            get => this.sheetCount.PropertyValue.TypedValue;
            set => this.sheetCount.PropertyValue.TypedValue = value;
        }

        public DateTime ReceiveDate
        {
            get => this.receiveDate.PropertyValue.TypedValue;
            set => this.receiveDate.PropertyValue.TypedValue = value;
        }
    }

    /// <summary>
    /// Результат аннулирования документа на бумажном носителе.
    /// </summary>
    [PublishedType("FenvalinPaperAnnulmentResult", "1.0.0.0")]
    [Serializable]
    public sealed class FenvalinPaperAnnulmentResult : Content
    {
        private readonly IReadWriteValueContainer<StringType> errorMessage;

        public FenvalinPaperAnnulmentResult()
        {
            this.errorMessage = base.RegisterScalarProperty(nameof(this.ErrorMessage), new StringType(), "Ошибка", "Причина отказа в аннулировании");
        }

        /// <summary>Аннулирование не выполнено (задано сообщение об ошибке).</summary>
        public bool IsError => !string.IsNullOrEmpty(this.ErrorMessage);

        /// <summary>
        /// IsError treats null and an empty string alike, so assigning an empty message clears the
        /// error state.
        /// </summary>
        public string ErrorMessage
        {
            get => this.errorMessage.PropertyValue.TypedValue;
            set => this.errorMessage.PropertyValue.TypedValue = value;
        }
    }
}
