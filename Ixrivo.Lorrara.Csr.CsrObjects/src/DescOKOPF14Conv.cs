/*
 * Defines a lookup-dictionary record with ten typed columns and the dictionary class that holds
 * such records. The record passes its shared description to its base, names Id as key and OKOPF14
 * as value, then hands each column to AddField. The dictionary is built from the same description
 * and produces blank records through GetNewRec.
 */
using System;
using Ixrivo.Lorrara.Csr.Framework.Data;
using Ixrivo.Lorrara.Csr.Framework.Data.Fields;
using Ixrivo.Lorrara.Csr.Framework.Data.Description;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordOKOPF14Conv : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictOKOPF14Conv.Id);
        public readonly LongField IdOPF = new LongField(DescDictOKOPF14Conv.IdOPF);
        public readonly IntField PrzLikv = new IntField(DescDictOKOPF14Conv.PrzLikv);
        public readonly StringField World1 = new StringField(DescDictOKOPF14Conv.World1);
        public readonly StringField World2 = new StringField(DescDictOKOPF14Conv.World2);
        public readonly StringField World3 = new StringField(DescDictOKOPF14Conv.World3);
        public readonly StringField World4 = new StringField(DescDictOKOPF14Conv.World4);
        public readonly StringField World5 = new StringField(DescDictOKOPF14Conv.World5);
        public readonly LongField OKOPF14 = new LongField(DescDictOKOPF14Conv.OKOPF14);
        public readonly StringField Step = new StringField(DescDictOKOPF14Conv.Step);

        public RecordOKOPF14Conv() : base(DescDictOKOPF14Conv.Description)
        {
            KeyField = Id;
            // The value column here is a long code rather than a text name, so this dictionary's
            // value is numeric.
            ValueField = OKOPF14;

            // Columns are added in declaration order, Id through Step.
            AddField(Id);
            AddField(IdOPF);
            AddField(PrzLikv);
            AddField(World1);
            AddField(World2);
            AddField(World3);
            AddField(World4);
            AddField(World5);
            AddField(OKOPF14);
            AddField(Step);
        }
    }

    [Serializable]
    public class CSRDictOKOPF14Conv : CSRDictBase<RecordOKOPF14Conv>
    {
        public CSRDictOKOPF14Conv()
            : base(DescDictOKOPF14Conv.Description)
        {
        }

        /// <summary>
        /// Returns a new, unpopulated record on each call; no instance is reused.
        /// </summary>
        public override RecordOKOPF14Conv GetNewRec()
        {
            return new RecordOKOPF14Conv();
        }
    }
}
