/*
 * Defines a RecordRegHist record of five DescTablePF fields, a long Id, two strings and two dates,
 * registered in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учёт в ПФР</summary>
    [Serializable]
    public class RecordUchetFond : RecordRegHist
    {
        public readonly LongField Id = new LongField(DescTablePF.Id);
        public readonly StringField KodOrg = new StringField(DescTablePF.KodOrg);
        public readonly StringField RegNum = new StringField(DescTablePF.RegNum);
        public readonly DateField DtPost = new DateField(DescTablePF.DtPost);
        public readonly DateField DtSn = new DateField(DescTablePF.DtSn);

        /// <summary>
        /// The default descriptor is DescTablePF.DescriptionUL; another description can be passed
        /// to the second constructor, which keeps the same field set.
        /// </summary>
        public RecordUchetFond(CSRObject rootCSRObject) : this(DescTablePF.DescriptionUL, rootCSRObject) { }

        public RecordUchetFond(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(Id);
            AddField(KodOrg);
            AddField(RegNum);
            AddField(DtPost);
            AddField(DtSn);
        }
    }
}
