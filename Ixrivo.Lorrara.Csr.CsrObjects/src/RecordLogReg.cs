/*
 * Defines the record classes for the two log-register tables. The abstract RecordLogReg holds the
 * fields both share, and RecordUL_LogReg and RecordIP_LogReg add their own. Each field object
 * wraps a static descriptor, taken from DescTableUL_LogReg, DescTableIP_LogReg or other Desc*
 * classes such as DescTableReg, DescTableGVxod, DescTableGosReg, DescTableGResh and DescTableFL.
 * Field initializers run first, then the base constructor's AddField calls, then the subclass's
 * own AddField and AddTable calls, so the shared fields are always registered before the subclass
 * fields. The serialization constructors chain to the parameterless ones before calling
 * DeSerialize.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  /// <summary>
  /// Each subclass supplies its table descriptor, and both override vidReestr.
  /// </summary>
  [Serializable]
  public abstract class RecordLogReg : CSRObject
  {
    #region Поля

    public readonly LongField Id = new LongField(DescBase.Id);
    public readonly LongField IdReg = new LongField(DescTableReg.IdReg);
    /// <summary>
    /// Built on DescTableReg.Prz. RecordIP_LogReg later replaces its Description with
    /// DescTableReg.IdKorr, while RecordUL_LogReg keeps Prz.
    /// </summary>
    public readonly LongField IdKorr = new LongField(DescTableReg.Prz);
    public readonly DateField DtZap = new DateField(DescTableReg.DtZаp);


    public StringField NumVx = new StringField(DescTableUL_LogReg.NumVx);
    /// <summary>
    /// Built on DescTableGVxod.DtVx. RecordIP_LogReg swaps this to DescTableIP_LogReg.DtVx.
    /// </summary>
    public DateField DtVx = new DateField(DescTableGVxod.DtVx);
    public DateField DtPost = new DateField(DescTableGVxod.DtPost);
    public LongFieldSpr IdRegorg = new LongFieldSpr(DescTableUL_LogReg.IdRegorg);
    public IntField Year = new IntField(DescTableUL_LogReg.Year);
    public IntField IdVidKnigi = new IntField(DescTableUL_LogReg.IdVidKnigi);
    public LongField NumLog = new LongField(DescTableUL_LogReg.NumLog);
    public DateField DtLog = new DateField(DescTableUL_LogReg.DtLog);
    public IntFieldSpr IdVidReg = new IntFieldSpr(DescTableGosReg.IdVidReg);
    public StringField RegNum = new StringField(DescTableUL_LogReg.REGNUM);
    public DateField DtReg = new DateField(DescTableGosReg.DtReg);
    public readonly StringField NumIsx = new StringField(DescTableGVxod.NumIsx);
    public readonly DateField DtIsx = new DateField(DescTableGVxod.DtIsx);

    public StringField NameFile = new StringField(DescTableUL_LogReg.NameFile);
    public DateField DtFile = new DateField(DescTableUL_LogReg.DtFile);

    public readonly StringField NumResh = new StringField(DescTableGResh.NumResh);
    public readonly DateField DtResh = new DateField(DescTableGResh.DtResh);
    public readonly IntFieldSpr IdVidResh = new IntFieldSpr(DescTableGResh.IdVidResh);


    public readonly StringField FamDL = new StringField(DescTableUL_LogReg.FamDL);
    public readonly StringField NameDL = new StringField(DescTableUL_LogReg.NameDL);
    public readonly StringField OtchDL = new StringField(DescTableUL_LogReg.OtchDL);

    public readonly StringField Dolgn = new StringField(DescTableUL_LogReg.Dolgn);

    public readonly StringField SOUNRO = new StringField(DescTableGVxod.SOUNRO);

    public readonly StringField NumSvid = new StringField(DescTableUL_LogReg.NumSvid);
    public readonly StringField SerSvid = new StringField(DescTableUL_LogReg.SerSvid);

    public readonly StringField OsnRegNum = new StringField(DescTableUL_LogReg.OsnRegNum);


    /// <summary>
    /// These two come from IP descriptors but are declared here, so both record kinds have them.
    /// </summary>
    public readonly StringField NUMDOKOTPR = new StringField(DescTableIP_LogReg.NUMDOKOTPR);
    public readonly DateField DTDOKOTPR = new DateField(DescTableIP_LogReg.DTDOKOTPR);

    #endregion

    /// <summary>
    /// Registers the shared fields with AddField in the order written, starting with Id. Subclass
    /// constructor bodies run only after this one returns, so their fields come after these.
    /// </summary>
    public RecordLogReg(DescTable table)
      : base(table)
    {
      AddField(Id);
      AddField(IdRegorg);
      AddField(Year);
      AddField(IdVidKnigi);
      AddField(NumLog);
      AddField(DtLog);

      AddField(IdReg);
      AddField(IdKorr);
      AddField(NumVx);
      AddField(DtVx);
      AddField(DtPost);

      AddField(IdVidReg);
      AddField(IdVidResh);
      AddField(NumResh);
      AddField(DtResh);
      AddField(RegNum);
      AddField(DtReg);

      AddField(NumIsx);
      AddField(DtIsx);

      AddField(NameFile);
      AddField(DtFile);

      AddField(FamDL);
      AddField(NameDL);
      AddField(OtchDL);


      AddField(Dolgn);

      AddField(NumSvid);
      AddField(SerSvid);

      AddField(OsnRegNum);

      AddField(SOUNRO);
    }
  }

  [Serializable]
  public class RecordUL_LogReg : RecordLogReg
  {
    /// <summary>
    /// Returns 1 for UL records. RecordIP_LogReg returns 2, so this value tells the two kinds
    /// apart.
    /// </summary>
    public override int vidReestr()
    {
      return 1;
    }

    #region Поля

    public readonly StringField INN = new StringField(DescTableUL_LogReg.INN);
    public readonly StringField KPP = new StringField(DescTableUL_LogReg.KPP);
    public readonly StringField NAMEP = new StringField(DescTableUL_LogReg.NameP);

    #endregion

    /// <summary>
    /// Chaining to this() creates and registers every field and the LogReg_Inform table before
    /// DeSerialize reads info into them.
    /// </summary>
    public RecordUL_LogReg(SerializationInfo info, StreamingContext context) : this()
    {
      DeSerialize(info);
    }

    #region Таблицы

    /// <summary>
    /// A separate child table is created for each record and registered through AddTable in the
    /// constructor.
    /// </summary>
    public readonly TableUL_LogReg_Inform LogReg_Inform = new TableUL_LogReg_Inform(DescTableUL_LogReg_Inform.Description);

    #endregion

    public RecordUL_LogReg()
      : base(DescTableUL_LogReg.Description)
    {
      AddField(INN);
      AddField(KPP);
      AddField(NAMEP);

      AddTable(LogReg_Inform);
    }
  }

  [Serializable]
  public class RecordIP_LogReg : RecordLogReg
  {
    /// <summary>
    /// Like the UL version, it chains to this() so the fields are registered before DeSerialize
    /// runs.
    /// </summary>
    public RecordIP_LogReg(SerializationInfo info, StreamingContext context) : this()
    {
      DeSerialize(info);
    }
    public override int vidReestr()
    {
      return 2;
    }

    #region Поля

    /// <summary>
    /// Holds the applicant fields directly on the record, where RecordUL_LogReg keeps them as rows
    /// of LogReg_Inform. IdVidOtpr reuses the Inform table's descriptor.
    /// </summary>
    public IntField IdVidOtpr = new IntField(DescTableUL_LogReg_Inform.IdVidOtpr);
    public StringField ID_ORG = new StringField(DescTableIP_LogReg.ID_ORG);
    public StringField NAME_ORG = new StringField(DescTableIP_LogReg.NAME_ORG);

    public StringField AdressFL = new StringField(DescTableIP_LogReg.AdressFL);

    /// <summary>
    /// The person and document fields use descriptors from DescTableFL and DescGR, not the FAMFL to
    /// INN descriptors declared in DescTableIP_LogReg.
    /// </summary>
    public readonly StringField FamFL = new StringField(DescTableFL.FamFL);
    public readonly StringField NameFL = new StringField(DescTableFL.NameFL);
    public readonly StringField OtchFL = new StringField(DescTableFL.OtchFL);
    public readonly StringField INN = new StringField(DescGR.INNFL);

    public readonly IntFieldSpr IdDokFL = new IntFieldSpr(DescTableFL.IdDokFL);
    public readonly StringField SerDok = new StringField(DescTableFL.SerDok);
    public readonly StringField NumDok = new StringField(DescTableFL.NumDok);
    public readonly DateField DtDok = new DateField(DescTableFL.DtDok);
    public readonly StringField NameOrg = new StringField(DescTableFL.NameOrg);
    public readonly StringField KodOrg = new StringField(DescTableFL.KodOrg);

    #endregion

    public RecordIP_LogReg()
      : base(DescTableIP_LogReg.Description)
    {
      // This runs after the base constructor has already passed IdKorr and DtVx to AddField. It
      // therefore changes the Description on the same field instances that were handed over there.
      IdKorr.Description = DescTableReg.IdKorr;
      DtVx.Description = DescTableIP_LogReg.DtVx;

      AddField(IdVidOtpr);
      AddField(ID_ORG);
      AddField(NAME_ORG);
      AddField(AdressFL);


      AddField(FamFL);
      AddField(NameFL);
      AddField(OtchFL);
      AddField(INN);

      AddField(IdDokFL);
      AddField(SerDok);
      AddField(NumDok);
      AddField(DtDok);
      AddField(NameOrg);
      AddField(KodOrg);
    }
  }
}
