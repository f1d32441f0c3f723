/*
 * Models one registry entity as a CSRObject made of scalar fields and child tables, with typed
 * table classes and static field descriptors alongside it. The constructor registers every
 * declared field and table with the base object. MakeActual then fills the scalar fields from the
 * child-table records that are current at the moment of the call, and it collects numbered
 * validation errors instead of stopping at the first one. DeepCopy builds an independent instance
 * by writing the object to XML in memory and reading it back. The serializable classes at the end
 * are plain property bags with no behaviour.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
#region ООО
    /// <summary>
    /// Every declared field and table here is passed to AddField or AddTable in the constructor. A
    /// new member must be added there too, or the base object never receives it.
    /// </summary>
    [Serializable]
    public class RafpObjectFP : CSRObject
    {
        #region ---Данные---
        //Запись НЗА
        public readonly LongField Id = new LongField(DescTableFPActual.Id);
        /// <summary>
        /// MakeActual looks up the registration table for the first record whose NZR equals this
        /// value. It then copies that record's IdReg into IdStart and its DtReg into DtNZA.
        /// </summary>
        public readonly StringField NZA = new StringField(DescTableFPActual.NZA);
        /// <summary>
        /// DtNZA is only written when a registration record matching NZA exists. Otherwise it keeps
        /// its previous value.
        /// </summary>
        public readonly DateField DtNZA = new DateField(DescTableFPActual.DtNZA);
        //Дата прекращения государственной регистрации
        public readonly DateField DtEndAkr = new DateField(DescTableFPStart.DtEndAkr);
        //ИНН
        public readonly StringField INN = new StringField(DescTableFPActual.INN);
        //КПП
        public readonly StringField KPP = new StringField(DescTableFPActual.KPP);
        //Id записи первоначальной регистрации в текущем виде ЮЛ
        public readonly LongField IdStart = new LongField(DescTableFPActual.IdStart);
        //Id записи о последней регистрации
        public readonly LongField IdEnd = new LongField(DescTableFPActual.IdEnd);

        //Наименования на рус. и англ. языках
        public readonly StringField NameP = new StringField(DescTableNameFP.NameP); 
        /// <summary>
        /// NameP and NameC are overwritten only when exactly one Name record is current. With zero
        /// or several, they keep whatever they held before.
        /// </summary>
        public readonly StringField NameC = new StringField(DescTableNameFP.NameC);

        //Адрес юр.лица
        public readonly StringField AdresText = new StringField(DescTableFPActual.AdresText);

        //Дата статуса действующего ЮЛ
        public readonly DateField DtStatus = new DateField(DescTableFPActual.DtStatus);

        //Дата последней регистрации(для крона отправки в ФНС)
        public readonly DateField DtRegLast = new DateField(DescTableFPActual.DtRegLast);

        //Вид субъекта
        public readonly StringFieldSpr idSVAOP = new StringFieldSpr(DescTableFPStart.idSVAOP);

        /// <summary>
        /// IsAlive() compares this code with the literal "001". MakeActual compares with the same
        /// literal when it decides whether to set IdEnd, so changing one comparison means changing
        /// both.
        /// </summary>
        public readonly StringFieldSpr idSFPST = new StringFieldSpr(DescTableStatusFP.idSFPST); //Id статуса

        /// <summary>
        /// MakeActual overwrites this with the constant 7747 on every run, whatever the value was
        /// before.
        /// </summary>
        public readonly IntFieldSpr IdSOUNRO = new IntFieldSpr(DescTableFPActual.IdSOUNRO);
        /// <summary>
        /// When FID.AsInt is positive, MakeActual copies it into each IUL record whose FID.AsInt is
        /// 0.
        /// </summary>
        public readonly LongField FID = new LongField(DescBase.FID);

        //ИУЛ управляющер/правоприединик
        
        // Наименование
        public readonly StringField NamePIUL = new StringField(DescTableFPActual.NamePIUL);
        // Наименование на лат языке
        public readonly StringField NamePIULLat = new StringField(DescTableFPActual.NamePIULLat);
        // ИНН
        public readonly StringField INNIUL = new StringField(DescTableFPActual.INNIUL);
        // КПП
        public readonly StringField KPPIUL = new StringField(DescTableFPActual.KPPIUL);

        //Таблицы
        public readonly TableGosRegFP GosReg = new TableGosRegFP(DescTableGosRegFP.Description);
        /// <summary>
        /// GosReg, Svid and GOtpr derive from TableReg. Most other tables here derive from
        /// TableHist, and OKVED derives from TableOKVED.
        /// </summary>
        public readonly TableSvidFP Svid = new TableSvidFP(DescTableSvidFP.Description);
        public readonly TableOKVEDFP OKVED = new TableOKVEDFP(DescTableOKVED.DescriptionFP);
        public readonly TableBankFP Bank = new TableBankFP(DescTableBankFP.Description);
        /// <summary>
        /// SvedFP matches incoming records through a FilteredTable keyed on IdVidSved; see
        /// TableSvedFP.GetInbringTable.
        /// </summary>
        public readonly TableSvedFP SvedFP = new TableSvedFP(DesсTableSvedFP.Description);
        
        // НаимФЛ
        public readonly TableNameFP Name = new TableNameFP(DescTableNameFP.Description);
        // Адрес
        public readonly TableAdrFP Adr = new TableAdrFP(DescTableAdrFP.Description);
        // ФЛ
        public readonly TableFLObjFP FLObj = new TableFLObjFP(DescTableFL.DescriptionObjFP);
        // АдрЭПС
        public readonly TableAdrObj AdrObj = new TableAdrObj(DescTableAdr.DescriptionObjFP);
        //ГОтп.записи
        public readonly TableGOtprFP GOtpr = new TableGOtprFP(DescTableGOtprFP.Description);

        /// <summary>
        /// WorkCount is registered with the base object but is not read by MakeActual.
        /// </summary>
        public readonly TableWorkCount WorkCount = new TableWorkCount(DescTableWorkCount.Description);
        //ПРуководство
        public readonly TableIULFP IUL = new TableIULFP(DescTableIULFP.Description);
        //ПСуб
        public readonly TableFPStart Start = new TableFPStart(DescTableFPStart.Description);
        //ПУчет в ФСС
        public readonly TableFSS UchetFSS = new TableFSS(DescTableFSS.DescriptionFP);
        //ПУчет в ПФР
        public readonly TablePF UchetPF = new TablePF(DescTablePF.DescriptionFP);
        //ПУчет в налоговом органе
        public readonly TableUchetNOUL UchetNO = new TableUchetNOUL(DescTableUchetNO.DescriptionFP);
        //ПРешСудаДок
        public readonly TableGDok GDok = new TableGDok(DescTableGDok.DescriptionFP);

        //Статус
        public readonly TableStatusFP Status = new TableStatusFP(DescTableStatusFP.Description);
        #endregion
        #region ---Cериализация---
        /// <summary>
        /// Chaining to this() creates and registers every field and table before DeSerialize(info)
        /// runs, so the values read in have members to land in.
        /// </summary>
        public RafpObjectFP(
            SerializationInfo info,
            StreamingContext context) :
            this()
        {
            DeSerialize(info);
        }

        /// <summary>
        /// The copy is whatever Serialize writes and DeSerialize reads back; state outside that
        /// round trip is not carried over. The result is always a plain RafpObjectFP.
        /// </summary>
        public virtual RafpObjectFP DeepCopy()
        {
            using (var stream = new MemoryStream())
            {
                // The writer emits UTF-8 XML into the memory stream, which is disposed when the
                // using block ends.
                var writer = new XmlTextWriter(stream, Encoding.UTF8) { Formatting = System.Xml.Formatting.Indented };
                Serialize(writer);
                // Flush pushes any XML the writer still holds into the stream. Without it, the
                // reader could see a truncated document.
                writer.Flush();
                // Rewinding is required because writing leaves the position at the end, and a
                // reader started there finds no content.
                stream.Position = 0;
                var reader = new XmlTextReader(stream);
                // A fresh instance comes with the full field and table set from its constructor,
                // ready for DeSerialize(reader) to fill.
                var copy = new RafpObjectFP();
                copy.DeSerialize(reader);
                return copy;
            }
        }
        #endregion
        #region ---Методы---
        /// <summary>
        /// Passes DescCSRObject.DescFP and null to the base, then registers 21 fields and 18
        /// tables. The registration order here differs from the declaration order above.
        /// </summary>
        public RafpObjectFP() :
            base(DescCSRObject.DescFP, null)
        {
            //записи ЮЛ
            AddField(Id);
            AddField(NZA);
            AddField(DtNZA);
            AddField(INN);
            AddField(KPP);
            AddField(NameP);
            AddField(NameC);
            AddField(idSVAOP);
            AddField(FID);
            AddField(IdStart);

            AddField(IdEnd);
            AddField(idSFPST);
            AddField(IdSOUNRO);
            AddField(AdresText);
            AddField(DtStatus);
            AddField(DtRegLast);
            AddField(DtEndAkr);
            AddField(NamePIUL);
            AddField(INNIUL);
            AddField(KPPIUL);
            AddField(NamePIULLat);
            AddTable(GosReg);
            AddTable(OKVED);
            AddTable(Bank);
            AddTable(Svid);
            AddTable(Name);
            AddTable(Adr);
            //прочие записи
            AddTable(FLObj);
            AddTable(AdrObj);
            AddTable(GOtpr);

            AddTable(WorkCount);
            AddTable(IUL);
            AddTable(UchetFSS);
            AddTable(UchetNO);
            AddTable(UchetPF);
            AddTable(Start);
            AddTable(Status);
            AddTable(GDok);
            AddTable(SvedFP);
        }

        /// <summary>
        /// This is a plain string equality with "001", so null, padded or differently cased codes
        /// return false.
        /// </summary>
        public bool IsAlive(string status)
        {
            return status == "001";
        }

        /// <summary>
        /// Reads idSFPST as it currently stands. MakeActual refreshes it from the Status table, but
        /// before that call it holds whatever was loaded.
        /// </summary>
        public override bool IsAlive()
        {
            return IsAlive(idSFPST.Value);
        }

        /// <summary>
        /// Returns the fixed value 4 for every instance.
        /// </summary>
        public override int vidReestr()
        {
            return 4;
        }

        #region MakeActual

        /// <summary>
        /// Приводит данные текущего объекта 
        /// к таблице ЮЛ Актуальные
        /// </summary>
        /// <returns>Текст ошибок, если были ошибки, иначе пустая строка</returns>
        public string MakeActual()
        {
            // Uses a fresh error list and OldNames false. It returns the joined error text only
            // when the result is Error; otherwise it returns an empty string.
            var errors = new ValidateErrorList();
            if (MakeActual(errors, false) == ValidateRes.Error)
            {
                return errors.ToString();
            }

            return "";

        }
   /// <summary>
   /// Приводит данные текущего объекта к таблице ПР ЮЛ Актуальные
   /// </summary>
   /// <param name="errors"></param>
   /// <returns>Результат проверки; при ошибках ValidateRes.Error</returns>
   /// <param name="OldNames">Старае названия в столбцах</param>
        public ValidateRes MakeActual(List<ValidateError> errors, bool OldNames)
        {
            // Result starts at Ok and only ever moves to Error. The sections do not return early,
            // so one call can report several problems, for example both 300 and 120.
            ValidateRes Result = ValidateRes.Ok;
            try
            {
                // RepareActual is called on Status before any table is queried. The status section
                // further down reads Status.GetActual after this call has run.
                Status.RepareActual();

                //--Наименоания--
                var NameRec = default(RecordNameFP);
                // Each section passes its own DateTime.Now, so the sections are evaluated at
                // slightly different instants.
                var NameActual = Name.GetActual(DateTime.Now);
                // Exactly one current name record is required. Zero gives code 300 and two or more
                // give code 301, and in both cases NameP and NameC stay unchanged.
                if (NameActual.RecordCount() == 0)
                {
                    errors.Add(new ValidateError(Name.GetDescription().ErrorName(OldNames), 300));
                    Result = ValidateRes.Error;
                }
                else if (NameActual.RecordCount() > 1)
                {
                    errors.Add(new ValidateError(Name.GetDescription().ErrorName(OldNames), 301));
                    Result = ValidateRes.Error;
                }
                else
                {
                    // NameRec is declared outside the branches but is only used inside this one.
                    NameRec = (RecordNameFP)NameActual.GetRecord(0);

                    NameP.Value = NameRec.NameP.Value;
                    NameC.Value = NameRec.NameC.Value;
                }

                //--ИУЛ
                var IULActual = IUL.GetActual(DateTime.Now);
                // Follows the same pattern as names: 305 for none, 306 for several. Only a single
                // current record copies its name, Latin name, KPP and INN into the IUL scalar
                // fields.
                if (IULActual.RecordCount() == 0)
                {
                    errors.Add(new ValidateError(IUL.GetDescription().ErrorName(OldNames), 305));
                    Result = ValidateRes.Error;
                }
                else if (IULActual.RecordCount() > 1)
                {
                    errors.Add(new ValidateError(IUL.GetDescription().ErrorName(OldNames), 306));
                    Result = ValidateRes.Error;
                }
                else
                {
                    var IULRec = (RecordIULFP)IULActual.GetRecord(0);

                    NamePIUL.Value = IULRec.NameP.Value;
                    NamePIULLat.Value = IULRec.NamePLat.Value;
                    KPPIUL.Value = IULRec.KPP.Value;
                    INNIUL.Value = IULRec.INN.Value;
                }

                //--ИНН/КПП--
                var UNOActual = UchetNO.GetActual(DateTime.Now);

                RecordUchetNOUL LastActUNO = null;
                // Picks the current tax-registration record with the latest DtPost, starting from
                // index 0 and switching only on a strictly later date. Example: dates 01.03,
                // 05.03, 05.03 select index 1, because ties keep the earlier record.
                if (UNOActual.Any())
                {
                    LastActUNO = UNOActual[0];
                    
                    foreach (var L in UNOActual)
                    {
                        if (LastActUNO.DtPost.Value < L.DtPost.Value)
                        {
                            LastActUNO = L;
                        }
                    }
                }

                // With no current tax record, INN and KPP keep their old values and no error is
                // added.
                if (LastActUNO != null)
                {
                   INN.Value = LastActUNO.INN.Value;
                   KPP.Value = LastActUNO.KPP.Value;
                }

                //-- назначаем компаниям без ИНН основной ИНН -- 

                foreach (var item in IUL.Where(i => i.INN.IsEmpty()))
                {
                    // This runs after INN was refreshed above, so each IUL record with an empty
                    // INN gets the newly chosen INN. If at least one such record exists, INNIUL is
                    // also replaced, overriding the value copied from the IUL record earlier.
                    item.INN.Value = INN.Value;
                    INNIUL.Value = INN.Value;

                }


                //-- назначаем FID из основной записи в записи без FID --
                try
                {
                    // Any exception in the FID copy is caught and ignored, so the remaining steps
                    // still run.
                    if (FID.AsInt > 0)
                        foreach (var item in IUL.Where(r => r.FID.AsInt == 0))
                        {
                            item.FID.AsInt = FID.AsInt;
                        }

                }
                catch (Exception)
                { }


                //--
                //--убираем плохие строки в полях с наименованиями--
                try
                { 
                    // Blanks NamePIULLat when its trimmed value is contained in
                    // BasicChecks.badstr. A throw here is rethrown and ends in the outer catch as
                    // code 130.
                    if (BasicChecks.badstr.Contains(NamePIULLat.AsString.Trim()))
                        NamePIULLat.AsString = "";
                }
                catch (Exception)
                {throw;}

                // Checks each IUL record's NameC, NamePLat, KodNP, RegNum and InAdr against
                // BasicChecks.badstr and blanks any match. Blanking NamePLat here does not change
                // NamePIULLat, which is why that scalar was checked on its own above.
                foreach (RecordIULFP item in IUL)
                {
                    try
                    {
                        if (BasicChecks.badstr.Contains(item.NameC.AsString.Trim()))
                            item.NameC.AsString = "";
                        if (BasicChecks.badstr.Contains(item.NamePLat.AsString.Trim()))
                            item.NamePLat.AsString = "";
                        if (BasicChecks.badstr.Contains(item.KodNP.AsString.Trim()))
                            item.KodNP.AsString = "";
                        if (BasicChecks.badstr.Contains(item.RegNum.AsString.Trim()))
                            item.RegNum.AsString = "";
                        if (BasicChecks.badstr.Contains(item.InAdr.AsString.Trim()))
                            item.InAdr.AsString = "";    
                    }
                    catch (Exception)
                    { throw;}
                    
                }

                //-----------------------------------------

                //--Адрес--
                var AdrActual = Adr.GetActual(DateTime.Now);
                // The address must also be unique: none gives 128 and several give 129. AdresText
                // takes the ToString() form of the single record's Adr.
                if (AdrActual.RecordCount() == 0)
                {
                    errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 128));
                    Result = ValidateRes.Error;
                }
                else if (AdrActual.RecordCount() > 1)
                {
                    errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 129));
                    Result = ValidateRes.Error;
                }
                else
                {
                    RecordAdrFP ARec = (RecordAdrFP)AdrActual.GetRecord(0);
                    AdresText.Value = ARec.Adr.ToString();
                }

                //--Вид субьекта--
                var SubActual = Start.GetActual(DateTime.Now).OrderByDescending(r => r.DtStart.AsDate);
                // Current Start records are sorted newest first by DtStart. Zero gives 303 and
                // several give 304, and both errors are recorded under the Status table's
                // description.
                if (!SubActual.Any())
                {
                    errors.Add(new ValidateError(Status.GetDescription().ErrorName(OldNames), 303));
                    Result = ValidateRes.Error;
                }
                else if (SubActual.Count() > 1)
                {
                    errors.Add(new ValidateError(Status.GetDescription().ErrorName(OldNames), 304));
                    Result = ValidateRes.Error;
                }
                else
                {
                    idSVAOP.Value = SubActual.First().idSVAOP.Value;
                }

                //--Статус--

                var StatusActual = Status.GetActual(DateTime.Now).OrderByDescending(r => r.DtStart.AsDate);

                // Status uniqueness: none gives 120 and several give 121. A single record supplies
                // the status code, and its DtStart becomes DtStatus.
                if (!StatusActual.Any())
                {
                    errors.Add(new ValidateError(Status.GetDescription().ErrorName(OldNames), 120));
                    Result = ValidateRes.Error;
                }
                else if (StatusActual.Count() > 1)
                {
                    errors.Add(new ValidateError(Status.GetDescription().ErrorName(OldNames), 121));
                    Result = ValidateRes.Error;
                }
                else
                {
                    idSFPST.Value = StatusActual.First().idSFPST.Value;
                    DtStatus.Value = StatusActual.First().DtStart.Value;
                    // For any code other than "001", IdEnd takes the record's IdReg, and an empty
                    // DtEndAkr falls back to DtStatus. Example: a record with DtStart 10.05 and no
                    // DtEndAkr yields DtEndAkr 10.05.
                    if (idSFPST.Value != "001")
                    {//Статус ЮЛ не действующий
                        IdEnd.Value = StatusActual.First().IdReg.Value;
                        DtEndAkr.Value = StatusActual.First().DtEndAkr.Value;
                        if (DtEndAkr.IsEmpty())
                        {
                            DtEndAkr.Value = DtStatus.Value;
                        }
                    }
                    else
                    { //Статус ЮЛ действующий
                        // For "001", DtEndAkr is copied as is, and may be empty. IdEnd is cleared
                        // so no end registration remains.
                        DtEndAkr.Value = StatusActual.First().DtEndAkr.Value;
                        IdEnd.Clear();
                    }
                }

                //--Орган--
                IdSOUNRO.Value = 7747;

                //--Регистарция--
                var GosRegRecord = GosReg.FirstOrDefault(r => r.NZR.Value == NZA.Value);
                // FirstOrDefault takes the first matching record in table order. When nothing
                // matches, error 302 is added and IdStart and DtNZA stay unchanged.
                if (GosRegRecord == null)
                {
                    errors.Add(new ValidateError(GosReg.GetDescription().ErrorName(OldNames), 302));
                    Result = ValidateRes.Error;
                }
                else
                {
                    IdStart.Value = GosRegRecord.IdReg.Value;
                    DtNZA.Value = GosRegRecord.DtReg.Value;
                }

                //Последняя дата регистрации 
                DateTime LastRegDate = DateTime.MinValue;
                // Scans every GosReg record, not only current ones, and keeps the largest DtReg.
                // Records whose DtReg is null fail the nullable comparison and are skipped.
                // Example: 01.02, 15.06 and 03.04 give 15.06.
                foreach (RecordGosRegFP record in GosReg)
                {
                    DateTime? RecDate1 = record.DtReg.Value;
                    if (RecDate1 > LastRegDate)
                        LastRegDate = record.DtReg.AsDate;
                }

                // Written even when error 302 occurred. An empty GosReg leaves DateTime.MinValue
                // here.
                DtRegLast.Value = LastRegDate;

                
            }
            catch (Exception e)
            {
                // An exception escaping any step becomes code 130, carrying the exception text,
                // under the Adr table's description. Later steps are skipped, and fields already
                // assigned keep their new values.
                errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 130, e.ToString()));
                Result = ValidateRes.Error;
            }
            return Result;
        }

#endregion
        #endregion
    }
#endregion
    #region Таблица Статус

    /// <summary>
    /// A history table of status records. Each new record is bound to this table's Description and
    /// to the root object.
    /// </summary>
    [Serializable]
    public class TableStatusFP : TableHist<RecordStatusFP>
    {
        public TableStatusFP(DescTable table) :
            base(table)
        {
        }

        /// <summary>
        /// Passing RootCSRObject ties the new record to the object that owns this table.
        /// </summary>
        public override RecordStatusFP GetNewRec()
        {
            return new RecordStatusFP(Description, RootCSRObject);
        }
    }

    #endregion
    #region Запись ЮЛ
    /// <summary>
    /// A table whose rows are whole RafpObjectFP instances. The private constructor allows
    /// parameterless creation only from inside the class.
    /// </summary>
    [Serializable]
    public class TableRafpObjectFP : Table<RafpObjectFP>
    {
        private TableRafpObjectFP() : base() { }

        public TableRafpObjectFP(DescTable table) :
            base(table)
        {
        }
        /// <summary>
        /// Builds a standalone object through the public constructor; no description or root is
        /// passed.
        /// </summary>
        public override RafpObjectFP GetNewRec()
        {
            return new RafpObjectFP();
        }
    }
    #endregion
#region Таблица регистрации
    /// <summary>
    /// A registration table. Records are appended rather than replaced, and none are dropped by
    /// date.
    /// </summary>
    [Serializable]
    public class TableGosRegFP : TableReg<RecordGosRegFP>
    {
        public TableGosRegFP(DescTable table) :
            base(table)
        {
        }
        /// <summary>
        /// The new record receives this table's Description and the root object.
        /// </summary>
        public override RecordGosRegFP GetNewRec()
        {
            return new RecordGosRegFP(Description, RootCSRObject);
        }

        /// <summary>
        /// The override does nothing, so registration records stay whatever date is given.
        /// </summary>
        public override void DropNotActualRecords(DateTime date)
        { }

        /// <summary>
        /// Rejects any record that is not a RecordGosRegFP. Accepted records are inserted at index
        /// Count, so they accumulate in arrival order.
        /// </summary>
        public override void InbringRecord(Record record)
        {
            var rec = record as RecordGosRegFP;

            if (rec == null)
            {
                throw new Exception("Несовместимый тип записи" + record.ObjName + " " + ObjName());
            }

            // Appending at the end is why FirstOrDefault in MakeActual finds the earliest matching
            // record.
            Insert(Count, record);
        }
    }
#endregion
#region Таблица банковской информации
    /// <summary>
    /// A bank history table. New records receive only the root object, not the table description.
    /// </summary>
    [Serializable]
    public class TableBankFP : TableHist<RecordBankFP>
    {
        /// <summary>
        /// Passes the descriptor straight to TableHist.
        /// </summary>
        public TableBankFP(DescTable table) : base(table) { }

        public override RecordBankFP GetNewRec()
        {
            return new RecordBankFP(RootCSRObject);
        }
    }
#endregion
#region СвФЛ
    /// <summary>
    /// A history table whose incoming records are matched by their IdVidSved value.
    /// </summary>
    [Serializable]
    public class TableSvedFP : TableHist<RecordSvedFP>
    {
        public TableSvedFP(DescTable table)
            : base(table)
        {
        }
        /// <summary>
        /// The new record gets this table's Description and the root object.
        /// </summary>
        public override RecordSvedFP GetNewRec()
        {
            return new RecordSvedFP(Description, RootCSRObject);
        }
        /// <summary>
        /// Throws for any record that is not a RecordSvedFP.
        /// </summary>
        public override ITable GetInbringTable(Record rec)
        {
            RecordSvedFP approvedRec = rec as RecordSvedFP;
            if (approvedRec == null)
            {
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
            }
            // Builds a FilteredTable over this table from IdVidSved's field name and value,
            // leaving the second key and the extra slot empty.
            return new FilteredTable(this, approvedRec.IdVidSved.ObjName, "", approvedRec.IdVidSved.Value, "", "");
        }
    }
#endregion
#region Таблица наименований
    /// <summary>
    /// A history table of names. MakeActual requires exactly one current record in it.
    /// </summary>
    [Serializable]
    public class TableNameFP : TableHist<RecordNameFP>
    {
        public TableNameFP(DescTable table)
            : base(table)
        {
        }

        /// <summary>
        /// New name records receive only the root object.
        /// </summary>
        public override RecordNameFP GetNewRec()
        {
            return new RecordNameFP(RootCSRObject);
        }
    }
#endregion
    #region Таблица ПСуб

    /// <summary>
    /// A history table of Start records. MakeActual requires exactly one current record and copies
    /// its idSVAOP.
    /// </summary>
    [Serializable]
    public class TableFPStart : TableHist<RecordFPStart>
    {
        public TableFPStart(DescTable table) :
            base(table)
        {
        }

        /// <summary>
        /// New records receive only the root object.
        /// </summary>
        public override RecordFPStart GetNewRec()
        {
            return new RecordFPStart(RootCSRObject);
        }
    }
    #endregion
    #region Таблица свидетельств
    /// <summary>
    /// A registration table of certificate records.
    /// </summary>
    [Serializable]
    public class TableSvidFP : TableReg<RecordSvidFP>
    {
        public TableSvidFP(DescTable table)
            : base(table)
        {
        }
        
        /// <summary>
        /// Uses the static DescTableSvidFP.Description rather than this instance's Description,
        /// whatever descriptor the constructor was given.
        /// </summary>
        public override RecordSvidFP GetNewRec()
        {
            return new RecordSvidFP(DescTableSvidFP.Description, RootCSRObject);
        }
       
    }
#endregion
#region Таблица Адрес
    /// <summary>
    /// A history table of addresses. MakeActual requires exactly one current record.
    /// </summary>
    [Serializable]
    public class TableAdrFP : TableHist<RecordAdrFP>
    {
        public TableAdrFP(DescTable table)
            : base(table)
        {
        }

        /// <summary>
        /// New address records receive only the root object.
        /// </summary>
        public override RecordAdrFP GetNewRec()
        {
            return new RecordAdrFP(RootCSRObject);
        }
    }
#endregion
#region Таблица ФЛ
    /// <summary>
    /// A history table of FL records, registered with the object but not read by MakeActual.
    /// </summary>
    [Serializable]
    public class TableFLObjFP : TableHist<RecordFLObjFP>
    {
        public TableFLObjFP(DescTable table)
            : base(table)
        {
        }

        /// <summary>
        /// New records receive only the root object.
        /// </summary>
        public override RecordFLObjFP GetNewRec()
        {
            return new RecordFLObjFP(RootCSRObject);
        }
    }
    #endregion
#region Таблица Численности работников
    /// <summary>
    /// A history table of work-count records.
    /// </summary>
    [Serializable]
    public class TableWorkCount : TableHist<RecordWorkCount>
    {
        public TableWorkCount(DescTable table)
            : base(table)
        {
        }
    
        /// <summary>
        /// New records receive only the root object.
        /// </summary>
        public override RecordWorkCount GetNewRec()
        {
            return new RecordWorkCount(RootCSRObject);
        }
    }
#endregion
#region Таблица руководства
    /// <summary>
    /// A history table of IUL records. MakeActual reads it, fills empty INN and zero FID values in
    /// it, and blanks flagged strings in it.
    /// </summary>
    [Serializable]
    public class TableIULFP : TableHist<RecordIULFP>
    {
        public TableIULFP(DescTable table)
            : base(table)
        {
        }

    /// <summary>
    /// New IUL records receive only the root object.
    /// </summary>
    public override RecordIULFP GetNewRec()
        {
            return new RecordIULFP(RootCSRObject);
        }
    }
    #endregion
#region Таблица Обособленных подразделений
    /// <summary>
    /// A registration table whose incoming records are matched by the pair IdZap and Num.
    /// </summary>
    [Serializable]
    public class TableGOtprFP : TableReg<RecordGOtprFP>
    {
        public TableGOtprFP(DescTable table) :
            base(table)
        {
        }

        /// <summary>
        /// New records receive only the root object.
        /// </summary>
        public override RecordGOtprFP GetNewRec()
        {
            return new RecordGOtprFP(RootCSRObject);
        }

        /// <summary>
        /// Throws for any record that is not a RecordGOtprFP.
        /// </summary>
        public override ITable GetInbringTable(Record rec)
        {
            RecordGOtprFP approvedRec = rec as RecordGOtprFP;
            if (approvedRec == null)
            {
                throw new Exception("Несовместимый тип записи" + rec.ObjName + " " + ObjName());
            }
            // The FilteredTable is keyed on both IdZap and Num, so matching needs the two values
            // together.
            return new FilteredTable(this, approvedRec.IdZap.ObjName, approvedRec.Num.ObjName,
                                     approvedRec.IdZap.Value, approvedRec.Num.Value, "");
        }
    }
    #endregion
#region Таблица ОКВЭД
    /// <summary>
    /// An OKVED table whose incoming records are matched against the whole table, not a filtered
    /// subset.
    /// </summary>
    [Serializable]
    public class TableOKVEDFP : TableOKVED
    {
        public TableOKVEDFP(DescTable table)
            : base(table)
        {
        }

        /// <summary>
        /// Returns the table itself, so every existing record takes part in matching.
        /// </summary>
        public override ITable GetInbringTable(Record rec)
        {
            return this;
        }

        /// <summary>
        /// Runs the base insertion first. It then sets InbrTable to this table and calls CloseDtEnd
        /// with the new record's start date and IdZap.
        /// </summary>
        public override void InbringRecord(Record record)
        {
            base.InbringRecord(record);
            var ok = record as RecordOKVED;
            InbrTable = this;
            CloseDtEnd(ok.DtStart.AsDate, ok.IdZap.Value);
        }

        /// <summary>
        /// Passes straight through to the base behaviour.
        /// </summary>
        public override void GrnOff(long idZap, long idReg)
        {
            base.GrnOff(idZap, idReg);
        }
    }
    #endregion
    #region ---РАФ для проверки по спискам субьектов--

    
        /// <summary>
    /// Описание полей таблицы сведений, идентифицирующих майнера
    /// </summary>
    public static class DescTableMN
    {
        #region Описание таблицы MN

        /// <summary>
        /// The descriptor carries the table name "MN" and TablePrefix.MN.
        /// </summary>
        public static readonly DescTable DescriptionMN = new DescTable("MN", "", "", "Cведения, идентифицирующие майнера ", TablePrefix.MN);


        /// <summary>
        /// The Id and NZMN descriptors below mark Id as the primary key and give NZMN equal length
        /// bounds of 14.
        /// </summary>
        public static readonly DescLongField IdVidMN = new DescLongField("IdVidMN", "", "", "Вид майнера (ЮЛ/ИП)", 1, 2, 0);
        //Уникальный идентификатор записи в таблице
        public static readonly DescLongField Id = new DescLongField("Id", "", "",
                "Уникальный идентификатор записи в таблице", 7100000000000, 72999999999999, 0, DescrFlags.PrimaryKey);
        //Основной номер записи в реестре
        public static readonly DescStringField NZMN = new DescNZMNField("NZMN", "", "",
                "Основной номер записи в реестре", 14, 14);
        /// <summary>
        /// Two different text labels are supplied for the same date field.
        /// </summary>
        public static readonly DescDateField DtNZMN = new DescDateField("DtNZMN", "", "Дата присвоения основного номера", "Дата первичного присвоения основного номера");
        //Текущий статус майнера
        public static readonly DescLongField IdStatus = new DescLongField("IdStatus", "", "", "Текущий статус Майнера", 0, 1000, 0);
        //Дата изменения статуса
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "Дата изменения статуса ");
        //ОГРН
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "", "", "ОГРН/ОГРНИП Майнера ", 0, 15, "");
        //ИНН
        public static readonly DescStringField INN = new DescINNULField("INN", "", "", "ИНН Майнера", 0, 12, "");

        //Дата создания
        public static readonly DescDateField DtCreate = new DescDateField("DtCreate", "", "", "Дата создания");
        //Дата прекращения
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "", "", "Дата прекращения");
        //Дата последней записи, внесённой в реестр
        public static readonly DescDateField DtRegLast = new DescDateField("DtRegLast", "DtReg", "", "Дата последней записи внесённой в реестр в отношении данного лица");
        
        //--Наименование для поиска--

        //Полное наименование Майнера. 
        public static readonly DescStringField NameFIO = new DescStringField("NameFIO", "", "", "Полное наименование майнера (наименование ЮЛ либо ФИО ИП)", 0, 1000, "");
        
        // пустое нужно для форм изменения
        public static readonly DescStringField DescObjBef = new DescStringField("DescObjBef", "", "", "Описание обьекта для форм изменения", 0, 2000, "", DescrFlags.NotStore | DescrFlags.NoBusinesComp);
        #endregion

    }

    /// <summary>
    /// Описание полей таблицы сведений, идентифицирующих оператора майнинга
    /// </summary>
    public static class DescTableOM
    {
        #region Описание таблицы MN

        /// <summary>
        /// Uses the same table name "MN" and the same text as DescTableMN.DescriptionMN, but passes
        /// no TablePrefix.
        /// </summary>
        public static readonly DescTable Description = new DescTable("MN", "", "", "Cведения, идентифицирующие майнера ");

        /// <summary>
        /// Both IdVidMN and IdVidOM are declared, with identical bounds.
        /// </summary>
        public static readonly DescLongField IdVidMN = new DescLongField("IdVidMN", "", "", "Вид майнера (ЮЛ/ИП)", 1, 2, 0);
        /// <summary>
        /// The Id descriptor below also carries DescrFlags.PrimaryKey, with bounds different from
        /// those of DescTableMN.Id.
        /// </summary>
        public static readonly DescLongField IdVidOM = new DescLongField("IdVidOM", "", "", "Вид оператора (ЮЛ/ИП)", 1, 2, 0);
        
        //Уникальный идентификатор записи в таблице
        public static readonly DescLongField Id = new DescLongField("Id", "", "",
                "Уникальный идентификатор записи в таблице", 8100000000000, 82999999999999, 0, DescrFlags.PrimaryKey);
        //Основной номер записи в реестре
        public static readonly DescStringField NZOM = new DescNZOMField("NZOM", "", "",
                "Основной номер записи в реестре", 14, 14);
        /// <summary>
        /// Mirrors DtNZMN in DescTableMN, for the NZOM number.
        /// </summary>
        public static readonly DescDateField DtNZOM = new DescDateField("DtNZOM", "", "Дата присвоения основного номера", "Дата первичного присвоения основного номера");
        //Текущий статус майнера
        public static readonly DescLongField IdStatus = new DescLongField("IdStatus", "", "", "Текущий статус Майнера", 0, 1000, 0);
        //Дата изменения статуса
        public static readonly DescDateField DtStatus = new DescDateField("DtStatus", "DtStatus", "", "Дата изменения статуса ");
        //ОГРН
        public static readonly DescStringField OGRN = new DescStringField("OGRN", "", "", "ОГРН/ОГРНИП Майнера ", 0, 15, "");
        //ИНН
        public static readonly DescStringField INN = new DescINNULField("INN", "", "", "ИНН Майнера", 0, 12, "");

        //Дата создания
        public static readonly DescDateField DtCreate = new DescDateField("DtCreate", "", "", "Дата создания");
        //Дата прекращения
        public static readonly DescDateField DtEnd = new DescDateField("DtEnd", "", "", "Дата прекращения");
        //Дата последней записи, внесённой в реестр
        public static readonly DescDateField DtRegLast = new DescDateField("DtRegLast", "DtReg", "", "Дата последней записи внесённой в реестр в отношении данного лица");
        
        //--Наименование для поиска--

        //Полное наименование Майнера. 
        public static readonly DescStringField NameFIO = new DescStringField("NameFIO", "", "", "Полное наименование майнера (наименование ЮЛ либо ФИО ИП)", 0, 1000, "");
        
        #endregion

    }
    /// <summary>
    /// Holds only a table descriptor named "Miner", with TablePrefix.OP.
    /// </summary>
    public static class DescTableMiner
    {
        public static readonly DescTable Description = new DescTable("Miner", "", "", "Cведения, идентифицирующие майнера ", TablePrefix.OP);
    }
        #endregion
    /// <summary>
    /// A serializable property bag for one check result. Only the two dates are typed, as nullable
    /// DateTime; every other value is a string.
    /// </summary>
    [Serializable]
    public class CheckCriminal
    {
        public string ID_STATUS { get; set; }
        public string PROCESS_TYPE { get; set; }
        public string ID_RESULT { get; set; }
        public string FL_FAMFL { get; set; }
        public string FL_NAMEFL { get; set; }
        public string FL_OTCHFL { get; set; }
        public DateTime? FL_BIRTHDAY { get; set; }
        public string FL_BIRTHPLACE { get; set; }
        public string ADRES_MN { get; set; }
        public string RESPONSE_TEXT { get; set; }
        public string NUM_RESPONSE_MVD { get; set; }
        public DateTime? DT_RESPONSE_MVD { get; set; }

    }

    /// <summary>
    /// A serializable record of entity data. DATE_START is kept as text, and nothing here parses or
    /// validates it.
    /// </summary>
    [Serializable]
    public class CriminalPIUL
    {
        public string DATE_START { get; set; }
        public string IDENTIFIER_SUBJECT { get; set; }
        public string TYPE_WORK { get; set; }
        public string NOTATION { get; set; }
        public string TERRORIST { get; set; }
        public string ID_VID_RESH { get; set; }
        public string ORG_NAME { get; set; }
        public string ORG_NAME_LAT { get; set; }
        public string ORG_INN { get; set; }
        public string ORG_OGRN { get; set; }

    }

    /// <summary>
    /// A serializable record of person data. The names, the full FIO, its Latin form and the
    /// identifiers are all kept as separate strings, and BIRTH_DATE stays unparsed text.
    /// </summary>
    [Serializable]
    public class CriminalPIFL
    {
        public string DATE_START { get; set; }
        public string IDENTIFIER_SUBJECT { get; set; }
        public string TYPE_WORK { get; set; }
        public string NOTATION { get; set; }
        public string TERRORIST { get; set; }
        public string ID_VID_RESH { get; set; }
        public string FIO { get; set; }
        public string FAM_FL { get; set; }
        public string NAME_FL { get; set; }
        public string OTCH_FL { get; set; }
        public string FIO_LAT { get; set; }
        public string BIRTH_DATE { get; set; }
        public string BIRTH_PLACE { get; set; }
        public string INN { get; set; }
        public string SNILS { get; set; }

    }

    /// <summary>
    /// A serializable record with up to four name parts and birth details, all stored as strings,
    /// dates included.
    /// </summary>
    [Serializable]
    public class CheckCriminalTerorist
    {
        public string DATE_START { get; set; }
        public string FIRST_NAME { get; set; }
        public string SECOND_NAME { get; set; }
        public string THIRD_NAME { get; set; }
        public string FOURTH_NAME { get; set; }
        public string NATIONALITY { get; set; }
        public string DATE_OF_BIRTH { get; set; }
        public string PLACE_OF_BIRTH { get; set; }

    }

}
