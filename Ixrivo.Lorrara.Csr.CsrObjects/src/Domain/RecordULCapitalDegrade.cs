/*
 * Defines a RecordRegHist record with the same DescTableCapital date and amount columns as
 * RecordULCapitalClear, plus IdVid from DescTableULCapitalDegrade, which is registered first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordULCapitalDegrade : RecordRegHist
    {
        public readonly IntFieldSpr IdVid = new IntFieldSpr(DescTableULCapitalDegrade.IdVid);
        public readonly DateField DtResh = new DateField(DescTableCapital.DtResh);
        public readonly FloatField Summa = new FloatField(DescTableCapital.Summa);

        /// <summary>
        /// Defaults to DescTableULCapitalDegrade.Description, so this record and
        /// RecordULCapitalClear share two column descriptors but have different table descriptions.
        /// </summary>
        public RecordULCapitalDegrade(CSRObject rootCSRObject) : this(DescTableULCapitalDegrade.Description, rootCSRObject) { }

        public RecordULCapitalDegrade(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdVid);
            AddField(DtResh);
            AddField(Summa);
        }
    }
}
