/*
 * Sealed document content that adds only a private helper returning the record number inherited
 * from DocumentContent.
 */
using LorreNor.DocumentFlow;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Ixrivo.Lorrara.Csr.Fenvalin
{
    /// <summary>
    /// Базовый контент пакета.
    /// </summary>
    public sealed class CsrBaseContent : DocumentContent
    {
        private DocumentRecordNumber GetRecordNumber()
        {
            return RecordNumber;
        }
    }

}
