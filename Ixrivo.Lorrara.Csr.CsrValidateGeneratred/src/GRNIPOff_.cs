/*
 * Builds the validator tree for one edit form, all in the constructor. It labels the inherited
 * main list, hangs three child validators under that list and one more under the record table, and
 * attaches a document list directly to the form. Each child gets the control found by name under
 * the passed-in control, plus a parent validator that must already exist, so objects are created
 * from parents down. The document list is built twice with the same settings: once as a
 * TableListValidator registered in Controls, and once as a VxEditListDoc_ linked to it through
 * MainValidator. The form's own record settings are assigned last.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
	/// <summary>
	/// vxEditMainList and Controls come from VxEditForm_. This class only declares the child
	/// validators as public fields, which stay reachable after construction.
	/// </summary>
	public class GRNIPOff_: VxEditForm_
	{

// Автосгенерированный код 
		

public VxEditRecordTable_ vxEditRecordTable1;
public VxSelectGRN_ vxSelectGRN1;
public VxEditFIO_ vxEditFIO1;
public VxEditStringMask_ vxEditStringMask3;
public TableListValidator vxEditListDoc1M;
public VxEditListDoc_ vxEditListDoc1;
/// <summary>
/// When control is null, each control?. chain below short-circuits as a whole, so every child
/// validator is built with a null control and only its parent link and settings apply.
/// </summary>
public GRNIPOff_(IValidator control, Validator parent): base( control, parent )
{
// Титульный лист
	vxEditMainList.CSRControlName = "Титульный лист";
	// vxEditMainList is declared in VxEditForm_. Its settings are written here before any child is
	// attached to it. The caption below contains \r\n, so it spans two lines.
	vxEditMainList.CSRCaptionPoint = "";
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
	vxEditMainList.VxInfo = "";
	vxEditMainList.VxForm = "";
	vxEditMainList.VxList = "";
	vxEditMainList.CaptionPointStart = 0;

//3 Список недействительных ГРНИП
	vxEditRecordTable1 = new VxEditRecordTable_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecordTable1", true), vxEditMainList);
	// The table's control is looked up by name under the main list's control, and vxEditMainList
	// is its validator parent. The same name is the key it is added under at the end of this
	// block.
	vxEditRecordTable1.CSRControlName = "3 Список недействительных ГРНИП";
	vxEditRecordTable1.CSRCaptionPoint = "3";
	vxEditRecordTable1.CSRCaption = "Список недействительных ГРНИП";
	vxEditRecordTable1.CSRRecordType = "CSRObjectGVxod";
	vxEditRecordTable1.CSRRecordFilterByParent = false;
	vxEditRecordTable1.CSRRecordFilterByParent2 = false;
	vxEditRecordTable1.CSRRecordFilterField = "";
	vxEditRecordTable1.CSRRecordFilterField2 = "";
	vxEditRecordTable1.CSRRecordFilterValue = 0; 
	vxEditRecordTable1.CSRRecordFilterValue1 = 0; 
	vxEditRecordTable1.CSRRecordFilterValue2 = "";
	vxEditRecordTable1.CSRRecordName = "GKorr";
	vxEditRecordTable1.CSRScipGVxod = false;
	vxEditRecordTable1.IsVisible = true;
	vxEditRecordTable1.CSRSkipValidate = false;
	// This table is the only validator in this form with CanBeEmpty set to true; every other child
	// and the form itself set it to false.
	vxEditRecordTable1.CanBeEmpty = true;
	vxEditRecordTable1.Enabled = true;
	vxEditRecordTable1.Name = "vxEditRecordTable1";
	vxEditRecordTable1.Colapsable = false;
	vxEditRecordTable1.Colapsed = false;
	vxEditRecordTable1.CSRCaptionPointSkip = false;
	vxEditRecordTable1.CSRCaptionPointStart = 0;
	vxEditRecordTable1.CSRCaptionInvisible = false;
	 vxEditMainList.Controls.Add("vxEditRecordTable1", vxEditRecordTable1);

//3.1 ГРН
	vxSelectGRN1 = new VxSelectGRN_(control?.FindControl("vxEditRecordTable1", true).FindControl("vxSelectGRN1", true), vxEditRecordTable1);
	// This block must run after vxEditRecordTable1 is assigned, because that field is passed as
	// the parent and would still be null before then. Its control is searched from the root
	// control by the table's name, not through vxEditMainList.
	vxSelectGRN1.CSRControlName = "3.1 ГРН";
	vxSelectGRN1.CSRCaptionPoint = "3.1";
	vxSelectGRN1.CSRCaption = "ГРН";
	vxSelectGRN1.CSRRecordType = "";
	vxSelectGRN1.CSRRecordFilterByParent = false;
	vxSelectGRN1.CSRRecordFilterByParent2 = false;
	vxSelectGRN1.CSRRecordFilterField = "";
	vxSelectGRN1.CSRRecordFilterField2 = "";
	vxSelectGRN1.CSRRecordFilterValue = 0; 
	vxSelectGRN1.CSRRecordFilterValue1 = 0; 
	vxSelectGRN1.CSRRecordFilterValue2 = "";
	vxSelectGRN1.CSRRecordName = "";
	vxSelectGRN1.CSRScipGVxod = false;
	vxSelectGRN1.IsVisible = true;
	vxSelectGRN1.CSRSkipValidate = false;
	vxSelectGRN1.CanBeEmpty = false;
	vxSelectGRN1.Enabled = true;
	vxSelectGRN1.Name = "vxSelectGRN1";
	// The selector and the mask are the only items here that set CSRRecordFieldName, to "IdReg"
	// and "OGRNIP".
	vxSelectGRN1.CSRRecordFieldName = "IdReg";
	vxSelectGRN1.CSRCaptionInvisible = false;
	 // This selector goes into the table's Controls rather than the main list's, so it sits one
	 // level deeper than items 2 and 1.
	 vxEditRecordTable1.Controls.Add("vxSelectGRN1", vxSelectGRN1);

//2 Фамилия, Имя, Отчество физического лица
	vxEditFIO1 = new VxEditFIO_(control?.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true), vxEditMainList);
	// Items are created in the order 3, 3.1, 2, 1; each CSRCaptionPoint is given as a literal
	// string.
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
	// The mask is fifteen "n" characters.
	vxEditStringMask3.Mask = "nnnnnnnnnnnnnnn";
	vxEditStringMask3.CSRRecordFieldName = "OGRNIP";
	vxEditStringMask3.CSRCaptionInvisible = false;
	 vxEditMainList.Controls.Add("vxEditStringMask3", vxEditStringMask3);

//Сведения о документах,
//представленных при регистрации
	vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this);
	// Unlike the children above, this control is searched for from the root in a single step, and
	// the parent is the form itself.
	vxEditListDoc1M.CSRControlName = "Документы";
	vxEditListDoc1M.CSRCaptionPoint = "";
	vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
	vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
	vxEditListDoc1M.CSRRecordFilterByParent = false;
	vxEditListDoc1M.CSRRecordFilterByParent2 = false;
	vxEditListDoc1M.CSRRecordFilterField = "";
	vxEditListDoc1M.CSRRecordFilterField2 = "";
	vxEditListDoc1M.CSRRecordFilterValue = 0; 
	vxEditListDoc1M.CSRRecordFilterValue1 = 0; 
	vxEditListDoc1M.CSRRecordFilterValue2 = "";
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
	// Only this TableListValidator is added to the form's Controls under "vxEditListDoc1"; the
	// VxEditListDoc_ built next is not added to any Controls collection.
	Controls.Add("vxEditListDoc1", vxEditListDoc1M);
	// It is built from the same lookup and parent, and its settings match the block above line for
	// line, so a change to one block has to be made in both.
	vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this);
	vxEditListDoc1.CSRControlName = "Документы";
	vxEditListDoc1.CSRCaptionPoint = "";
	vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
	vxEditListDoc1.CSRRecordType = "CSRObjectGVxod";
	vxEditListDoc1.CSRRecordFilterByParent = false;
	vxEditListDoc1.CSRRecordFilterByParent2 = false;
	vxEditListDoc1.CSRRecordFilterField = "";
	vxEditListDoc1.CSRRecordFilterField2 = "";
	vxEditListDoc1.CSRRecordFilterValue = 0; 
	vxEditListDoc1.CSRRecordFilterValue1 = 0; 
	vxEditListDoc1.CSRRecordFilterValue2 = "";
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
	// This link can only be made once both document objects exist.
	vxEditListDoc1M.MainValidator = vxEditListDoc1;
	// The form's own settings come after all children are attached. Its record type
	// "CSRObjectGVxod" is the same one the table and the document list use.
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
	Name = "GRNIPOff";
	// CsrCaptionAutoSet is set on the form only, never on a child.
	CsrCaptionAutoSet = true;
}
// Конец автогенерируемого кода
	}
}
