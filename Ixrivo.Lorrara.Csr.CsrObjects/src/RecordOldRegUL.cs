/*
 * Defines a RecordReg holding OldRegUL table fields together with INN and KPP taken from DescGR,
 * all registered through AddField in the constructor.
 */
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public class RecordOldRegUL : RecordReg
    {
        public readonly IntField IdVidReg = new IntField(DescTableOldRegUL.IdVidReg);
        public readonly StringField RegNum = new StringField(DescTableOldRegUL.RegNum);
        public readonly DateField DtReg = new DateField(DescTableOldRegUL.DtReg);
        /// <summary>
        /// IdRegOrg is a LongFieldSpr whose SprDateField is tied to DtReg at the end of the
        /// constructor.
        /// </summary>
        public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescTableOldRegUL.IdRegOrg);
        public readonly StringField INN = new StringField(DescGR.INN);//новое поле
        public readonly StringField KPP = new StringField(DescGR.KPP);//новое поле
        public readonly StringField NZU = new StringField(DescTableOldRegUL.NZU);
        public readonly DateField DtNZU = new DateField(DescTableOldRegUL.DtNZU);
        public readonly StringField KodNP = new StringField(DescTableOldRegUL.KodNP);
        public readonly StringField NameP = new StringField(DescTableOldRegUL.NameP);
        public readonly StringField NameLat = new StringField(DescTableOldRegUL.NameLat);
        public readonly StringField NameRegOrg = new StringField(DescTableOldRegUL.NameRegOrg);
        public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescTableOldRegUL.IdOKSM);
        /// <summary>
        /// Fields are registered in a different order from their declarations: NameRegOrg and
        /// IdOKSM come before NZU, and DtNZU is added last.
        /// </summary>
        public RecordOldRegUL(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdVidReg);
            AddField(RegNum);
            AddField(DtReg);
            AddField(IdRegOrg);
            AddField(INN);
            AddField(KPP);
            AddField(NameRegOrg);
            AddField(IdOKSM);
            AddField(NZU);
            AddField(KodNP);
            AddField(NameP);
            AddField(NameLat);
            AddField(DtNZU);
            // IdRegOrg's SprDateField is pointed at this record's own DtReg field object, so the
            // two stay linked for the record's lifetime.
            IdRegOrg.SprDateField = DtReg;
        }
    }
}
