/*
 * Models one individual-entrepreneur register object as a set of flat scalar fields plus a set of
 * record tables, all registered with the CSRObject base class in the constructor. Loading from the
 * database prunes status records with code 900 and recomputes the current status. MakeActual then
 * fills the flat fields from the records of each table that are actual now and collects validation
 * errors as it goes. Validate checks that registration-linked records point at entries of GosReg,
 * and DeepCopy clones the object through an XML round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Runtime.Serialization;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  [Serializable]
  public class CSRObjectIP : CSRObject
  {
    #region Fields
    /// <summary>
    /// Scalar fields bound to column descriptors; most are not edited directly but recomputed by
    /// MakeActual from the actual records of the tables below.
    /// </summary>
    public readonly LongField Id = new LongField(DescTableIPActual.Id);    
    public readonly StringField OGRNIP = new StringField(DescTableIPActual.OGRNIP);
    public readonly DateField DtOGRNIP = new DateField(DescTableIPActual.DtOGRNIP);
    public readonly IntFieldSpr IdVidIP = new IntFieldSpr(DescTableIPActual.IdVidIP);
    public readonly IntFieldSpr IdStatus = new IntFieldSpr(DescTableIPActual.IdStatus);
    public readonly IntField PrzKfx = new IntField(DescTableIPActual.PrzKfx);
    public readonly IntField PrzDanger = new IntField(DescTableIPActual.PrzDanger);
    public readonly DateField DtStart = new DateField(DescTableIPActual.DtStart);
    public readonly DateField DtStatus = new DateField(DescTableIPActual.DtStatus);
    public readonly DateField DtRegLast = new DateField(DescTableIPActual.DtRegLast);
    public readonly DateField DtTaby = new DateField(DescTableIPActual.DtTaby);

    /// <summary>
    /// Person fields copied by MakeActual from the single actual IPFL record; INN may instead come
    /// from the latest UchetNO record.
    /// </summary>
    public readonly StringField FamFL = new StringField(DescTableIPFL.FamFL);
    public readonly StringField NameFL = new StringField(DescTableIPFL.NameFL);
    public readonly StringField OtchFL = new StringField(DescTableIPFL.OtchFL);
    public readonly IntFieldSpr IdSex = new IntFieldSpr(DescTableIPFL.IdSex);
    public readonly DateField Birthday = new DateField(DescTableIPActual.Birthday);
    public readonly StringField Birthplace = new StringField(DescTableFL.Birthplace);
    public readonly StringField BirthRegion = new StringField(DescTableIPActual.BirthRegion);
    public readonly IntFieldSpr IdVidCitizen = new IntFieldSpr(DescTableIPActual.IdVidCitizen);
    public readonly IntFieldSpr IdOKSM = new IntFieldSpr(DescGR.IdOKSM);
    public readonly StringField INN = new StringField(DescTableIPActual.INNFL);

    /// <summary>
    /// Identity-document fields copied from the single actual DUL record.
    /// </summary>
    public readonly IntFieldSpr IdDokFL = new IntFieldSpr(DescTableIPFL.IdDokFL);
    public readonly StringField SerDok = new StringField(DescTableIPFL.SerDok);
    public readonly StringField NumDok = new StringField(DescTableIPFL.NumDok);
    public readonly DateField DtDok = new DateField(DescTableIPFL.DtDok);

    public readonly LongFieldSpr IdRegOrg = new LongFieldSpr(DescGR.IdRegOrg);
    public readonly DateField DtReg = new DateField(DescTableIPActual.DtReg);
    public readonly StringField OKATO = new StringField(DescGR.OKATO);
    public readonly StringField KTMOB = new StringField(DescGR.KTMOB);
    public readonly StringField AdresText = new StringField(DescTableIPActual.AdresText);
    public readonly IntFieldSpr IdSOUN = new IntFieldSpr(DescGR.IdSOUN);
    public readonly DateField DtScan = new DateField(DescGR.DtScan);

    public readonly LongField FID = new LongField(DescBase.FID);
    public readonly GuidField RDGUID = new GuidField(DescTableULActual.RDGUID);
    #endregion Fields

    #region Tables
    public readonly TableStatusIP Status = new TableStatusIP(DescTableStatusIP.Description);    
    public readonly TableKfxIP Kfx = new TableKfxIP(DescTableKfxIP.Description);   
    public readonly TableDanger Danger = new TableDanger(DescTableDanger.DescriptionIP);
    /// <summary>
    /// Filled from Status records by MakeRegorg when it is empty, so it can be built from status
    /// history alone.
    /// </summary>
    public readonly TableRegOrgIP RegOrg = new TableRegOrgIP(DescTableStatusIP.DescriptionRegorg);

    public readonly TableIPFL IPFL = new TableIPFL(DescTableIPFL.Description);
    public readonly TableIPFLZags IPFLZags = new TableIPFLZags(DescTableFL.DescriptionObjIpZags);
    public readonly TableCitizen Citizen = new TableCitizen( DescTableCitizen.Description);
    public readonly TableAdrIP Adr = new TableAdrIP(DescTableAdrIP.Description);
    public TableDUL DUL = new TableDUL(DescTableDUL.Description);
    public TableDRez DRez = new TableDRez(DescTableDRez.Description);
    public TableDDN DDN = new TableDDN(DescTableDDN.Description);
    public TableIPSTREG STREG = new TableIPSTREG(DescTableSTREG.Description);
    public TableIPUL IPUL = new TableIPUL(DescTableIPUL.Description);
    public TableOKVED OKVED = new TableOKVED(DescTableOKVED.DescriptionIP);
    public TableDolyaOKVED DOLYA_OKVED = new TableDolyaOKVED(DescTableDolyaOKVED.DescriptionIP);
    public TableUchetNO<RecordUchetNO> UchetNO = new TableUchetNO<RecordUchetNO>(DescTableUchetNO.DescriptionIP);
    public TablePF UchetPF = new TablePF(DescTablePF.DescriptionIP);
    public TableFSS UchetFSS = new TableFSS(DescTableFSS.DescriptionIP);
    public TableFOMS UchetFOMS = new TableFOMS(DescTableFOMS.DescriptionIP);
    public TableGDok GDok = new TableGDok(DescTableGDok.DescriptionIp);
    public TableGosReg GosReg = new TableGosReg(DescTableGosReg.DescriptionIP);
    public TableSchet Schet = new TableSchet(DescTableSchet.DescriptionIP);
    public TableLicenz Licenz = new TableLicenz(DescTableLicenz.DescriptionIp);
    public TableLicenz_Hist Licenz_Hist = new TableLicenz_Hist(DescTableLicenz_Hist.DescriptionIp);
    public TableLicenz_MD Licenz_MD = new TableLicenz_MD(DescTableLicenz_MD.DescriptionIp);
    public TableLicenz_VD Licenz_VD = new TableLicenz_VD(DescTableLicenz_VD.DescriptionIp);
    public TableSvid Svid = new TableSvid(DescTableSvid.DescriptionIP);

    /// <summary>
    /// Source of DtTaby in MakeActual; it is not checked for single actual records like the other
    /// tables.
    /// </summary>
    public TableTaby Taby = new TableTaby(DescTableTaby.Description);    

    public TableContactIP Contact = new TableContactIP();

    

    #endregion Tables      
    
    #region Implementation
    /// <summary>
    /// Every field and table declared above is passed to AddField or AddTable here (Taby out of
    /// declaration order); a newly declared member that is not added here is not registered with
    /// the base class.
    /// </summary>
    public CSRObjectIP() : base(DescCSRObject.DescIP, null)
    {
      AddField(Id);
      AddField(OGRNIP);
      AddField(DtOGRNIP);
      AddField(IdVidIP);
      AddField(IdStatus);
      AddField(PrzKfx);
      AddField(PrzDanger);      
      AddField(DtStatus);
      AddField(DtStart);      
      AddField(DtTaby);

      AddField(FamFL);
      AddField(NameFL);
      AddField(OtchFL);
      AddField(IdSex);
      AddField(Birthday);
      AddField(Birthplace);
      AddField(BirthRegion);
      AddField(IdVidCitizen);
      AddField(IdOKSM);
      AddField(INN);

      AddField(IdDokFL);
      AddField(SerDok);
      AddField(NumDok);
      AddField(DtDok);

      AddField(IdRegOrg);
      AddField(DtReg);
      AddField(OKATO);
      AddField(KTMOB);
      AddField(AdresText);
      AddField(IdSOUN);
      AddField(DtScan);

      AddField(FID);
      AddField(DtRegLast);
      AddField(RDGUID);

      AddTable(Status);
      AddTable(Kfx);
      AddTable(Danger);
      AddTable(RegOrg);
      AddTable(IPFL);
      AddTable(IPFLZags);
      AddTable(Citizen);
      AddTable(Adr);
      AddTable(DUL);
      AddTable(DRez);
      AddTable(DDN);
      AddTable(STREG);
      AddTable(Taby);
      AddTable(IPUL);
      AddTable(OKVED);
      AddTable(DOLYA_OKVED);
      AddTable(UchetNO);
      AddTable(UchetPF);
      AddTable(UchetFSS);
      AddTable(UchetFOMS);
      AddTable(GDok);
      AddTable(GosReg);

      AddTable(Schet);

      AddTable(Licenz);
      AddTable(Licenz_Hist);
      AddTable(Licenz_MD);
      AddTable(Licenz_VD);
      AddTable(Svid);
      AddTable(Contact);
    }
    #endregion

    #region Serialization
    /// <summary>
    /// Chains to this() so all fields and tables exist and are registered before DeSerialize fills
    /// them.
    /// </summary>
    public CSRObjectIP(SerializationInfo info, StreamingContext context) : this()
    {
      DeSerialize(info);
    }
    #endregion

    #region Methods

    /// <summary>
    /// Returns the constant 2 for every instance.
    /// </summary>
    public override int vidReestr()
    {
      return 2;
    }
    /// <summary>
    /// Same rule as the parameterless overload but on a given code: 150 gives true, while 209 and
    /// any code of 900 or more give false.
    /// </summary>
    public bool IsAlive(int status)
    {
      return (status < 900 && status != 209);
    }
    public override bool IsAlive()
    {
      return IdStatus.Value < 900 && IdStatus.Value != 209;
    }
    /// <summary>
    /// CorrectStatus runs after every database load, so no status record with code 900 remains; the
    /// base result is returned unchanged.
    /// </summary>
    public override bool DeSerializeFromDB(string xml)
    {
      bool res = base.DeSerializeFromDB(xml);
      CorrectStatus();
      return res;
    }
    /// <summary>
    /// XmlReader overload with the same post-load correction as the string overload.
    /// </summary>
    public override bool DeSerializeFromDB(XmlReader r)
    {
      bool res = base.DeSerializeFromDB(r);
      CorrectStatus();
      return res;
    }

    /// <summary>
    /// Only when at least one code-900 status record is removed does it deduplicate by the status
    /// column, rebuild actual flags and copy the last record actual now into IdStatus; if none is
    /// actual, IdStatus keeps its old value. Returns whether anything was removed.
    /// </summary>
    public bool CorrectStatus()
    {
      if (Status.RemoveAll(r => r.IdStatus.Value == 900) > 0)
      {
        Status.DropDuplicate(DescTableIPActual.IdStatus.Name);
        Status.RepareActual();
        RecordStatusIP r = Status.GetActual(DateTime.Now).LastOrDefault();       
        if (r != null) IdStatus.Value = r.IdStatus.Value;
        return true;
      }
      return false;
    }

    /// <summary>
    /// Copies registration ids, dates and the registering body from each Status record into a new
    /// RegOrg record, but only when RegOrg is empty; existing RegOrg records are never merged.
    /// Actual flags of both tables are rebuilt in every case.
    /// </summary>
    public void MakeRegorg()
    {
      if (RegOrg.Count == 0)
      {
        foreach (RecordStatusIP sr in Status)
        {
          RecordRegOrg r = RegOrg.AppendTyped();
          r.IdReg.Value = sr.IdReg.Value;
          r.IdZap.Value = sr.IdZap.Value;
          r.IdKorr.Value = sr.IdKorr.Value;
          r.DtStart.Value = sr.DtStart.Value;
          r.DtEnd.Value = sr.DtEnd.Value;
          r.IdRegOrg.Value = sr.IdRegOrg.Value;        
        }
      }      
      Status.RepareActual();
      RegOrg.RepareActual();
    }
    /// <summary>
    /// Uses current error names and returns the error text only when the result is Error; errors
    /// that do not raise Error, such as code 404, give an empty string.
    /// </summary>
    public string MakeActual()
    {
      ValidateErrorList errors = new ValidateErrorList();
      if (MakeActual(errors, false) == ValidateRes.Error)
      {
        return errors.ToString();
      }
      return "";
    }
    /// <summary>
    /// GDok dates below the column minimum become null and certificate kinds below 1 become 1.
    /// </summary>
    public void CorrectErrors()
    {
      foreach (RecordGDok r in GDok)
      {
        if (r.DtDok.Value.HasValue && r.DtDok.Value < DescTableGDok.DtDok.MinValue) r.DtDok.Value = null;
      }

      foreach (RecordSvid sv in Svid)
      {
        if (sv.IdVidSv.Value < 1) sv.IdVidSv.Value = 1;
      }
      // In every registered table, a RecordReg whose IdKorr holds one of three fixed values gets
      // -1, which Validate's IdKorr check skips because it only tests positive values.
      foreach (KeyValuePair<string, ITable> kvt in Tables)
      {
        for (int i = 0; i < kvt.Value.RecordCount(); i++)
        {
          RecordReg rt = kvt.Value.GetRecord(i) as RecordReg;
          if (rt != null)
          {
            if (rt.IdKorr.Value == 1 || rt.IdKorr.Value == 2000000000000000 || rt.IdKorr.Value == 1000000000000000) rt.IdKorr.Value = -1;           
          }
        }
      }
    }
    /// <summary>
    /// Each single-valued table follows one pattern: no actual record or more than one adds an
    /// error and sets Error, exactly one is copied into the flat fields. Processing continues after
    /// an error so one call reports every problem.
    /// </summary>
    public ValidateRes MakeActual(List<ValidateError> errors, bool OldNames)
    {
      ValidateRes res = ValidateRes.Ok;
      try
      {
        // Runs first so RegOrg has records before its actual entry is read further down.
        MakeRegorg();
        Status.RepareActual();
        RegOrg.RepareActual();
        RecordIPFL fl = null;
        // fl stays null unless exactly one IPFL record is actual now; the INN choice below depends
        // on that.
        TableReg<RecordIPFL> fltabl = IPFL.GetActual(DateTime.Now);
        if (fltabl.RecordCount() == 0)
        {
          errors.Add(new ValidateError(IPFL.GetDescription().ErrorName(OldNames), 200));
          res = ValidateRes.Error;
        }
        else if (fltabl.RecordCount() > 1)
        {
          errors.Add(new ValidateError(IPFL.GetDescription().ErrorName(OldNames), 201));
          res = ValidateRes.Error;         
        }
        else
        {
          // проверяем сведения о ИП без учета старой инициализации (когда данные об ИП хранились как о ЮЛ, причем с одинаковыми ID)
          fl = fltabl[0];
          // очевидное исключение
          if (fl.IsEmpty() || (fl.FamFL.IsEmpty() && fl.NameFL.IsEmpty()))
          {
            errors.Add(new ValidateError(IPFL.GetDescription().ErrorName(OldNames), 200));
            res = ValidateRes.Error;
          }
        
          // Values are copied even when the record failed the emptiness check above.
          FamFL.Value = fl.FamFL.Value;
          NameFL.Value =  fl.NameFL.Value;
          OtchFL.Value = fl.OtchFL.Value;
          IdSex.Value = fl.IdSex.Value;
          Birthday.Value = fl.Birthday.Value;
          Birthplace.Value = fl.Birthplace.Value;

          // Finds the GosReg entry whose IdReg equals the person record's IdZap. INN is copied
          // before the clear, so the object keeps the number while the record loses it; the empty
          // record INN then makes the UchetNO INN win below.
          RecordGosReg regOrg = GosReg.GetByIdReg(fl.IdZap.Value).FirstOrDefault();
          INN.Value = fl.INN.Value;
          if (regOrg != null && (regOrg.IdVidReg.Value == 238011))
          {
            fl.INN.Clear();
          }          
          FID.Value = fl.FID.Value;
        }
        TableReg<RecordDUL> duttabl = DUL.GetActual(DateTime.Now);
        if (duttabl.RecordCount() == 0)
        {
          errors.Add(new ValidateError(DUL.GetDescription().ErrorName(OldNames), 202));
          res = ValidateRes.Error;
         
        }
        else if (duttabl.RecordCount() > 1)
        {
          errors.Add(new ValidateError(DUL.GetDescription().ErrorName(OldNames), 203));
          res = ValidateRes.Error;         
        }
        else
        {
          RecordDUL dut = duttabl[0];

          // очевидное исключение
          if (dut.IsEmpty())
          {
            errors.Add(new ValidateError(DUL.GetDescription().ErrorName(OldNames), 202));
            res = ValidateRes.Error;
          }

          IdDokFL.Value = dut.IdDokFL.Value;
          SerDok.Value = dut.SerDok.Value;
          NumDok.Value = dut.NumDok.Value;
          DtDok.Value = dut.DtDok.Value;

          // When the first actual DRez record exists, the DUL record starts later and its document
          // type is 21, DRez is closed at the DUL start; a DUL starting on day 10 after a DRez
          // starting on day 3 sets DRez DtEnd to day 10.
          var dRes = DRez.GetActual(DateTime.Now).FirstOrDefault();
          if (dRes != null)
          {
            if (dut.DtStart.Value > dRes.DtStart.Value && dut.IdDokFL.Value == 21)
            {
              dRes.DtEnd.Value = dut.DtStart.Value;
            }
          }
        }
        // Keeps the record with the greatest DtPost; with a strict comparison, ties keep the
        // earlier record. An empty table on an alive object adds code 404 but does not set Error.
        TableReg<RecordUchetNO> uchnotabl = UchetNO.GetActual(DateTime.Now);
        RecordUchetNO uchnolast = null;
        if (uchnotabl.Any())
        {
          uchnolast = uchnotabl[0];
          foreach (RecordUchetNO un in uchnotabl)
          {
            if (uchnolast.DtPost.Value < un.DtPost.Value) uchnolast = un;
          }
        }
        else if (IsAlive()) errors.Add(new ValidateError(UchetNO.GetDescription().ErrorName(OldNames), 404));

        // Dates are compared without time, so a person record starting the same day as the tax
        // record still lets the tax INN win; IdSOUN always comes from the tax record.
        if (uchnolast != null)
        {
          // актуальная информация об ИНН - последняя по ПУ, если сведения об ИП не новее её либо ИНН в них пуст,
          // иначе актуальной инф-й об ИНН считается ИНН из сведений об ИП
          if (fl == null || (fl.DtStart.AsDate.Date <= uchnolast.DtStart.AsDate.Date) || fl.INN.IsEmpty())
          {
            INN.Value = uchnolast.INN.Value;
          }
          IdSOUN.Value = uchnolast.IdSOUN.Value;
        }


        TableReg<RecordIPAdr> adrtabl = Adr.GetActual(DateTime.Now);
        if (adrtabl.RecordCount() == 0)
        {
          errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 128));
          res = ValidateRes.Error;        
        }
        else if (adrtabl.RecordCount() > 1)
        {
          errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 129));
          res = ValidateRes.Error;
        }
        else
        {
          RecordIPAdr a = adrtabl[0];

          // очевидное исключение
          if (a.Adr.IsEmpty())
          {
            errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 128));
            res = ValidateRes.Error;
          }

          // Taken even when the address failed the emptiness check above.
          AdresText.Value = a.Adr.ToString();

          // An address without its own SOUN gets the dictionary code of the tax record's IdSOUN as
          // of now; with no dictionary entry it stays empty.
          if (uchnolast != null && a.SOUN.IsEmpty())
          {
            CSRDictRecordSpr v = uchnolast.IdSOUN.GetDictRecord(DateTime.Now);
            if (v != null)
            {
              string v1 = v.KodeField.AsString;
              a.SOUN.Value = v1;
            }
          }
        }

        var cit = Citizen.GetActual(DateTime.Now);

        if (cit.RecordCount() == 0)
        {
          errors.Add(new ValidateError(Citizen.GetDescription().ErrorName(OldNames), 204));
          res = ValidateRes.Error;
        }
        else if (cit.RecordCount() > 1)
        {
          errors.Add(new ValidateError(Citizen.GetDescription().ErrorName(OldNames), 205));
          res = ValidateRes.Error;
        }
        else
        {
          IdVidCitizen.Value = cit[0].IdVidCitizen.Value;
          IdOKSM.Value = cit[0].IdOKSM.Value;
        }
        // Sorted newest first, but since more than one actual record is an error, First only ever
        // reads the single record.
        var sta = Status.GetActual(DateTime.Now).OrderByDescending(r => r.DtStart.AsDate);
        if (!sta.Any())
        {
          errors.Add(new ValidateError(Status.GetDescription().ErrorName(OldNames), 120));
          res = ValidateRes.Error;
        }
        else if (sta.Count() > 1)
        {
          errors.Add(new ValidateError(Status.GetDescription().ErrorName(OldNames), 121));
          res = ValidateRes.Error;
        }
        else
        {
          IdStatus.Value = sta.First().IdStatus.Value;
          DtStatus.Value = sta.First().DtStart.Value;
        }
        // PrzKfx becomes 1 only when the single actual record holds 1: a stored 2 gives 0, and no
        // actual record gives 0. With several records the field is left unchanged.
        var kfx = Kfx.GetActual(DateTime.Now).OrderByDescending(r => r.DtStart.AsDate);
        if (kfx.Any())
        {
          if (kfx.Count() > 1)
          {
            errors.Add(new ValidateError(Kfx.GetDescription().ErrorName(OldNames), 136));
            res = ValidateRes.Error;
          }
          else
          {
            PrzKfx.Value = 0;
            if (kfx.First().PrzKfx.Value == 1) PrzKfx.Value = 1;
          }
        }
        else PrzKfx.Value = 0;
        // Same 0/1 normalisation as PrzKfx, applied to the danger flag.
        var danger = Danger.GetActual(DateTime.Now).OrderByDescending(r => r.DtStart.AsDate); 
        if (danger.Any())
        {
          if (danger.Count() > 1)
          {
            errors.Add(new ValidateError(Danger.GetDescription().ErrorName(OldNames), 139));
            res = ValidateRes.Error;
          }
          else
          {
            PrzDanger.Value = 0;
            if (danger.First().PrzDanger.Value == 1) PrzDanger.Value = 1;
          }
        }
        else PrzDanger.Value = 0;
        var orgactual = RegOrg.GetActual(DateTime.Now);

        if (orgactual.RecordCount() == 0)
        {
          errors.Add(new ValidateError(RegOrg.GetDescription().ErrorName(OldNames), 125));
          res = ValidateRes.Error;
        }
        else if (orgactual.RecordCount() > 1)
        {
          errors.Add(new ValidateError(RegOrg.GetDescription().ErrorName(OldNames), 126));
          res = ValidateRes.Error;
        }
        else
        {
          IdRegOrg.Value = orgactual[0].IdRegOrg.Value;
        }

        // Matches GosReg by RegNum against OGRNIP, which MakeActual never sets, so OGRNIP must
        // already be loaded. DtReg starts as the OGRNIP date and is replaced by the first actual
        // STREG date when one exists; DtStart follows DtReg.
        var statreg = GosReg.FirstOrDefault(r => r.RegNum.Value == OGRNIP.Value);

        if (statreg == null)
        {
          errors.Add(new ValidateError(GosReg.GetDescription().ErrorName(OldNames), 206));
          res = ValidateRes.Error;
        }
        else
        {
          DtOGRNIP.Value = statreg.DtReg.Value;
          DtReg.Value = DtOGRNIP.Value;
          if (STREG.GetActual(DateTime.Now).Any())
          {
            DtReg.Value = STREG.GetActual(DateTime.Now).First().DtReg.Value;
          }
          DtStart.Value = DtReg.Value;
        }

        // Among records with IdKorr 0, takes the latest DtStart and then the largest DtTaby on
        // that day; Max over nullable dates gives null on no input, which leads to SetDefault.
        var dtstart = Taby.Where(r => r.IdKorr.Value == 0).Select(r => r.DtStart.Value).Max();
        if (dtstart.HasValue) DtTaby.Value = Taby.Where(r => r.DtStart.Value == dtstart && r.IdKorr.Value == 0).Select(r => r.DtTaby.Value).Max();
        if (!DtTaby.Value.HasValue) DtTaby.SetDefault();
  
        // Latest DtReg across all GosReg records; with none, DtRegLast becomes DateTime.MinValue.
        DateTime dt = DateTime.MinValue;
        foreach (RecordGosReg r in GosReg)
        {
          if (r.DtReg.Value > dt) dt = r.DtReg.AsDate;
        }
        DtRegLast.Value = dt;
      }
      catch (Exception ex)
      {
        // Any exception becomes code 130 under the address table's name, with the exception text
        // attached.
        errors.Add(new ValidateError(Adr.GetDescription().ErrorName(OldNames), 130, ex.ToString()));
        res = ValidateRes.Error;
      }
      return res;
    }

    /// <summary>
    /// Returns, in table order and joined by "; ", each OKVED2 code of the object found in the
    /// fixed list; repeated codes repeat, and no match gives an empty string.
    /// </summary>
    public string OkvedCriminalTransport()
    {
      string[] arrOkvedCriminal = new string[] { "49.31", "49.31.1", "49.31.11", "49.31.12", "49.31.2", "49.31.21", "49.31.22",
                                                "49.31.23", "49.31.24", "49.31.25", "49.32" ,"49.39", "49.39.1", "49.39.11",
                                                "49.39.12", "49.39.13", "49.39.3", "49.39.31", "49.39.32", "49.39.33", "49.39.34",
                                                "49.39.35", "49.39.39" };

      return string.Join("; ", OKVED.Where(r => arrOkvedCriminal.Contains(r.OKVED2.AsString)).Select(r => r.OKVED2.AsString));
    }

    public void ChangeIdreg(long oldId, long nyId)
    {     
      // Replaces oldId in IdReg, IdZap and IdKorr of every record in every registered table: with
      // oldId 5 and nyId 7, a record holding 5, 5 and 0 becomes 7, 7 and 0.
      foreach (KeyValuePair<string, ITable> kvt in Tables)
      {
        for (int i = 0; i < kvt.Value.RecordCount(); i++)
        {
          RecordRegBase rt = kvt.Value.GetRecord(i) as RecordRegBase;
          if (rt.IdReg.Value == oldId) rt.IdReg.Value = nyId;
          if (rt.IdZap.Value == oldId) rt.IdZap.Value = nyId;
          if (rt.IdKorr.Value == oldId) rt.IdKorr.Value = nyId;
        }
      }
    }
    /// <summary>
    /// Base validation runs first and an Error from it returns before the name and link checks.
    /// </summary>
    public override ValidateRes Validate(List<ValidateError> errors, string path, bool oldNames)
    {
      ValidateRes res = base.Validate(errors, path, oldNames);
      if (FID.IsEmpty())
      {
        errors.Add(new ValidateError("", 405)); //internal error
      }
      if (res == ValidateRes.Error) return res;

      // Fails only when all three name parts are empty; one filled part is enough.
      if (FamFL.IsEmpty() && NameFL.IsEmpty() && OtchFL.IsEmpty())
      {
        errors.Add(new ValidateError(Description.ErrorName(oldNames), 208));
        return ValidateRes.Error;
      }

      // For each table not flagged NotValidate, every RecordReg must have IdReg and IdZap equal to
      // some GosReg IdReg, and IdKorr too when it is positive; codes 140, 141 and 142 carry the
      // offending id.
      foreach (KeyValuePair<string, ITable> kvt in Tables.Where(r => (r.Value.GetDescription().Flags & DescrFlags.NotValidate) == 0))
      {
        for (int i = 0; i < kvt.Value.RecordCount(); i++)
        {
          RecordReg rr = kvt.Value.GetRecord(i) as RecordReg;

          if (rr != null)
          {
            if (GosReg.All(r => r.IdReg.Value != rr.IdReg.Value))
            {
              errors.Add(new ValidateError(rr.Description.ErrorName(oldNames), 140, rr.IdReg.AsString));
              res = ValidateRes.Error;
            }

            if (GosReg.All(r => rr.IdZap.Value != r.IdReg.Value))
            {
              errors.Add(new ValidateError(rr.Description.ErrorName(oldNames), 141, rr.IdZap.AsString));
              res = ValidateRes.Error;
            }

            if (rr.IdKorr.Value > 0 && GosReg.All(r => rr.IdKorr.Value != r.IdReg.Value))
            {
              errors.Add(new ValidateError(rr.Description.ErrorName(oldNames), 142, rr.IdKorr.AsString));
              res = ValidateRes.Error;
            }
          }
        }
      }
      return res;
    }

    /// <summary>
    /// Serialize writes indented UTF-8 XML to memory; Flush pushes buffered output into the stream
    /// and the rewind lets the reader start at the beginning. DeSerialize is used rather than
    /// DeSerializeFromDB, so CorrectStatus does not run on the copy.
    /// </summary>
    public virtual CSRObjectIP DeepCopy()
    {
      using (MemoryStream ms = new MemoryStream())
      {
        using (XmlTextWriter xw = new XmlTextWriter(ms, System.Text.Encoding.UTF8) { Formatting = Formatting.Indented })
        {
          Serialize(xw);
          xw.Flush();
          ms.Position = 0;

          XmlTextReader xr = new XmlTextReader(ms);
          CSRObjectIP res = new CSRObjectIP();
          res.DeSerialize(xr);
          return res;
        }
      }
    }
    #endregion
  }

  /// <summary>
  /// Table whose records are whole IP objects.
  /// </summary>
  [Serializable]
  public class TableCSRObjectIP : Table<CSRObjectIP>
  {
    private TableCSRObjectIP()
    { }

    public TableCSRObjectIP(DescTable table) : base(table)
    {
    }
    /// <summary>
    /// Each new record is a fresh object with all fields and tables registered by its constructor.
    /// </summary>
    public override CSRObjectIP GetNewRec()
    {
      return new CSRObjectIP();
    }
  }

  /// <summary>
  /// History table of status records.
  /// </summary>
  public class TableStatusIP : TableHist<RecordStatusIP>
  {
    public TableStatusIP(DescTable table) : base(table)
    {
    }
    public override RecordStatusIP GetNewRec()
    {
      // New records get this table's Description and RootCSRObject.
      return new RecordStatusIP(Description, RootCSRObject);
    }
  }
}
