/*
 * Edits a single non-resizing string bound to CSRObjectGVxod under caption point 1, as a visible,
 * required field with no child editors. AfterSetGVxod passes the base result through unchanged.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
public class VxEditTypedCharter_ :VxEditStringNoResize_{
   
	 public VxEditTypedCharter_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) 
     : base(control, parent)
   { 
		CSRControlName = "1 Если общество с ограниченной ответственностью будет действовать на основании типового устава,  указать ";
		CSRCaptionPoint = "1";
		CSRCaption = @"Если общество с ограниченной ответственностью будет действовать на основании типового устава, 
указать ";
		CSRRecordType = "CSRObjectGVxod";
		CSRRecordFilterByParent = false;
		CSRRecordFilterByParent2 = false;
		CSRRecordFilterField = "";
		CSRRecordFilterField2 = "";
		CSRRecordFilterValue = 0;
		CSRRecordFilterValue1 = 0;
		CSRRecordFilterValue2 = "";
		CSRRecordName = "Ошибка формирования списка 3 Ошибка добавления таблицы NameIIxrivo.Lorrara.Csr.CsrObjects.TableCharter";
		CSRScipGVxod = false;
		IsVisible = true;
		CSRSkipValidate = false;
		CanBeEmpty = false;
		Enabled = true;
		Name = "VxEditTypedCharter";
		CSRCaptionInvisible = false;
   }

    /// <summary>
    /// Returns true only when the base step succeeds; it does no other work.
    /// </summary>
    public override bool AfterSetGVxod() 
    {
    if (!base.AfterSetGVxod()) {
      return false;
    }
    return true;
    }
}

}
