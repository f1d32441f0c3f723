/*
 * Declares the citizenship table descriptor with one dictionary field, IdOKSM, looked up in
 * CSRDict.SpOKSM. Also declares a history table whose GetNewRec builds RecordCitizen instances
 * from its inherited Description and root object.
 */
using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescTableCitizen
    {
        public static readonly DescTable Description = new DescTable("Citizen", "IPCitizen", "СведГражданство", "", TablePrefix.IP);        
        public static readonly DescLongFieldSpr IdOKSM = new DescLongFieldSpr("IdOKSM", "IdOKSM", "ОКСМ", "Страна, гражданином которой является физическое лицо", 0, 999999999, 0, CSRDict.SpOKSM);
    }

    [Serializable]
    public class TableCitizen : TableHist<RecordCitizen>
    {
        public TableCitizen(DescTable table) : base(table) { }

        public override RecordCitizen GetNewRec()
        {
            return new RecordCitizen(Description, RootCSRObject);
        }
    }
}
