/*
 * Defines a record with only the three name fields, reusing RecordFL's descriptors, and with no
 * ToString override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFLFP : Record
    {
        public readonly StringField FamFL = new StringField(DescTableFL.FamFL);
        public readonly StringField NameFL = new StringField(DescTableFL.NameFL);
        public readonly StringField OtchFL = new StringField(DescTableFL.OtchFL);

        /// <summary>
        /// Defaults to DescTableFL.Description, like RecordFL.
        /// </summary>
        public RecordFLFP() : this(DescTableFL.Description) { }

        public RecordFLFP(DescTable table) : base(table)
        {
            AddField(FamFL);
            AddField(NameFL);
            AddField(OtchFL);
        }
    }
}
