/*
 * Defines the row type of the UL_LogReg_Inform child table and the table class that holds these
 * rows inside each RecordUL_LogReg. The row has the same set of applicant fields as
 * RecordIP_LogReg holds inline, but its ID_ORG, NAME_ORG and ADRES use the Inform descriptors.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  public class RecordUL_LogReg_Inform : Record
  {

    #region Поля

    public readonly LongField Id = new LongField(DescBase.Id);
    public IntField IdVidOtpr = new IntField(DescTableUL_LogReg_Inform.IdVidOtpr);
    public StringField ID_ORG = new StringField(DescTableUL_LogReg_Inform.ID_ORG);
    public StringField NAME_ORG = new StringField(DescTableUL_LogReg_Inform.NAME_ORG);
    public StringField ADRES = new StringField(DescTableUL_LogReg_Inform.ADRES);

    /// <summary>
    /// The person and document fields take descriptors from DescTableFL and DescGR, not the FAMFL
    /// to INN descriptors declared for this table.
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

    /// <summary>
    /// Registers Id first, then the fields in declaration order.
    /// </summary>
    public RecordUL_LogReg_Inform()
      : base(DescTableUL_LogReg_Inform.Description)
    {
      AddField(Id);
      AddField(IdVidOtpr);
      AddField(ID_ORG);
      AddField(NAME_ORG);
      AddField(ADRES);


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

  public class TableUL_LogReg_Inform : Table<RecordUL_LogReg_Inform>
  {
    /// <summary>
    /// Table&lt;&gt; gets its empty rows through this override, each one a new
    /// RecordUL_LogReg_Inform with all fields registered.
    /// </summary>
    public override RecordUL_LogReg_Inform GetNewRec()
    {
      return new RecordUL_LogReg_Inform();
    }

    /// <summary>
    /// RecordUL_LogReg passes DescTableUL_LogReg_Inform.Description here.
    /// </summary>
    public TableUL_LogReg_Inform(DescTable table)
      : base(table)
    {

    }
  }
}
