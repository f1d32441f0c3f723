/*
 * Defines a four-field base record: three name parts plus INN from DescGR.INNFL. RecordFLBef
 * derives from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Сведения о лице, засвидетельствовавшем подпись</summary>
    [Serializable]
    public class RecordFLShort : Record
    {
        public readonly StringField FamFL = new StringField(DescTableFL.FamFL);
        public readonly StringField NameFL = new StringField(DescTableFL.NameFL);
        public readonly StringField OtchFL = new StringField(DescTableFL.OtchFL);
        public readonly StringField INN = new StringField(DescGR.INNFL);

        /// <summary>
        /// Only a descriptor-taking constructor exists, so derived types must pass a DescTable on.
        /// </summary>
        public RecordFLShort(DescTable table) : base(table)
        {
            AddField(FamFL);
            AddField(NameFL);
            AddField(OtchFL);
            AddField(INN);
        }
    }
}
