/*
 * Builds the validator tree for the form captioned "Форма Р13014" and keeps its field rules in
 * step with the loaded data. The constructor wraps each named UI control, or null when no control
 * root is given, in a typed validator, configures it and adds it to its parent's Controls.
 * Numbered items go under the inherited vxEditMainList and lettered sheets go directly under the
 * form; each table sheet is a TableListValidator whose MainValidator is the list validator.
 * SetChildGVxod wires five ValueChanged handlers and runs each once, and AfterSetGVxod wires six
 * ValidateCSR callbacks. The handlers show, hide, clear and require dependent fields, often only
 * when GVxod.PrzPPDGR is set, and the callbacks plus AfterValidate report the matching cross-field
 * errors and warnings.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/// <summary>
/// Relies on members inherited from VxEditForm_ that are not declared here: vxEditMainList,
/// Controls, GVxod, GetUL, ValidateMessage, SetValidateRes and the form's own caption and record
/// properties. All public fields below are assigned once in the constructor and are read afterwards
/// by the handlers and validation callbacks, so they must not be replaced after construction
/// without rewiring those methods.
/// </summary>
public class R13214_ : VxEditForm_
{
/// <summary>
/// Title-page item validators, declared from item 10 down to item 1 in the same order the
/// constructor builds them. A suffix such as _2 or _1 marks one of two selectors inside the same
/// numbered item.
/// </summary>
public VxEditCase_ vxEditCase10;
public VxEditCase_ vxEditCase9;
/// <summary>
/// Container for item 8; its children Mail8 and vxEditCase8 are linked by vxEditCase8_ValueChanged,
/// which decides from vxEditCase8 whether Mail8 is shown, required or cleared.
/// </summary>
public VxEditRecord_ vxEditRecord8;
public VxEditText_ Mail8;
public VxEditCase_ vxEditCase8;
public VxEditRecord_ vxEditRecord7;
/// <summary>
/// Item 7 has two selectors and neither of them gets a handler or a validation callback in this
/// class.
/// </summary>
public VxEditCase_ vxEditCase7_2;
public VxEditCase_ vxEditCase7_1;
public VxEditRecord_ vxEditRecord6;
/// <summary>
/// Selector of item 6 bound to field PrzMNCh; AfterValidate reads a field of the same name from the
/// address sheet record to demand an address entry.
/// </summary>
public VxEditCase_ vxEditCase6;
public VxEditRecord_ vxEditRecord5;
public VxEditCase_ vxEditCase5;
/// <summary>
/// Two-part entry of item 5; each part has its own length and its own emptiness flag, set in the
/// constructor.
/// </summary>
public VxEditStringDouble_ vxEditStringDouble5;
public VxEditRecord_ vxEditRecord4;
/// <summary>
/// Amount of item 4; its visibility and required flag are switched by vxEditCase4_ValueChanged and
/// its content is checked by vxEditRecord4_ValidateCSR.
/// </summary>
public VxEditCapitalSize_ vxEditCapitalSize4;
public VxEditBase_ vxEditBase4_2;
/// <summary>
/// Selector of item 4 whose integer value drives vxEditCase4_ValueChanged and two validation
/// callbacks.
/// </summary>
public VxEditCase_ vxEditCase4;
public VxEditRecord_ vxEditRecord3;
public VxEditCase_ vxEditCase3_2;
public VxEditCase_ vxEditCase3_1;
public VxEditRecord_ vxEditRecord2;
/// <summary>
/// Decision details of item 2; vxEditCase2_1_ValueChanged decides whether it is required and
/// whether it is visible and enabled.
/// </summary>
public VxEditSvedReshDok_ vxEditSvedReshDok1;
/// <summary>
/// Typed charter number of item 2; its AsInt is read by vxEditTypedCharter2_ValidateCSR and
/// vxEditRecord3_ValidateCSR, where 0 is the case that counts as no number.
/// </summary>
public VxEditTypedCharter_ vxEditTypedCharter2;
public VxEditCase_ vxEditCase2_2;
public VxEditBase_ vxEditBase2_1;
/// <summary>
/// Reason selector of item 2; its value drives the largest switch in the class and is also tested
/// by two validation callbacks.
/// </summary>
public VxEditCase_ vxEditCase2_1;
public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;
/// <summary>
/// From here on the fields are sheet-level validators that are direct children of the form rather
/// than of vxEditMainList. Sheets without an M partner are registered in Controls themselves.
/// </summary>
public VxEditListULNameData_ vxEditListULNameData1;
public VxListAddress_ vxListAddress1;
/// <summary>
/// Each field ending in M is the TableListValidator that is registered in the form's Controls; the
/// list-specific field that follows it is reachable only through that wrapper's MainValidator.
/// </summary>
public TableListValidator vxListUchrUL140011M;
public VxListUchrUL14001_ vxListUchrUL140011;
public TableListValidator vxListUchrFL140011M;
public VxListUchrFL14001_ vxListUchrFL140011;
public TableListValidator vxListUchrRF140011M;
public vxListUchrRF14001_ vxListUchrRF140011;
public TableListValidator vxListPIF140011M;
public vxListPIF14001_ vxListPIF140011;
public TableListValidator vxListInvestTov140011M;
public vxListInvestTov14001_ vxListInvestTov140011;
/// <summary>
/// One of the sheet validators with no wrapper, registered in Controls under its own name.
/// </summary>
public VxEditListSvedCapitalSelfDegr_ vxEditSvedCapitalSelf;
public TableListValidator vxListDolgn140011M;
public vxListDolgn14001_ vxListDolgn140011;
public VxEditListOKVED_ vxEditListOKVED1;
public TableListValidator vxListFil130141M;
public VxListFil13014_ vxListFil130141;
/// <summary>
/// Sheet without a wrapper whose content is checked by vxListObjection1_ValidateCSR against the
/// title-page access flags.
/// </summary>
public vxListObjection_ vxListObjection1;
/// <summary>
/// The wrapper, not vxListZaim1, is the object whose CanBeEmpty vxEditCase4_ValueChanged switches.
/// </summary>
public TableListValidator vxListZaim1M;
public vxListZaim_ vxListZaim1;
/// <summary>
/// Sheet without a wrapper whose CanBeEmpty is switched by vxEditCase4_ValueChanged and whose
/// content is checked by vxListTextZaim1_ValidateCSR.
/// </summary>
public vxListTextZaim_ vxListTextZaim1;
public TableListValidator vxListZayav130141M;
public vxListZayav13014_ vxListZayav130141;
/// <summary>
/// The documents wrapper, configured as not allowed to be empty.
/// </summary>
public TableListValidator vxEditListDoc1M;
public VxEditListDoc_ vxEditListDoc1;
/// <summary>
/// Free comment block, added to the form's Controls last among the children.
/// </summary>
public VxComment_ vxComment1;

/// <summary>
/// When control is null every lookup below yields null, and the validators are still built and
/// configured, so the tree exists without a UI. parent goes to the base constructor only. Each
/// child is created with its lookup result and its parent validator, configured, and added to that
/// parent's Controls under a key equal to its Name.
/// </summary>
public R13214_(IValidator control, Validator parent) : base(control,parent) 
{
// The inherited vxEditMainList is the title page; every numbered item below is created with it as
// parent and added to its Controls. It is configured with CanBeEmpty false, so the title page is
// not allowed to be empty.
vxEditMainList.CSRControlName = "Титульный лист";
vxEditMainList.CSRCaptionPoint = "";
// The @ verbatim literal keeps the line breaks and leading spaces inside the caption text, so
// re-indenting these continuation lines changes the stored caption.
vxEditMainList.CSRCaption = @"Заявление
о государственной регистрации изменений,
внесенных в учредительный документ юридического лица, и (или)
о внесении изменений в сведения о юридическом лице,
содержащиеся в Едином государственном реестре юридических лиц";
vxEditMainList.CSRRecordType = "CSRObjectUL";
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
vxEditMainList.VxForm = "Форма Р13014";
vxEditMainList.VxList = "";
vxEditMainList.CaptionPointStart = 0;
// When control is not null, the result of FindControl("vxEditMainList", true) is dereferenced at
// once, so that lookup must return an object before any title-page item can be bound. Items are
// registered from 10 down to 1; the item number each one shows comes from CSRCaptionPoint, not
// from its position.
vxEditCase10 = new VxEditCase_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditCase10",true),vxEditMainList);
vxEditCase10.CSRControlName = "10 Доступ к сведениям  о правопреемстве";
vxEditCase10.CSRCaptionPoint = "10";
vxEditCase10.CSRCaption = @"Доступ к сведениям 
о правопреемстве";
vxEditCase10.CSRRecordType = "";
vxEditCase10.CSRRecordFilterByParent = false;
vxEditCase10.CSRRecordFilterByParent2 = false;
// Items 10 and 9 share record name and field and differ only in the value paired with IdVidObj:
// 100999 here and 1001 for item 9.
vxEditCase10.CSRRecordFilterField = "IdVidObj";
vxEditCase10.CSRRecordFilterField2 = "";
vxEditCase10.CSRRecordFilterValue = 0;
vxEditCase10.CSRRecordFilterValue1 = 100999;
vxEditCase10.CSRRecordFilterValue2 = "";
// Items 10, 9 and 5 are the title-page items configured with record name ClosedSved and field
// IdStatus; vxListObjection1_ValidateCSR counts ClosedSved entries whose IdStatus is 1.
vxEditCase10.CSRRecordName = "ClosedSved";
vxEditCase10.CSRScipGVxod = false;
vxEditCase10.IsVisible = true;
vxEditCase10.CSRSkipValidate = false;
// Items 10 and 9 are allowed to stay empty; nothing in this class changes that at run time.
vxEditCase10.CanBeEmpty = true;
vxEditCase10.Enabled = true;
vxEditCase10.Name = "vxEditCase10";
vxEditCase10.CSRRecordFieldName = "IdStatus";
vxEditCase10.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditCase10", vxEditCase10);
vxEditCase9 = new VxEditCase_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditCase9",true),vxEditMainList);
vxEditCase9.CSRControlName = "9 Доступ к сведениям о лицензиях,  полученных юридическим лицом";
vxEditCase9.CSRCaptionPoint = "9";
vxEditCase9.CSRCaption = @"Доступ к сведениям о лицензиях, 
полученных юридическим лицом";
vxEditCase9.CSRRecordType = "";
vxEditCase9.CSRRecordFilterByParent = false;
vxEditCase9.CSRRecordFilterByParent2 = false;
vxEditCase9.CSRRecordFilterField = "IdVidObj";
vxEditCase9.CSRRecordFilterField2 = "";
vxEditCase9.CSRRecordFilterValue = 0;
vxEditCase9.CSRRecordFilterValue1 = 1001;
vxEditCase9.CSRRecordFilterValue2 = "";
vxEditCase9.CSRRecordName = "ClosedSved";
vxEditCase9.CSRScipGVxod = false;
vxEditCase9.IsVisible = true;
vxEditCase9.CSRSkipValidate = false;
vxEditCase9.CanBeEmpty = true;
vxEditCase9.Enabled = true;
vxEditCase9.Name = "vxEditCase9";
vxEditCase9.CSRRecordFieldName = "IdStatus";
vxEditCase9.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditCase9", vxEditCase9);
// Item 8 is the only title-page item that sets both filter fields, pairing IdVidObj with the
// number in CSRRecordFilterValue1 and Num with the string in CSRRecordFilterValue2.
vxEditRecord8 = new VxEditRecord_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditRecord8",true),vxEditMainList);
vxEditRecord8.CSRControlName = "8 Адрес электронной почты юридического лица";
vxEditRecord8.CSRCaptionPoint = "8";
vxEditRecord8.CSRCaption = "Адрес электронной почты юридического лица";
vxEditRecord8.CSRRecordType = "";
vxEditRecord8.CSRRecordFilterByParent = false;
vxEditRecord8.CSRRecordFilterByParent2 = false;
vxEditRecord8.CSRRecordFilterField = "IdVidObj";
vxEditRecord8.CSRRecordFilterField2 = "Num";
vxEditRecord8.CSRRecordFilterValue = 0;
vxEditRecord8.CSRRecordFilterValue1 = 703;
vxEditRecord8.CSRRecordFilterValue2 = "1";
vxEditRecord8.CSRRecordName = "ContactObj";
vxEditRecord8.CSRScipGVxod = false;
vxEditRecord8.IsVisible = true;
vxEditRecord8.CSRSkipValidate = false;
// Item 8 as a whole may be empty, even though its selector vxEditCase8 is configured as not
// allowed to be empty.
vxEditRecord8.CanBeEmpty = true;
vxEditRecord8.Enabled = true;
vxEditRecord8.Name = "vxEditRecord8";
vxEditRecord8.Colapsable = false;
vxEditRecord8.Colapsed = false;
vxEditRecord8.CSRCaptionPointSkip = false;
vxEditRecord8.CSRCaptionPointStart = 0;
vxEditRecord8.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditRecord8", vxEditRecord8);
// Children of a record are looked up from the root by the record's name first, then by their own
// name; when control is not null, the record lookup result is dereferenced directly and must not
// be null.
Mail8 = new VxEditText_(control==null?null:control.FindControl("vxEditRecord8",true).FindControl("Mail8",true),vxEditRecord8);
Mail8.CSRControlName = "    Для значения 1 указать адрес электронной почты";
Mail8.CSRCaptionPoint = " ";
Mail8.CSRCaption = "  Для значения 1 указать адрес электронной почты";
Mail8.CSRRecordType = "";
Mail8.CSRRecordFilterByParent = false;
Mail8.CSRRecordFilterByParent2 = false;
Mail8.CSRRecordFilterField = "";
Mail8.CSRRecordFilterField2 = "";
Mail8.CSRRecordFilterValue = 0;
Mail8.CSRRecordFilterValue1 = 0;
Mail8.CSRRecordFilterValue2 = "";
// Mail8 binds to the record name Contact and field EMail, while its container item binds to
// ContactObj.
Mail8.CSRRecordName = "Contact";
Mail8.CSRScipGVxod = false;
Mail8.IsVisible = true;
Mail8.CSRSkipValidate = false;
// Only the starting value: once vxEditCase8 has a non-null field, vxEditCase8_ValueChanged sets
// CanBeEmpty to false for value 1 and back to true for any other value.
Mail8.CanBeEmpty = true;
Mail8.Enabled = true;
Mail8.Name = "Mail8";
Mail8.CSRRecordFieldName = "EMail";
Mail8.CSRCaptionInvisible = false;
vxEditRecord8.Controls.Add("Mail8", Mail8);
// Selector of item 8 with no caption of its own; its value 1 makes Mail8 required, value 2 hides
// and clears it.
vxEditCase8 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord8",true).FindControl("vxEditCase8",true),vxEditRecord8);
vxEditCase8.CSRControlName = " ";
vxEditCase8.CSRCaptionPoint = "";
vxEditCase8.CSRCaption = "";
vxEditCase8.CSRRecordType = "";
vxEditCase8.CSRRecordFilterByParent = false;
vxEditCase8.CSRRecordFilterByParent2 = false;
vxEditCase8.CSRRecordFilterField = "";
vxEditCase8.CSRRecordFilterField2 = "";
vxEditCase8.CSRRecordFilterValue = 0;
vxEditCase8.CSRRecordFilterValue1 = 0;
vxEditCase8.CSRRecordFilterValue2 = "";
vxEditCase8.CSRRecordName = "";
vxEditCase8.CSRScipGVxod = false;
vxEditCase8.IsVisible = true;
vxEditCase8.CSRSkipValidate = false;
// The selector itself must be filled even though item 8 may be empty.
vxEditCase8.CanBeEmpty = false;
vxEditCase8.Enabled = true;
vxEditCase8.Name = "vxEditCase8";
vxEditCase8.CSRRecordFieldName = "IdStatus";
// Caption hidden because CSRCaption is empty; the item caption comes from vxEditRecord8.
vxEditCase8.CSRCaptionInvisible = true;
vxEditRecord8.Controls.Add("vxEditCase8", vxEditCase8);
// Item 7 sets no record name and no filter; both of its selectors carry their own record binding.
vxEditRecord7 = new VxEditRecord_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditRecord7",true),vxEditMainList);
vxEditRecord7.CSRControlName = "7 Сведения о наличии корпоративного договора";
vxEditRecord7.CSRCaptionPoint = "7";
vxEditRecord7.CSRCaption = "Сведения о наличии корпоративного договора";
vxEditRecord7.CSRRecordType = "";
vxEditRecord7.CSRRecordFilterByParent = false;
vxEditRecord7.CSRRecordFilterByParent2 = false;
vxEditRecord7.CSRRecordFilterField = "";
vxEditRecord7.CSRRecordFilterField2 = "";
vxEditRecord7.CSRRecordFilterValue = 0;
vxEditRecord7.CSRRecordFilterValue1 = 0;
vxEditRecord7.CSRRecordFilterValue2 = "";
vxEditRecord7.CSRRecordName = "";
vxEditRecord7.CSRScipGVxod = false;
vxEditRecord7.IsVisible = true;
vxEditRecord7.CSRSkipValidate = false;
vxEditRecord7.CanBeEmpty = true;
vxEditRecord7.Enabled = true;
vxEditRecord7.Name = "vxEditRecord7";
vxEditRecord7.Colapsable = false;
vxEditRecord7.Colapsed = false;
vxEditRecord7.CSRCaptionPointSkip = false;
vxEditRecord7.CSRCaptionPointStart = 0;
vxEditRecord7.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditRecord7", vxEditRecord7);
// Both item-7 selectors read IdStatus from CharterCorp records and differ only in the IdType
// value, 2 here and 1 for vxEditCase7_1.
vxEditCase7_2 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord7",true).FindControl("vxEditCase7_2",true),vxEditRecord7);
vxEditCase7_2.CSRControlName = "  предусматривающего ограничения  и условия отчуждения долей (акций) ";
vxEditCase7_2.CSRCaptionPoint = " ";
// Verbatim caption: the line break before the second line is part of the text shown.
vxEditCase7_2.CSRCaption = @"предусматривающего ограничения 
и условия отчуждения долей (акций) ";
vxEditCase7_2.CSRRecordType = "";
vxEditCase7_2.CSRRecordFilterByParent = false;
vxEditCase7_2.CSRRecordFilterByParent2 = false;
vxEditCase7_2.CSRRecordFilterField = "IdType";
vxEditCase7_2.CSRRecordFilterField2 = "";
vxEditCase7_2.CSRRecordFilterValue = 0;
vxEditCase7_2.CSRRecordFilterValue1 = 2;
vxEditCase7_2.CSRRecordFilterValue2 = "";
vxEditCase7_2.CSRRecordName = "CharterCorp";
vxEditCase7_2.CSRScipGVxod = false;
vxEditCase7_2.IsVisible = true;
vxEditCase7_2.CSRSkipValidate = false;
vxEditCase7_2.CanBeEmpty = true;
vxEditCase7_2.Enabled = true;
vxEditCase7_2.Name = "vxEditCase7_2";
vxEditCase7_2.CSRRecordFieldName = "IdStatus";
vxEditCase7_2.CSRCaptionInvisible = false;
vxEditRecord7.Controls.Add("vxEditCase7_2", vxEditCase7_2);
vxEditCase7_1 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord7",true).FindControl("vxEditCase7_1",true),vxEditRecord7);
vxEditCase7_1.CSRControlName = "  определяющего объем правомочий участников хозяйственного общества непропорционально размерам  принадлежащих им долей в уставном капитале хозяйственного общества ";
vxEditCase7_1.CSRCaptionPoint = " ";
vxEditCase7_1.CSRCaption = @"определяющего объем правомочий
участников хозяйственного общества
непропорционально размерам 
принадлежащих им долей в уставном
капитале хозяйственного общества ";
vxEditCase7_1.CSRRecordType = "";
vxEditCase7_1.CSRRecordFilterByParent = false;
vxEditCase7_1.CSRRecordFilterByParent2 = false;
vxEditCase7_1.CSRRecordFilterField = "IdType";
vxEditCase7_1.CSRRecordFilterField2 = "";
vxEditCase7_1.CSRRecordFilterValue = 0;
vxEditCase7_1.CSRRecordFilterValue1 = 1;
vxEditCase7_1.CSRRecordFilterValue2 = "";
vxEditCase7_1.CSRRecordName = "CharterCorp";
vxEditCase7_1.CSRScipGVxod = false;
vxEditCase7_1.IsVisible = true;
vxEditCase7_1.CSRSkipValidate = false;
vxEditCase7_1.CanBeEmpty = true;
vxEditCase7_1.Enabled = true;
vxEditCase7_1.Name = "vxEditCase7_1";
vxEditCase7_1.CSRRecordFieldName = "IdStatus";
vxEditCase7_1.CSRCaptionInvisible = false;
vxEditRecord7.Controls.Add("vxEditCase7_1", vxEditCase7_1);
// Item 6 binds to record AdrMN; its selector edits PrzMNCh, the same field name that AfterValidate
// reads through vxListAddress1.
vxEditRecord6 = new VxEditRecord_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditRecord6",true),vxEditMainList);
vxEditRecord6.CSRControlName = "6 Юридическим лицом";
vxEditRecord6.CSRCaptionPoint = "6";
vxEditRecord6.CSRCaption = "Юридическим лицом";
vxEditRecord6.CSRRecordType = "";
vxEditRecord6.CSRRecordFilterByParent = false;
vxEditRecord6.CSRRecordFilterByParent2 = false;
vxEditRecord6.CSRRecordFilterField = "";
vxEditRecord6.CSRRecordFilterField2 = "";
vxEditRecord6.CSRRecordFilterValue = 0;
vxEditRecord6.CSRRecordFilterValue1 = 0;
vxEditRecord6.CSRRecordFilterValue2 = "";
vxEditRecord6.CSRRecordName = "AdrMN";
vxEditRecord6.CSRScipGVxod = false;
vxEditRecord6.IsVisible = true;
vxEditRecord6.CSRSkipValidate = false;
vxEditRecord6.CanBeEmpty = true;
vxEditRecord6.Enabled = true;
vxEditRecord6.Name = "vxEditRecord6";
vxEditRecord6.Colapsable = false;
vxEditRecord6.Colapsed = false;
vxEditRecord6.CSRCaptionPointSkip = false;
vxEditRecord6.CSRCaptionPointStart = 0;
vxEditRecord6.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditRecord6", vxEditRecord6);
vxEditCase6 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord6",true).FindControl("vxEditCase6",true),vxEditRecord6);
vxEditCase6.CSRControlName = "   ";
vxEditCase6.CSRCaptionPoint = " ";
vxEditCase6.CSRCaption = " ";
vxEditCase6.CSRRecordType = "";
vxEditCase6.CSRRecordFilterByParent = false;
vxEditCase6.CSRRecordFilterByParent2 = false;
vxEditCase6.CSRRecordFilterField = "";
vxEditCase6.CSRRecordFilterField2 = "";
vxEditCase6.CSRRecordFilterValue = 0;
vxEditCase6.CSRRecordFilterValue1 = 0;
vxEditCase6.CSRRecordFilterValue2 = "";
vxEditCase6.CSRRecordName = "";
vxEditCase6.CSRScipGVxod = false;
vxEditCase6.IsVisible = true;
vxEditCase6.CSRSkipValidate = false;
// The only selector under item 6, configured as not allowed to be empty; nothing in this class
// relaxes it.
vxEditCase6.CanBeEmpty = false;
vxEditCase6.Enabled = true;
vxEditCase6.Name = "vxEditCase6";
vxEditCase6.CSRRecordFieldName = "PrzMNCh";
vxEditCase6.CSRCaptionInvisible = false;
vxEditRecord6.Controls.Add("vxEditCase6", vxEditCase6);
// Item 5 is tested by vxEditRecord5_ValidateCSR, which reports an error when it is filled while
// vxEditCase2_1 holds 121071.
vxEditRecord5 = new VxEditRecord_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditRecord5",true),vxEditMainList);
vxEditRecord5.CSRControlName = "5 Сведения о держателе реестра акционеров акционерного общества";
vxEditRecord5.CSRCaptionPoint = "5";
vxEditRecord5.CSRCaption = "Сведения о держателе реестра акционеров акционерного общества";
vxEditRecord5.CSRRecordType = "";
vxEditRecord5.CSRRecordFilterByParent = false;
vxEditRecord5.CSRRecordFilterByParent2 = false;
vxEditRecord5.CSRRecordFilterField = "IdVidObj";
vxEditRecord5.CSRRecordFilterField2 = "";
vxEditRecord5.CSRRecordFilterValue = 0;
vxEditRecord5.CSRRecordFilterValue1 = 202;
vxEditRecord5.CSRRecordFilterValue2 = "";
vxEditRecord5.CSRRecordName = "RDA";
vxEditRecord5.CSRScipGVxod = false;
vxEditRecord5.IsVisible = true;
vxEditRecord5.CSRSkipValidate = false;
vxEditRecord5.CanBeEmpty = true;
vxEditRecord5.Enabled = true;
vxEditRecord5.Name = "vxEditRecord5";
vxEditRecord5.Colapsable = false;
vxEditRecord5.Colapsed = false;
vxEditRecord5.CSRCaptionPointSkip = false;
vxEditRecord5.CSRCaptionPointStart = 0;
vxEditRecord5.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditRecord5", vxEditRecord5);
// Access selector of item 5; it reads IdStatus of a ClosedSved record, unlike items 10 and 9 it
// sets no IdVidObj filter.
vxEditCase5 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord5",true).FindControl("vxEditCase5",true),vxEditRecord5);
vxEditCase5.CSRControlName = "  Доступ к сведениям";
vxEditCase5.CSRCaptionPoint = " ";
vxEditCase5.CSRCaption = "Доступ к сведениям";
vxEditCase5.CSRRecordType = "";
vxEditCase5.CSRRecordFilterByParent = false;
vxEditCase5.CSRRecordFilterByParent2 = false;
vxEditCase5.CSRRecordFilterField = "";
vxEditCase5.CSRRecordFilterField2 = "";
vxEditCase5.CSRRecordFilterValue = 0;
vxEditCase5.CSRRecordFilterValue1 = 0;
vxEditCase5.CSRRecordFilterValue2 = "";
vxEditCase5.CSRRecordName = "ClosedSved";
vxEditCase5.CSRScipGVxod = false;
vxEditCase5.IsVisible = true;
vxEditCase5.CSRSkipValidate = false;
vxEditCase5.CanBeEmpty = true;
vxEditCase5.Enabled = true;
vxEditCase5.Name = "vxEditCase5";
vxEditCase5.CSRRecordFieldName = "IdStatus";
vxEditCase5.CSRCaptionInvisible = false;
vxEditRecord5.Controls.Add("vxEditCase5", vxEditCase5);
// Holds two values from the record path RULObj.RUL: the first bound through CSRRecordFieldName
// (OGRN), the second through CSRRecordField2Name (INN).
vxEditStringDouble5 = new VxEditStringDouble_(control==null?null:control.FindControl("vxEditRecord5",true).FindControl("vxEditStringDouble5",true),vxEditRecord5);
vxEditStringDouble5.CSRControlName = "  ОГРН";
vxEditStringDouble5.CSRCaptionPoint = " ";
vxEditStringDouble5.CSRCaption = "ОГРН";
vxEditStringDouble5.CSRRecordType = "";
vxEditStringDouble5.CSRRecordFilterByParent = false;
vxEditStringDouble5.CSRRecordFilterByParent2 = false;
vxEditStringDouble5.CSRRecordFilterField = "";
vxEditStringDouble5.CSRRecordFilterField2 = "";
vxEditStringDouble5.CSRRecordFilterValue = 0;
vxEditStringDouble5.CSRRecordFilterValue1 = 0;
vxEditStringDouble5.CSRRecordFilterValue2 = "";
vxEditStringDouble5.CSRRecordName = "RULObj.RUL";
vxEditStringDouble5.CSRScipGVxod = false;
vxEditStringDouble5.IsVisible = true;
vxEditStringDouble5.CSRSkipValidate = false;
vxEditStringDouble5.CanBeEmpty = false;
vxEditStringDouble5.Enabled = true;
vxEditStringDouble5.Name = "vxEditStringDouble5";
vxEditStringDouble5.CSRRecordField2Name = "INN";
// FirstLen goes with CSRRecordFieldName and SecondLen with CSRRecordField2Name; CanBeEmpty1 and
// CanBeEmpty2 below make neither part optional.
vxEditStringDouble5.FirstLen = 13;
vxEditStringDouble5.SecondLen = 10;
vxEditStringDouble5.CanBeEmpty1 = false;
vxEditStringDouble5.CanBeEmpty2 = false;
vxEditStringDouble5.CSRCaption2 = "ИНН";
vxEditStringDouble5.CSRRecordFieldName = "OGRN";
vxEditStringDouble5.CSRCaptionInvisible = false;
vxEditRecord5.Controls.Add("vxEditStringDouble5", vxEditStringDouble5);
// Item 4 binds to record Capital; its children are the amount, a caption-only row and the selector
// vxEditCase4.
vxEditRecord4 = new VxEditRecord_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditRecord4",true),vxEditMainList);
vxEditRecord4.CSRControlName = "4 Размер уставного/складочного капитала, уставного/паевого фонда коммерческой организации";
vxEditRecord4.CSRCaptionPoint = "4";
vxEditRecord4.CSRCaption = "Размер уставного/складочного капитала, уставного/паевого фонда коммерческой организации";
vxEditRecord4.CSRRecordType = "";
vxEditRecord4.CSRRecordFilterByParent = false;
vxEditRecord4.CSRRecordFilterByParent2 = false;
vxEditRecord4.CSRRecordFilterField = "";
vxEditRecord4.CSRRecordFilterField2 = "";
vxEditRecord4.CSRRecordFilterValue = 0;
vxEditRecord4.CSRRecordFilterValue1 = 0;
vxEditRecord4.CSRRecordFilterValue2 = "";
vxEditRecord4.CSRRecordName = "Capital";
vxEditRecord4.CSRScipGVxod = false;
vxEditRecord4.IsVisible = true;
vxEditRecord4.CSRSkipValidate = false;
vxEditRecord4.CanBeEmpty = true;
vxEditRecord4.Enabled = true;
vxEditRecord4.Name = "vxEditRecord4";
vxEditRecord4.Colapsable = false;
vxEditRecord4.Colapsed = false;
vxEditRecord4.CSRCaptionPointSkip = false;
vxEditRecord4.CSRCaptionPointStart = 0;
vxEditRecord4.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditRecord4", vxEditRecord4);
vxEditCapitalSize4 = new VxEditCapitalSize_(control==null?null:control.FindControl("vxEditRecord4",true).FindControl("vxEditCapitalSize4",true),vxEditRecord4);
vxEditCapitalSize4.CSRControlName = "  Размер (рублей)";
vxEditCapitalSize4.CSRCaptionPoint = " ";
vxEditCapitalSize4.CSRCaption = "Размер (рублей)";
vxEditCapitalSize4.CSRRecordType = "";
vxEditCapitalSize4.CSRRecordFilterByParent = false;
vxEditCapitalSize4.CSRRecordFilterByParent2 = false;
vxEditCapitalSize4.CSRRecordFilterField = "";
vxEditCapitalSize4.CSRRecordFilterField2 = "";
vxEditCapitalSize4.CSRRecordFilterValue = 0;
vxEditCapitalSize4.CSRRecordFilterValue1 = 0;
vxEditCapitalSize4.CSRRecordFilterValue2 = "";
vxEditCapitalSize4.CSRRecordName = "";
vxEditCapitalSize4.CSRScipGVxod = false;
vxEditCapitalSize4.IsVisible = true;
vxEditCapitalSize4.CSRSkipValidate = false;
// Only the starting value: once vxEditCase4 has a non-null field, every branch of
// vxEditCase4_ValueChanged overwrites CanBeEmpty.
vxEditCapitalSize4.CanBeEmpty = false;
vxEditCapitalSize4.Enabled = true;
vxEditCapitalSize4.Name = "vxEditCapitalSize4";
// The mask string has fifteen positions before the point in groups of three and four after it.
vxEditCapitalSize4.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
vxEditCapitalSize4.CSRRecordFieldName = "Summa";
vxEditCapitalSize4.CSRCaptionInvisible = false;
vxEditRecord4.Controls.Add("vxEditCapitalSize4", vxEditCapitalSize4);
// Sets no record name and no field name, only caption text placed between the amount and the
// selector.
vxEditBase4_2 = new VxEditBase_(control==null?null:control.FindControl("vxEditRecord4",true).FindControl("vxEditBase4_2",true),vxEditRecord4);
vxEditBase4_2.CSRControlName = "  Для значений 3 и 4 указать размер уставного/складочного капитала, уставного/паевого фонда";
vxEditBase4_2.CSRCaptionPoint = " ";
vxEditBase4_2.CSRCaption = "Для значений 3 и 4 указать размер уставного/складочного капитала, уставного/паевого фонда";
vxEditBase4_2.CSRRecordType = "";
vxEditBase4_2.CSRRecordFilterByParent = false;
vxEditBase4_2.CSRRecordFilterByParent2 = false;
vxEditBase4_2.CSRRecordFilterField = "";
vxEditBase4_2.CSRRecordFilterField2 = "";
vxEditBase4_2.CSRRecordFilterValue = 0;
vxEditBase4_2.CSRRecordFilterValue1 = 0;
vxEditBase4_2.CSRRecordFilterValue2 = "";
vxEditBase4_2.CSRRecordName = "";
vxEditBase4_2.CSRScipGVxod = false;
vxEditBase4_2.IsVisible = true;
vxEditBase4_2.CSRSkipValidate = false;
vxEditBase4_2.CanBeEmpty = true;
vxEditBase4_2.Enabled = true;
vxEditBase4_2.Name = "vxEditBase4_2";
vxEditBase4_2.CSRCaptionInvisible = false;
vxEditRecord4.Controls.Add("vxEditBase4_2", vxEditBase4_2);
// Selector of item 4 bound to Idvidizm. vxEditCase4_ValueChanged subtracts 2 from its value before
// switching, and the validation callbacks compare it with 4 and 5.
vxEditCase4 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord4",true).FindControl("vxEditCase4",true),vxEditRecord4);
vxEditCase4.CSRControlName = " ";
vxEditCase4.CSRCaptionPoint = "";
vxEditCase4.CSRCaption = "";
vxEditCase4.CSRRecordType = "";
vxEditCase4.CSRRecordFilterByParent = false;
vxEditCase4.CSRRecordFilterByParent2 = false;
vxEditCase4.CSRRecordFilterField = "";
vxEditCase4.CSRRecordFilterField2 = "";
vxEditCase4.CSRRecordFilterValue = 0;
vxEditCase4.CSRRecordFilterValue1 = 0;
vxEditCase4.CSRRecordFilterValue2 = "";
vxEditCase4.CSRRecordName = "";
vxEditCase4.CSRScipGVxod = false;
vxEditCase4.IsVisible = true;
vxEditCase4.CSRSkipValidate = false;
// The selector must be filled even though item 4 itself may stay empty.
vxEditCase4.CanBeEmpty = false;
vxEditCase4.Enabled = true;
vxEditCase4.Name = "vxEditCase4";
vxEditCase4.CSRRecordFieldName = "Idvidizm";
vxEditCase4.CSRCaptionInvisible = true;
vxEditRecord4.Controls.Add("vxEditCase4", vxEditCase4);
// Item 3 binds to record CharterDolgnType; vxEditCase2_1_ValueChanged may collapse and clear it
// depending on the reason in item 2, and vxEditRecord3_ValidateCSR warns when it is filled
// together with a typed charter number.
vxEditRecord3 = new VxEditRecord_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditRecord3",true),vxEditMainList);
vxEditRecord3.CSRControlName = @"3  Изменениями, внесенными в учредительный документ юридического лица, положение о том, что полномочия 
выступать от имени ЮЛ предоставлены нескольким лицам, действующим совместно или независимо друг от друга 
(может указываться для значений 1 и 3 пункта 2 настоящего заявления)";
vxEditRecord3.CSRCaptionPoint = "3";
vxEditRecord3.CSRCaption = @" Изменениями, внесенными в учредительный документ юридического лица, положение о том, что полномочия 
выступать от имени ЮЛ предоставлены нескольким лицам, действующим совместно или независимо друг от друга 
(может указываться для значений 1 и 3 пункта 2 настоящего заявления)";
vxEditRecord3.CSRRecordType = "";
vxEditRecord3.CSRRecordFilterByParent = false;
vxEditRecord3.CSRRecordFilterByParent2 = false;
vxEditRecord3.CSRRecordFilterField = "";
vxEditRecord3.CSRRecordFilterField2 = "";
vxEditRecord3.CSRRecordFilterValue = 0;
vxEditRecord3.CSRRecordFilterValue1 = 0;
vxEditRecord3.CSRRecordFilterValue2 = "";
vxEditRecord3.CSRRecordName = "CharterDolgnType";
vxEditRecord3.CSRScipGVxod = false;
vxEditRecord3.IsVisible = true;
vxEditRecord3.CSRSkipValidate = false;
vxEditRecord3.CanBeEmpty = true;
vxEditRecord3.Enabled = true;
vxEditRecord3.Name = "vxEditRecord3";
vxEditRecord3.Colapsable = false;
vxEditRecord3.Colapsed = false;
// CSRCaptionPointSkip is true on items 3 and 2, on vxEditSvedReshDok1 and on item 1, and false on
// the other title-page records.
vxEditRecord3.CSRCaptionPointSkip = true;
vxEditRecord3.CSRCaptionPointStart = 0;
vxEditRecord3.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditRecord3", vxEditRecord3);
// Second selector of item 3, bound to DolgnType. vxEditCase3_1_ValueChanged shows or hides it, and
// its own handler in turn decides whether vxEditCase3_1 is required.
vxEditCase3_2 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord3",true).FindControl("vxEditCase3_2",true),vxEditRecord3);
vxEditCase3_2.CSRControlName = " Для значения 1 указать";
vxEditCase3_2.CSRCaptionPoint = "";
vxEditCase3_2.CSRCaption = "Для значения 1 указать";
vxEditCase3_2.CSRRecordType = "";
vxEditCase3_2.CSRRecordFilterByParent = false;
vxEditCase3_2.CSRRecordFilterByParent2 = false;
vxEditCase3_2.CSRRecordFilterField = "";
vxEditCase3_2.CSRRecordFilterField2 = "";
vxEditCase3_2.CSRRecordFilterValue = 0;
vxEditCase3_2.CSRRecordFilterValue1 = 0;
vxEditCase3_2.CSRRecordFilterValue2 = "";
vxEditCase3_2.CSRRecordName = "";
vxEditCase3_2.CSRScipGVxod = false;
vxEditCase3_2.IsVisible = true;
vxEditCase3_2.CSRSkipValidate = false;
vxEditCase3_2.CanBeEmpty = true;
vxEditCase3_2.Enabled = true;
vxEditCase3_2.Name = "vxEditCase3_2";
vxEditCase3_2.CSRRecordFieldName = "DolgnType";
vxEditCase3_2.CSRCaptionInvisible = false;
vxEditRecord3.Controls.Add("vxEditCase3_2", vxEditCase3_2);
// First selector of item 3, bound to IdStatus, with no caption of its own;
// vxEditCase3_2_ValueChanged replaces its empty caption with a single space for values 1 and 3.
vxEditCase3_1 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord3",true).FindControl("vxEditCase3_1",true),vxEditRecord3);
vxEditCase3_1.CSRControlName = " ";
vxEditCase3_1.CSRCaptionPoint = "";
vxEditCase3_1.CSRCaption = "";
vxEditCase3_1.CSRRecordType = "";
vxEditCase3_1.CSRRecordFilterByParent = false;
vxEditCase3_1.CSRRecordFilterByParent2 = false;
vxEditCase3_1.CSRRecordFilterField = "";
vxEditCase3_1.CSRRecordFilterField2 = "";
vxEditCase3_1.CSRRecordFilterValue = 0;
vxEditCase3_1.CSRRecordFilterValue1 = 0;
vxEditCase3_1.CSRRecordFilterValue2 = "";
vxEditCase3_1.CSRRecordName = "";
vxEditCase3_1.CSRScipGVxod = false;
vxEditCase3_1.IsVisible = true;
vxEditCase3_1.CSRSkipValidate = false;
vxEditCase3_1.CanBeEmpty = true;
vxEditCase3_1.Enabled = true;
vxEditCase3_1.Name = "vxEditCase3_1";
vxEditCase3_1.CSRRecordFieldName = "IdStatus";
vxEditCase3_1.CSRCaptionInvisible = true;
vxEditRecord3.Controls.Add("vxEditCase3_1", vxEditCase3_1);
// Item 2 and item 1 are the only numbered items configured as not allowed to be empty.
vxEditRecord2 = new VxEditRecord_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditRecord2",true),vxEditMainList);
vxEditRecord2.CSRControlName = "2 Причина представления заявления";
vxEditRecord2.CSRCaptionPoint = "2";
vxEditRecord2.CSRCaption = "Причина представления заявления";
vxEditRecord2.CSRRecordType = "";
vxEditRecord2.CSRRecordFilterByParent = false;
vxEditRecord2.CSRRecordFilterByParent2 = false;
vxEditRecord2.CSRRecordFilterField = "";
vxEditRecord2.CSRRecordFilterField2 = "";
vxEditRecord2.CSRRecordFilterValue = 0;
vxEditRecord2.CSRRecordFilterValue1 = 0;
vxEditRecord2.CSRRecordFilterValue2 = "";
vxEditRecord2.CSRRecordName = "";
vxEditRecord2.CSRScipGVxod = false;
vxEditRecord2.IsVisible = true;
vxEditRecord2.CSRSkipValidate = false;
vxEditRecord2.CanBeEmpty = false;
vxEditRecord2.Enabled = true;
vxEditRecord2.Name = "vxEditRecord2";
vxEditRecord2.Colapsable = false;
vxEditRecord2.Colapsed = false;
vxEditRecord2.CSRCaptionPointSkip = true;
vxEditRecord2.CSRCaptionPointStart = 0;
vxEditRecord2.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditRecord2", vxEditRecord2);
// Uses record type CSRObjectUL and record SvedReshDok; Capt, Capt1 and Capt2 hold the texts of its
// parts, and the handler of vxEditCase2_1 switches whether it is required, visible and enabled.
vxEditSvedReshDok1 = new VxEditSvedReshDok_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditSvedReshDok1",true),vxEditRecord2);
vxEditSvedReshDok1.CSRControlName = "";
vxEditSvedReshDok1.CSRCaptionPoint = "";
vxEditSvedReshDok1.CSRCaption = "";
vxEditSvedReshDok1.CSRRecordType = "CSRObjectUL";
vxEditSvedReshDok1.CSRRecordFilterByParent = false;
vxEditSvedReshDok1.CSRRecordFilterByParent2 = false;
vxEditSvedReshDok1.CSRRecordFilterField = "";
vxEditSvedReshDok1.CSRRecordFilterField2 = "";
vxEditSvedReshDok1.CSRRecordFilterValue = 0;
vxEditSvedReshDok1.CSRRecordFilterValue1 = 0;
vxEditSvedReshDok1.CSRRecordFilterValue2 = "";
vxEditSvedReshDok1.CSRRecordName = "SvedReshDok";
vxEditSvedReshDok1.CSRScipGVxod = false;
vxEditSvedReshDok1.IsVisible = true;
vxEditSvedReshDok1.CSRSkipValidate = false;
vxEditSvedReshDok1.CanBeEmpty = false;
vxEditSvedReshDok1.Enabled = true;
vxEditSvedReshDok1.Name = "vxEditSvedReshDok1";
// Verbatim caption containing a blank line; the leading spaces and line breaks are part of the
// text.
vxEditSvedReshDok1.Capt = @"     Для значений 1, 2, 3 указать 

дата принятия решения о внесении изменений в учредительный документ юридического лица и 
(или) изменении сведений о юридическом лице, содержащихся в Едином государственном реестре 
юридических лиц, либо иного решения и (или) документа, являющегося в соответствии 
с федеральным законом основанием для внесения данных изменений";
vxEditSvedReshDok1.Capt1 = "";
vxEditSvedReshDok1.Capt2 = @"номер решения и (или) 
 иного документа";
vxEditSvedReshDok1.Colapsable = false;
vxEditSvedReshDok1.Colapsed = false;
vxEditSvedReshDok1.CSRCaptionPointSkip = true;
vxEditSvedReshDok1.CSRCaptionPointStart = 0;
vxEditSvedReshDok1.CSRCaptionInvisible = false;
vxEditRecord2.Controls.Add("vxEditSvedReshDok1", vxEditSvedReshDok1);
// Bound to CharterNum of record Charter; shown only for reason 121071 and for values not listed in
// vxEditCase2_1_ValueChanged, and hidden and cleared for the other listed reasons.
vxEditTypedCharter2 = new VxEditTypedCharter_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditTypedCharter2",true),vxEditRecord2);
vxEditTypedCharter2.CSRControlName = " Для значения 3 в случае, если общество c ограниченной ответственностью будет действовать  на основании типового устава (другого типового устава), указать ";
vxEditTypedCharter2.CSRCaptionPoint = "";
vxEditTypedCharter2.CSRCaption = @"Для значения 3 в случае, если общество c ограниченной ответственностью будет действовать
 на основании типового устава (другого типового устава), указать ";
vxEditTypedCharter2.CSRRecordType = "";
vxEditTypedCharter2.CSRRecordFilterByParent = false;
vxEditTypedCharter2.CSRRecordFilterByParent2 = false;
vxEditTypedCharter2.CSRRecordFilterField = "";
vxEditTypedCharter2.CSRRecordFilterField2 = "";
vxEditTypedCharter2.CSRRecordFilterValue = 0;
vxEditTypedCharter2.CSRRecordFilterValue1 = 0;
vxEditTypedCharter2.CSRRecordFilterValue2 = "";
vxEditTypedCharter2.CSRRecordName = "Charter";
vxEditTypedCharter2.CSRScipGVxod = false;
vxEditTypedCharter2.IsVisible = true;
vxEditTypedCharter2.CSRSkipValidate = false;
// Configured as not allowed to be empty; the handler of vxEditCase2_1 does not change this flag,
// only visibility.
vxEditTypedCharter2.CanBeEmpty = false;
vxEditTypedCharter2.Enabled = true;
vxEditTypedCharter2.Name = "vxEditTypedCharter2";
vxEditTypedCharter2.CSRRecordFieldName = "CharterNum";
vxEditTypedCharter2.CSRCaptionInvisible = false;
vxEditRecord2.Controls.Add("vxEditTypedCharter2", vxEditTypedCharter2);
// Bound to VidCharter with record type CSRObjectGVxod, the record type of the form itself rather
// than CSRObjectUL of the title page; required only for reasons 121011 and 121041.
vxEditCase2_2 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditCase2_2",true),vxEditRecord2);
vxEditCase2_2.CSRControlName = " Изм. в уч. док";
vxEditCase2_2.CSRCaptionPoint = "";
vxEditCase2_2.CSRCaption = "Изм. в уч. док";
vxEditCase2_2.CSRRecordType = "CSRObjectGVxod";
vxEditCase2_2.CSRRecordFilterByParent = false;
vxEditCase2_2.CSRRecordFilterByParent2 = false;
vxEditCase2_2.CSRRecordFilterField = "";
vxEditCase2_2.CSRRecordFilterField2 = "";
vxEditCase2_2.CSRRecordFilterValue = 0;
vxEditCase2_2.CSRRecordFilterValue1 = 0;
vxEditCase2_2.CSRRecordFilterValue2 = "";
vxEditCase2_2.CSRRecordName = "";
vxEditCase2_2.CSRScipGVxod = false;
vxEditCase2_2.IsVisible = true;
vxEditCase2_2.CSRSkipValidate = false;
vxEditCase2_2.CanBeEmpty = true;
vxEditCase2_2.Enabled = true;
vxEditCase2_2.Name = "vxEditCase2_2";
vxEditCase2_2.CSRRecordFieldName = "VidCharter";
vxEditCase2_2.CSRCaptionInvisible = true;
vxEditRecord2.Controls.Add("vxEditCase2_2", vxEditCase2_2);
// Caption-only row with no record binding, shown together with vxEditCase2_2 and hidden with it
// for the listed reasons other than 121011 and 121041.
vxEditBase2_1 = new VxEditBase_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditBase2_1",true),vxEditRecord2);
vxEditBase2_1.CSRControlName = "      Для значения 1 указать, в какой форме внесены изменения в учредительный документ";
vxEditBase2_1.CSRCaptionPoint = "";
vxEditBase2_1.CSRCaption = "     Для значения 1 указать, в какой форме внесены изменения в учредительный документ";
vxEditBase2_1.CSRRecordType = "";
vxEditBase2_1.CSRRecordFilterByParent = false;
vxEditBase2_1.CSRRecordFilterByParent2 = false;
vxEditBase2_1.CSRRecordFilterField = "";
vxEditBase2_1.CSRRecordFilterField2 = "";
vxEditBase2_1.CSRRecordFilterValue = 0;
vxEditBase2_1.CSRRecordFilterValue1 = 0;
vxEditBase2_1.CSRRecordFilterValue2 = "";
vxEditBase2_1.CSRRecordName = "";
vxEditBase2_1.CSRScipGVxod = false;
vxEditBase2_1.IsVisible = true;
vxEditBase2_1.CSRSkipValidate = false;
vxEditBase2_1.CanBeEmpty = true;
vxEditBase2_1.Enabled = true;
vxEditBase2_1.Name = "vxEditBase2_1";
vxEditBase2_1.CSRCaptionInvisible = false;
vxEditRecord2.Controls.Add("vxEditBase2_1", vxEditBase2_1);
// Reason selector bound to IdVidReg, also on record type CSRObjectGVxod; every rule keyed on the
// reason reads this field's AsInt.
vxEditCase2_1 = new VxEditCase_(control==null?null:control.FindControl("vxEditRecord2",true).FindControl("vxEditCase2_1",true),vxEditRecord2);
vxEditCase2_1.CSRControlName = " Вид рег.";
vxEditCase2_1.CSRCaptionPoint = "";
vxEditCase2_1.CSRCaption = "Вид рег.";
vxEditCase2_1.CSRRecordType = "CSRObjectGVxod";
vxEditCase2_1.CSRRecordFilterByParent = false;
vxEditCase2_1.CSRRecordFilterByParent2 = false;
vxEditCase2_1.CSRRecordFilterField = "";
vxEditCase2_1.CSRRecordFilterField2 = "";
vxEditCase2_1.CSRRecordFilterValue = 0;
vxEditCase2_1.CSRRecordFilterValue1 = 0;
vxEditCase2_1.CSRRecordFilterValue2 = "";
vxEditCase2_1.CSRRecordName = "";
vxEditCase2_1.CSRScipGVxod = false;
vxEditCase2_1.IsVisible = true;
vxEditCase2_1.CSRSkipValidate = false;
// Must be filled; with no value its Field may be null, in which case vxEditCase2_1_ValueChanged
// returns without changing anything.
vxEditCase2_1.CanBeEmpty = false;
vxEditCase2_1.Enabled = true;
vxEditCase2_1.Name = "vxEditCase2_1";
vxEditCase2_1.CSRRecordFieldName = "IdVidReg";
vxEditCase2_1.CSRCaptionInvisible = true;
vxEditRecord2.Controls.Add("vxEditCase2_1", vxEditCase2_1);
// Item 1 is added last to vxEditMainList and sets no record name of its own.
vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_(control==null?null:control.FindControl("vxEditMainList",true).FindControl("vxEditSvedULEGRUL1",true),vxEditMainList);
vxEditSvedULEGRUL1.CSRControlName = "1 Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц";
vxEditSvedULEGRUL1.CSRCaptionPoint = "1";
vxEditSvedULEGRUL1.CSRCaption = "Сведения о юридическом лице, содержащиеся в Едином государственном реестре юридических лиц";
vxEditSvedULEGRUL1.CSRRecordType = "";
vxEditSvedULEGRUL1.CSRRecordFilterByParent = false;
vxEditSvedULEGRUL1.CSRRecordFilterByParent2 = false;
vxEditSvedULEGRUL1.CSRRecordFilterField = "";
vxEditSvedULEGRUL1.CSRRecordFilterField2 = "";
vxEditSvedULEGRUL1.CSRRecordFilterValue = 0;
vxEditSvedULEGRUL1.CSRRecordFilterValue1 = 0;
vxEditSvedULEGRUL1.CSRRecordFilterValue2 = "";
vxEditSvedULEGRUL1.CSRRecordName = "";
vxEditSvedULEGRUL1.CSRScipGVxod = false;
vxEditSvedULEGRUL1.IsVisible = true;
vxEditSvedULEGRUL1.CSRSkipValidate = false;
vxEditSvedULEGRUL1.CanBeEmpty = false;
vxEditSvedULEGRUL1.Enabled = true;
vxEditSvedULEGRUL1.Name = "vxEditSvedULEGRUL1";
vxEditSvedULEGRUL1.Colapsable = false;
vxEditSvedULEGRUL1.Colapsed = false;
vxEditSvedULEGRUL1.CSRCaptionPointSkip = true;
vxEditSvedULEGRUL1.CSRCaptionPointStart = 0;
vxEditSvedULEGRUL1.CSRCaptionInvisible = false;
vxEditMainList.Controls.Add("vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);
// Sheet-level lookup: the control is searched directly under the root and the form itself is the
// parent, so the child goes into the form's Controls, not vxEditMainList's.
vxEditListULNameData1 = new VxEditListULNameData_(control==null?null:control.FindControl("vxEditListULNameData1",true),this);
vxEditListULNameData1.CSRControlName = "Лист А";
vxEditListULNameData1.CSRCaptionPoint = "";
vxEditListULNameData1.CSRCaption = "Наименование юридического лица";
vxEditListULNameData1.CSRRecordType = "";
vxEditListULNameData1.CSRRecordFilterByParent = false;
vxEditListULNameData1.CSRRecordFilterByParent2 = false;
vxEditListULNameData1.CSRRecordFilterField = "";
vxEditListULNameData1.CSRRecordFilterField2 = "";
vxEditListULNameData1.CSRRecordFilterValue = 0;
vxEditListULNameData1.CSRRecordFilterValue1 = 0;
vxEditListULNameData1.CSRRecordFilterValue2 = "";
vxEditListULNameData1.CSRRecordName = "NameUL";
vxEditListULNameData1.CSRScipGVxod = false;
vxEditListULNameData1.IsVisible = true;
vxEditListULNameData1.CSRSkipValidate = false;
vxEditListULNameData1.CanBeEmpty = true;
vxEditListULNameData1.Enabled = true;
vxEditListULNameData1.Name = "vxEditListULNameData1";
vxEditListULNameData1.VxInfo = "";
vxEditListULNameData1.VxForm = "Форма Р13014";
vxEditListULNameData1.VxList = "Лист А";
vxEditListULNameData1.CaptionPointStart = 0;
Controls.Add("vxEditListULNameData1", vxEditListULNameData1);
// Sheet Б with record type CSRObjectUL; AfterValidate reaches into its vxEditAdrFiasMN1 member and
// its Record to check the address.
vxListAddress1 = new VxListAddress_(control==null?null:control.FindControl("vxListAddress1",true),this);
vxListAddress1.CSRControlName = "Лист Б";
vxListAddress1.CSRCaptionPoint = "";
vxListAddress1.CSRCaption = "Место нахождения и адрес юридического лица";
vxListAddress1.CSRRecordType = "CSRObjectUL";
vxListAddress1.CSRRecordFilterByParent = false;
vxListAddress1.CSRRecordFilterByParent2 = false;
vxListAddress1.CSRRecordFilterField = "";
vxListAddress1.CSRRecordFilterField2 = "";
vxListAddress1.CSRRecordFilterValue = 0;
vxListAddress1.CSRRecordFilterValue1 = 0;
vxListAddress1.CSRRecordFilterValue2 = "";
vxListAddress1.CSRRecordName = "";
vxListAddress1.CSRScipGVxod = false;
vxListAddress1.IsVisible = true;
vxListAddress1.CSRSkipValidate = false;
vxListAddress1.CanBeEmpty = true;
vxListAddress1.Enabled = true;
vxListAddress1.Name = "vxListAddress1";
vxListAddress1.VxInfo = "";
vxListAddress1.VxForm = "Форма Р13014";
vxListAddress1.VxList = "Лист Б";
vxListAddress1.CaptionPointStart = 0;
Controls.Add("vxListAddress1", vxListAddress1);
// First wrapper pair. The wrapper is built first and registered in Controls under the list name;
// the list-specific validator is built against the same control and parent, configured with the
// same values and handed to the wrapper as MainValidator. The two are separate objects, so a
// setting changed on one of the pair only is not seen by the other.
vxListUchrUL140011M = new TableListValidator(control==null?null:control.FindControl("vxListUchrUL140011",true),this);
vxListUchrUL140011M.CSRControlName = "Лист В";
vxListUchrUL140011M.CSRCaptionPoint = "";
vxListUchrUL140011M.CSRCaption = "Сведения об участнике/учредителе – юридическом лице";
vxListUchrUL140011M.CSRRecordType = "CSRObjectUL";
vxListUchrUL140011M.CSRRecordFilterByParent = false;
vxListUchrUL140011M.CSRRecordFilterByParent2 = false;
vxListUchrUL140011M.CSRRecordFilterField = "";
vxListUchrUL140011M.CSRRecordFilterField2 = "IdVidObj";
vxListUchrUL140011M.CSRRecordFilterValue = 0;
vxListUchrUL140011M.CSRRecordFilterValue1 = 0;
// Sheets В, Г, Д, Ж, И, Л and the documents list put their filter on the second filter field with
// a value list joined by "|"; sheets Е and Н use the first filter field with a single number
// instead.
vxListUchrUL140011M.CSRRecordFilterValue2 = "1|2";
vxListUchrUL140011M.CSRRecordName = "Uchr";
vxListUchrUL140011M.CSRScipGVxod = false;
vxListUchrUL140011M.IsVisible = true;
vxListUchrUL140011M.CSRSkipValidate = false;
vxListUchrUL140011M.CanBeEmpty = true;
vxListUchrUL140011M.Enabled = true;
// The wrapper's Name is the list name without the M, matching the key it is stored under in
// Controls.
vxListUchrUL140011M.Name = "vxListUchrUL140011";
vxListUchrUL140011M.CSRAutoIncrementField = "Num";
vxListUchrUL140011M.VxInfo = "";
// This VxForm text carries a leading space, unlike the one on vxEditMainList; it is kept as
// written on every table sheet.
vxListUchrUL140011M.VxForm = " Форма Р13014";
vxListUchrUL140011M.VxList = "Лист В";
vxListUchrUL140011M.CaptionPointStart = 0;
Controls.Add("vxListUchrUL140011", vxListUchrUL140011M);
vxListUchrUL140011 = new VxListUchrUL14001_(control==null?null:control.FindControl("vxListUchrUL140011",true),this);
vxListUchrUL140011.CSRControlName = "Лист В";
vxListUchrUL140011.CSRCaptionPoint = "";
vxListUchrUL140011.CSRCaption = "Сведения об участнике/учредителе – юридическом лице";
vxListUchrUL140011.CSRRecordType = "CSRObjectUL";
vxListUchrUL140011.CSRRecordFilterByParent = false;
vxListUchrUL140011.CSRRecordFilterByParent2 = false;
vxListUchrUL140011.CSRRecordFilterField = "";
vxListUchrUL140011.CSRRecordFilterField2 = "IdVidObj";
vxListUchrUL140011.CSRRecordFilterValue = 0;
vxListUchrUL140011.CSRRecordFilterValue1 = 0;
vxListUchrUL140011.CSRRecordFilterValue2 = "1|2";
vxListUchrUL140011.CSRRecordName = "Uchr";
vxListUchrUL140011.CSRScipGVxod = false;
vxListUchrUL140011.IsVisible = true;
vxListUchrUL140011.CSRSkipValidate = false;
vxListUchrUL140011.CanBeEmpty = true;
vxListUchrUL140011.Enabled = true;
vxListUchrUL140011.Name = "vxListUchrUL140011";
vxListUchrUL140011.CSRAutoIncrementField = "Num";
vxListUchrUL140011.VxInfo = "";
vxListUchrUL140011.VxForm = " Форма Р13014";
vxListUchrUL140011.VxList = "Лист В";
vxListUchrUL140011.CaptionPointStart = 0;
// Linking the list validator to its wrapper is the last step of each pair, after both are fully
// configured.
vxListUchrUL140011M.MainValidator = vxListUchrUL140011;
// Sheet Г uses the same record name Uchr as sheet В and differs from it only in the IdVidObj list,
// "3" here against "1|2".
vxListUchrFL140011M = new TableListValidator(control==null?null:control.FindControl("vxListUchrFL140011",true),this);
vxListUchrFL140011M.CSRControlName = "Лист Г";
vxListUchrFL140011M.CSRCaptionPoint = "";
vxListUchrFL140011M.CSRCaption = "Сведения об участнике/учредителе – физическом лице";
vxListUchrFL140011M.CSRRecordType = "CSRObjectUL";
vxListUchrFL140011M.CSRRecordFilterByParent = false;
vxListUchrFL140011M.CSRRecordFilterByParent2 = false;
vxListUchrFL140011M.CSRRecordFilterField = "";
vxListUchrFL140011M.CSRRecordFilterField2 = "IdVidObj";
vxListUchrFL140011M.CSRRecordFilterValue = 0;
vxListUchrFL140011M.CSRRecordFilterValue1 = 0;
vxListUchrFL140011M.CSRRecordFilterValue2 = "3";
vxListUchrFL140011M.CSRRecordName = "Uchr";
vxListUchrFL140011M.CSRScipGVxod = false;
vxListUchrFL140011M.IsVisible = true;
vxListUchrFL140011M.CSRSkipValidate = false;
vxListUchrFL140011M.CanBeEmpty = true;
vxListUchrFL140011M.Enabled = true;
vxListUchrFL140011M.Name = "vxListUchrFL140011";
vxListUchrFL140011M.CSRAutoIncrementField = "Num";
vxListUchrFL140011M.VxInfo = "";
vxListUchrFL140011M.VxForm = " Форма Р13014";
vxListUchrFL140011M.VxList = "Лист Г";
vxListUchrFL140011M.CaptionPointStart = 0;
Controls.Add("vxListUchrFL140011", vxListUchrFL140011M);
vxListUchrFL140011 = new VxListUchrFL14001_(control==null?null:control.FindControl("vxListUchrFL140011",true),this);
vxListUchrFL140011.CSRControlName = "Лист Г";
vxListUchrFL140011.CSRCaptionPoint = "";
vxListUchrFL140011.CSRCaption = "Сведения об участнике/учредителе – физическом лице";
vxListUchrFL140011.CSRRecordType = "CSRObjectUL";
vxListUchrFL140011.CSRRecordFilterByParent = false;
vxListUchrFL140011.CSRRecordFilterByParent2 = false;
vxListUchrFL140011.CSRRecordFilterField = "";
vxListUchrFL140011.CSRRecordFilterField2 = "IdVidObj";
vxListUchrFL140011.CSRRecordFilterValue = 0;
vxListUchrFL140011.CSRRecordFilterValue1 = 0;
vxListUchrFL140011.CSRRecordFilterValue2 = "3";
vxListUchrFL140011.CSRRecordName = "Uchr";
vxListUchrFL140011.CSRScipGVxod = false;
vxListUchrFL140011.IsVisible = true;
vxListUchrFL140011.CSRSkipValidate = false;
vxListUchrFL140011.CanBeEmpty = true;
vxListUchrFL140011.Enabled = true;
vxListUchrFL140011.Name = "vxListUchrFL140011";
vxListUchrFL140011.CSRAutoIncrementField = "Num";
vxListUchrFL140011.VxInfo = "";
vxListUchrFL140011.VxForm = " Форма Р13014";
vxListUchrFL140011.VxList = "Лист Г";
vxListUchrFL140011.CaptionPointStart = 0;
vxListUchrFL140011M.MainValidator = vxListUchrFL140011;
// Sheets Д, Е and Ж all use record name UchrRF and are told apart only by their IdVidObj filter.
vxListUchrRF140011M = new TableListValidator(control==null?null:control.FindControl("vxListUchrRF140011",true),this);
vxListUchrRF140011M.CSRControlName = "Лист Д";
vxListUchrRF140011M.CSRCaptionPoint = "";
vxListUchrRF140011M.CSRCaption = @"Сведения об участнике/учредителе – Российской Федерации, 
субъекте Российской Федерации, муниципальном образовании";
vxListUchrRF140011M.CSRRecordType = "CSRObjectUL";
vxListUchrRF140011M.CSRRecordFilterByParent = false;
vxListUchrRF140011M.CSRRecordFilterByParent2 = false;
vxListUchrRF140011M.CSRRecordFilterField = "";
vxListUchrRF140011M.CSRRecordFilterField2 = "IdVidObj";
vxListUchrRF140011M.CSRRecordFilterValue = 0;
vxListUchrRF140011M.CSRRecordFilterValue1 = 0;
vxListUchrRF140011M.CSRRecordFilterValue2 = "4|5|6";
vxListUchrRF140011M.CSRRecordName = "UchrRF";
vxListUchrRF140011M.CSRScipGVxod = false;
vxListUchrRF140011M.IsVisible = true;
vxListUchrRF140011M.CSRSkipValidate = false;
vxListUchrRF140011M.CanBeEmpty = true;
vxListUchrRF140011M.Enabled = true;
vxListUchrRF140011M.Name = "vxListUchrRF140011";
vxListUchrRF140011M.CSRAutoIncrementField = "Num";
vxListUchrRF140011M.VxInfo = "";
vxListUchrRF140011M.VxForm = " Форма Р13014";
vxListUchrRF140011M.VxList = "Лист Д";
vxListUchrRF140011M.CaptionPointStart = 0;
Controls.Add("vxListUchrRF140011", vxListUchrRF140011M);
vxListUchrRF140011 = new vxListUchrRF14001_(control==null?null:control.FindControl("vxListUchrRF140011",true),this);
vxListUchrRF140011.CSRControlName = "Лист Д";
vxListUchrRF140011.CSRCaptionPoint = "";
vxListUchrRF140011.CSRCaption = @"Сведения об участнике/учредителе – Российской Федерации, 
субъекте Российской Федерации, муниципальном образовании";
vxListUchrRF140011.CSRRecordType = "CSRObjectUL";
vxListUchrRF140011.CSRRecordFilterByParent = false;
vxListUchrRF140011.CSRRecordFilterByParent2 = false;
vxListUchrRF140011.CSRRecordFilterField = "";
vxListUchrRF140011.CSRRecordFilterField2 = "IdVidObj";
vxListUchrRF140011.CSRRecordFilterValue = 0;
vxListUchrRF140011.CSRRecordFilterValue1 = 0;
vxListUchrRF140011.CSRRecordFilterValue2 = "4|5|6";
vxListUchrRF140011.CSRRecordName = "UchrRF";
vxListUchrRF140011.CSRScipGVxod = false;
vxListUchrRF140011.IsVisible = true;
vxListUchrRF140011.CSRSkipValidate = false;
vxListUchrRF140011.CanBeEmpty = true;
vxListUchrRF140011.Enabled = true;
vxListUchrRF140011.Name = "vxListUchrRF140011";
vxListUchrRF140011.CSRAutoIncrementField = "Num";
vxListUchrRF140011.VxInfo = "";
vxListUchrRF140011.VxForm = " Форма Р13014";
vxListUchrRF140011.VxList = "Лист Д";
vxListUchrRF140011.CaptionPointStart = 0;
vxListUchrRF140011M.MainValidator = vxListUchrRF140011;
// Sheet Е filters through the first filter field, IdVidObj with 7, instead of the value list of
// the second field used by its neighbours.
vxListPIF140011M = new TableListValidator(control==null?null:control.FindControl("vxListPIF140011",true),this);
vxListPIF140011M.CSRControlName = "Лист Е";
vxListPIF140011M.CSRCaptionPoint = "";
vxListPIF140011M.CSRCaption = @"Сведения о паевом инвестиционном фонде, в состав имущества которого 
включена доля в уставном капитале юридического лица 
";
vxListPIF140011M.CSRRecordType = "CSRObjectUL";
vxListPIF140011M.CSRRecordFilterByParent = false;
vxListPIF140011M.CSRRecordFilterByParent2 = false;
vxListPIF140011M.CSRRecordFilterField = "IdVidObj";
vxListPIF140011M.CSRRecordFilterField2 = "";
vxListPIF140011M.CSRRecordFilterValue = 0;
vxListPIF140011M.CSRRecordFilterValue1 = 7;
vxListPIF140011M.CSRRecordFilterValue2 = "";
vxListPIF140011M.CSRRecordName = "UchrRF";
vxListPIF140011M.CSRScipGVxod = false;
vxListPIF140011M.IsVisible = true;
vxListPIF140011M.CSRSkipValidate = false;
vxListPIF140011M.CanBeEmpty = true;
vxListPIF140011M.Enabled = true;
vxListPIF140011M.Name = "vxListPIF140011";
vxListPIF140011M.CSRAutoIncrementField = "Num";
vxListPIF140011M.VxInfo = "";
vxListPIF140011M.VxForm = " Форма Р13014";
vxListPIF140011M.VxList = "Лист Е";
vxListPIF140011M.CaptionPointStart = 0;
Controls.Add("vxListPIF140011", vxListPIF140011M);
vxListPIF140011 = new vxListPIF14001_(control==null?null:control.FindControl("vxListPIF140011",true),this);
vxListPIF140011.CSRControlName = "Лист Е";
vxListPIF140011.CSRCaptionPoint = "";
vxListPIF140011.CSRCaption = @"Сведения о паевом инвестиционном фонде, в состав имущества которого 
включена доля в уставном капитале юридического лица 
";
vxListPIF140011.CSRRecordType = "CSRObjectUL";
vxListPIF140011.CSRRecordFilterByParent = false;
vxListPIF140011.CSRRecordFilterByParent2 = false;
vxListPIF140011.CSRRecordFilterField = "IdVidObj";
vxListPIF140011.CSRRecordFilterField2 = "";
vxListPIF140011.CSRRecordFilterValue = 0;
vxListPIF140011.CSRRecordFilterValue1 = 7;
vxListPIF140011.CSRRecordFilterValue2 = "";
vxListPIF140011.CSRRecordName = "UchrRF";
vxListPIF140011.CSRScipGVxod = false;
vxListPIF140011.IsVisible = true;
vxListPIF140011.CSRSkipValidate = false;
vxListPIF140011.CanBeEmpty = true;
vxListPIF140011.Enabled = true;
vxListPIF140011.Name = "vxListPIF140011";
vxListPIF140011.CSRAutoIncrementField = "Num";
vxListPIF140011.VxInfo = "";
vxListPIF140011.VxForm = " Форма Р13014";
vxListPIF140011.VxList = "Лист Е";
vxListPIF140011.CaptionPointStart = 0;
vxListPIF140011M.MainValidator = vxListPIF140011;
// Sheet Ж uses the second filter field with the single value "8".
vxListInvestTov140011M = new TableListValidator(control==null?null:control.FindControl("vxListInvestTov140011",true),this);
vxListInvestTov140011M.CSRControlName = "Лист Ж";
vxListInvestTov140011M.CSRCaptionPoint = "";
vxListInvestTov140011M.CSRCaption = @"Сведения о включении доли в уставном/складочном капитале юридического лица 
в состав общего имущества участников договора инвестиционного товарищества 
";
vxListInvestTov140011M.CSRRecordType = "CSRObjectUL";
vxListInvestTov140011M.CSRRecordFilterByParent = false;
vxListInvestTov140011M.CSRRecordFilterByParent2 = false;
vxListInvestTov140011M.CSRRecordFilterField = "";
vxListInvestTov140011M.CSRRecordFilterField2 = "IdVidObj";
vxListInvestTov140011M.CSRRecordFilterValue = 0;
vxListInvestTov140011M.CSRRecordFilterValue1 = 0;
vxListInvestTov140011M.CSRRecordFilterValue2 = "8";
vxListInvestTov140011M.CSRRecordName = "UchrRF";
vxListInvestTov140011M.CSRScipGVxod = false;
vxListInvestTov140011M.IsVisible = true;
vxListInvestTov140011M.CSRSkipValidate = false;
vxListInvestTov140011M.CanBeEmpty = true;
vxListInvestTov140011M.Enabled = true;
vxListInvestTov140011M.Name = "vxListInvestTov140011";
vxListInvestTov140011M.CSRAutoIncrementField = "Num";
vxListInvestTov140011M.VxInfo = "";
vxListInvestTov140011M.VxForm = " Форма Р13014";
vxListInvestTov140011M.VxList = "Лист Ж";
vxListInvestTov140011M.CaptionPointStart = 0;
Controls.Add("vxListInvestTov140011", vxListInvestTov140011M);
vxListInvestTov140011 = new vxListInvestTov14001_(control==null?null:control.FindControl("vxListInvestTov140011",true),this);
vxListInvestTov140011.CSRControlName = "Лист Ж";
vxListInvestTov140011.CSRCaptionPoint = "";
vxListInvestTov140011.CSRCaption = @"Сведения о включении доли в уставном/складочном капитале юридического лица 
в состав общего имущества участников договора инвестиционного товарищества 
";
vxListInvestTov140011.CSRRecordType = "CSRObjectUL";
vxListInvestTov140011.CSRRecordFilterByParent = false;
vxListInvestTov140011.CSRRecordFilterByParent2 = false;
vxListInvestTov140011.CSRRecordFilterField = "";
vxListInvestTov140011.CSRRecordFilterField2 = "IdVidObj";
vxListInvestTov140011.CSRRecordFilterValue = 0;
vxListInvestTov140011.CSRRecordFilterValue1 = 0;
vxListInvestTov140011.CSRRecordFilterValue2 = "8";
vxListInvestTov140011.CSRRecordName = "UchrRF";
vxListInvestTov140011.CSRScipGVxod = false;
vxListInvestTov140011.IsVisible = true;
vxListInvestTov140011.CSRSkipValidate = false;
vxListInvestTov140011.CanBeEmpty = true;
vxListInvestTov140011.Enabled = true;
vxListInvestTov140011.Name = "vxListInvestTov140011";
vxListInvestTov140011.CSRAutoIncrementField = "Num";
vxListInvestTov140011.VxInfo = "";
vxListInvestTov140011.VxForm = " Форма Р13014";
vxListInvestTov140011.VxList = "Лист Ж";
vxListInvestTov140011.CaptionPointStart = 0;
vxListInvestTov140011M.MainValidator = vxListInvestTov140011;
// Sheet З has no wrapper; it is registered in Controls directly and sets no record name.
vxEditSvedCapitalSelf = new VxEditListSvedCapitalSelfDegr_(control==null?null:control.FindControl("vxEditSvedCapitalSelf",true),this);
vxEditSvedCapitalSelf.CSRControlName = "Лист З";
vxEditSvedCapitalSelf.CSRCaptionPoint = "";
vxEditSvedCapitalSelf.CSRCaption = @" Сведения о доле в уставном капитале
 общества с ограниченной ответственностью, принадлежащей обществу";
vxEditSvedCapitalSelf.CSRRecordType = "CSRObjectUL";
vxEditSvedCapitalSelf.CSRRecordFilterByParent = false;
vxEditSvedCapitalSelf.CSRRecordFilterByParent2 = false;
vxEditSvedCapitalSelf.CSRRecordFilterField = "";
vxEditSvedCapitalSelf.CSRRecordFilterField2 = "";
vxEditSvedCapitalSelf.CSRRecordFilterValue = 0;
vxEditSvedCapitalSelf.CSRRecordFilterValue1 = 0;
vxEditSvedCapitalSelf.CSRRecordFilterValue2 = "";
vxEditSvedCapitalSelf.CSRRecordName = "";
vxEditSvedCapitalSelf.CSRScipGVxod = false;
vxEditSvedCapitalSelf.IsVisible = true;
vxEditSvedCapitalSelf.CSRSkipValidate = false;
vxEditSvedCapitalSelf.CanBeEmpty = true;
vxEditSvedCapitalSelf.Enabled = true;
vxEditSvedCapitalSelf.Name = "vxEditSvedCapitalSelf";
vxEditSvedCapitalSelf.VxInfo = "";
vxEditSvedCapitalSelf.VxForm = "Форма Р13014";
vxEditSvedCapitalSelf.VxList = "Лист З";
vxEditSvedCapitalSelf.CaptionPointStart = 0;
Controls.Add("vxEditSvedCapitalSelf", vxEditSvedCapitalSelf);
// Sheet И leaves CSRRecordType empty, unlike the other wrapper pairs that use CSRObjectUL or
// CSRObjectGVxod, and filters Dolgn records by a four-value IdVidObj list.
vxListDolgn140011M = new TableListValidator(control==null?null:control.FindControl("vxListDolgn140011",true),this);
vxListDolgn140011M.CSRControlName = "Лист И";
vxListDolgn140011M.CSRCaptionPoint = "";
vxListDolgn140011M.CSRCaption = @"Сведения о лице, имеющем право без доверенности
действовать от имени юридического лица ";
vxListDolgn140011M.CSRRecordType = "";
vxListDolgn140011M.CSRRecordFilterByParent = false;
vxListDolgn140011M.CSRRecordFilterByParent2 = false;
vxListDolgn140011M.CSRRecordFilterField = "";
vxListDolgn140011M.CSRRecordFilterField2 = "IdVidObj";
vxListDolgn140011M.CSRRecordFilterValue = 0;
vxListDolgn140011M.CSRRecordFilterValue1 = 0;
vxListDolgn140011M.CSRRecordFilterValue2 = "103|101|102|113";
vxListDolgn140011M.CSRRecordName = "Dolgn";
vxListDolgn140011M.CSRScipGVxod = false;
vxListDolgn140011M.IsVisible = true;
vxListDolgn140011M.CSRSkipValidate = false;
vxListDolgn140011M.CanBeEmpty = true;
vxListDolgn140011M.Enabled = true;
vxListDolgn140011M.Name = "vxListDolgn140011";
vxListDolgn140011M.CSRAutoIncrementField = "Num";
vxListDolgn140011M.VxInfo = "";
vxListDolgn140011M.VxForm = " Форма Р13014";
vxListDolgn140011M.VxList = "Лист И";
vxListDolgn140011M.CaptionPointStart = 0;
Controls.Add("vxListDolgn140011", vxListDolgn140011M);
vxListDolgn140011 = new vxListDolgn14001_(control==null?null:control.FindControl("vxListDolgn140011",true),this);
vxListDolgn140011.CSRControlName = "Лист И";
vxListDolgn140011.CSRCaptionPoint = "";
vxListDolgn140011.CSRCaption = @"Сведения о лице, имеющем право без доверенности
действовать от имени юридического лица ";
vxListDolgn140011.CSRRecordType = "";
vxListDolgn140011.CSRRecordFilterByParent = false;
vxListDolgn140011.CSRRecordFilterByParent2 = false;
vxListDolgn140011.CSRRecordFilterField = "";
vxListDolgn140011.CSRRecordFilterField2 = "IdVidObj";
vxListDolgn140011.CSRRecordFilterValue = 0;
vxListDolgn140011.CSRRecordFilterValue1 = 0;
vxListDolgn140011.CSRRecordFilterValue2 = "103|101|102|113";
vxListDolgn140011.CSRRecordName = "Dolgn";
vxListDolgn140011.CSRScipGVxod = false;
vxListDolgn140011.IsVisible = true;
vxListDolgn140011.CSRSkipValidate = false;
vxListDolgn140011.CanBeEmpty = true;
vxListDolgn140011.Enabled = true;
vxListDolgn140011.Name = "vxListDolgn140011";
vxListDolgn140011.CSRAutoIncrementField = "Num";
vxListDolgn140011.VxInfo = "";
vxListDolgn140011.VxForm = " Форма Р13014";
vxListDolgn140011.VxList = "Лист И";
vxListDolgn140011.CaptionPointStart = 0;
vxListDolgn140011M.MainValidator = vxListDolgn140011;
// Sheet К has no wrapper and is bound to record OKVED; the flags and captions that follow are
// specific to VxEditListOKVED_.
vxEditListOKVED1 = new VxEditListOKVED_(control==null?null:control.FindControl("vxEditListOKVED1",true),this);
vxEditListOKVED1.CSRControlName = "Лист К";
vxEditListOKVED1.CSRCaptionPoint = "";
vxEditListOKVED1.CSRCaption = @"Сведения о кодах по Общероссийскому
классификатору видов экономической деятельности";
vxEditListOKVED1.CSRRecordType = "";
vxEditListOKVED1.CSRRecordFilterByParent = false;
vxEditListOKVED1.CSRRecordFilterByParent2 = false;
vxEditListOKVED1.CSRRecordFilterField = "";
vxEditListOKVED1.CSRRecordFilterField2 = "";
vxEditListOKVED1.CSRRecordFilterValue = 0;
vxEditListOKVED1.CSRRecordFilterValue1 = 0;
vxEditListOKVED1.CSRRecordFilterValue2 = "";
vxEditListOKVED1.CSRRecordName = "OKVED";
vxEditListOKVED1.CSRScipGVxod = false;
vxEditListOKVED1.IsVisible = true;
vxEditListOKVED1.CSRSkipValidate = false;
vxEditListOKVED1.CanBeEmpty = true;
vxEditListOKVED1.Enabled = true;
vxEditListOKVED1.Name = "vxEditListOKVED1";
// IsOKVED2, CSRCapInv11, LabelsInv, CSRCapPoint11 and CSRIsOKVEDIskl are only set here and are not
// read elsewhere in this class.
vxEditListOKVED1.IsOKVED2 = true;
vxEditListOKVED1.CSRCapInv11 = false;
vxEditListOKVED1.LabelsInv = true;
vxEditListOKVED1.CSRCapPoint11 = "1";
vxEditListOKVED1.CSRCap11First = "Код основного вида деятельности";
vxEditListOKVED1.CSRCap11Second = "Коды дополнительных видов деятельности";
vxEditListOKVED1.CSRIsOKVEDIskl = true;
vxEditListOKVED1.VxInfo = "";
vxEditListOKVED1.VxForm = "Форма Р13014";
vxEditListOKVED1.VxList = "Лист К";
vxEditListOKVED1.CaptionPointStart = 0;
Controls.Add("vxEditListOKVED1", vxEditListOKVED1);
// Sheet Л filters Fil records by a two-value IdVidObj list.
vxListFil130141M = new TableListValidator(control==null?null:control.FindControl("vxListFil130141",true),this);
vxListFil130141M.CSRControlName = "Лист Л";
vxListFil130141M.CSRCaptionPoint = "";
vxListFil130141M.CSRCaption = "Сведения о филиале/представительстве";
vxListFil130141M.CSRRecordType = "CSRObjectUL";
vxListFil130141M.CSRRecordFilterByParent = false;
vxListFil130141M.CSRRecordFilterByParent2 = false;
vxListFil130141M.CSRRecordFilterField = "";
vxListFil130141M.CSRRecordFilterField2 = "IdVidObj";
vxListFil130141M.CSRRecordFilterValue = 0;
vxListFil130141M.CSRRecordFilterValue1 = 0;
vxListFil130141M.CSRRecordFilterValue2 = "100080|100081";
vxListFil130141M.CSRRecordName = "Fil";
vxListFil130141M.CSRScipGVxod = false;
vxListFil130141M.IsVisible = true;
vxListFil130141M.CSRSkipValidate = false;
vxListFil130141M.CanBeEmpty = true;
vxListFil130141M.Enabled = true;
vxListFil130141M.Name = "vxListFil130141";
vxListFil130141M.CSRAutoIncrementField = "Num";
vxListFil130141M.VxInfo = "";
vxListFil130141M.VxForm = " Форма Р13014";
vxListFil130141M.VxList = "Лист Л";
vxListFil130141M.CaptionPointStart = 0;
Controls.Add("vxListFil130141", vxListFil130141M);
vxListFil130141 = new VxListFil13014_(control==null?null:control.FindControl("vxListFil130141",true),this);
vxListFil130141.CSRControlName = "Лист Л";
vxListFil130141.CSRCaptionPoint = "";
vxListFil130141.CSRCaption = "Сведения о филиале/представительстве";
vxListFil130141.CSRRecordType = "CSRObjectUL";
vxListFil130141.CSRRecordFilterByParent = false;
vxListFil130141.CSRRecordFilterByParent2 = false;
vxListFil130141.CSRRecordFilterField = "";
vxListFil130141.CSRRecordFilterField2 = "IdVidObj";
vxListFil130141.CSRRecordFilterValue = 0;
vxListFil130141.CSRRecordFilterValue1 = 0;
vxListFil130141.CSRRecordFilterValue2 = "100080|100081";
vxListFil130141.CSRRecordName = "Fil";
vxListFil130141.CSRScipGVxod = false;
vxListFil130141.IsVisible = true;
vxListFil130141.CSRSkipValidate = false;
vxListFil130141.CanBeEmpty = true;
vxListFil130141.Enabled = true;
vxListFil130141.Name = "vxListFil130141";
vxListFil130141.CSRAutoIncrementField = "Num";
vxListFil130141.VxInfo = "";
vxListFil130141.VxForm = " Форма Р13014";
vxListFil130141.VxList = "Лист Л";
vxListFil130141.CaptionPointStart = 0;
vxListFil130141M.MainValidator = vxListFil130141;
// Sheet М has no wrapper and no record binding; whether it may be filled or must be filled is
// decided by vxListObjection1_ValidateCSR.
vxListObjection1 = new vxListObjection_(control==null?null:control.FindControl("vxListObjection1",true),this);
vxListObjection1.CSRControlName = "Лист М";
vxListObjection1.CSRCaptionPoint = "";
vxListObjection1.CSRCaption = "Ограничение доступа к сведениям о юридическом лице";
vxListObjection1.CSRRecordType = "";
vxListObjection1.CSRRecordFilterByParent = false;
vxListObjection1.CSRRecordFilterByParent2 = false;
vxListObjection1.CSRRecordFilterField = "";
vxListObjection1.CSRRecordFilterField2 = "";
vxListObjection1.CSRRecordFilterValue = 0;
vxListObjection1.CSRRecordFilterValue1 = 0;
vxListObjection1.CSRRecordFilterValue2 = "";
vxListObjection1.CSRRecordName = "";
vxListObjection1.CSRScipGVxod = false;
vxListObjection1.IsVisible = true;
vxListObjection1.CSRSkipValidate = false;
vxListObjection1.CanBeEmpty = true;
vxListObjection1.Enabled = true;
vxListObjection1.Name = "vxListObjection1";
vxListObjection1.VxInfo = "";
vxListObjection1.VxForm = " Форма Р13014";
vxListObjection1.VxList = "Лист М";
vxListObjection1.CaptionPointStart = 0;
Controls.Add("vxListObjection1", vxListObjection1);
// Sheet Н: CanBeEmpty starts true here, and vxEditCase4_ValueChanged sets it to false on this
// wrapper only when vxEditCase4 holds 5.
vxListZaim1M = new TableListValidator(control==null?null:control.FindControl("vxListZaim1",true),this);
vxListZaim1M.CSRControlName = "Лист Н";
vxListZaim1M.CSRCaptionPoint = "";
// A regular literal, so the caption ends with a carriage return and line feed.
vxListZaim1M.CSRCaption = "Сведения о договоре конвертируемого займа \r\n";
vxListZaim1M.CSRRecordType = "";
vxListZaim1M.CSRRecordFilterByParent = false;
vxListZaim1M.CSRRecordFilterByParent2 = false;
vxListZaim1M.CSRRecordFilterField = "IdVidObj";
vxListZaim1M.CSRRecordFilterField2 = "";
vxListZaim1M.CSRRecordFilterValue = 0;
vxListZaim1M.CSRRecordFilterValue1 = 580;
vxListZaim1M.CSRRecordFilterValue2 = "";
vxListZaim1M.CSRRecordName = "UchrZalogDolya";
vxListZaim1M.CSRScipGVxod = false;
vxListZaim1M.IsVisible = true;
vxListZaim1M.CSRSkipValidate = false;
vxListZaim1M.CanBeEmpty = true;
vxListZaim1M.Enabled = true;
vxListZaim1M.Name = "vxListZaim1";
vxListZaim1M.CSRAutoIncrementField = "Num";
vxListZaim1M.VxInfo = "";
vxListZaim1M.VxForm = " Форма Р13014";
vxListZaim1M.VxList = "Лист Н";
vxListZaim1M.CaptionPointStart = 0;
Controls.Add("vxListZaim1", vxListZaim1M);
vxListZaim1 = new vxListZaim_(control==null?null:control.FindControl("vxListZaim1",true),this);
vxListZaim1.CSRControlName = "Лист Н";
vxListZaim1.CSRCaptionPoint = "";
vxListZaim1.CSRCaption = "Сведения о договоре конвертируемого займа \r\n";
vxListZaim1.CSRRecordType = "";
vxListZaim1.CSRRecordFilterByParent = false;
vxListZaim1.CSRRecordFilterByParent2 = false;
vxListZaim1.CSRRecordFilterField = "IdVidObj";
vxListZaim1.CSRRecordFilterField2 = "";
vxListZaim1.CSRRecordFilterValue = 0;
vxListZaim1.CSRRecordFilterValue1 = 580;
vxListZaim1.CSRRecordFilterValue2 = "";
vxListZaim1.CSRRecordName = "UchrZalogDolya";
vxListZaim1.CSRScipGVxod = false;
vxListZaim1.IsVisible = true;
vxListZaim1.CSRSkipValidate = false;
vxListZaim1.CanBeEmpty = true;
vxListZaim1.Enabled = true;
vxListZaim1.Name = "vxListZaim1";
vxListZaim1.CSRAutoIncrementField = "Num";
vxListZaim1.VxInfo = "";
vxListZaim1.VxForm = " Форма Р13014";
vxListZaim1.VxList = "Лист Н";
vxListZaim1.CaptionPointStart = 0;
vxListZaim1M.MainValidator = vxListZaim1;
// Sheet О has no wrapper and an empty CSRAutoIncrementField, unlike the wrapped sheets that use
// Num.
vxListTextZaim1 = new vxListTextZaim_(control==null?null:control.FindControl("vxListTextZaim1",true),this);
vxListTextZaim1.CSRControlName = "Лист О";
vxListTextZaim1.CSRCaptionPoint = "";
vxListTextZaim1.CSRCaption = "Изменения, вносимые в учредительный документ юридического лица";
vxListTextZaim1.CSRRecordType = "";
vxListTextZaim1.CSRRecordFilterByParent = false;
vxListTextZaim1.CSRRecordFilterByParent2 = false;
vxListTextZaim1.CSRRecordFilterField = "";
vxListTextZaim1.CSRRecordFilterField2 = "";
vxListTextZaim1.CSRRecordFilterValue = 0;
vxListTextZaim1.CSRRecordFilterValue1 = 0;
vxListTextZaim1.CSRRecordFilterValue2 = "";
vxListTextZaim1.CSRRecordName = "";
vxListTextZaim1.CSRScipGVxod = false;
vxListTextZaim1.IsVisible = true;
vxListTextZaim1.CSRSkipValidate = false;
vxListTextZaim1.CanBeEmpty = true;
vxListTextZaim1.Enabled = true;
vxListTextZaim1.Name = "vxListTextZaim1";
vxListTextZaim1.CSRAutoIncrementField = "";
vxListTextZaim1.VxInfo = "";
vxListTextZaim1.VxForm = " Форма Р13014";
vxListTextZaim1.VxList = "Лист О";
vxListTextZaim1.CaptionPointStart = 0;
Controls.Add("vxListTextZaim1", vxListTextZaim1);
// Sheet П is configured as not allowed to be empty; BeforeSetGVxod switches ShowNotary on its list
// validator, not on this wrapper.
vxListZayav130141M = new TableListValidator(control==null?null:control.FindControl("vxListZayav130141",true),this);
vxListZayav130141M.CSRControlName = "Лист П";
vxListZayav130141M.CSRCaptionPoint = "";
vxListZayav130141M.CSRCaption = "Сведения о заявителе";
vxListZayav130141M.CSRRecordType = "CSRObjectUL";
vxListZayav130141M.CSRRecordFilterByParent = false;
vxListZayav130141M.CSRRecordFilterByParent2 = false;
vxListZayav130141M.CSRRecordFilterField = "";
vxListZayav130141M.CSRRecordFilterField2 = "";
vxListZayav130141M.CSRRecordFilterValue = 0;
vxListZayav130141M.CSRRecordFilterValue1 = 0;
vxListZayav130141M.CSRRecordFilterValue2 = "";
vxListZayav130141M.CSRRecordName = "GOtpr";
vxListZayav130141M.CSRScipGVxod = false;
vxListZayav130141M.IsVisible = true;
vxListZayav130141M.CSRSkipValidate = false;
vxListZayav130141M.CanBeEmpty = false;
vxListZayav130141M.Enabled = true;
vxListZayav130141M.Name = "vxListZayav130141";
vxListZayav130141M.CSRAutoIncrementField = "Num";
vxListZayav130141M.VxInfo = "";
vxListZayav130141M.VxForm = " Форма Р13014";
vxListZayav130141M.VxList = "Лист П";
vxListZayav130141M.CaptionPointStart = 0;
Controls.Add("vxListZayav130141", vxListZayav130141M);
vxListZayav130141 = new vxListZayav13014_(control==null?null:control.FindControl("vxListZayav130141",true),this);
vxListZayav130141.CSRControlName = "Лист П";
vxListZayav130141.CSRCaptionPoint = "";
vxListZayav130141.CSRCaption = "Сведения о заявителе";
vxListZayav130141.CSRRecordType = "CSRObjectUL";
vxListZayav130141.CSRRecordFilterByParent = false;
vxListZayav130141.CSRRecordFilterByParent2 = false;
vxListZayav130141.CSRRecordFilterField = "";
vxListZayav130141.CSRRecordFilterField2 = "";
vxListZayav130141.CSRRecordFilterValue = 0;
vxListZayav130141.CSRRecordFilterValue1 = 0;
vxListZayav130141.CSRRecordFilterValue2 = "";
vxListZayav130141.CSRRecordName = "GOtpr";
vxListZayav130141.CSRScipGVxod = false;
vxListZayav130141.IsVisible = true;
vxListZayav130141.CSRSkipValidate = false;
vxListZayav130141.CanBeEmpty = false;
vxListZayav130141.Enabled = true;
vxListZayav130141.Name = "vxListZayav130141";
vxListZayav130141.CSRAutoIncrementField = "Num";
vxListZayav130141.VxInfo = "";
vxListZayav130141.VxForm = " Форма Р13014";
vxListZayav130141.VxList = "Лист П";
vxListZayav130141.CaptionPointStart = 0;
vxListZayav130141M.MainValidator = vxListZayav130141;
// Documents wrapper, using record type CSRObjectGVxod and filtering GDok by VidPost; it is the
// only wrapper pair that does not assign CSRAutoIncrementField here.
vxEditListDoc1M = new TableListValidator(control==null?null:control.FindControl("vxEditListDoc1",true),this);
vxEditListDoc1M.CSRControlName = "Документы";
vxEditListDoc1M.CSRCaptionPoint = "";
vxEditListDoc1M.CSRCaption = @"Сведения о документах,
представленных при регистрации
";
vxEditListDoc1M.CSRRecordType = "CSRObjectGVxod";
vxEditListDoc1M.CSRRecordFilterByParent = false;
vxEditListDoc1M.CSRRecordFilterByParent2 = false;
vxEditListDoc1M.CSRRecordFilterField = "";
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
vxEditListDoc1M.VxForm = "Форма Р13014";
vxEditListDoc1M.VxList = "Документы";
vxEditListDoc1M.CaptionPointStart = 0;
Controls.Add("vxEditListDoc1", vxEditListDoc1M);
vxEditListDoc1 = new VxEditListDoc_(control==null?null:control.FindControl("vxEditListDoc1",true),this);
vxEditListDoc1.CSRControlName = "Документы";
vxEditListDoc1.CSRCaptionPoint = "";
vxEditListDoc1.CSRCaption = @"Сведения о документах,
представленных при регистрации
";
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
vxEditListDoc1.VxForm = "Форма Р13014";
vxEditListDoc1.VxList = "Документы";
vxEditListDoc1.CaptionPointStart = 0;
vxEditListDoc1M.MainValidator = vxEditListDoc1;
// Free comment block with record type CSRObjectGVxod and no record name.
vxComment1 = new VxComment_(control==null?null:control.FindControl("vxComment1",true),this);
vxComment1.CSRControlName = "";
vxComment1.CSRCaptionPoint = "";
vxComment1.CSRCaption = "";
vxComment1.CSRRecordType = "CSRObjectGVxod";
vxComment1.CSRRecordFilterByParent = false;
vxComment1.CSRRecordFilterByParent2 = false;
vxComment1.CSRRecordFilterField = "";
vxComment1.CSRRecordFilterField2 = "";
vxComment1.CSRRecordFilterValue = 0;
vxComment1.CSRRecordFilterValue1 = 0;
vxComment1.CSRRecordFilterValue2 = "";
vxComment1.CSRRecordName = "";
vxComment1.CSRScipGVxod = false;
vxComment1.IsVisible = true;
vxComment1.CSRSkipValidate = false;
vxComment1.CanBeEmpty = true;
vxComment1.Enabled = true;
vxComment1.Name = "vxComment1";
vxComment1.Colapsable = false;
vxComment1.Colapsed = false;
vxComment1.CSRCaptionPointSkip = false;
vxComment1.CSRCaptionPointStart = 0;
vxComment1.CSRCaptionInvisible = false;
Controls.Add("vxComment1", vxComment1);
// The form's own settings are assigned last, after all children are built and registered; its Name
// "R13214" differs from the form caption text used in CSRControlName.
CSRControlName = "Форма Р13014";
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
CSRRecordName = "UL";
CSRScipGVxod = false;
IsVisible = true;
CSRSkipValidate = false;
CanBeEmpty = false;
Enabled = true;
Name = "R13214";
// Set after the caption properties above; the form's CSRCaption is left empty.
CsrCaptionAutoSet = false;
}

/// <summary>
/// Wires the six ValidateCSR callbacks, each an EventValidateCSR delegate returning a ValidateRes
/// with a message and a stop flag.
/// </summary>
public override bool AfterSetGVxod()
{
// If the base step reports failure, no callback is attached and false is passed back to the
// caller.
if (!base.AfterSetGVxod()) {return false;}
// Assignment with = replaces any delegate already stored, so running this method again does not
// stack duplicate callbacks.
vxEditRecord3.ValidateCSR = new Ixrivo.Lorrara.Csr.CsrValidate.Validator.EventValidateCSR(vxEditRecord3_ValidateCSR);
vxEditRecord4.ValidateCSR = new Ixrivo.Lorrara.Csr.CsrValidate.Validator.EventValidateCSR(vxEditRecord4_ValidateCSR);
vxEditRecord5.ValidateCSR = new Ixrivo.Lorrara.Csr.CsrValidate.Validator.EventValidateCSR(vxEditRecord5_ValidateCSR);
vxEditTypedCharter2.ValidateCSR = new Ixrivo.Lorrara.Csr.CsrValidate.Validator.EventValidateCSR(vxEditTypedCharter2_ValidateCSR);
vxListObjection1.ValidateCSR = new Ixrivo.Lorrara.Csr.CsrValidate.Validator.EventValidateCSR(vxListObjection1_ValidateCSR);
vxListTextZaim1.ValidateCSR = new Ixrivo.Lorrara.Csr.CsrValidate.Validator.EventValidateCSR(vxListTextZaim1_ValidateCSR);
// Reached only when the base step succeeded and all six callbacks are in place.
return true;
}

/// <summary>
/// Attaches the ValueChanged handlers and runs each immediately, so the visibility and required
/// flags match the values already loaded rather than waiting for the first user change.
/// </summary>
public override bool SetChildGVxod()
{
 // The base result is kept and returned unchanged; the handler wiring below runs whatever the base
 // step returned.
 bool res=base.SetChildGVxod();
// Each handler replaces any earlier one through =, then is called once with a null sender; none of
// the handlers reads sender, so null works.
vxEditCase2_1.ValueChanged = new Ixrivo.Lorrara.Csr.CsrValidate.ValueChangedHandler(vxEditCase2_1_ValueChanged);
vxEditCase2_1_ValueChanged(null);
// vxEditCase2_1 is handled before the two item-3 selectors, so any collapse or Clear of
// vxEditRecord3 it performs has already happened when their handlers read their fields.
vxEditCase3_1.ValueChanged = new Ixrivo.Lorrara.Csr.CsrValidate.ValueChangedHandler(vxEditCase3_1_ValueChanged);
vxEditCase3_1_ValueChanged(null);
// vxEditCase3_1 runs before vxEditCase3_2, so a Clear of vxEditCase3_2 for value 3 happens before
// the vxEditCase3_2 handler reads its own field.
vxEditCase3_2.ValueChanged = new Ixrivo.Lorrara.Csr.CsrValidate.ValueChangedHandler(vxEditCase3_2_ValueChanged);
vxEditCase3_2_ValueChanged(null);
// vxEditCase4 and vxEditCase8 are independent of the other selectors, so their position in this
// sequence does not interact with the earlier calls.
vxEditCase4.ValueChanged = new Ixrivo.Lorrara.Csr.CsrValidate.ValueChangedHandler(vxEditCase4_ValueChanged);
vxEditCase4_ValueChanged(null);
vxEditCase8.ValueChanged = new Ixrivo.Lorrara.Csr.CsrValidate.ValueChangedHandler(vxEditCase8_ValueChanged);
vxEditCase8_ValueChanged(null);
 return res;
}

/// <summary>
/// Sets visibility, required flags and collapse state of item 2's parts and of item 3 from the
/// reason code in vxEditCase2_1. Each listed branch assigns the same set of properties, so the
/// result depends only on the current code and GVxod.PrzPPDGR, not on the previous code.
/// </summary>
private void vxEditCase2_1_ValueChanged(object sender)
{
// With no field, nothing is changed, and the state left by the previous call or by the constructor
// stays in force.
if (vxEditCase2_1.Field==null){return;}
switch(vxEditCase2_1.Field.AsInt)
{
// Reasons 121011 and 121041: the typed charter number is hidden and cleared, vxEditCase2_2 becomes
// required and visible, item 3 is expanded and the decision details are required.
case 121011:
case 121041:
vxEditTypedCharter2.IsVisible = false;
vxEditTypedCharter2.Clear();
vxEditCase2_2.IsVisible = true;
// 121011 and 121041 are the only codes that make vxEditCase2_2 required.
vxEditCase2_2.CanBeEmpty=false;
vxEditBase2_1.IsVisible =true;
vxEditRecord3.Colapsed = false;
vxEditSvedReshDok1.CanBeEmpty=false;
vxEditSvedReshDok1.IsVisibleEnabled=true;
break;
// Reason 121071 is the code tested by vxEditTypedCharter2_ValidateCSR and
// vxEditRecord5_ValidateCSR; the error text of the latter calls it reason «3». The typed charter
// number is shown, while vxEditCase2_2 is hidden and made optional without being cleared.
case 121071:
vxEditTypedCharter2.IsVisible = true;
vxEditCase2_2.IsVisible = false;
vxEditCase2_2.CanBeEmpty=true;
vxEditBase2_1.IsVisible =false;
vxEditRecord3.Colapsed = false;
vxEditSvedReshDok1.CanBeEmpty=false;
vxEditSvedReshDok1.IsVisibleEnabled=true;
break;
// Reason 122011 collapses item 3 only when GVxod.PrzPPDGR is set; for example PrzPPDGR true gives
// Colapsed true and item 3 is cleared, PrzPPDGR false keeps it expanded with its contents.
case 122011:
vxEditTypedCharter2.IsVisible = false;
vxEditTypedCharter2.Clear();
vxEditCase2_2.IsVisible = false;
vxEditCase2_2.CanBeEmpty=true;
vxEditBase2_1.IsVisible =false;
vxEditRecord3.Colapsed = GVxod.PrzPPDGR;
  // Clear runs only in the collapsed case, after Colapsed has been assigned from the flag.
  if(vxEditRecord3.Colapsed==true){vxEditRecord3.Clear();}
vxEditSvedReshDok1.CanBeEmpty=false;
vxEditSvedReshDok1.IsVisibleEnabled=true;
break;
// Reason 122040 always collapses and clears item 3, and is the only listed code that makes the
// decision details optional and sets IsVisibleEnabled to false.
case 122040:
vxEditTypedCharter2.IsVisible = false;
vxEditTypedCharter2.Clear();
vxEditCase2_2.IsVisible = false;
vxEditCase2_2.CanBeEmpty=true;
vxEditBase2_1.IsVisible =false;
vxEditRecord3.Colapsed = true;
vxEditRecord3.Clear();
vxEditSvedReshDok1.CanBeEmpty=true;
vxEditSvedReshDok1.IsVisibleEnabled=false;
break;
// Any other code, including values not in the list above, shows every part, makes all of them
// optional, expands item 3 and clears nothing.
default:
vxEditTypedCharter2.IsVisible = true;
vxEditCase2_2.IsVisible = true;
vxEditCase2_2.CanBeEmpty=true;
vxEditBase2_1.IsVisible =true;
vxEditRecord3.Colapsed = false;
vxEditSvedReshDok1.CanBeEmpty=true;
vxEditSvedReshDok1.IsVisibleEnabled=true;
break;
}
}

/// <summary>
/// Shows and requires, or hides and clears, the second item-3 selector according to the first.
/// </summary>
private void vxEditCase3_1_ValueChanged(object sender)
{
// Without a field the second selector keeps whatever state it had.
if (vxEditCase3_1.Field==null){return;}
switch(vxEditCase3_1.Field.AsInt)
{
// Value 1 makes vxEditCase3_2 visible and required.
case 1:vxEditCase3_2.IsVisible = true;
vxEditCase3_2.CanBeEmpty=false;
break;
// Value 3 hides vxEditCase3_2, makes it optional and clears it, so no earlier choice remains in
// the hidden selector.
case 3:vxEditCase3_2.IsVisible = false;
vxEditCase3_2.CanBeEmpty=true;
vxEditCase3_2.Clear();
break;
// Other values tie visibility to GVxod.PrzPPDGR: with the flag set the selector is hidden and
// cleared, with it clear the selector stays visible; in both cases it becomes optional.
default:vxEditCase3_2.IsVisible = (!GVxod.PrzPPDGR);
   if (GVxod.PrzPPDGR){vxEditCase3_2.Clear();}
vxEditCase3_2.CanBeEmpty = true;
 break;
}
}

/// <summary>
/// Reverse direction of the item-3 link: values 1 and 3 of the second selector make the first one
/// required.
/// </summary>
private void vxEditCase3_2_ValueChanged(object sender)
{
if (vxEditCase3_2.Field==null){return;}
switch(vxEditCase3_2.Field.AsInt)
{
// The caption of vxEditCase3_1 becomes a single space for values 1 and 3; the default branch does
// not set it back, so it stays a space once set.
case 1: vxEditCase3_1.CSRCaption= " ";
		vxEditCase3_1.CanBeEmpty=false;
		break;
case 3: vxEditCase3_1.CSRCaption= " ";
		vxEditCase3_1.CanBeEmpty=false;
		break;
// Any other value makes vxEditCase3_1 optional again.
default:vxEditCase3_1.CanBeEmpty=true;
		break;
}
}

/// <summary>
/// Adjusts the amount of item 4 and the required flags of sheets Н and О from the value of
/// vxEditCase4.
/// </summary>
private void vxEditCase4_ValueChanged(object sender)
{
// Without a field nothing is changed, and vxEditCapitalSize4 keeps the CanBeEmpty false set in the
// constructor.
if (vxEditCase4.Field==null){return;}
// The switch works on the value minus 2: value 2 gives case 0, 3 gives 1, 4 gives 2 and 5 gives 3;
// 0, 1, 6 and higher fall to default.
switch(vxEditCase4.Field.AsInt - 2)
{
case 0:
// Values 2 and 3 hide and clear the amount only when GVxod.PrzPPDGR is set; with the flag clear,
// IsVisible keeps its previous state while the amount and both sheets become optional.
case 1:if (GVxod.PrzPPDGR){vxEditCapitalSize4.IsVisible=false;
			vxEditCapitalSize4.Clear();}
		vxEditCapitalSize4.CanBeEmpty=true;
		vxListTextZaim1.CanBeEmpty = true;
		vxListZaim1M.CanBeEmpty = true;
		break;
// Value 4 shows the amount and requires it while leaving sheets Н and О optional; this matches
// vxEditRecord4_ValidateCSR, which allows an amount only for 4 and 5.
case 2:vxEditCapitalSize4.IsVisible=true;
		vxEditCapitalSize4.CanBeEmpty=false;
		vxListTextZaim1.CanBeEmpty = true;
		vxListZaim1M.CanBeEmpty = true;
		break;
// Value 5 requires the amount and sheet Н; sheet О is made required only when GVxod.PrzPPDGR is
// set, otherwise its CanBeEmpty keeps the value from before. vxListTextZaim1_ValidateCSR accepts
// sheet О content only for this value.
case 3:vxEditCapitalSize4.IsVisible=true;
		vxEditCapitalSize4.CanBeEmpty=false;
		if (GVxod.PrzPPDGR){vxListTextZaim1.CanBeEmpty = false;}
		vxListZaim1M.CanBeEmpty = false;
		break;
// Values outside 2 to 5 show the amount and make it and both sheets optional.
default: vxEditCapitalSize4.IsVisible=true;
		vxEditCapitalSize4.CanBeEmpty=true;
		vxListTextZaim1.CanBeEmpty = true;
		vxListZaim1M.CanBeEmpty = true;
		break;
}
}

/// <summary>
/// Links the email field of item 8 to its selector.
/// </summary>
private void vxEditCase8_ValueChanged(object sender)
{
// Without a field Mail8 keeps its previous state.
if (vxEditCase8.Field==null){return;}
switch(vxEditCase8.Field.AsInt)
{
// Value 1 shows the email field and requires it.
case 1: Mail8.IsVisible = true;
		Mail8.CanBeEmpty=false;
		break;
// Value 2 hides the email field, makes it optional and clears it.
case 2: Mail8.IsVisible = false;
		Mail8.CanBeEmpty=true; 
		Mail8.Clear();
		break;
// Other values show the field but leave it optional.
default:Mail8.IsVisible = true;
		Mail8.CanBeEmpty=true;
		break;
}
}

/// <summary>
/// The flag that decides ShowNotary is read from the gVxod argument, not from the GVxod property
/// used by the other methods.
/// </summary>
protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
{
// When the base step reports failure, ShowNotary is left untouched and false is returned.
if(!base.BeforeSetGVxod(gVxod)){return false;}
// The notary section on the applicant sheet is hidden only when PrzPPDGR is set, and shown again
// when the flag is clear.
if (gVxod.PrzPPDGR) {vxListZayav130141.ShowNotary=false;}
else {vxListZayav130141.ShowNotary=true;}
// Returned only after the notary visibility has been set for the given flag.
return true;
}

/// <summary>
/// Warns when the typed charter number is 0 while reason 121071 is selected and GVxod.PrzPPDGR is
/// set. Both Field objects are dereferenced without a null check, so both must be non-null when
/// this runs.
/// </summary>
private ValidateRes vxEditTypedCharter2_ValidateCSR(out string mes, out bool stopValidate)
{
// Every callback in this class starts with an empty message and never sets stopValidate to true.
stopValidate =false ;mes="";
ValidateRes res = ValidateRes.Ok;
// Example: number 0, reason 121071, PrzPPDGR true gives Warning; any non-zero number, another
// reason or the flag clear gives Ok.
if ((vxEditTypedCharter2.Field.AsInt==0)&&(vxEditCase2_1.Field.AsInt==121071)&&(GVxod.PrzPPDGR))
{
	mes += @"Предупреждение: Обратите внимание, что если ООО не будет действовать на основании типового устава, в составе документов наряду с заявлением должен быть предоставлен учредительный документ юридического лица (устав); ";
	// A Warning, not an Error, for the same inputs that the other callbacks would treat as a hard
	// conflict.
	res = ValidateRes.Warning;
}
return res;
}

/// <summary>
/// Reports an error when an amount is entered although vxEditCase4 holds neither 4 nor 5.
/// </summary>
private ValidateRes vxEditRecord4_ValidateCSR(out string mes, out bool stopValidate)
{
stopValidate =false ;mes="";
ValidateRes res = ValidateRes.Ok;
// No selector value means no check, so Ok is returned.
if (vxEditCase4.Field==null){return res;}
// Example: value 3 with an amount entered gives Error; value 4 or 5, or an empty amount, gives Ok.
// The message calls values 4 and 5 «3» and «4».
if((vxEditCase4.Field.AsInt!=4)&&(vxEditCase4.Field.AsInt!=5)&&(!vxEditCapitalSize4.IsEmpty()))
{
mes +="Размер уставного/складочного капитала, уставного/паевого фонда указывается только при выборе «3» или «4» в причинах ; ";
res =ValidateRes.Error ;
}
return res;
}

/// <summary>
/// Warns when a typed charter number is set and item 3 is filled; vxEditTypedCharter2.Field must be
/// non-null, since AsInt is read without a check.
/// </summary>
private ValidateRes vxEditRecord3_ValidateCSR(out string mes, out bool stopValidate )
{
stopValidate =false ;mes="";
ValidateRes res = ValidateRes.Ok;
// Example: number 0 gives Ok whatever item 3 holds; a non-zero number with item 3 filled gives
// Warning.
if ((vxEditTypedCharter2.Field.AsInt != 0)&&(!vxEditRecord3.IsEmpty())) {
	mes += @"При указании номера типового устава, пункт не заполняется ; ";
	res = ValidateRes.Warning;
}
return res;
}

/// <summary>
/// Reports an error when item 5 is filled while reason 121071 is selected; vxEditCase2_1.Field must
/// be non-null here.
/// </summary>
private ValidateRes vxEditRecord5_ValidateCSR(out string mes, out bool stopValidate)
{
stopValidate =false ;mes="";
ValidateRes res = ValidateRes.Ok;
// Example: reason 121071 with item 5 empty gives Ok; any other reason gives Ok whatever item 5
// holds.
if ((vxEditCase2_1.Field.AsInt==121071)&&(!vxEditRecord5.IsEmpty()))
{
mes +="Если выбрана Причина представления заявления с цифрой «3», пункт не заполняется ; ";
res = ValidateRes.Error;
}
return res;
}

/// <summary>
/// Requires sheet М to be filled exactly when at least one ClosedSved entry of GetUL() has IdStatus
/// 1, but only when GVxod.PrzPPDGR is set.
/// </summary>
private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate )
{
stopValidate =false ;mes="";
ValidateRes res = ValidateRes.Ok;
// A null result from GetUL or a clear PrzPPDGR skips both checks and returns Ok.
var UL = GetUL();
if ((UL != null)&&(GVxod.PrzPPDGR)) {
	if (!vxListObjection1.IsEmpty()) {
		// Count() == 0 means no entry has IdStatus 1; filled sheet М with no such entry is an
		// error.
		if (UL.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() == 0) {
			// mes is assigned, not appended, which gives the same text because it starts empty.
			mes = "Может заполняться только в случае, если хотя бы где-то на форме проставлен признак Ограничение доступа к сведениям";
			res = ValidateRes.Error;
		}
	}
	else if (UL.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() > 0) {
		// The reverse case: an empty sheet М while at least one entry has IdStatus 1 is also an
		// error. Example: one entry with IdStatus 1 and an empty sheet fails here, the same entry
		// with a filled sheet gives Ok.
		mes = "Лист должен быть заполнен, т.к. где-то на форме проставлен признак Ограничение доступа к сведениям";
		res = ValidateRes.Error;
	}
}
return res;
}

/// <summary>
/// Accepts content on sheet О only when vxEditCase4 holds 5, and checks this only when GetUL()
/// returns an object and GVxod.PrzPPDGR is set.
/// </summary>
private ValidateRes vxListTextZaim1_ValidateCSR(out string mes, out bool stopValidate)
{
stopValidate =false ;mes="";
ValidateRes res = ValidateRes.Ok;
if((GetUL()!=null)&&(GVxod.PrzPPDGR))
	{
	// Inside the checked branch, a missing selector value means no check and Ok.
	if (vxEditCase4.Field==null){return res;}
	// Thanks to &&, the selector value is compared only when sheet О is filled. Example: filled
	// sheet with value 4 gives Error, with value 5 gives Ok; the message calls value 5 «4».
	if (!vxListTextZaim1.IsEmpty()&&(vxEditCase4.Field.AsInt != 5))
	{
	mes +="Может заполняться только в случае, если на листе Форма в п.4 выбрано значение «4» ";
	res = ValidateRes.Error;
	}
	
	}
	return res;
}

/// <summary>
/// Runs the base validation, then adds the form-wide address rule and stores the combined result.
/// </summary>
public override ValidateRes AfterValidate()
{
var Res = base.AfterValidate();
// The message from the base pass is kept so the address rule appends to it rather than replacing
// it.
string res = ValidateMessage;

// Because of &&, the cast and the PrzMNCh read happen only when the address field is empty; the
// Record must then be a RecordULAdrMN, or the cast throws InvalidCastException. PrzMNCh is the
// same field name item 6 edits through vxEditCase6.
if (vxListAddress1.vxEditAdrFiasMN1.IsEmpty() && ((RecordULAdrMN)vxListAddress1.vxEditAdrFiasMN1.Record).PrzMNCh.Value == 1) {
	// The text is appended directly after the base message.
	res += "При указании в п.6 Листа Форма значения «1», в Листе Б должен быть заполнен п.1";
	// This overrides the base result, so a base Ok or Warning becomes Error when the address is
	// missing.
	Res = ValidateRes.Error;
}
// Stores the result and text on the form before returning, so both the caller and the form see the
// same outcome.
SetValidateRes(Res, res);
return Res;
}
}
}
