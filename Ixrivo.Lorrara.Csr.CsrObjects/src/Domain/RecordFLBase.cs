/*
 * Defines a reduced four-field record whose FIO field holds a whole name as one string, instead of
 * the three separate parts RecordFL keeps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordFLBase : Record
    {
        public readonly StringField INN = new StringField(DescGR.INNFL);
        public readonly StringField OGRNIP = new StringField(DescTableFL.OGRNIP);
        public readonly StringField FIO = new StringField(DescTableFLBase.FIO);
        public readonly IntField IdGrCodePoll = new IntField(DescTableFLBase.IdGrCodePoll);

        /// <summary>
        /// Defaults to DescTableFL.Description, the same descriptor RecordFL uses, though only four
        /// fields are registered here.
        /// </summary>
        public RecordFLBase() : this(DescTableFL.Description) { }

        public RecordFLBase(DescTable table) : base(table)
        {
            AddField(INN);
            AddField(OGRNIP);
            AddField(FIO);
            AddField(IdGrCodePoll);
        }
    }
}
