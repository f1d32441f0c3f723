/*
 * Defines a record with five fields, an embedded RecordRUL named UprUL and two linked tables
 * (FLObj, ContactObj), all set up in the constructor. The body first sets IdVidObj to 303 and then
 * builds the tables from Num and IdVidObj.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Заявители</summary>
    [Serializable]
    public class RecordGOtpr : RecordRegObj
    {
        public readonly IntFieldSpr IdVidOtpr = new IntFieldSpr(DescTableGOtpr.IdVidOtpr);
        /// <summary>
        /// IdOtpr is a plain IntField, and IdVidOtpr above is an IntFieldSpr, while RecordGOtprFP
        /// declares IdVidOtpr as a StringFieldSpr.
        /// </summary>
        public readonly IntField IdOtpr = new IntField(DescTableGOtpr.IdOtpr);
        public readonly StringField NameP = new StringField(DescTableGOtpr.NameP);
        public readonly StringField INN = new StringField(DescTableGOtpr.INN);
        public readonly StringField OGRN = new StringField(DescTableGOtpr.OGRN);
        /// <summary>
        /// UprUL is built with DescTableGOtpr.UprUL and is flagged IsSeparate = false before
        /// AddRecord.
        /// </summary>
        public RecordRUL UprUL = new RecordRUL(DescTableGOtpr.UprUL);
        public LinkedTable<RecordFLObj> FLObj;
        public LinkedTable<RecordContactObj> ContactObj;

        public RecordGOtpr(CSRObject rootCSRObject) : this(DescTableGOtpr.Description, rootCSRObject) { }

        public RecordGOtpr(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // Вид объекта заявителя (как 70303 у RecordGOtprOM): его получают связанные записи лица и контактов.
            IdVidObj.Value = 303;
            // The assignment comes before every AddField and table creation, so 303 is already in
            // IdVidObj when it is passed to both tables. An instance built with a custom DescTable
            // also gets 303.
            AddField(IdVidOtpr);
            AddField(IdOtpr);
            AddField(NameP);
            AddField(INN);
            AddField(OGRN);
            UprUL.IsSeparate = false;
            AddRecord(UprUL);
            FLObj = new LinkedTable<RecordFLObj>(Num, IdVidObj, 0, DescTableFL.DescriptionObjUl.Name, DescTableFL.DescriptionObjUl, null);
            AddTable(FLObj);
            ContactObj = new LinkedTable<RecordContactObj>(Num, IdVidObj, 0, DescTableContact.DescriptionObjUl.Name, DescTableContact.DescriptionObjUl, null);
            AddTable(ContactObj);
        }
    }
}
