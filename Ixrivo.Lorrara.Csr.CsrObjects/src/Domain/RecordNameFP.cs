/*
 * RecordRegHist record with a LongFieldSpr IdOPF and the string fields NameP and NameC from
 * DescTableNameFP. The two-argument constructor registers them for whatever table it gets, and the
 * one-argument constructor supplies DescTableNameFP.Description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordNameFP : RecordRegHist
    {
        public readonly LongFieldSpr IdOPF = new LongFieldSpr(DescTableNameFP.IdOPF);
        public readonly StringField NameP = new StringField(DescTableNameFP.NameP);
        public readonly StringField NameC = new StringField(DescTableNameFP.NameC);

        public RecordNameFP(CSRObject rootCSRObject) : this(DescTableNameFP.Description, rootCSRObject) { }

        public RecordNameFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdOPF);
            AddField(NameP);
            AddField(NameC);
        }
    }
}
