/*
 * Incoming application object. Each scalar column is a readonly typed field that wraps a
 * DescTableGVxod descriptor, and each child list is a table object. The parameterless constructor
 * registers all of them with AddField, AddTable and AddRecord. The serialization constructor and
 * DeepCopy both use that constructor to get an empty, fully registered instance and then fill it,
 * either from SerializationInfo or from XML written into memory. PrzPPDGR, PrzKorr and MainUl are
 * plain public fields that the constructor never registers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Входящее заявление: реквизиты заявления и таблицы представленных в нём объектов (ЮЛ, ИП, ФП, недропользователи, операторы), документы, заявители и нотариусы</summary>
    [Serializable]
    public class CSRObjectGVxod : CSRObject
    {
        /// <summary>
        /// Each column field is readonly, so the instance the constructor registers stays the one
        /// the code reads and writes. Initializers run before the base constructor call, so none of
        /// these fields is null when the constructor body reaches AddField.
        /// </summary>
        public readonly LongField Id = new LongField(DescTableGVxod.Id);
        public readonly LongField IdObj = new LongField(DescTableGVxod.IdObj);
        public readonly IntField VidReestr = new IntField(DescTableGVxod.VidReestr);
        public readonly IntFieldSpr IdVidReg = new IntFieldSpr(DescTableGVxod.IdVidReg);
        public readonly IntField IdVidPost = new IntField(DescTableGVxod.IdVidPost);
        public readonly IntField IdVidPred = new IntField(DescTableGVxod.IdVidPred);
        public readonly StringField NumVx = new StringField(DescTableGVxod.NumVx);
        public readonly DateField DtVx = new DateField(DescTableGVxod.DtVx);
        public readonly DateField DtPost = new DateField(DescTableGVxod.DtPost);
        public readonly StringField NumIsx = new StringField(DescTableGVxod.NumIsx);
        public readonly DateField DtIsx = new DateField(DescTableGVxod.DtIsx);
        public readonly StringField SOUNRO = new StringField(DescTableGVxod.SOUNRO);
        public readonly IntFieldSpr IdSOUN = new IntFieldSpr(DescTableGVxod.IdSOUN);
        public readonly IntFieldSpr IdSOUNUNO = new IntFieldSpr(DescTableGVxod.IdSOUNUNO);
        public readonly IntField IdSOUNOld = new IntField(DescTableGVxod.IdSOUNOld);
        public readonly IntField IdMFC = new IntField(DescTableGVxod.IdMFC);
        public readonly StringField OGRN = new StringField(DescTableGVxod.OGRN);
        public readonly StringField INN = new StringField(DescTableGVxod.INN);
        public readonly StringField NameFIO = new StringField(DescTableGVxod.NameFIO);
        public readonly IntField IdOtpr = new IntField(DescTableGVxod.IdOtpr);
        public readonly StringField EMail = new StringField(DescTableGVxod.EMail);
        public readonly StringField OtprTel = new StringField(DescTableGVxod.OtprTel);
        public readonly IntField IdVidIssue = new IntField(DescTableGVxod.IdVidIssue);
        public readonly DateField DtIssue = new DateField(DescTableGVxod.DtIssue);
        public readonly IntField IdStatusProv = new IntField(DescTableGVxod.IdStatusProv);
        public readonly IntField CountRazd1 = new IntField(DescTableGVxod.CountRazd1);
        public readonly IntField CountRazd2 = new IntField(DescTableGVxod.CountRazd2);
        public readonly IntField PrichPodListBR14024 = new IntField(DescTableGVxod.PrichPodListBR14024);
        public readonly IntField InbringingOrder = new IntField(DescTableGVxod.InbringingOrder);
        public readonly IntField United = new IntField(DescTableGVxod.United);
        public readonly IntField VidCharter = new IntField(DescTableGVxod.VidCharter);
        public readonly StringField ListO130014 = new StringField(DescTableGVxod.ListO130014);
        public readonly StringField InternetUID = new StringField(DescTableGVxod.InternetUID);
        public readonly IntField VersionId = new IntField(DescTableGVxod.VersionId);
        public readonly IntField NewForm = new IntField(DescTableGVxod.NewForm);
        /// <summary>
        /// UL, IP, FP, MN and OP take their descriptors from DescCSRObject rather than
        /// DescTableGVxod, and each has its own table type.
        /// </summary>
        public readonly TableCSRObjectUL UL = new TableCSRObjectUL(DescCSRObject.DescUL);
        public readonly TableCSRObjectIP IP = new TableCSRObjectIP(DescCSRObject.DescIP);
        public readonly TableRafpObjectFP FP = new TableRafpObjectFP(DescCSRObject.DescFP);
        public readonly TableCSRObjectMiner MN = new TableCSRObjectMiner(DescCSRObject.DescMN);
        public readonly TableCSRObjectOperator OP = new TableCSRObjectOperator(DescCSRObject.DescOP);
        /// <summary>
        /// GDok and GOtpr are described by the Description of their own descriptor classes; the
        /// remaining tables use members of DescTableGVxod.
        /// </summary>
        public readonly TableVxodGDok GDok = new TableVxodGDok(DescTableVxodGDok.Description);
        public readonly TableNotary Notary = new TableNotary(DescTableGVxod.Notary);
        public readonly TableGOtpr GOtpr = new TableGOtpr(DescTableGOtpr.Description);
        /// <summary>
        /// GKorr and GSob share the TableGosReg type, and GSost and GSostHist share TableGSost;
        /// only the descriptor passed in tells each pair apart.
        /// </summary>
        public readonly TableGosReg GKorr = new TableGosReg(DescTableGVxod.GKorr);
        public readonly TableGosReg GSob = new TableGosReg(DescTableGVxod.GSob);
        public readonly TableGSost GSost = new TableGSost(DescTableGVxod.GSost);
        public readonly TableGSost GSostHist = new TableGSost(DescTableGVxod.GSostHist);
        public readonly TableComment Comment = new TableComment(DescTableGVxod.Comment);
        /// <summary>The sub-records, the objection (Оbjection38001) being the record the field holds (see RecordsHeld).</summary>
        public override Dictionary<string, Record> Records => RecordsHeld(base.Records, Оbjection38001);
        /// <summary>
        /// Unlike its neighbours this field is not readonly, so it can be replaced after
        /// construction. AddRecord in the constructor received the initial instance, while the
        /// Records override reads the field each time it is called.
        /// </summary>
        public RecordОbjection38001 Оbjection38001 = new RecordОbjection38001();
        /// <summary>
        /// The reference record gets a DescTableGVxod descriptor, whereas the record above is
        /// created without one.
        /// </summary>
        public readonly RecordОbjection38001Ref Оbjection38001Ref = new RecordОbjection38001Ref(DescTableGVxod.Оbjection38001Ref);
        /// <summary>Признак ППДГР (подача через портал); не хранится.</summary>
        public bool PrzPPDGR;
        /// <summary>Признак корректировки ранее поданного заявления; не хранится.</summary>
        public bool PrzKorr;
        /// <summary>Основное ЮЛ, сведения о котором загружены из реестра для заявления; не хранится.</summary>
        public CSRObjectUL MainUl;
        /// <summary>Вид реестра заявления: берётся из поля VidReestr.</summary>
        public override int vidReestr() { return VidReestr.Value; }
        /// <summary>
        /// Chaining to this() registers every field, table and record first, so DeSerialize(info)
        /// has a complete object to fill.
        /// </summary>
        public CSRObjectGVxod(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : this() { DeSerialize(info); }

        /// <summary>Копия через XML в памяти (как CSRObjectUL/CSRObjectIP.DeepCopy).</summary>
        public virtual CSRObjectGVxod DeepCopy()
        {
            // The writer and the stream are disposed only after the copy has been read back,
            // because both using blocks close after the return value is built.
            using (var m = new System.IO.MemoryStream())
            using (var w = new System.Xml.XmlTextWriter(m, System.Text.Encoding.UTF8))
            {
                Serialize(w);
                // Flush pushes the writer's buffered output into the stream; without it the reader
                // could see truncated XML.
                w.Flush();
                // The write left the position at the end, so it is rewound to zero before reading
                // the same bytes back.
                m.Position = 0;
                // The parameterless constructor gives the copy its own registered fields and
                // tables, which DeSerialize then fills from the XML.
                var res = new CSRObjectGVxod();
                res.DeSerialize(new System.Xml.XmlTextReader(m));
                return res;
            }
        }

        /// <summary>
        /// Passes DescCSRObject.DescCSRVxod and null to the base; the registrations below follow
        /// the order in which the members are declared.
        /// </summary>
        public CSRObjectGVxod() : base(DescCSRObject.DescCSRVxod, null)
        {
            AddField(Id);
            AddField(IdObj);
            AddField(VidReestr);
            AddField(IdVidReg);
            AddField(IdVidPost);
            AddField(IdVidPred);
            AddField(NumVx);
            AddField(DtVx);
            AddField(DtPost);
            AddField(NumIsx);
            AddField(DtIsx);
            AddField(SOUNRO);
            AddField(IdSOUN);
            AddField(IdSOUNUNO);
            AddField(IdSOUNOld);
            AddField(IdMFC);
            AddField(OGRN);
            AddField(INN);
            AddField(NameFIO);
            AddField(IdOtpr);
            AddField(EMail);
            AddField(OtprTel);
            AddField(IdVidIssue);
            AddField(DtIssue);
            AddField(IdStatusProv);
            AddField(CountRazd1);
            AddField(CountRazd2);
            AddField(PrichPodListBR14024);
            AddField(InbringingOrder);
            AddField(United);
            AddField(VidCharter);
            AddField(ListO130014);
            AddField(InternetUID);
            AddField(VersionId);
            AddField(NewForm);
            // The thirteen tables are registered after the thirty-five column fields, in
            // declaration order.
            AddTable(UL);
            AddTable(IP);
            AddTable(FP);
            AddTable(MN);
            AddTable(OP);
            AddTable(GDok);
            AddTable(Notary);
            AddTable(GOtpr);
            AddTable(GKorr);
            AddTable(GSob);
            AddTable(GSost);
            AddTable(GSostHist);
            AddTable(Comment);
            // IsSeparate is set to false before AddRecord, so the record is registered with that
            // setting already in place.
            Оbjection38001.IsSeparate = false;
            AddRecord(Оbjection38001);
            AddRecord(Оbjection38001Ref);
        }
    }
}
