/*
 * Derives from RecordGDok without adding fields or behaviour. Both its constructors lead to
 * RecordGDok's, with the same default descriptor DescTableGDok.DescriptionUl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Документы, представленные при регистрации</summary>
    [Serializable]
    public class RecordGDokUL : RecordGDok
    {

        public RecordGDokUL(CSRObject rootCSRObject) : this(DescTableGDok.DescriptionUl, rootCSRObject) { }

        public RecordGDokUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
        }
    }
}
