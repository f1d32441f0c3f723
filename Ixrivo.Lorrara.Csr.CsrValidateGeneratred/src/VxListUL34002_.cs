// auto generated file, do not edit!!!

using System.Linq;

using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  public class VxListUL34002_ : VxEditListTable_
  {
    public VxEditRecord_ vxEditRecord2;
    public VxEditStringSprKode_ vxEditStringSprKode4;
    public VxEditText_ vxEditText3;
    public VxEditStringMask_ vxEditStringMask2;
    public VxEditStringMask_ vxEditStringMask1;
    public VxEditRecord_ vxEditRecord1;
    public VxEditCase_ vxEditCase0;
    bool PPDGR;
    public VxListUL34002_( IValidator control, Validator parent ) : base( control, parent )
    {
      vxEditRecord2 = new VxEditRecord_( control?.FindControl( "vxEditRecord2", true ), this ) { CSRControlName = "2 Сведения о юридическом лице", CSRCaptionPoint = "2", CSRCaption = "Сведения о юридическом лице", CSRRecordType = "RecordIUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "IULObj.IUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add( "vxEditRecord2", vxEditRecord2 );

      vxEditStringSprKode4 = new VxEditStringSprKode_( control?.FindControl( "vxEditRecord2", true ).FindControl( "vxEditStringSprKode4", true ), vxEditRecord2 ) { CSRControlName = " Код страны  происхождения", CSRCaptionPoint = "", CSRCaption = "Код страны \r\nпроисхождения", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringSprKode4", CSRDictKodeField = "Kod", CSRDictNoAutoLoad = false, CSRRecordFieldName = "IdOKSM", CSRCaptionInvisible = false };
      vxEditRecord2.Controls.Add( "vxEditStringSprKode4", vxEditStringSprKode4 );

      vxEditText3 = new VxEditText_( control?.FindControl( "vxEditRecord2", true ).FindControl( "vxEditText3", true ), vxEditRecord2 ) { CSRControlName = " Полное наименование в русской транскрипции", CSRCaptionPoint = "", CSRCaption = "Полное наименование в русской транскрипции", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditText3", CSRRecordFieldName = "NameP", CSRCaptionInvisible = false };
      vxEditRecord2.Controls.Add( "vxEditText3", vxEditText3 );

      vxEditStringMask2 = new VxEditStringMask_( control?.FindControl( "vxEditRecord2", true ).FindControl( "vxEditStringMask2", true ), vxEditRecord2 ) { CSRControlName = " ИНН", CSRCaptionPoint = "", CSRCaption = "ИНН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask2", Mask = @"nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false };
      vxEditRecord2.Controls.Add( "vxEditStringMask2", vxEditStringMask2 );

      vxEditStringMask1 = new VxEditStringMask_( control?.FindControl( "vxEditRecord2", true ).FindControl( "vxEditStringMask1", true ), vxEditRecord2 ) { CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask1", Mask = @"nnnnnnnnnnnnn", CSRRecordFieldName = "RegNum", CSRCaptionInvisible = false };
      vxEditRecord2.Controls.Add( "vxEditStringMask1", vxEditStringMask1 );

      vxEditRecord1 = new VxEditRecord_( control?.FindControl( "vxEditRecord1", true ), this ) { CSRControlName = "1 Вид участия юридического лица", CSRCaptionPoint = "1", CSRCaption = "Вид участия юридического лица", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add( "vxEditRecord1", vxEditRecord1 );

      vxEditCase0 = new VxEditCase_( control?.FindControl( "vxEditRecord1", true ).FindControl( "vxEditCase0", true ), vxEditRecord1 ) { CSRControlName = "    ", CSRCaptionPoint = " ", CSRCaption = "  ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase0", CSRRecordFieldName = "IdVidObj", CSRCaptionInvisible = false };
      vxEditRecord1.Controls.Add( "vxEditCase0", vxEditCase0 );

      CSRControlName = "Лист Б заявления";
      CSRCaptionPoint = "";
      CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nкоторые являются недостоверными ";
      CSRRecordType = "CSRObjectUL";
      CSRRecordFilterByParent = false;
      CSRRecordFilterByParent2 = false;
      CSRRecordFilterField = "";
      CSRRecordFilterField2 = "IdVidObj";
      CSRRecordFilterValue = 0;
      CSRRecordFilterValue1 = 0;
      CSRRecordFilterValue2 = "1|2|12";
      CSRRecordName = "Uchr";
      CSRScipGVxod = false;
      IsVisible = true;
      CSRSkipValidate = false;
      CanBeEmpty = false;
      Enabled = true;
      Name = "VxListUL34002";
      CSRAutoIncrementField = "Num";
      VxInfo = "";
      VxForm = " Форма Р34002";
      VxList = "Лист Б заявления";
      CaptionPointStart = 0;
    }

    public override bool SetChildGVxod()
    {
      vxEditCase0.ValueChanged = vxEditCase0_ValueChanged;
      var res = base.SetChildGVxod();
      vxEditCase0_ValueChanged( null );
      return res;
    }

    private void vxEditCase0_ValueChanged( object sender )
    {
      SetListB();
      RecordUchr r = Record as RecordUchr;
      if( r == null )
        return;
      foreach( var r1 in GVxod.UL[0].IULObj.Where( ( r1 ) => r1.Num.Value == r.Num.Value && ( r1.IdVidObj.Value == 1 || r1.IdVidObj.Value == 2 || r1.IdVidObj.Value == 12 ) ) )
        r1.IdVidObj.Value = r.IdVidObj.Value;
    }

    private void SetListB()
    {
      var v = vxEditCase0.Field.AsInt;
      switch( v )
      {
        case 0:
          if( PPDGR == true )
          {
            vxEditStringMask1.Enabled = false;
            vxEditStringMask2.Enabled = false;
            vxEditText3.Enabled = false;
            vxEditStringSprKode4.Enabled = false;
            vxEditStringMask1.Clear();
            vxEditStringMask2.Clear();
            vxEditText3.Clear();
            vxEditStringSprKode4.Clear();
          }
          break;
        case 1:
          vxEditStringMask1.Enabled = true;
          vxEditStringMask2.Enabled = true;
          if( PPDGR == true )
          {
            vxEditText3.Enabled = false;
            vxEditText3.Clear();
            vxEditStringSprKode4.Enabled = false;
            vxEditStringSprKode4.Clear();
          }
          vxEditStringMask1.CanBeEmpty = false;
          vxEditStringMask2.CanBeEmpty = false;
          vxEditText3.CanBeEmpty = true;
          vxEditStringSprKode4.CanBeEmpty = true;
          break;
        case 2:
          if( PPDGR == true )
          {
            vxEditStringMask1.Enabled = false;
            vxEditStringMask1.Clear();
          }
          vxEditStringMask2.Enabled = true;
          vxEditText3.Enabled = true;
          vxEditStringSprKode4.Enabled = true;
          vxEditStringMask1.CanBeEmpty = true;
          vxEditStringMask2.CanBeEmpty = true;
          vxEditText3.CanBeEmpty = false;
          vxEditStringSprKode4.CanBeEmpty = false;
          break;
        case 12:
          vxEditStringMask1.Enabled = true;
          vxEditStringMask2.Enabled = true;
          if( PPDGR == true )
          {
            vxEditText3.Enabled = false;
            vxEditText3.Clear();
            vxEditStringSprKode4.Enabled = false;
            vxEditStringSprKode4.Clear();
          }
          vxEditStringMask1.CanBeEmpty = true;
          vxEditStringMask2.CanBeEmpty = true;
          vxEditText3.CanBeEmpty = true;
          vxEditStringSprKode4.CanBeEmpty = true;
          break;
      }
    }

    public override bool AfterSetGVxod()
    {

      if( !base.AfterSetGVxod() )
        return false;
      PPDGR = GVxod.PrzPPDGR;

      vxEditStringMask1.ValidateCSR = vxEditStringMask1_ValidateCSR;
      vxEditStringMask2.ValidateCSR = vxEditStringMask2_ValidateCSR;
      vxEditText3.ValidateCSR = vxEditText3_ValidateCSR;
      vxEditStringSprKode4.ValidateCSR = vxEditStringSprKode4_ValidateCSR;

      return true;
    }

    ValidateRes vxEditStringMask1_ValidateCSR( out string mes, out bool stopValidate )
    {
      mes = "";
      stopValidate = false;
      if( vxEditCase0.Field.AsInt == 2 && !vxEditStringMask1.IsEmpty() )
      {
        mes = "ОГРН для иностранного ЮЛ не заполняется \r\n";
        return ValidateRes.Error;
      }
      if( vxEditCase0.Field.AsInt != 2 && !vxEditStringMask1.IsEmpty() )
      {
        mes = BasicChecks.CheckOGRN( vxEditStringMask1.Field.AsString ) + "\r\n";
        if( mes != "\r\n" )
          return ValidateRes.Error;
      }

      return ValidateRes.Ok;
    }

    ValidateRes vxEditStringMask2_ValidateCSR( out string mes, out bool stopValidate )
    {
      mes = "";
      stopValidate = true;
      int v = 0;
      switch( vxEditCase0.Field.AsInt )
      {
        case 1:
          v = BasicChecks.CheckINN( vxEditStringMask2.Field.AsString, CheckInnTypeEnum.UInn );
          break;
        case 2:
          v = BasicChecks.CheckINN( vxEditStringMask2.Field.AsString, CheckInnTypeEnum.IUInn );
          if( v == 1 )
            v = 0;
          break;
        case 12:
          v = BasicChecks.CheckINN( vxEditStringMask2.Field.AsString, CheckInnTypeEnum.UInn );
          if( v == 1 )
            v = 0;
          break;
        default:
          v = 0;
          break;
      }
      if( v > 0 )
      {
        mes = BasicChecks.ErrorToString( v ) + "\r\n";
        if( v == 3 || v == 7 )
          return ValidateRes.Error;
        return ValidateRes.Warning;
      }
      return ValidateRes.Ok;
    }

    ValidateRes vxEditText3_ValidateCSR( out string mes, out bool stopValidate )
    {
      mes = "";
      stopValidate = false;
      if( vxEditCase0.Field.AsInt != 2 && !vxEditText3.IsEmpty() )
      {
        mes = "Наименование заполняется только для учредителя (участника) - иностранного ЮЛ \r\n";
        return ValidateRes.Error;
      }

      return ValidateRes.Ok;
    }

    ValidateRes vxEditStringSprKode4_ValidateCSR( out string mes, out bool stopValidate )
    {
      mes = "";
      stopValidate = false;
      if( vxEditCase0.Field.AsInt != 2 && !vxEditStringSprKode4.IsEmpty() )
      {
        mes = "Код страны заполняется только для учредителя (участника) - иностранного ЮЛ \r\n";
        return ValidateRes.Error;
      }

      return ValidateRes.Ok;
    }
  }
}
