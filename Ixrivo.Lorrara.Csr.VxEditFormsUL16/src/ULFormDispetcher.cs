/*
 * Chooses the editor form and the applicant-info list for a registration-kind record. Both public
 * methods pick a case the same way: the document code comes first, except that ids from 123000 to
 * 123099 force the code Р12003. An empty code falls back to the numeric registration-kind id.
 * Unknown codes or ids throw LoadFormException, and known ids with no form give an empty result.
 * CreateListZayav also wraps the list's control in a TableListValidator and recursively clears the
 * NeedDUL and NeedBirthday flags below it.
 */
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes.Exceptions;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
  /// <summary>
  /// Stateless, so each call builds fresh objects and calls do not affect one another.
  /// </summary>
  public static class ULFormDispetcher
  {
    
    /// <summary>
    /// On success the result string is always empty, so callers learn the outcome from the out
    /// parameter. form is set for every document case, but stays null for registration kinds that
    /// have no form.
    /// </summary>
    public static string CreateVxEditForm(RecordSpVidReg vidReg, out IValidator form)
    {

      // Cleared first so that the early return for kinds without a form leaves form null.
      form = null;

      string name = vidReg.KodDok.AsString;
      // Integer division means any id from 123000 to 123099 (for example 123045 / 100 = 1230)
      // overrides KodDok with Р12003. The id 123100 gives 1231 and is not overridden.
      if (vidReg.IdVidReg.AsInt / 100 == 1230)
        name = "Р12003";


      // A non-empty code selects by document. Only an empty code selects by the registration-kind
      // id.
      if (name != "")//документы
        switch (name)
        {
          case "РО-1":  //Документы выделены для совместимости
          case "Р11001":
          case "РН0001":
            form = new LegalEntityRegistrationForm();
            break;
          case "Р12001":
          case "Р12016":
          case "Р12002":
          case "Р16003":
          case "РН0002":
            form = new R12016();
            break;
          case "Р12003":
            form = new R12003();
            break;
          case "Р13001":
          case "Р14001":
          case "Р13014":
          case "РН0003":
            form = new LegalEntityChangeForm2();
            break;
          case "Р14024":
            form = new ApplicantForm();
            break;
          case "Р15001":
          case "Р15016":
          case "РН0005":
          case "Р15003":
          case "Р16001":
          case "РН0007":
            form = new LiquidationNoticeForm();
            break;
          case "Р16002":
          case "РН0006":
            form = new R16002();
            break;
          case "Р17001":
            form = new PreJuly2002EntityForm();
            break;
          case "Р34002":
            form = new InaccuracyReportForm();
            break;
          case "Р34001":
            form = new InaccurateDataForm();
            break;
          case "Р38001":
            form = new ObjectionForm();
            break;
          case "Р19001":
            form = new SmeExclusionForm();
            break;
          case "Р19002":
            form = new LegalEntityExclusionForm();
            break;
          case "Р18002":
            form = new InternationalCompanyForm();
            break;
            case "Р18003":
            form = new RegistrationForm();
            break;
            case "Р18004":
            form = new RecordEditForm();
            break;
            // Any non-empty code not listed above is an error, even if its id would match a case
            // below.
            default:
            throw new LoadFormException("Не удалось определить вид формы для документа " + name);
        }
      else //виды регистраций
      {
        // Used only when KodDok is empty and the id was not in the 1230xx range.
        switch (vidReg.IdVidReg.Value)
        {
          case 124041:
          case 124051:
            form = new Mpt438Form();
            break;
          case 124061:
          case 124071:
          case 124081:
          case 143211: 
            form = new Form470();
            break;
          case 101019:
            // Both this case and the group below build LikvidationSpecialOrder. They differ only
            // in the boolean passed to the constructor.
            form = new LikvidationSpecialOrder(false);
            break;
          case 170101:
          case 170111:
          case 170121: 
          case 170131: 
          case 170141: 
          case 170151: 
          case 170251: 
          case 170261: 
          case 200062:
          case 201063:
          case 211063:
            form = new LikvidationSpecialOrder(true);
            break;
          case 101010:
          case 101026:
          case 102010:
          case 102019:
          case 138011:
          case 138021:
          case 141081:
          case 153031:
          case 160041:
          case 160061:
          case 160071:
          case 170140:
          case 170150:
          case 170161:
          case 202063:
          case 300001:
          case 601001:
          case 601002:
          case 701001:
          case 701101:
          case 800001:
          case 800002:
          case 800003:
          case 800004:
          case 800005:
          case 800006:
          case 810001:
          case 900001:
          case 900002:
          case 900003:
          case 900004:
          case 900005:
          case 910001:
          case 1000001:
          case 1000002:
          case 1000003:
          case 1000052:
          case 1000053:
          case 1100022:
            // These kinds are accepted but have no form, so the method returns with form still
            // null. Callers must check form before using it.
            return "";
          default:
            throw new LoadFormException("Не удалось определить вид формы для вида регистрации " +
                                        vidReg.IdVidReg.Value.ToString());
        }
      }
      return "";
    }


    /// <summary>
    /// Walks CsrControls depth-first and sets NeedDUL and NeedBirthday to false on every descendant
    /// that exposes them. The control passed in is not changed itself, only the controls beneath
    /// it.
    /// </summary>
    private static void SetNeedDul(IValidator val1)
    {
      foreach (IValidator val2 in val1.CsrControls)
      {
        if (ValidatorHelper.HaveProperty(val2, "NeedDUL"))
          ValidatorHelper.SetProperty(val2, "NeedDUL", false);
        if (ValidatorHelper.HaveProperty(val2, "NeedBirthday"))
          ValidatorHelper.SetProperty(val2, "NeedBirthday", false);
        SetNeedDul(val2);
      }
    }

    /// <summary>
    /// Returns the VxEditList typed as IValidator, or null for kinds without a list. Its Control
    /// ends up as a configured TableListValidator wrapping the list's original control.
    /// </summary>
    public static IValidator CreateListZayav(RecordSpVidReg vidReg)
    {
      VxEditList list = null;
      string kodDok = vidReg.KodDok.AsString;
      // Default sheet label, kept by the cases that do not set their own (Р12003, Р12016, Р13014).
      string listZayav = "Заявитель";
      if (vidReg.IdVidReg.AsInt / 100 == 1230)
        kodDok = "Р12003";
      // Stays 0 except for Р16002, which sets 2. The value is copied to the list, the inner
      // validator and the wrapper.
      int captionStart = 0;

      if (kodDok != "")//документы
        switch (kodDok)
        {
          // The set of codes here differs from CreateVxEditForm. For example, Р15002 is accepted
          // only here, and Р12001 is accepted only there.
          case "Р11001":
          case "РН0001":
          case "РО-1":
            list = new VxListZayav11001();
            listZayav = "Лист И";
            break;
          case "Р12003":
            list = new VxListZayav12003();
            break;
          case "Р12016":
            list = new VxListZayav12016();
            break;
          case "Р13014":
            list = new vxListZayav13014();
            break;
          case "Р14024":
            list = new Zayavitel14024();
            listZayav = "Лист Д";
            break;
          case "РН0005":
          case "Р15016":
          case "Р15002":
            list = new ApplicantInfoList();
            listZayav = "Лист В";
            break;
          case "Р18003":
          case "Р18004":
              list = new ApplicantInfoList();
              listZayav = "Лист З";
              break;
          case "Р16002":
            list = new VxListZayav16002();
            listZayav = "п 3. заявления";
            captionStart = 2;
            break;
          case "Р19001":
          case "Р19002":
            list = new Zayavitel19001();
            listZayav = "Лист А";
            break;
          case "Р17001":
            list = new ApplicantInfoList();
            listZayav = "Лист И";
            break;
          case "Р18002":
            list = new VxListZayav18002_22();
            listZayav = "Лист Ж";
            break;
          case "Р34002":
            list = new Zayavitel34002();
            listZayav = "Лист Ж";
            break;
          case "Р34001":
            list = new VxListZayav34001();
            listZayav = "Лист А";
            break;
          case "Р38001":
            list = new Zayavitel38001();
            listZayav = "Лист Г";
            break;
          default:
            throw new LoadFormException("Не удалось определить вид формы для документа " + kodDok);
        }
      else //виды регистраций
      {
        switch (vidReg.IdVidReg.Value)
        {
          case 101010:
          case 101019:
          case 101026:
          case 102010:
          case 102019:
          case 138011:
          case 138021:
          case 141081:
          case 153031:
          case 160041:
          case 160061:
          case 160071:
          case 170101: 
          case 170111:
          case 170121: 
          case 170140:
          case 170150:
          case 170151:
          case 170161:
          case 200062:
          case 201063:
          case 202063:
          case 211063:
          case 300001:
          case 601001:
          case 601002:
          case 701001:
          case 701101:
          case 800001:
          case 800002:
          case 800003:
          case 800004:
          case 800005:
          case 800006:
          case 810001:
          case 900001:
          case 900002:
          case 900003:
          case 900004:
          case 900005:
          case 910001:
          case 1000001:
          case 1000002:
          case 1000003:
          case 1000052:
          case 1000053:
          case 1100022:
            // Returns before any list setup, so none of the wrapping below happens for these
            // kinds.
            return null;//формы пока не существует
          default:
            throw new LoadFormException("Не удалось определить вид формы для вида регистрации " +
                                        vidReg.IdVidReg.Value.ToString());
        }
      }

      // Every path reaching here has assigned list, because the other paths return or throw.
      list.CaptionPointStart = captionStart;
      // Reads the list's own control before it is replaced at the end. This reference becomes the
      // wrapper's MainValidator.
      IValidator vall = list.Control;
      vall.CSRCaption = "Сведения о заявителе";
      ((Validator) vall).CSRCaptionPointStart = captionStart;
      // Properties are set by name because the concrete type is unknown. VxForm and VxList are set
      // without a HaveProperty check, but IsOnCreateVX is set only if present.
      ValidatorHelper.SetProperty(vall, "VxForm", kodDok);
      ValidatorHelper.SetProperty(vall, "VxList", listZayav);
      if (ValidatorHelper.HaveProperty(vall, "IsOnCreateVX"))
        ValidatorHelper.SetProperty(vall, "IsOnCreateVX", true);
      // The wrapper shows the original list as a table of records, with Num as the auto-increment
      // field.
      TableListValidator vall1 = new TableListValidator(list, null);
      vall1.CSRControlName = "";
      vall1.CSRCaptionPoint = "";
      vall1.CSRCaption = "Сведения о заявителе";
      // Only Р12016 uses #R12016. Every other code, including a forced Р12003, uses CSRObjectUL.
      vall1.CSRRecordType = kodDok == "Р12016" ? "#R12016" : "CSRObjectUL";
      vall1.CSRRecordFilterByParent = false;
      vall1.CSRRecordFilterByParent2 = false;
      vall1.CSRRecordFilterField = "";
      vall1.CSRRecordFilterField2 = "";
      // All record filtering is switched off, so no filter field or value is applied.
      vall1.CSRRecordFilterValue = 0L;
      vall1.CSRRecordFilterValue1 = 0;
      vall1.CSRRecordFilterValue2 = "";
      vall1.CSRRecordName = "GOtpr";
      vall1.CSRScipGVxod = false;
      vall1.IsVisible = true;
      vall1.CSRSkipValidate = false;
      vall1.CanBeEmpty = false;
      vall1.Enabled = true;
      vall1.Name = "vxListZayav110011";
      vall1.CSRAutoIncrementField = "Num";
      vall1.VxInfo = "";
      vall1.VxForm = kodDok;
      vall1.VxList = listZayav;
      vall1.CaptionPointStart = captionStart;

      // The control must be a Validator. The cast here and the one above throw
      // InvalidCastException otherwise.
      vall1.MainValidator = (Validator) vall;
      // Applied to the inner control, so its children lose the NeedDUL and NeedBirthday flags
      // before the wrapper is installed.
      SetNeedDul(vall);

      // From here on, list.Control is the wrapper and no longer the original control.
      list.Control = vall1;

      // The caller receives the list itself, not the wrapper.
      return list;
    }
  }
}
