// auto generated file, do not edit!!!

using System;

using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  public class VxListUL38001_ : VxEditListTable_
  {
    public VxEditRecord_ vxEditRecord1;
    public VxEditString_ vxEditString1;
    public VxEditDate_ vxEditDate1;
    public VxEditSvedULEGRUL_ vxEditSvedULEGRUL161;
    public VxListUL38001_( IValidator control, Validator parent ) : base( control, parent )
    {
      vxEditRecord1 = new VxEditRecord_( control?.FindControl( "vxEditRecord1", true ), this ) { CSRControlName = "2 Сведения о документах, в связи с представлением которых в регистрирующий орган представлено возражение \r\nотносительно предстоящей государственной регистрации изменений устава юридического лица или внесения \r\nсведений в Единый государственный реестр юридических лиц", CSRCaptionPoint = "2", CSRCaption = "Сведения о документах, в связи с представлением которых в регистрирующий орган представлено возражение \r\nотносительно предстоящей государственной регистрации изменений устава юридического лица или внесения \r\nсведений в Единый государственный реестр юридических лиц", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Оbjection38001", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add( "vxEditRecord1", vxEditRecord1 );

      vxEditString1 = new VxEditString_( control?.FindControl( "vxEditRecord1", true ).FindControl( "vxEditString1", true ), vxEditRecord1 ) { CSRControlName = " Входящий номер", CSRCaptionPoint = "", CSRCaption = "Входящий номер", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "NumVx", CSRCaptionInvisible = false };
      vxEditRecord1.Controls.Add( "vxEditString1", vxEditString1 );

      vxEditDate1 = new VxEditDate_( control?.FindControl( "vxEditRecord1", true ).FindControl( "vxEditDate1", true ), vxEditRecord1 ) { CSRControlName = " Дата представления документов", CSRCaptionPoint = "", CSRCaption = "Дата представления документов", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDate1", CSRRecordFieldName = "DtVx", CSRCaptionInvisible = false };
      vxEditRecord1.Controls.Add( "vxEditDate1", vxEditDate1 );

      vxEditSvedULEGRUL161 = new VxEditSvedULEGRUL_( control?.FindControl( "vxEditSvedULEGRUL161", true ), this ) { CSRControlName = "1 Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, относительно \r\nпредстоящей государственной регистрации изменений устава которого или предстоящего внесения сведений \r\nв Единый государственный реестр юридических лиц о котором представлено возражение", CSRCaptionPoint = "1", CSRCaption = "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, относительно \r\nпредстоящей государственной регистрации изменений устава которого или предстоящего внесения сведений \r\nв Единый государственный реестр юридических лиц о котором представлено возражение", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditSvedULEGRUL161", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add( "vxEditSvedULEGRUL161", vxEditSvedULEGRUL161 );

      CSRControlName = "lVxList Лист В";
      CSRCaptionPoint = "";
      CSRCaption = "Лист А";
      CSRRecordType = "CSRObjectUL";
      CSRRecordFilterByParent = false;
      CSRRecordFilterByParent2 = false;
      CSRRecordFilterField = "IdVidObj";
      CSRRecordFilterField2 = "";
      CSRRecordFilterValue = 0;
      CSRRecordFilterValue1 = 1;
      CSRRecordFilterValue2 = "1|2";
      CSRRecordName = "Uchr";
      CSRScipGVxod = false;
      IsVisible = true;
      CSRSkipValidate = false;
      CanBeEmpty = false;
      Enabled = true;
      Name = "VxListUL38001";
      CSRAutoIncrementField = "Num";
      VxInfo = "";
      VxForm = " Форма Р11001";
      VxList = "lVxList Лист В";
      CaptionPointStart = 0;
    }

    public override void BeforeValidate()
    {
      base.BeforeValidate();
      vxEditSvedULEGRUL161.CanBeEmpty = true;
      vxEditRecord1.CanBeEmpty = true;
      CanBeEmpty = true;

      if( GVxod != null )
      {
        if( GVxod.Оbjection38001.Object.Value == 1 || ( GVxod.Оbjection38001.Object.Value == 2 && GVxod.Оbjection38001.Sved.Value == 3 ) )
        {
          CanBeEmpty = false;
          vxEditRecord1.CanBeEmpty = false;
          vxEditSvedULEGRUL161.CanBeEmpty = false;
          return;
        }

        if( GVxod.Оbjection38001.DistinctUL.Value == 1 && GVxod.Оbjection38001.Object.Value == 2 )
        {
          CanBeEmpty = false;
          vxEditRecord1.CanBeEmpty = true;
          vxEditSvedULEGRUL161.CanBeEmpty = false;
        }
      }
    }

    public override bool AfterSetGVxod()
    {

      if( !base.AfterSetGVxod() )
        return false;

      vxEditRecord1.ValidateCSR = vxEditRecord1_ValidateCSR;
      vxEditDate1.ValidateCSR = vxEditDate1_ValidateCSR;

      return true;
    }

    ValidateRes vxEditRecord1_ValidateCSR( out string mes, out bool stopValidate )
    {
      stopValidate = false;
      mes = "";
      ValidateRes res = ValidateRes.Ok;

      if( GVxod.Оbjection38001.DistinctUL.Value == 1 && GVxod.Оbjection38001.Object.Value == 2 && !vxEditRecord1.IsEmpty() )
      {
        mes += "При выборе 2 в первом пункте титульного листа второй пункт Листа А не заполняется." + Environment.NewLine;
        res = ValidateRes.Error;
      }

      return res;
    }

    ValidateRes vxEditDate1_ValidateCSR( out string mes, out bool stopValidate )
    {
      stopValidate = false;
      mes = "";
      ValidateRes res = ValidateRes.Ok;
      if( !vxEditDate1.IsEmpty() )
      {
        if( vxEditDate1.Field.AsDate < DateTime.Today.AddMonths( -3 ) )
        {
          mes = "Дата не может быть меньше, чем текущая дата минус три месяца" + Environment.NewLine;
          res = ValidateRes.Warning;
        }
      }
      return res;
    }
  }
}
