/*
 * Defines a record of four fields whose descriptors come from two tables: OKVED2 and DoliaProc
 * from DescTableDolyaOKVED, and IdTYPE and IdStatus from DescTableOKVED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Доли видов деятельности</summary>
    [Serializable]
    public class RecordDolyaOKVED : RecordRegObj
    {
        public readonly StringField OKVED2 = new StringField(DescTableDolyaOKVED.OKVED2);
        public readonly IntField IdTYPE = new IntField(DescTableOKVED.IdTYPE);
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableOKVED.IdStatus);
        /// <summary>
        /// DoliaProc is the only FloatField. IdTYPE is a plain IntField, while IdStatus is an
        /// IntFieldSpr.
        /// </summary>
        public readonly FloatField DoliaProc = new FloatField(DescTableDolyaOKVED.DoliaProc);

        public RecordDolyaOKVED(CSRObject rootCSRObject) : this(DescTableDolyaOKVED.DescriptionUL, rootCSRObject) { }

        public RecordDolyaOKVED(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(OKVED2);
            AddField(IdTYPE);
            AddField(IdStatus);
            AddField(DoliaProc);
        }
    }
}
