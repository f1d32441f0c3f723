/*
 * Plain Record, with no root CSRObject, holding INN, Name1, IdOKSM and DateMatch, whose
 * descriptors all come from DescTableIUL. The parameterless constructor uses
 * DescTableIUL.Description, and the other accepts any table while registering the same four fields
 * in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Иностранное юридическое лицо</summary>
    [Serializable]
    public class RecordIULBase : Record
    {
        public readonly StringField INN = new StringField(DescTableIUL.INN);
        public readonly StringField Name1 = new StringField(DescTableIUL.Name1);
        public readonly LongFieldSpr IdOKSM = new LongFieldSpr(DescTableIUL.IdOKSM);
        public readonly DateField DateMatch = new DateField(DescTableIUL.DateMatch);

        public RecordIULBase() : this(DescTableIUL.Description) { }

        public RecordIULBase(DescTable table) : base(table)
        {
            AddField(INN);
            AddField(Name1);
            AddField(IdOKSM);
            AddField(DateMatch);
        }
    }
}
