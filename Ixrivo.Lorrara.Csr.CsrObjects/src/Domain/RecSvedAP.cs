/*
 * Defines the RecSvedAP record and its history table. LinkedSvedAP creates these rows and filters
 * them by NumUchr under an incident's RecNarushitel entries. The record takes its fields from
 * DescrRecSvedAP descriptors. TableSvedAP makes new rows with the table's own description and root
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecSvedAP : RecordRegObj
    {
        public readonly IntField IdAP = new IntField(DescrRecSvedAP.IdAP);
        /// <summary>
        /// LinkedSvedAP sets this from its FNum when it creates a row. It then shows only rows
        /// whose NumUchr equals FNum, so a row saved with another value drops out of that list.
        /// </summary>
        public readonly IntField NumUchr = new IntField(DescrRecSvedAP.NumUchr);
        public readonly IntField PrAct = new IntField(DescrRecSvedAP.PrAct);
        public readonly StringField StKOAP = new StringField(DescrRecSvedAP.StKOAP);
        public readonly StringField StKOAPBegin = new StringField(DescrRecSvedAP.StKOAPBegin);
        public readonly StringField NaznAN = new StringField(DescrRecSvedAP.NaznAN);
        public readonly StringField NumDokOtmAP = new StringField(DescrRecSvedAP.NumDokOtmAP);
        public readonly DateField DtDokOtmAP = new DateField(DescrRecSvedAP.DtDokOtmAP);
        public readonly StringField SvedNarush = new StringField(DescrRecSvedAP.SvedNarush);
        public readonly StringField NumDela = new StringField(DescrRecSvedAP.NumDela);
        public readonly StringField NUMPROT = new StringField(DescrRecSvedAP.NUMPROT);

        /// <summary>
        /// Uses the default DescTableSvedAP.Description. LinkedSvedAP instead goes through
        /// BaseTable.CreateRecord and then gives Num a negative value from LinkedIncident.NextNum:
        /// if the lowest existing number is -3, the new row gets -4, and with no rows at all it
        /// gets -1.
        /// </summary>
        public RecSvedAP(CSRObject rootCSRObject) : this(DescTableSvedAP.Description, rootCSRObject) { }

        public RecSvedAP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdAP);
            AddField(NumUchr);
            AddField(PrAct);
            AddField(StKOAP);
            AddField(StKOAPBegin);
            AddField(NaznAN);
            AddField(NumDokOtmAP);
            AddField(DtDokOtmAP);
            AddField(SvedNarush);
            AddField(NumDela);
            AddField(NUMPROT);
        }
    }

    [Serializable]
    public class TableSvedAP : TableHist<RecSvedAP>
    {
        public TableSvedAP(DescTable table) : base(table) { }
        public TableSvedAP() : base(DescTableSvedAP.Description) { }
        public override RecSvedAP GetNewRec()
        {
            return new RecSvedAP(Description, RootCSRObject);
        }
    }
}
