/*
 * RecordRegObj record holding OKVED and OKVED2 as strings, IdTYPE as an IntField and IdStatus as
 * an IntFieldSpr, all from DescTableOKVED. IsInclude looks only at OKVED2 and the deletion mark,
 * so a record with OKVED filled but OKVED2 empty is not included.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Виды экономической деятельности</summary>
    [Serializable]
    public class RecordOKVED : RecordRegObj
    {
        public readonly StringField OKVED = new StringField(DescTableOKVED.OKVED);
        public readonly StringField OKVED2 = new StringField(DescTableOKVED.OKVED2);
        public readonly IntField IdTYPE = new IntField(DescTableOKVED.IdTYPE);
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableOKVED.IdStatus);
        /// <summary>Запись входит в сведения: ОКВЭД-2 задан, а запись не помечена удалённой.</summary>
        public bool IsInclude() { return !OKVED2.IsEmpty() && !IsMarkedAsDeleted; }

        /// <summary>
        /// Defaults to DescTableOKVED.DescriptionUL.
        /// </summary>
        public RecordOKVED(CSRObject rootCSRObject) : this(DescTableOKVED.DescriptionUL, rootCSRObject) { }

        public RecordOKVED(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(OKVED);
            AddField(OKVED2);
            AddField(IdTYPE);
            AddField(IdStatus);
        }
    }
}
