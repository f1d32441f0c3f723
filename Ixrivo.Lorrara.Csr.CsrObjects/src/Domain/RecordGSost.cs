/*
 * Defines a two-field record and a table type that creates it. TableGSost.GetNewRec builds each
 * new row with the table's own Description, so a table made with a custom DescTable produces rows
 * under that same descriptor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Состояния заявления</summary>
    [Serializable]
    public class RecordGSost : Record
    {
        public readonly IntField IdSostReg = new IntField(DescTableGVxod.IdSostReg);
        public readonly DateField DtSost = new DateField(DescTableGVxod.DtSost);

        public RecordGSost() : this(DescTableGVxod.GSost) { }

        public RecordGSost(DescTable table) : base(table)
        {
            AddField(IdSostReg);
            AddField(DtSost);
        }
    }

    [Serializable]
    public class TableGSost : Table<RecordGSost>
    {
        public TableGSost(DescTable table) : base(table) { }
        /// <summary>
        /// The parameterless table and record constructors both use DescTableGVxod.GSost.
        /// </summary>
        public TableGSost() : base(DescTableGVxod.GSost) { }
        public override RecordGSost GetNewRec()
        {
            return new RecordGSost(Description);
        }
    }
}
