/*
 * Defines a RecordReg record with four fields, NZR, DtReg, IdSoun and IdVidReg. The two-argument
 * constructor registers them for whatever table it is given, and the one-argument form supplies
 * DescTableGosRegFP.Description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordGosRegFP : RecordReg
    {
        public readonly StringField NZR = new StringField(DescTableGosRegFP.NZR);
        public readonly DateField DtReg = new DateField(DescTableGosRegFP.DtReg);
        public readonly LongFieldSpr IdSoun = new LongFieldSpr(DescTableGosRegFP.IdSoun);
        /// <summary>
        /// IdVidReg takes its descriptor from DescTableGosReg, while the other three fields use
        /// DescTableGosRegFP.
        /// </summary>
        public readonly IntFieldSpr IdVidReg = new IntFieldSpr(DescTableGosReg.IdVidReg);

        public RecordGosRegFP(CSRObject rootCSRObject) : this(DescTableGosRegFP.Description, rootCSRObject) { }

        public RecordGosRegFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(NZR);
            AddField(DtReg);
            AddField(IdSoun);
            AddField(IdVidReg);
        }
    }
}
