/*
 * Defines a RecordRegHist record with five fields, all taking descriptors from DescTableFPStart:
 * one StringFieldSpr, three dates and a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFPStart : RecordRegHist
    {
        /// <summary>
        /// idSVAOP starts with a lowercase letter, matching the name of its DescTableFPStart
        /// member, unlike the other fields here.
        /// </summary>
        public readonly StringFieldSpr idSVAOP = new StringFieldSpr(DescTableFPStart.idSVAOP);
        public readonly DateField DtResh = new DateField(DescTableFPStart.DtResh);
        public readonly DateField DtStartWork = new DateField(DescTableFPStart.DtStartWork);
        public readonly DateField DtEndAkr = new DateField(DescTableFPStart.DtEndAkr);
        public readonly StringField NumResh = new StringField(DescTableFPStart.NumResh);

        /// <summary>
        /// Defaults to DescTableFPStart.Description.
        /// </summary>
        public RecordFPStart(CSRObject rootCSRObject) : this(DescTableFPStart.Description, rootCSRObject) { }

        public RecordFPStart(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(idSVAOP);
            AddField(DtResh);
            AddField(DtStartWork);
            AddField(DtEndAkr);
            AddField(NumResh);
        }
    }
}
