/*
 * Joins an IDDDUL id, capital amounts and share values in one historised row. Its descriptors come
 * from three descriptor classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Уставный капитал реорганизуемого ЮЛ</summary>
    [Serializable]
    public class RecordCapitalSelf : RecordRegHist
    {
        /// <summary>
        /// Only IDDDUL uses DescTableCapitalSelf. Summa, SummaChisl and SummaZnam reuse the
        /// DescTableCapital descriptors that RecordCapital also uses, and the Dolia fields reuse
        /// DescTableUchrDolya descriptors. Changing those shared descriptors therefore affects
        /// RecordCapital as well.
        /// </summary>
        public readonly IntField IDDDUL = new IntField(DescTableCapitalSelf.IDDDUL);
        public readonly FloatField Summa = new FloatField(DescTableCapital.Summa);
        public readonly IntField SummaChisl = new IntField(DescTableCapital.SummaChisl);
        public readonly IntField SummaZnam = new IntField(DescTableCapital.SummaZnam);
        /// <summary>
        /// DoliaProc and DoliaDes are floats, while DoliaChisl and DoliaZnam are integers. No
        /// conversion between them happens here.
        /// </summary>
        public readonly FloatField DoliaProc = new FloatField(DescTableUchrDolya.DoliaProc);
        public readonly FloatField DoliaDes = new FloatField(DescTableUchrDolya.DoliaDes);
        public readonly IntField DoliaChisl = new IntField(DescTableUchrDolya.DoliaChisl);
        public readonly IntField DoliaZnam = new IntField(DescTableUchrDolya.DoliaZnam);

        public RecordCapitalSelf(CSRObject rootCSRObject) : this(DescTableCapitalSelf.Description, rootCSRObject) { }

        public RecordCapitalSelf(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IDDDUL);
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
