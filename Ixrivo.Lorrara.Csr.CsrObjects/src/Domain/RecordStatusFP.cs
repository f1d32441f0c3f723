/*
 * Defines a record derived from RecordRegHist whose nine fields are each bound to a column
 * descriptor of DescTableStatusFP and passed to AddField in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordStatusFP : RecordRegHist
    {
        /// <summary>
        /// C# runs field initializers before the base constructor, so every field here already
        /// exists when the constructor body hands it to AddField.
        /// </summary>
        public readonly StringFieldSpr idSFPST = new StringFieldSpr(DescTableStatusFP.idSFPST);
        public readonly StringFieldSpr idSPPA = new StringFieldSpr(DescTableStatusFP.idSPPA);
        public readonly DateField DtResh = new DateField(DescTableStatusFP.DtResh);
        public readonly DateField DtNalogDecl = new DateField(DescTableStatusFP.DtNalogDecl);
        public readonly DateField DtStartWork = new DateField(DescTableStatusFP.DtStartWork);
        public readonly DateField DtEndAkr = new DateField(DescTableStatusFP.DtEndAkr);
        public readonly StringField NumResh = new StringField(DescTableStatusFP.NumResh);
        public readonly DateField DtDoc = new DateField(DescTableStatusFP.DtDoc);
        public readonly StringField NumDoc = new StringField(DescTableStatusFP.NumDoc);

        /// <summary>
        /// Chains to the two-argument constructor with DescTableStatusFP.Description, so both
        /// construction paths register the same fields in the same order.
        /// </summary>
        public RecordStatusFP(CSRObject rootCSRObject) : this(DescTableStatusFP.Description, rootCSRObject) { }

        public RecordStatusFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(idSFPST);
            AddField(idSPPA);
            AddField(DtResh);
            AddField(DtNalogDecl);
            AddField(DtStartWork);
            AddField(DtEndAkr);
            AddField(NumResh);
            AddField(DtDoc);
            AddField(NumDoc);
        }
    }
}
