using System;

namespace IT.LORRARA.ElectronicArchive.Contract
{
    /// <summary>
    /// Base of every archive document; DocKind names its kind (e.g. "EA_REGDELO", "EA_RDSET").
    /// </summary>
    [Serializable]
    public class Document
    {
        public string DocKind { get; set; }
    }
}
