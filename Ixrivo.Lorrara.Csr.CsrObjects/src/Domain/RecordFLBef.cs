/*
 * Extends RecordFLShort with five more fields. The base constructor body runs first, so FamFL,
 * NameFL, OtchFL and INN are registered before OGRNIP and the fields after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFLBef : RecordFLShort
    {
        public readonly StringField OGRNIP = new StringField(DescTableFL.OGRNIP);
        public readonly StringField INNIP = new StringField(DescTableFL.INNIP);
        public readonly StringField IzmOGRNIP = new StringField(DescTableFLBef.IzmOGRNIP);
        public readonly DateField DtRegOGRNIP = new DateField(DescTableFLBef.DtRegOGRNIP);
        public readonly DateField DtStartDV = new DateField(DescTableFLBef.DtStartDV);

        /// <summary>
        /// There is no parameterless constructor, so every user supplies the descriptor;
        /// RecordDolgn passes DescTableUchr.FLBef.
        /// </summary>
        public RecordFLBef(DescTable table) : base(table)
        {
            AddField(OGRNIP);
            AddField(INNIP);
            AddField(IzmOGRNIP);
            AddField(DtRegOGRNIP);
            AddField(DtStartDV);
        }
    }
}
