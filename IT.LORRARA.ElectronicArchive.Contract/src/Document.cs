using System;
using System.Collections.Generic;

namespace IT.LORRARA.ElectronicArchive.Contract
{
    /// <summary>
    /// Base of every archive document; DocKind names its kind (e.g. "EA_REGDELO", "EA_RDSET").
    /// </summary>
    [Serializable]
    public class Document
    {
        public string DocKind { get; set; }
        /// <summary>Номер и дата учётной записи документа в архиве.</summary>
        public string RecordNumber { get; set; }
        public DateTime RecordDate { get; set; }

        private List<ValuePair<string, string>> _attributes;
        /// <summary>Дополнительные реквизиты (имя → значение), создаётся пустым при первом чтении.</summary>
        public List<ValuePair<string, string>> Attributes
        {
            get { return _attributes ?? (_attributes = new List<ValuePair<string, string>>()); }
        }
    }
}
