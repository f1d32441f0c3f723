/*
 * Defines a RecordRegHist record with a FloatField Count and a StringField Dolgn from
 * DescTableWorkCount, registered in that order; the one-argument constructor supplies
 * DescTableWorkCount.Description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordWorkCount : RecordRegHist
    {
        public readonly FloatField Count = new FloatField(DescTableWorkCount.Count);
        public readonly StringField Dolgn = new StringField(DescTableWorkCount.Dolgn);

        public RecordWorkCount(CSRObject rootCSRObject) : this(DescTableWorkCount.Description, rootCSRObject) { }

        public RecordWorkCount(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(Count);
            AddField(Dolgn);
        }
    }
}
