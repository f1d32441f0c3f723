/*
 * Defines the RecSvedUK record and its history table. The record is a flat set of twenty-four
 * fields built from DescrRecSvedUK descriptors: ids, letter and decision dates, article strings,
 * one float sum, names, an address text and a status id kept beside its name. TableSvedUK creates
 * new rows through GetNewRec with the table's description and root object. A table built with
 * another DescTable therefore yields records carrying that description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecSvedUK : RecordRegObj
    {
        public readonly IntField IdUK = new IntField(DescrRecSvedUK.IdUK);
        public readonly IntField NumUchr = new IntField(DescrRecSvedUK.NumUchr);
        public readonly IntField PrAct = new IntField(DescrRecSvedUK.PrAct);
        public readonly StringField NumLetter = new StringField(DescrRecSvedUK.NumLetter);
        public readonly DateField DtLetter = new DateField(DescrRecSvedUK.DtLetter);
        public readonly DateField DtLetterVozvr = new DateField(DescrRecSvedUK.DtLetterVozvr);
        public readonly DateField DtPostUK = new DateField(DescrRecSvedUK.DtPostUK);
        public readonly StringField StUK = new StringField(DescrRecSvedUK.StUK);
        public readonly StringField StUKBegin = new StringField(DescrRecSvedUK.StUKBegin);
        public readonly DateField DtPostOtkazUK = new DateField(DescrRecSvedUK.DtPostOtkazUK);
        public readonly StringField OsnOtkaz = new StringField(DescrRecSvedUK.OsnOtkaz);
        public readonly DateField DtPostOtkazUKOb = new DateField(DescrRecSvedUK.DtPostOtkazUKOb);
        public readonly StringField ResPostOtkazUKOb = new StringField(DescrRecSvedUK.ResPostOtkazUKOb);
        public readonly DateField DtPostPrekrUK = new DateField(DescrRecSvedUK.DtPostPrekrUK);
        public readonly DateField DtPostPriostUK = new DateField(DescrRecSvedUK.DtPostPriostUK);
        public readonly DateField DtPrigovor = new DateField(DescrRecSvedUK.DtPrigovor);
        /// <summary>
        /// This is the only FloatField in the record. Every other numeric value here is an
        /// IntField.
        /// </summary>
        public readonly FloatField SummPr = new FloatField(DescrRecSvedUK.SummPr);
        public readonly StringField PrOsugd = new StringField(DescrRecSvedUK.PrOsugd);
        public readonly StringField IFNSUK = new StringField(DescrRecSvedUK.IFNSUK);
        public readonly StringField FIODL = new StringField(DescrRecSvedUK.FIODL);
        public readonly StringField FIONarush = new StringField(DescrRecSvedUK.FIONarush);
        public readonly StringField AdresText = new StringField(DescrRecSvedUK.AdresText);
        /// <summary>
        /// IdStatusDela and NameStatusDela are separate fields, and nothing in this record derives
        /// the name from the id. Code that changes one must set the other itself.
        /// </summary>
        public readonly IntField IdStatusDela = new IntField(DescrRecSvedUK.IdStatusDela);
        public readonly StringField NameStatusDela = new StringField(DescrRecSvedUK.NameStatusDela);

        /// <summary>
        /// Convenience form for callers without a DescTable; it passes DescTableSvedUK.Description
        /// to the full constructor.
        /// </summary>
        public RecSvedUK(CSRObject rootCSRObject) : this(DescTableSvedUK.Description, rootCSRObject) { }

        /// <summary>
        /// Passes all twenty-four declared fields to AddField in declaration order. A field
        /// declared above but left out of this list would not be passed to AddField.
        /// </summary>
        public RecSvedUK(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdUK);
            AddField(NumUchr);
            AddField(PrAct);
            AddField(NumLetter);
            AddField(DtLetter);
            AddField(DtLetterVozvr);
            AddField(DtPostUK);
            AddField(StUK);
            AddField(StUKBegin);
            AddField(DtPostOtkazUK);
            AddField(OsnOtkaz);
            AddField(DtPostOtkazUKOb);
            AddField(ResPostOtkazUKOb);
            AddField(DtPostPrekrUK);
            AddField(DtPostPriostUK);
            AddField(DtPrigovor);
            AddField(SummPr);
            AddField(PrOsugd);
            AddField(IFNSUK);
            AddField(FIODL);
            AddField(FIONarush);
            AddField(AdresText);
            AddField(IdStatusDela);
            AddField(NameStatusDela);
        }
    }

    [Serializable]
    public class TableSvedUK : TableHist<RecSvedUK>
    {
        public TableSvedUK(DescTable table) : base(table) { }
        /// <summary>
        /// The parameterless form binds the table to DescTableSvedUK.Description. The other
        /// constructor lets the same class serve any description.
        /// </summary>
        public TableSvedUK() : base(DescTableSvedUK.Description) { }
        public override RecSvedUK GetNewRec()
        {
            return new RecSvedUK(Description, RootCSRObject);
        }
    }
}
