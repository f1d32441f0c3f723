using System;
using System.Collections.Generic;

using System.Xml;

namespace Lorrara.Fenvalin.AttachProviders
{
    /// <summary>
    /// Holds an XML attachment together with its signatures. The reader is kept as it is, so it
    /// must still be readable when the definition is passed to a provider.
    /// </summary>
    [Serializable()]
    public class FenvalinConformedContentDefinition
    {
        /// <summary>
        /// Название файла для xml-документа
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Доступ к xml-документу
        /// </summary>
        public XmlReader XmlReader { get; set; }

        /// <summary>
        /// Информация о цифровых подписях к документу
        /// </summary>
        public IEnumerable<IFenvalinSignatureInfo> Signatures { get; set; }
    }
}
