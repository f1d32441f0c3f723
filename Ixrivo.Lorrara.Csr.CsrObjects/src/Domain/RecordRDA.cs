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

        /// <summary>Одна запись выпусков на ЮЛ: её записи связаны по виду объекта (загрузчики VxConvXMLFormat16 добавляют их, не задавая Num).</summary>
        public RecordRDA(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            RULObj = new LinkedTable<RecordRULObj>(null, IdVidObj, 0, DescTableRUL.DescriptionObj.Name, DescTableRUL.DescriptionObj, null);
            AddTable(RULObj);
            ClosedSved = new LinkedTable<RecordClosedSved>(null, IdVidObj, 0, DescTableClosedSved.Description.Name, DescTableClosedSved.Description, null);
            AddTable(ClosedSved);
        }
    }
}
