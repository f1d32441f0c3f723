/*
 * RecordRegHist record with three string fields, NameP, NameC and NameF, and two LongFieldSpr
 * fields, IdOPF and OKOPF12, all from DescTableNameUL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Наименование юридического лица</summary>
    [Serializable]
    public class RecordNameUL : RecordRegHist
    {
        public readonly StringField NameP = new StringField(DescTableNameUL.NameP);
        public readonly StringField NameC = new StringField(DescTableNameUL.NameC);
        public readonly StringField NameF = new StringField(DescTableNameUL.NameF);
        public readonly LongFieldSpr IdOPF = new LongFieldSpr(DescTableNameUL.IdOPF);
        public readonly LongFieldSpr OKOPF12 = new LongFieldSpr(DescTableNameUL.OKOPF12);

        /// <summary>
        /// Defaults to DescTableNameUL.Description. The two-argument constructor registers the five
        /// fields in declaration order, whatever table it receives.
        /// </summary>
        public RecordNameUL(CSRObject rootCSRObject) : this(DescTableNameUL.Description, rootCSRObject) { }

        public RecordNameUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(NameP);
            AddField(NameC);
            AddField(NameF);
            AddField(IdOPF);
            AddField(OKOPF12);
        }
    }
}
