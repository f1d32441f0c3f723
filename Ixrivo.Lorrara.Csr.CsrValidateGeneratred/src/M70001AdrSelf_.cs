/*
 * Builds a list validator as a tree of child validators: a table of supply points, an address, a
 * power record, and a hidden change record holding an info text and a status selector. The
 * constructor creates every child first and then sets the list's own properties, because the
 * ShowIzm setter writes to two of those children. ShowIzm reveals the change record and passes its
 * flag to the supply-point control. Once SetChildGVxod has run, the status selector decides which
 * data blocks are shown and which may stay empty, through vxEditCase8_ValueChanged.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrValidateGeneratred;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  /// <summary>
  /// Each child is added to its container's Controls under the same key as its Name. Lookups by
  /// name therefore match whichever side does them.
  /// </summary>
  public class M70001AdrSelf_ : VxEditListTable_
  {
    /// <summary>
    /// The fields are public so the handler and outer code can reach children directly.
    /// vxEditTochkaPost1 sits inside vxEditRecordTable3_1, vxEditStringMask5 inside vxEditRecord3,
    /// and vxEditString8 and vxEditCase8 inside vxEditRecord8.
    /// </summary>
    public VxEditRecordTable_ vxEditRecordTable3_1;
    public VxEditTochkaPost_ vxEditTochkaPost1;
    public VxEditFIASRmo_ vxEditFIASRmo1;
    public VxEditRecord_ vxEditRecord3;
    public VxEditStringMask_ vxEditStringMask5;

    /// <summary>
    /// vxEditRecord8 is created with IsVisible = false and is only brought back through the ShowIzm
    /// setter.
    /// </summary>
    public VxEditRecord_ vxEditRecord8;
    public VxEditString_ vxEditString8;
    public VxEditCase_ vxEditCase8;

    private bool _ShowIzm;

    public M70001AdrSelf_(CsrValidate.IValidator control, CsrValidate.Validator parent)
      : base(control, parent)
    {
      // The ?. short-circuits the whole FindControl chain. When control is null, every child gets
      // a null control and is configured from its initializer values alone.
      vxEditRecordTable3_1 = new VxEditRecordTable_(control?.FindControl("vxEditRecordTable3_1"), this) { CSRControlName = "3 Точки поставки электрической энергии, используемые в отношении технических и программно-аппаратных средств, используемых для целей майнинга цифровой валюты", CSRCaptionPoint = "3", CSRCaption = "Точки поставки электрической энергии, используемые в отношении технических и программно-аппаратных средств, используемых для целей майнинга цифровой валюты", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "PointAttach", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecordTable3_1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRAutoIncrementField = "Num", CSRCaptionInvisible = false };
      Controls.Add("vxEditRecordTable3_1", vxEditRecordTable3_1);


      // Nested children find their control through the parent's control and take the parent
      // validator, not this list, as their parent. The ShowIzm given here is later overwritten by
      // the list's ShowIzm setter.
      vxEditTochkaPost1 = new VxEditTochkaPost_(control?.FindControl("vxEditRecordTable3_1").FindControl("vxEditTochkaPost1"), vxEditRecordTable3_1) { CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "Точка", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditTochkaPost1", ShowIzm = false, ShowPower = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = true };
      vxEditRecordTable3_1.Controls.Add("vxEditTochkaPost1", vxEditTochkaPost1);


      vxEditFIASRmo1 = new VxEditFIASRmo_(control?.FindControl("vxEditFIASRmo1"), this) { CSRControlName = "2 Адрес фактического расположения технических и программно-аппаратных средств, используемых для целей майнинга", CSRCaptionPoint = "2", CSRCaption = "Адрес фактического расположения технических и программно-аппаратных средств, используемых для целей майнинга", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "AdrObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFIASRmo1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add("vxEditFIASRmo1", vxEditFIASRmo1);


      vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord3"), this) { CSRControlName = "1 Максимальная мощность технических и программно-аппаратных средств, используемых для целей майнинга (кВт)", CSRCaptionPoint = "1", CSRCaption = "Максимальная мощность технических и программно-аппаратных средств, используемых для целей майнинга (кВт)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add("vxEditRecord3", vxEditRecord3);


      // Power is written to the record field Power through the mask shown. The field itself may be
      // empty, while its container vxEditRecord3 is marked as required.
      vxEditStringMask5 = new VxEditStringMask_(control?.FindControl("vxEditRecord3").FindControl("vxEditStringMask5"), vxEditRecord3) { CSRControlName = " Мощность", CSRCaptionPoint = "", CSRCaption = "Мощность", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditStringMask5", Mask = "nnnnnn.nn", CSRRecordFieldName = "Power", CSRCaptionInvisible = true };
      vxEditRecord3.Controls.Add("vxEditStringMask5", vxEditStringMask5);




      vxEditRecord8 = new VxEditRecord_(control?.FindControl("vxEditRecord8"), this) { CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord8", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add("vxEditRecord8", vxEditRecord8);


      vxEditString8 = new VxEditString_(control?.FindControl("vxEditRecord8").FindControl("vxEditString8"), vxEditRecord8) { CSRControlName = " Информация об имеющемся  объекте ", CSRCaptionPoint = "", CSRCaption = "Информация об имеющемся \r\nобъекте ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString8", CSRRecordFieldName = "DescObjBef", CSRCaptionInvisible = false };
      vxEditRecord8.Controls.Add("vxEditString8", vxEditString8);


      // The status selector is required and bound to IdStatus. Its integer value is what the
      // handler switches on.
      vxEditCase8 = new VxEditCase_(control?.FindControl("vxEditRecord8").FindControl("vxEditCase8"), vxEditRecord8) { CSRControlName = " Причина внесения  сведений", CSRCaptionPoint = "", CSRCaption = "Причина внесения \r\nсведений", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase8", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false };
      vxEditRecord8.Controls.Add("vxEditCase8", vxEditCase8);


      CSRControlName = "Адр. Собств";
      CSRCaptionPoint = "";
      CSRCaption = "Адреса расположения технических средств, используемых для целей майнинга в случае,\r\n когда лицо осуществляет майнинг без привлечения оператора майнинговой инфраструктуры";
      CSRRecordType = "CSRObjectMiner";
      CSRRecordFilterByParent = false;
      CSRRecordFilterByParent2 = false;
      CSRRecordFilterField = "";
      CSRRecordFilterField2 = "";
      CSRRecordFilterValue = 0;
      CSRRecordFilterValue1 = 0;
      CSRRecordFilterValue2 = "";
      CSRRecordName = "MiningInfrSobstv";
      CSRScipGVxod = false;
      IsVisible = true;
      CSRSkipValidate = false;
      CanBeEmpty = false;
      Enabled = true;
      Name = "M70001AdrSelf";
      // This must stay after vxEditTochkaPost1 and vxEditRecord8 are assigned, because the setter
      // dereferences both. Moved earlier, it would throw a NullReferenceException.
      ShowIzm = false;
      CSRAutoIncrementField = "Num";
      VxInfo = "";
      VxForm = " Форма Р11001";
      VxList = "Адр. Собств";
      CaptionPointStart = 0;
    }

    /// <summary>
    /// The setter hands the value to SetControlProperty and keeps a copy for the getter. It then
    /// mirrors the value to the supply-point control and to the change container's
    /// IsVisibleEnabled, so true shows the status block and false hides it.
    /// </summary>
    [ValidatorProperty]
    public bool ShowIzm
    {
      get
      {
        return _ShowIzm;
      }
      set
      {
        SetControlProperty("ShowIzm", value);
        _ShowIzm = value;
        vxEditTochkaPost1.ShowIzm = value;
        vxEditRecord8.IsVisibleEnabled = value; // отобразить/скрыть ИзмКонтейнер
      }
    }

    /// <summary>
    /// The base step runs first. The handler is then attached and called once with a null sender,
    /// so the current status takes effect at once rather than on the next change. The base result
    /// is returned unchanged.
    /// </summary>
    public override bool SetChildGVxod()
    {
      var b = base.SetChildGVxod();

      {
        vxEditCase8.ValueChanged = vxEditCase8_ValueChanged;
        vxEditCase8_ValueChanged(null);
      }
      return b;
    }

    /// <summary>
    /// The handler acts only when the selector and its Field exist and ShowIzm is true. The status
    /// picks a layout. 0 hides the info text and all three data blocks. 1 shows the blocks without
    /// the info text and requires address and power. 2 shows the info text and the blocks and
    /// requires only power. 3 shows only the info text. Any other value leaves the layout
    /// untouched.
    /// </summary>
    private void vxEditCase8_ValueChanged(object sender)
    {
      if (vxEditCase8 != null && vxEditCase8.Field != null)
        if (ShowIzm)
        {

          long EditCase8 = vxEditCase8.Field.AsInt;
          switch (EditCase8)
          {
            case 0:
              vxEditString8.IsVisible = false;
              vxEditRecordTable3_1.IsVisibleEnabled = false;
              vxEditFIASRmo1.IsVisibleEnabled = false;
              vxEditRecord3.IsVisibleEnabled = false;

              vxEditString8.IsVisible = false;
              break;
            case 1:

              vxEditString8.IsVisible = false;
              vxEditRecordTable3_1.IsVisibleEnabled = true;
              vxEditFIASRmo1.IsVisibleEnabled = true;
              vxEditRecord3.IsVisibleEnabled = true;

              vxEditRecordTable3_1.CanBeEmpty = true;
              vxEditRecord3.CanBeEmpty = false;
              vxEditFIASRmo1.CanBeEmpty = false;
              break;
            case 2:

              vxEditString8.IsVisible = true;
              vxEditRecordTable3_1.IsVisibleEnabled = true;
              vxEditFIASRmo1.IsVisibleEnabled = true;
              vxEditRecord3.IsVisibleEnabled = true;

              vxEditRecordTable3_1.CanBeEmpty = true;
              vxEditRecord3.CanBeEmpty = false;
              vxEditFIASRmo1.CanBeEmpty = true;
              break;
            // Cases 0 and 3 leave CanBeEmpty alone, so the required flags stay as the last case 1
            // or 2 set them. For example, after status 2 and then 3, the address is still
            // optional.
            case 3:

              vxEditString8.IsVisible = true;
              vxEditRecordTable3_1.IsVisibleEnabled = false;
              vxEditFIASRmo1.IsVisibleEnabled = false;
              vxEditRecord3.IsVisibleEnabled = false;
              break;
          }

        }
    }
  }
}
