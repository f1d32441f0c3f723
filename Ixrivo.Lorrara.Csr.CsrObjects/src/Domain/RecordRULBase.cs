/*
 * Plain Record, with no root CSRObject, for OGRN, INN, three name fields (NameFrom, NameFrom2 and
 * NameFromEng) and the IntField IdGRCodeCountry, with every descriptor taken from DescTableRUL.
 * The parameterless constructor uses DescTableRUL.Description, and the other accepts any table yet
 * registers the same six fields in declaration order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Российское юридическое лицо</summary>
    [Serializable]
    public class RecordRULBase : Record
    {
        public readonly StringField OGRN = new StringField(DescTableRUL.OGRN);
        public readonly StringField INN = new StringField(DescTableRUL.INN);
        public readonly StringField NameFrom = new StringField(DescTableRUL.NameFrom);
        public readonly StringField NameFrom2 = new StringField(DescTableRUL.NameFrom2);
        public readonly StringField NameFromEng = new StringField(DescTableRUL.NameFromEng);
        public readonly IntField IdGRCodeCountry = new IntField(DescTableRUL.IdGRCodeCountry);

        public RecordRULBase() : this(DescTableRUL.Description) { }

        public RecordRULBase(DescTable table) : base(table)
        {
            AddField(OGRN);
            AddField(INN);
            AddField(NameFrom);
            AddField(NameFrom2);
            AddField(NameFromEng);
            AddField(IdGRCodeCountry);
        }
    }
}
