/*
 * Defines a RecordRegObj record of seven fields, a nested Notary record and six linked tables. It
 * also keeps VidObjUpr, a field never passed to AddField, and hands it to LinkedUchrUprRF. Field
 * initializers build the fields and Notary, and the constructor body builds the tables from Num
 * and IdVidObj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Учредители - публичные образования</summary>
    [Serializable]
    public class RecordUchrRF : RecordRegObj
    {
        public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableUchr.IdStatus);
        public readonly StringField SobstvName = new StringField(DescTableUchr.SobstvName);
        public readonly StringField SobstvNameBef = new StringField(DescTableUchr.SobstvNameBef);
        public readonly StringField SobstvRegion = new StringField(DescTableUchr.SobstvRegion);
        public readonly StringField NameDogovor = new StringField(DescTableUchr.NameDogovor);
        public readonly DateField DateDogovor = new DateField(DescTableUchr.DateDogovor);
        public readonly DateField DateDogovorBef = new DateField(DescTableUchr.DateDogovorBef);
        public RecordFLShort Notary = new RecordFLShort(DescTableUchr.Notary);
        public LinkedTable<RecordUchrDolya> UchrDolya;
        public LinkedTable<RecordUchrDolyaPrav> UchrDolyaPrav;
        public LinkedTable<RecordClosedSved> ClosedSved;
        /// <summary>
        /// LinkedUchr receives only Num, unlike the tables here that also take IdVidObj.
        /// </summary>
        public LinkedUchr Uchr;
        public LinkedUchrZalogDolya UchrZalogDolya;
        /// <summary>Вид объекта доверительного управления долей публичного образования (680); не хранится: под ним, а не под видом учредителя, ведутся его записи UchrUpr (Лист Д, пункт 7).</summary>
        public readonly IntField VidObjUpr = new IntField(DescTableUchr.VidObjUpr);
        public LinkedUchrUprRF UchrUpr;

        /// <summary>
        /// The default descriptor is DescTableUchr.DescriptionRF, while the field descriptors also
        /// come from DescTableUchr, as in RecordUchr.
        /// </summary>
        public RecordUchrRF(CSRObject rootCSRObject) : this(DescTableUchr.DescriptionRF, rootCSRObject) { }

        public RecordUchrRF(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            AddField(IdStatus);
            AddField(SobstvName);
            AddField(SobstvNameBef);
            AddField(SobstvRegion);
            AddField(NameDogovor);
            AddField(DateDogovor);
            AddField(DateDogovorBef);
            // Notary is flagged non-separate before AddRecord, like the nested records in
            // RecordUchr.
            Notary.IsSeparate = false;
            AddRecord(Notary);
            UchrDolya = new LinkedTable<RecordUchrDolya>(Num, IdVidObj, 0, DescTableUchrDolya.Description.Name, DescTableUchrDolya.Description, null);
            AddTable(UchrDolya);
            UchrDolyaPrav = new LinkedTable<RecordUchrDolyaPrav>(Num, IdVidObj, 0, DescTableUchrDolya.DescriptionPrav.Name, DescTableUchrDolya.DescriptionPrav, null);
            AddTable(UchrDolyaPrav);
            ClosedSved = new LinkedTable<RecordClosedSved>(Num, IdVidObj, 0, DescTableClosedSved.Description.Name, DescTableClosedSved.Description, null);
            AddTable(ClosedSved);
            Uchr = new LinkedUchr(Num);
            AddTable(Uchr);
            UchrZalogDolya = new LinkedUchrZalogDolya(Num, IdVidObj);
            AddTable(UchrZalogDolya);
            // SetDefault runs before the table is constructed, so VidObjUpr already holds its
            // default when LinkedUchrUprRF receives it.
            VidObjUpr.SetDefault();
            // UchrUpr is given VidObjUpr instead of IdVidObj, unlike every other linked table
            // built here.
            UchrUpr = new LinkedUchrUprRF(Num, VidObjUpr);
            AddTable(UchrUpr);
        }
    }
}
