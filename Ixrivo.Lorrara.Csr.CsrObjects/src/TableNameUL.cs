/*
 * History table of RecordNameUL rows. Before a record is brought in, its missing name data is
 * filled from the root CSRObjectUL.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class TableNameUL : TableHist<RecordNameUL>
    {
        public TableNameUL(DescTable table) : base(table)
        { }

        public override RecordNameUL GetNewRec()
        {
            return new RecordNameUL(RootCSRObject);
        }
        
        public override void InbringRecord(Record record)
        {
            // A record of any other type throws before anything is changed.
            var nm = record as RecordNameUL;
            if (nm == null)
                throw new Exception("Несовместимый тип записи" + record.ObjName + " " + ObjName());
            var root = RootCSRObject as CSRObjectUL;
            // Filling happens only when IdZap equals IdReg and NameP is empty. NameP and IdOPF are
            // then copied from the root, and OKOPF12 is copied only if it is empty.
            if (nm.IdZap.Value == nm.IdReg.Value && nm.NameP.IsEmpty())
            {
                nm.NameP.Value = root.NameP.Value;
                if (nm.OKOPF12.IsEmpty()) nm.OKOPF12.Value = root.OKOPF12.Value;
                nm.IdOPF.Value = root.IdOPF.Value; 
            }
            base.InbringRecord(nm);
        }
    }
}
