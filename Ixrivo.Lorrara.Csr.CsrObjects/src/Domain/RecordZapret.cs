/*
 * Defines a RecordReg record with one string and two date fields bound to DescTableZapret columns
 * and registered in the constructor; the one-argument constructor defaults to
 * DescTableZapret.Description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Запреты</summary>
    [Serializable]
    public class RecordZapret : RecordReg
    {
        public readonly StringField SPVZ = new StringField(DescTableZapret.SPVZ);
        public readonly DateField DtPost = new DateField(DescTableZapret.DtPost);
        public readonly DateField DtSn = new DateField(DescTableZapret.DtSn);

        public RecordZapret(CSRObject rootCSRObject) : this(DescTableZapret.Description, rootCSRObject) { }

        public RecordZapret(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(SPVZ);
            AddField(DtPost);
            AddField(DtSn);
        }
    }
}
