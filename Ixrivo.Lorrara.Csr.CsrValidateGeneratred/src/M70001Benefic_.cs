/*
 * Builds the validator for a beneficiary, made of a person-data control, a position selector, and
 * a hidden change record with an info text and a status selector. Each list-level property
 * (ShowIzm, ShowDolgn and the Need* flags) stores its value, hands it to SetControlProperty and
 * pushes it to the matching child. For that reason the constructor sets these properties only
 * after all children exist. Once SetChildGVxod wires the status handler, the status value decides
 * which of the info text, position and person blocks are shown while ShowIzm is on.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrValidateGeneratred;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  public class M70001Benefic_ : VxEditListTable_
  {
    /// <summary>
    /// vxEditFL161 and vxEditDolgn sit directly in this list. vxEditString8 and vxEditCase8 sit
    /// inside vxEditRecord8.
    /// </summary>
    public VxEditFLRmo_ vxEditFL161;
    public VxEditCase_ vxEditDolgn;

    public VxEditRecord_ vxEditRecord8;
    public VxEditString_ vxEditString8;
    public VxEditCase_ vxEditCase8;

    /// <summary>
    /// These are backing values for the properties below. The getters return them, not what the
    /// children currently hold.
    /// </summary>
    private bool _ShowIzm;
    private bool _ShowDolgn;
    private bool _NeedCitizen;
    private bool _NeedSex;
    private bool _NeedINN;
    private bool _NeedBirthday;
    private bool _NeedFIO;
    private bool _NeedDUL;

    public M70001Benefic_(CsrValidate.IValidator control, CsrValidate.Validator parent)
      : base(control, parent)
    {
      // The Need* values in this initializer do not survive construction, because the list's Need*
      // setters at the end overwrite them. For example, NeedBirthday starts true here and ends
      // false once the list sets NeedBirthday = false.
      vxEditFL161 = new VxEditFLRmo_(control?.FindControl("vxEditFL161"), this) { CSRControlName = "2 Сведения о физическом лице", CSRCaptionPoint = "2", CSRCaption = "Сведения о физическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditFL161", NeedCitizen = true, NeedSex = true, NeedINN = false, InnCaption = "ИНН (при наличии)", NeedBirthday = true, NeedFIO = true, NeedDUL = true, ShowSex = true, ShowBirtday = true, ShowINN = true, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add("vxEditFL161", vxEditFL161);


      vxEditDolgn = new VxEditCase_(control?.FindControl("vxEditDolgn"), this) { CSRControlName = "1 Должность", CSRCaptionPoint = "1", CSRCaption = "Должность", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDolgn", CSRRecordFieldName = "IdVidDolgn", CSRCaptionInvisible = false };
      Controls.Add("vxEditDolgn", vxEditDolgn);




      // This container starts hidden, and only the ShowIzm setter toggles it.
      vxEditRecord8 = new VxEditRecord_(control?.FindControl("vxEditRecord8"), this) { CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord8", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false };
      Controls.Add("vxEditRecord8", vxEditRecord8);


      vxEditString8 = new VxEditString_(control?.FindControl("vxEditRecord8").FindControl("vxEditString8"), vxEditRecord8) { CSRControlName = " Информация об имеющемся  объекте ", CSRCaptionPoint = "", CSRCaption = "Информация об имеющемся \r\nобъекте ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditString8", CSRRecordFieldName = "DescObjBef", CSRCaptionInvisible = false };
      vxEditRecord8.Controls.Add("vxEditString8", vxEditString8);


      vxEditCase8 = new VxEditCase_(control?.FindControl("vxEditRecord8").FindControl("vxEditCase8"), vxEditRecord8) { CSRControlName = " Причина внесения  сведений", CSRCaptionPoint = "", CSRCaption = "Причина внесения \r\nсведений", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase8", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false };
      vxEditRecord8.Controls.Add("vxEditCase8", vxEditCase8);


      CSRControlName = "lVxList Лист В";
      CSRCaptionPoint = "";
      CSRCaption = "Сведения о бенефициаре";
      CSRRecordType = "CSRObjectOperator";
      CSRRecordFilterByParent = false;
      CSRRecordFilterByParent2 = false;
      CSRRecordFilterField = "";
      CSRRecordFilterField2 = "";
      CSRRecordFilterValue = 0;
      CSRRecordFilterValue1 = 0;
      CSRRecordFilterValue2 = "";
      CSRRecordName = "FL";
      CSRScipGVxod = false;
      IsVisible = true;
      CSRSkipValidate = false;
      CanBeEmpty = false;
      Enabled = true;
      Name = "M70001Benefic";
      ShowIzm = false;
      // These setters write through to vxEditDolgn and vxEditFL161, so they must follow the child
      // creation above. ShowDolgn = true makes the position selector visible.
      ShowDolgn = true;
      NeedCitizen = true;
      NeedSex = true;
      NeedINN = false;
      NeedBirthday = false;
      NeedFIO = true;
      NeedDUL = true;
      VxInfo = "";
      VxForm = " Форма Р11001";
      VxList = "lVxList Лист В";
      CaptionPointStart = 0;
    }

    /// <summary>
    /// This setter touches only the change container's IsVisibleEnabled. It does not affect the
    /// person or position controls.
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
        vxEditRecord8.IsVisibleEnabled = value; // отобразить/скрыть ИзмКонтейнер
      }
    }

    /// <summary>
    /// The base step runs first. The handler is then attached and called once with a null sender,
    /// so the stored status is applied immediately. The base result is passed through.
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
    /// The handler acts only when the selector and its Field exist and ShowIzm is true. Status 1
    /// shows position and person data without the info text. 2 shows all three, and 3 shows only
    /// the info text. Any other value, 0 included, hides all three. The position selector is
    /// touched only while ShowDolgn is true, so one hidden through ShowDolgn is never re-enabled
    /// here.
    /// </summary>
    private void vxEditCase8_ValueChanged(object sender)
    {

      if (vxEditCase8 != null && vxEditCase8.Field != null)
        if (ShowIzm)
        {
          long EditCase8 = vxEditCase8.Field.AsInt;
          switch (EditCase8)
          {
            case 1:
              vxEditString8.IsVisible = false;
              if (ShowDolgn) vxEditDolgn.IsVisibleEnabled = true;
              vxEditFL161.IsVisibleEnabled = true;
              break;
            case 2:
              vxEditString8.IsVisible = true;
              if (ShowDolgn) vxEditDolgn.IsVisibleEnabled = true;
              vxEditFL161.IsVisibleEnabled = true;
              break;
            case 3:
              vxEditString8.IsVisible = true;
              if (ShowDolgn) vxEditDolgn.IsVisibleEnabled = false;
              vxEditFL161.IsVisibleEnabled = false;
              break;
            default:
              vxEditString8.IsVisible = false;
              if (ShowDolgn) vxEditDolgn.IsVisibleEnabled = false;
              vxEditFL161.IsVisibleEnabled = false;
              break;
          }
        }
    }

    /// <summary>
    /// This setter changes IsVisible on the position selector, which is not the IsVisibleEnabled
    /// property the status handler changes. With ShowDolgn false, the handler leaves the selector
    /// alone.
    /// </summary>
    [ValidatorProperty]
    public bool ShowDolgn
    {
      get
      {
        return _ShowDolgn;
      }
      set
      {
        SetControlProperty("ShowDolgn", value);
        _ShowDolgn = value;
        vxEditDolgn.IsVisible = value;
      }
    }

    /// <summary>
    /// NeedCitizen and the four setters after it share one pattern: store the value, hand it to
    /// SetControlProperty, then copy it to the same-named property of vxEditFL161. This keeps the
    /// list and the person control in step.
    /// </summary>
    [ValidatorProperty]
    public bool NeedCitizen
    {
      get
      {
        return _NeedCitizen;
      }
      set
      {
        SetControlProperty("NeedCitizen", value);
        _NeedCitizen = value;
        vxEditFL161.NeedCitizen = value;
      }
    }

    [ValidatorProperty]
    public bool NeedSex
    {
      get
      {
        return _NeedSex;
      }
      set
      {
        SetControlProperty("NeedSex", value);
        _NeedSex = value;
        vxEditFL161.NeedSex = value;
      }
    }

    [ValidatorProperty]
    public bool NeedINN
    {
      get
      {
        return _NeedINN;
      }
      set
      {
        SetControlProperty("NeedINN", value);
        _NeedINN = value;
        vxEditFL161.NeedINN = value;
      }
    }

    [ValidatorProperty]
    public bool NeedBirthday
    {
      get
      {
        return _NeedBirthday;
      }
      set
      {
        SetControlProperty("NeedBirthday", value);
        _NeedBirthday = value;
        vxEditFL161.NeedBirthday = value;
      }
    }

    [ValidatorProperty]
    public bool NeedFIO
    {
      get
      {
        return _NeedFIO;
      }
      set
      {
        SetControlProperty("NeedFIO", value);
        _NeedFIO = value;
        vxEditFL161.NeedFIO = value;
      }
    }

    [ValidatorProperty]
    public bool NeedDUL
    {
      get
      {
        return _NeedDUL;
      }
      set
      {
        SetControlProperty("NeedDUL", value);
        _NeedDUL = value;
        vxEditFL161.NeedDUL = value;
      }
    }

  }
}
