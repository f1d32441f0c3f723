/*
 * Defines a RecordRegHist record with eighteen fields that the two-argument constructor registers
 * one by one, for whatever table it receives. Most fields are strings or date fields. IdOKSM is a
 * LongFieldSpr, IdSOPFI and KodOKV are StringFieldSpr, SummaCapital is a FloatField and FID is a
 * LongField. The one-argument constructor only supplies DescTableIULFP.Description and then takes
 * the same path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordIULFP : RecordRegHist
    {
        public readonly StringField NameP = new StringField(DescTableIULFP.NameP);
        public readonly StringField NameC = new StringField(DescTableIULFP.NameC);
        public readonly StringField NamePLat = new StringField(DescTableIULFP.NamePLat);
        public readonly LongFieldSpr IdOKSM = new LongFieldSpr(DescTableIULFP.IdOKSM);
        public readonly StringField InAdr = new StringField(DescTableIULFP.InAdr);
        public readonly StringFieldSpr IdSOPFI = new StringFieldSpr(DescTableIULFP.IdSOPFI);
        public readonly StringField NameOPF = new StringField(DescTableIULFP.NameOPF);
        public readonly StringFieldSpr IdSORR = new StringFieldSpr(DescTableIULFP.IdSORR);
        public readonly StringField NameSORROther = new StringField(DescTableIULFP.NameSORROther);
        public readonly DateField DtReg = new DateField(DescTableIULFP.DtReg);
        public readonly StringField RegNum = new StringField(DescTableIULFP.RegNum);
        public readonly StringField KodNP = new StringField(DescTableIULFP.KodNP);
        public readonly StringField RegOrg = new StringField(DescTableIULFP.RegOrg);
        /// <summary>
        /// SummaCapital is the only FloatField in this record.
        /// </summary>
        public readonly FloatField SummaCapital = new FloatField(DescTableIULFP.SummaCapital);
        public readonly StringFieldSpr KodOKV = new StringFieldSpr(DescTableIULFP.KodOKV);
        /// <summary>
        /// INN and KPP take their descriptors from DescGR and FID from DescBase, while every other
        /// field here uses DescTableIULFP.
        /// </summary>
        public readonly StringField INN = new StringField(DescGR.INN);
        public readonly StringField KPP = new StringField(DescGR.KPP);
        public readonly LongField FID = new LongField(DescBase.FID);

        /// <summary>
        /// A caller passing a different table to the other constructor still gets all eighteen
        /// fields, each with the descriptor it was declared with.
        /// </summary>
        public RecordIULFP(CSRObject rootCSRObject) : this(DescTableIULFP.Description, rootCSRObject) { }

        public RecordIULFP(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // There is one AddField call per declared field, in declaration order. A new field
            // needs both a readonly declaration above and a call here, or it is not added to the
            // record.
            AddField(NameP);
            AddField(NameC);
            AddField(NamePLat);
            AddField(IdOKSM);
            AddField(InAdr);
            AddField(IdSOPFI);
            AddField(NameOPF);
            AddField(IdSORR);
            AddField(NameSORROther);
            AddField(DtReg);
            AddField(RegNum);
            AddField(KodNP);
            AddField(RegOrg);
            AddField(SummaCapital);
            AddField(KodOKV);
            AddField(INN);
            AddField(KPP);
            AddField(FID);
        }
    }
}
