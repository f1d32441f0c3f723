/*
 * Defines a RecordRegObj record of seven numeric fields from DescTableUchrDolya: a float Summa
 * with an integer SummaChisl/SummaZnam pair, and DoliaProc and DoliaDes with an integer
 * DoliaChisl/DoliaZnam pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Доли в уставном капитале</summary>
    [Serializable]
    public class RecordUchrDolya : RecordRegObj
    {
        /// <summary>
        /// The class only declares and registers these fields in declaration order; it computes
        /// none of them from another.
        /// </summary>
        public readonly FloatField Summa = new FloatField(DescTableUchrDolya.Summa);
        public readonly IntField SummaChisl = new IntField(DescTableUchrDolya.SummaChisl);
        public readonly IntField SummaZnam = new IntField(DescTableUchrDolya.SummaZnam);
        public readonly FloatField DoliaProc = new FloatField(DescTableUchrDolya.DoliaProc);
        public readonly FloatField DoliaDes = new FloatField(DescTableUchrDolya.DoliaDes);
        public readonly IntField DoliaChisl = new IntField(DescTableUchrDolya.DoliaChisl);
        public readonly IntField DoliaZnam = new IntField(DescTableUchrDolya.DoliaZnam);

        /// <summary>
        /// Also serves as the element type of the UchrDolya linked tables in RecordUchr,
        /// RecordUchrRF and RecordUchrZalogDolya, each built with DescTableUchrDolya.Description.
        /// </summary>
        public RecordUchrDolya(CSRObject rootCSRObject) : this(DescTableUchrDolya.Description, rootCSRObject) { }

        public RecordUchrDolya(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(Summa);
            AddField(SummaChisl);
            AddField(SummaZnam);
            AddField(DoliaProc);
            AddField(DoliaDes);
            AddField(DoliaChisl);
            AddField(DoliaZnam);
        }
    }
}
