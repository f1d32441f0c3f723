/*
 * A serializable pair of a code and a type name describing one document flow.
 */
using System;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Описывает поток документов
    /// </summary>
    [Serializable]
    public class DocumentFlowType
    {
        public string Code { get; set; }
        public string Type { get; set; }
    }
}
