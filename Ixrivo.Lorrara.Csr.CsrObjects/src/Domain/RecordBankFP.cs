/*
 * Holds one historised row of FP bank details: Name, SviftKod and NomSchet, all strings described
 * by DescTableBankFP.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordBankFP : RecordRegHist
    {
        public readonly StringField Name = new StringField(DescTableBankFP.Name);
        public readonly StringField SviftKod = new StringField(DescTableBankFP.SviftKod);
        public readonly StringField NomSchet = new StringField(DescTableBankFP.NomSchet);

        /// <summary>
        /// Uses DescTableBankFP.Description. The second constructor accepts another description
        /// carrying the same three fields.
        /// </summary>
        public RecordBankFP(CSRObject rootCSRObject) : this(DescTableBankFP.Description, rootCSRObject) { }

        public RecordBankFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(Name);
            AddField(SviftKod);
            AddField(NomSchet);
        }
    }
}
