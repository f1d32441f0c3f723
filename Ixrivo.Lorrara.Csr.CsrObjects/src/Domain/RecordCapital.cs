/*
 * Stores capital as a historised row with a reference-book IdVidKap, a float Summa, the integer
 * parts SummaChisl and SummaZnam, an Idvidizm code and three dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Уставный капитал</summary>
    [Serializable]
    public class RecordCapital : RecordRegHist
    {
        public readonly IntFieldSpr IdVidKap = new IntFieldSpr(DescTableCapital.IdVidKap);
        /// <summary>
        /// Summa is a FloatField, while SummaChisl and SummaZnam are separate IntFields. Nothing in
        /// this record computes one from the others, so each must be set on its own.
        /// </summary>
        public readonly FloatField Summa = new FloatField(DescTableCapital.Summa);
        public readonly IntField SummaChisl = new IntField(DescTableCapital.SummaChisl);
        public readonly IntField SummaZnam = new IntField(DescTableCapital.SummaZnam);
        public readonly IntField Idvidizm = new IntField(DescTableCapital.Idvidizm);
        public readonly DateField DtResh = new DateField(DescTableCapital.DtResh);
        public readonly DateField DtPubl = new DateField(DescTableCapital.DtPubl);
        public readonly DateField DtPubl2 = new DateField(DescTableCapital.DtPubl2);

        /// <summary>
        /// Defaults to DescTableCapital.Description.
        /// </summary>
        public RecordCapital(CSRObject rootCSRObject) : this(DescTableCapital.Description, rootCSRObject) { }

        public RecordCapital(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdVidKap);
            AddField(Summa);
            AddField(SummaChisl);
            AddField(SummaZnam);
            AddField(Idvidizm);
            AddField(DtResh);
            AddField(DtPubl);
            AddField(DtPubl2);
        }
    }
}
