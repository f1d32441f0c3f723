using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Выпуски ценных бумаг</summary>
    [Serializable]
    public class RecordRDA : RecordRegObj
    {
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordClosedSved> ClosedSved;

        public RecordRDA(CSRObject rootCSRObject) : this(DescTableRDA.Description, rootCSRObject) { }

        public RecordRDA(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            RULObj = new LinkedTable<RecordRULObj>(Num, IdVidObj, 0, DescTableRUL.DescriptionObj.Name, DescTableRUL.DescriptionObj, null);
            AddTable(RULObj);
            ClosedSved = new LinkedTable<RecordClosedSved>(Num, IdVidObj, 0, DescTableClosedSved.Description.Name, DescTableClosedSved.Description, null);
            AddTable(ClosedSved);
        }
    }
}
