/*
 * Defines a RecordRegObj record of six fields, a nested Notary record and six linked tables. Four
 * of the tables are LinkedTable instances built from Num and IdVidObj. The two holder tables,
 * ZalogoDerjatel and ZalogUpr, instead receive Num and the unregistered VidObjDerj field. The
 * constructor sets VidObjDerj to its default before anything else, and setVidObjd later overwrites
 * its Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Залог долей</summary>
    [Serializable]
    public class RecordUchrZalogDolya : RecordRegObj
    {
        public readonly IntField NumUchr = new IntField(DescTableUchrZalogDolya.NumUchr);
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public readonly StringField GRNZalog = new StringField(DescTableUchrZalogDolya.GRNZalog);
        public readonly StringField Srok = new StringField(DescTableUchrZalogDolya.Srok);
        public readonly StringField NomDogovor = new StringField(DescTableUchrZalogDolya.NomDogovor);
        public readonly DateField DtDogovor = new DateField(DescTableUchrZalogDolya.DtDogovor);
        public RecordFLShort Notary = new RecordFLShort(DescTableUchr.Notary);
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordRULObj> RULObj;
        public LinkedTable<RecordIULObj> IULObj;
        public LinkedTable<RecordUchrDolya> UchrDolya;
        /// <summary>Вид объекта держателей (залогодержателей и управляющих залогом) этой записи; не хранится. По умолчанию 570 (залогодержатель, займодавец), у управляющих залогом 550: без вида их записи (ФЛ, ЮЛ) не создаются.</summary>
        public readonly IntField VidObjDerj = new IntField(DescTableUchrZalogDolya.VidObjDerj);
        public LinkedZalogoDerj ZalogoDerjatel;
        public LinkedUchrZalogUpr ZalogUpr;
        /// <summary>Задаёт вид объекта, под которым ведутся держатели этой записи.</summary>
        public void setVidObjd(int vidObj) { VidObjDerj.Value = vidObj; }

        public RecordUchrZalogDolya(CSRObject rootCSRObject) : this(DescTableUchrZalogDolya.Description, rootCSRObject) { }

        public RecordUchrZalogDolya(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // SetDefault is the first step, ahead of every AddField call and table, so VidObjDerj
            // holds its default before any other code in this constructor uses it.
            VidObjDerj.SetDefault();
            AddField(NumUchr);
            AddField(IdStatus);
            AddField(GRNZalog);
            AddField(Srok);
            AddField(NomDogovor);
            AddField(DtDogovor);
            Notary.IsSeparate = false;
            AddRecord(Notary);
            // FLObj, RULObj, IULObj and UchrDolya use the same arguments as the like-named tables
            // in RecordUchr and share their descriptors.
            FLObj = new LinkedTable<RecordFLObj>(Num, IdVidObj, 0, DescTableFL.DescriptionObjUl.Name, DescTableFL.DescriptionObjUl, null);
            AddTable(FLObj);
            RULObj = new LinkedTable<RecordRULObj>(Num, IdVidObj, 0, DescTableRUL.DescriptionObj.Name, DescTableRUL.DescriptionObj, null);
            AddTable(RULObj);
            IULObj = new LinkedTable<RecordIULObj>(Num, IdVidObj, 0, DescTableIUL.DescriptionObj.Name, DescTableIUL.DescriptionObj, null);
            AddTable(IULObj);
            UchrDolya = new LinkedTable<RecordUchrDolya>(Num, IdVidObj, 0, DescTableUchrDolya.Description.Name, DescTableUchrDolya.Description, null);
            AddTable(UchrDolya);
            // Both holder tables get Num and the same VidObjDerj field rather than this record's
            // IdVidObj.
            ZalogoDerjatel = new LinkedZalogoDerj(Num, VidObjDerj);
            AddTable(ZalogoDerjatel);
            ZalogUpr = new LinkedUchrZalogUpr(Num, VidObjDerj);
            AddTable(ZalogUpr);
        }
    }
}
