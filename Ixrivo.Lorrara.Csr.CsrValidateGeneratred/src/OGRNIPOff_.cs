/*
 * Builds the validator tree for one edit form in its constructor. It labels the inherited main
 * list, attaches a full-name editor and a masked string editor to it, and attaches a document list
 * to the form itself. Each child gets its control by name lookup under the passed-in control, plus
 * an already existing parent, so parents are set up first. The document list exists as a
 * TableListValidator registered in Controls and as a VxEditListDoc_ linked to it through
 * MainValidator, and both carry the same VidPost filter. Form-level record settings are set last.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// vxEditMainList and Controls come from VxEditForm_; the four child validators are public
	/// fields, reachable after construction.
	/// </summary>
	public class OGRNIPOff_: VxEditForm_
	{

// Автосгенерированный код 
		

public VxEditFIO_ vxEditFIO1;
public VxEditStringMask_ vxEditStringMask3;
public TableListValidator vxEditListDoc1M;
public VxEditListDoc_ vxEditListDoc1;
/// <summary>
/// With a null control, each control?. chain short-circuits entirely, so every child is built with
/// a null control and only its parent link and settings apply.
/// </summary>
public OGRNIPOff_(IValidator control, Validator parent): base( control, parent )
{
// Титульный лист
	vxEditMainList.CSRControlName = "Титульный лист";
	vxEditMainList.CSRCaptionPoint = "";
	// The caption holds \r\n and so spans two lines.
	vxEditMainList.CSRCaption = "Признание ошибкой\r\nвнесение записи (ГРН)";
	vxEditMainList.CSRRecordType = "";
	vxEditMainList.CSRRecordFilterByParent = false;
	vxEditMainList.CSRRecordFilterByParent2 = false;
	vxEditMainList.CSRRecordFilterField = "";
	vxEditMainList.CSRRecordFilterField2 = "";
	vxEditMainList.CSRRecordFilterValue = 0; 
	vxEditMainList.CSRRecordFilterValue1 = 0; 
	vxEditMainList.CSRRecordFilterValue2 = "";
	vxEditMainList.CSRRecordName = "";
	vxEditMainList.CSRScipGVxod = false;
	vxEditMainList.IsVisible = true;
	vxEditMainList.CSRSkipValidate = false;
	vxEditMainList.CanBeEmpty = false;
	vxEditMainList.Enabled = true;
	vxEditMainList.Name = "vxEditMainList";
	// The main list is the only item in this form with a non-empty VxInfo; the documents keep it
	// empty and the form sets none.
	vxEditMainList.VxInfo = "lVxInfo Вх № 2104 от 22.04.2003";
	vxEditMainList.VxForm = "";
	vxEditMainList.VxList = "";
	vxEditMainList.CaptionPointStart = 0;

//2 Фамилия, Имя, Отчество физического лица
	vxEditFIO1 = new VxEditFIO_(control?.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true), vxEditMainList);
	// Item 2 is created before item 1. Both take vxEditMainList as parent and are added to its
	// Controls, and their caption points are literal strings.
	vxEditFIO1.CSRControlName = "2 Фамилия, Имя, Отчество физического лица";
	vxEditFIO1.CSRCaptionPoint = "2";
	vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество физического лица";
	vxEditFIO1.CSRRecordType = "";
	vxEditFIO1.CSRRecordFilterByParent = false;
	vxEditFIO1.CSRRecordFilterByParent2 = false;
	vxEditFIO1.CSRRecordFilterField = "";
	vxEditFIO1.CSRRecordFilterField2 = "";
	vxEditFIO1.CSRRecordFilterValue = 0; 
	vxEditFIO1.CSRRecordFilterValue1 = 0; 
	vxEditFIO1.CSRRecordFilterValue2 = "";
	vxEditFIO1.CSRRecordName = "";
	vxEditFIO1.CSRScipGVxod = false;
	vxEditFIO1.IsVisible = true;
	vxEditFIO1.CSRSkipValidate = false;
	vxEditFIO1.CanBeEmpty = false;
	vxEditFIO1.Enabled = true;
	vxEditFIO1.Name = "vxEditFIO1";
	vxEditFIO1.Colapsable = false;
	vxEditFIO1.Colapsed = false;
	vxEditFIO1.CSRCaptionPointSkip = false;
	vxEditFIO1.CSRCaptionPointStart = 0;
	vxEditFIO1.CSRCaptionInvisible = false;
	 vxEditMainList.Controls.Add("vxEditFIO1", vxEditFIO1);

//1 ОГРНИП
	vxEditStringMask3 = new VxEditStringMask_(control?.FindControl("vxEditMainList", true).FindControl("vxEditStringMask3", true), vxEditMainList);
	vxEditStringMask3.CSRControlName = "1 ОГРНИП";
	vxEditStringMask3.CSRCaptionPoint = "1";
	vxEditStringMask3.CSRCaption = "ОГРНИП";
	vxEditStringMask3.CSRRecordType = "";
	vxEditStringMask3.CSRRecordFilterByParent = false;
	vxEditStringMask3.CSRRecordFilterByParent2 = false;
	vxEditStringMask3.CSRRecordFilterField = "";
	vxEditStringMask3.CSRRecordFilterField2 = "";
	vxEditStringMask3.CSRRecordFilterValue = 0; 
	vxEditStringMask3.CSRRecordFilterValue1 = 0; 
	vxEditStringMask3.CSRRecordFilterValue2 = "";
	vxEditStringMask3.CSRRecordName = "";
	vxEditStringMask3.CSRScipGVxod = false;
	vxEditStringMask3.IsVisible = true;
	vxEditStringMask3.CSRSkipValidate = false;
	vxEditStringMask3.CanBeEmpty = false;
	vxEditStringMask3.Enabled = true;
	vxEditStringMask3.Name = "vxEditStringMask3";
	// The mask is fifteen "n" characters, and the value binds to the record field "OGRNIP".
	vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";
	vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
	vxEditStringMask3.CSRCaptionInvisible = false;
	 vxEditMainList.Controls.Add("vxEditStringMask3", vxEditStringMask3);

//Сведения о документах,
//представленных при регистрации
	vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this);
	// This control is searched for from the root in one step, and the parent is the form itself
	// rather than the main list.
	vxEditListDoc1M.CSRControlName = "Документы";
	vxEditListDoc1M.CSRCaptionPoint = "";
	vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
	vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
	vxEditListDoc1M.CSRRecordFilterByParent = false;
	vxEditListDoc1M.CSRRecordFilterByParent2 = false;
	vxEditListDoc1M.CSRRecordFilterField = "";
	// The second filter pairs field "VidPost" with the value string "1|2|3|4", while the first
	// filter field stays empty and both numeric filter values stay 0. VxEditListDoc_ below repeats
	// these exact values.
	vxEditListDoc1M.CSRRecordFilterField2 = "VidPost";
	vxEditListDoc1M.CSRRecordFilterValue = 0; 
	vxEditListDoc1M.CSRRecordFilterValue1 = 0; 
	vxEditListDoc1M.CSRRecordFilterValue2 = "1|2|3|4";
	vxEditListDoc1M.CSRRecordName = "GDok";
	vxEditListDoc1M.CSRScipGVxod = false;
	vxEditListDoc1M.IsVisible = true;
	vxEditListDoc1M.CSRSkipValidate = false;
	vxEditListDoc1M.CanBeEmpty = false;
	vxEditListDoc1M.Enabled = true;
	vxEditListDoc1M.Name = "vxEditListDoc1";
	vxEditListDoc1M.VxInfo = "";
	vxEditListDoc1M.VxForm = "";
	vxEditListDoc1M.VxList = "Документы";
	vxEditListDoc1M.CaptionPointStart = 0;
	// Only the TableListValidator is registered in the form's Controls; the VxEditListDoc_ created
	// next is reachable only through MainValidator and its field.
	Controls.Add("vxEditListDoc1", vxEditListDoc1M);
	// It uses the same lookup, parent and settings as the block above, so any change, including to
	// the VidPost filter, has to be made in both.
	vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this);
	vxEditListDoc1.CSRControlName = "Документы";
	vxEditListDoc1.CSRCaptionPoint = "";
	vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
	vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
	vxEditListDoc1.CSRRecordFilterByParent = false;
	vxEditListDoc1.CSRRecordFilterByParent2 = false;
	vxEditListDoc1.CSRRecordFilterField = "";
	vxEditListDoc1.CSRRecordFilterField2 = "VidPost";
	vxEditListDoc1.CSRRecordFilterValue = 0; 
	vxEditListDoc1.CSRRecordFilterValue1 = 0; 
	vxEditListDoc1.CSRRecordFilterValue2 = "1|2|3|4";
	vxEditListDoc1.CSRRecordName = "GDok";
	vxEditListDoc1.CSRScipGVxod = false;
	vxEditListDoc1.IsVisible = true;
	vxEditListDoc1.CSRSkipValidate = false;
	vxEditListDoc1.CanBeEmpty = false;
	vxEditListDoc1.Enabled = true;
	vxEditListDoc1.Name = "vxEditListDoc1";
	vxEditListDoc1.VxInfo = "";
	vxEditListDoc1.VxForm = "";
	vxEditListDoc1.VxList = "Документы";
	vxEditListDoc1.CaptionPointStart = 0;
	// This assignment needs both objects created first, which is why it follows the two blocks.
	vxEditListDoc1M.MainValidator = vxEditListDoc1;
	// The form's own record settings are written after all children are attached, and it is the
	// only object here with CsrCaptionAutoSet set to true.
	CSRControlName = "";
	CSRCaptionPoint = "";
	CSRCaption = "";
	CSRRecordType = "CSRObjectGVxod";
	CSRRecordFilterByParent = false;
	CSRRecordFilterByParent2 = false;
	CSRRecordFilterField = "";
	CSRRecordFilterField2 = "";
	CSRRecordFilterValue = 0; 
	CSRRecordFilterValue1 = 0; 
	CSRRecordFilterValue2 = "";
	CSRRecordName = "IP";
	CSRScipGVxod = false;
	IsVisible = true;
	CSRSkipValidate = false;
	CanBeEmpty = false;
	Enabled = true;
	Name = "OGRNIPOff";
	CsrCaptionAutoSet = true;
}
// Конец автогенерируемого кода
	}
}
