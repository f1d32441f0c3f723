/*
 * RecordRegHist record with the string fields NomSchet, BIK and NameBank and two IntFieldSpr
 * fields, IdVidSchet and IdSostSchet, all from DescTableSchet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Счета</summary>
    [Serializable]
    public class RecordSchet : RecordRegHist
    {
        public readonly StringField NomSchet = new StringField(DescTableSchet.NomSchet);
        public readonly IntFieldSpr IdVidSchet = new IntFieldSpr(DescTableSchet.IdVidSchet);
        public readonly IntFieldSpr IdSostSchet = new IntFieldSpr(DescTableSchet.IdSostSchet);
        public readonly StringField BIK = new StringField(DescTableSchet.BIK);
        public readonly StringField NameBank = new StringField(DescTableSchet.NameBank);

        /// <summary>
        /// Defaults to DescTableSchet.DescriptionUL. The two-argument constructor registers the
        /// five fields in declaration order for any table passed in.
        /// </summary>
        public RecordSchet(CSRObject rootCSRObject) : this(DescTableSchet.DescriptionUL, rootCSRObject) { }

        public RecordSchet(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(NomSchet);
            AddField(IdVidSchet);
            AddField(IdSostSchet);
            AddField(BIK);
            AddField(NameBank);
        }
    }
}
