/*
 * Builds the validator tree for form Р17001 in one constructor. Numbered items 1 to 9 of the title
 * sheet hang under the base form's vxEditMainList, and items 2, 7, 8 and 9 nest field editors one
 * level deeper. Sheets А to И, Документы and Комментарии are added to the form's own Controls.
 * Each validator receives the UI control found by name under the matching parent control, or null
 * when the constructor gets no control, and the parent validator it belongs to. Most sheets are a
 * wrapper paired with a typed sheet validator through MainValidator, and field filters such as
 * IdVidObj and VidPost split records between sheets.
 */
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CommunicationContract;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/// <summary>
/// Derives from VxEditForm_ and does all of its setup in the constructor. The public fields keep
/// references to the created validators, so each one can be reached by field as well as through the
/// Controls collections it was added to.
/// </summary>
public class R17001_ : VxEditForm_
{

/// <summary>
/// Item 9 section. It is the parent of vxEditStringDouble1, which goes into this section's Controls
/// rather than into vxEditMainList.
/// </summary>
public VxEditRecord_ vxEditSvedULEGRUL161;
/// <summary>
/// OGRN and INN editor nested in item 9. Its control is looked up under the control named
/// vxEditSvedULEGRUL161.
/// </summary>
public VxEditStringDouble_ vxEditStringDouble1;
/// <summary>
/// Item 8 section on the Capital record. It holds vxEditCapitalSize1 and vxEditCase2.
/// </summary>
public VxEditRecord_ vxEditRecord1;
/// <summary>
/// Item 8.1 amount editor, which writes Summa of the Capital record.
/// </summary>
public VxEditCapitalSize_ vxEditCapitalSize1;
/// <summary>
/// Unnumbered capital-kind editor inside item 8. It is a separate object from vxEditCase1, which
/// belongs to item 4.
/// </summary>
public VxEditCase_ vxEditCase2;
/// <summary>
/// Item 7 section and parent of vxEditString2.
/// </summary>
public VxEditRecord_ vxEditRecord3;
/// <summary>
/// Item 7.1 editor for the EMail field.
/// </summary>
public VxEditString_ vxEditString2;
/// <summary>
/// Item 6 address validator on the Adr record.
/// </summary>
public VxEditAdrFias2_ vxEditAdrFias1;
/// <summary>
/// Item 5 location validator on the AdrMN record. Its class is different from the one used for item
/// 6.
/// </summary>
public VxEditAdrFias2MN_ vxEditAdrFiasMN1;
/// <summary>
/// Item 4 editor, which writes IdVidReg of OldReg.
/// </summary>
public VxEditCase_ vxEditCase1;
/// <summary>
/// Item 3 editor, which writes INN of OldReg.
/// </summary>
public VxEditINN_ vxEditINN1;
/// <summary>
/// Item 2 section on OldReg and parent of vxEditSpro, vxEditDate1 and vxEditString1.
/// </summary>
public VxEditRecord_ vxEditRecord2;
/// <summary>
/// Item 2.3 editor for IdRegOrg.
/// </summary>
public VxEditStringSpr_ vxEditSpro;
/// <summary>
/// Item 2.2 editor for DtReg.
/// </summary>
public VxEditDate_ vxEditDate1;
/// <summary>
/// Item 2.1 editor for RegNum.
/// </summary>
public VxEditString_ vxEditString1;
/// <summary>
/// Item 1 name validator, writing both names of the NameUL record.
/// </summary>
public VxEditNameULRus_ vxEditNameULRus1;
/// <summary>
/// Wrapper for sheet А. The form's Controls holds this object, not vxListUchrIUL110011, under the
/// key vxListUchrIUL110011.
/// </summary>
public TableListValidator vxListUchrIUL110011M;
/// <summary>
/// Typed sheet А validator. From the form's Controls it can be reached only through
/// vxListUchrIUL110011M.MainValidator.
/// </summary>
public VxListUchrUL11001_ vxListUchrIUL110011;
/// <summary>
/// Wrapper for sheet Б, stored in Controls under the key vxListUchrFL110011.
/// </summary>
public TableListValidator vxListUchrFL110011M;
/// <summary>
/// Typed sheet Б validator, linked to the wrapper above.
/// </summary>
public VxListUchrFL11001_ vxListUchrFL110011;
/// <summary>
/// Wrapper for sheet В, stored in Controls under the key vxListUchrRF110011.
/// </summary>
public TableListValidator vxListUchrRF110011M;
/// <summary>
/// Typed sheet В validator, linked to the wrapper above.
/// </summary>
public vxListUchrRF11001_ vxListUchrRF110011;
/// <summary>
/// Wrapper for sheet Г. It is a TableListValidator, like the wrappers of sheets А to Д.
/// </summary>
public TableListValidator vxEditMultiListPIF110011M;
/// <summary>
/// Typed sheet Г validator, linked to the wrapper above.
/// </summary>
public vxListPIF11001_ vxEditMultiListPIF110011;
/// <summary>
/// Wrapper for sheet Д, stored in Controls under the key vxListInvestTov110011.
/// </summary>
public TableListValidator vxListInvestTov110011M;
/// <summary>
/// Typed sheet Д validator, linked to the wrapper above.
/// </summary>
public vxListInvestTov11001_ vxListInvestTov110011;
/// <summary>
/// Wrapper for sheet Е, the only wrapper here typed MultiValidatorDolgn.
/// </summary>
public MultiValidatorDolgn vxEditMultiListDolgnFL110011M;
/// <summary>
/// Typed sheet Е validator, linked to the wrapper above.
/// </summary>
public vxListDolgn11001_ vxEditMultiListDolgnFL110011;
/// <summary>
/// Sheet Ж list, added to Controls directly with no wrapper.
/// </summary>
public VxEditList_ vxEditList1;
/// <summary>
/// The single control nested inside sheet Ж.
/// </summary>
public VxCapitalPartUL_ vxCapitalPartUL2;
/// <summary>
/// Sheet З list, added to Controls directly with no wrapper.
/// </summary>
public VxEditListOKVED_ vxEditListOKVED1;
/// <summary>
/// Wrapper for sheet И, stored in Controls under the key vxListZayav1516171.
/// </summary>
public TableListValidator vxListZayav1516171M;
/// <summary>
/// Typed sheet И validator, linked to the wrapper above.
/// </summary>
public VxListZayav151617_ vxListZayav1516171;
/// <summary>
/// Wrapper for the documents sheet, stored in Controls under the key vxEditListDoc1.
/// </summary>
public TableListValidator vxEditListDoc1M;
/// <summary>
/// Typed documents validator, linked to the wrapper above.
/// </summary>
public VxEditListDoc_ vxEditListDoc1;
/// <summary>
/// Comments sheet list, the last child added to the form.
/// </summary>
public VxEditList_ vxEditList2;



/// <summary>
/// The section controls are added to vxEditMainList from item 9 down to item 1, so their insertion
/// order is the reverse of the numbering. Each control carries its own CSRCaptionPoint, so the
/// printed numbers are given directly rather than counted from position. Keep both the point and
/// the Controls key in step when adding or moving an item.
/// </summary>
public R17001_(IValidator control, Validator parent) : base(control, parent)
{

// The title sheet is set up through the base form's vxEditMainList before any item exists. Items 1
// to 9 are then created with vxEditMainList as their parent and registered in its Controls.
vxEditMainList.CSRControlName = "Титульный лист";
// The title sheet has no caption point of its own. Its items carry 1 to 9, and every sheet below
// also leaves CSRCaptionPoint empty.
vxEditMainList.CSRCaptionPoint = "";
// The \r\n splits the heading over two lines. Item 4, item 2.3 and the headings of sheets В, Г, Д,
// Е, Ж and the documents sheet break their text the same way.
vxEditMainList.CSRCaption = "  Сообщение сведений о юридическом лице,\r\nзарегистрированном до 1 июля 2002 года";
// The title sheet works on CSRObjectUL, as do sheets А, Ж, З and И. The form itself and the
// documents sheet use CSRObjectGVxod instead.
vxEditMainList.CSRRecordType = "CSRObjectUL";
// Neither parent-based filter is used here. Every validator in this constructor sets both
// CSRRecordFilterByParent and CSRRecordFilterByParent2 to false.
vxEditMainList.CSRRecordFilterByParent = false;
vxEditMainList.CSRRecordFilterByParent2 = false;
// The title sheet selects records by IdVidObj equal to CSRRecordFilterValue1. The single-value
// filter uses CSRRecordFilterField with FilterValue1. The list filter uses CSRRecordFilterField2
// with a pipe-separated FilterValue2, as the participant sheets below do.
vxEditMainList.CSRRecordFilterField = "IdVidObj";
// The list filter is unused on the title sheet, since CSRRecordFilterField2 and
// CSRRecordFilterValue2 are both empty.
vxEditMainList.CSRRecordFilterField2 = "";
// CSRRecordFilterValue is 0 on every validator here. Non-zero single filter values all go into
// CSRRecordFilterValue1: 111 here, 202 for item 9, 90 inside sheet Ж, and 3, 7, 8 and 103 on
// sheets Б, Г, Д and Е.
vxEditMainList.CSRRecordFilterValue = 0;
vxEditMainList.CSRRecordFilterValue1 = 111;
vxEditMainList.CSRRecordFilterValue2 = "";
// No record name is set at sheet level. The items below name their own records, such as NameUL,
// OldReg, Adr, AdrMN, Adr.Contact, Capital and RDA.
vxEditMainList.CSRRecordName = "";
// CSRScipGVxod, IsVisible, CSRSkipValidate and Enabled are false, true, false and true on every
// validator built in this constructor, the form included.
vxEditMainList.CSRScipGVxod = false;
vxEditMainList.IsVisible = true;
vxEditMainList.CSRSkipValidate = false;
// The title sheet is required. Items 7, 8 and 9 each set CanBeEmpty to true, while items 1 to 6
// set it to false.
vxEditMainList.CanBeEmpty = false;
vxEditMainList.Enabled = true;
// The Name strings match the names passed to FindControl for the same validators. For example,
// item 9 is both named and looked up as vxEditSvedULEGRUL161.
vxEditMainList.Name = "vxEditMainList";
// Num is the auto-increment field for records created under this list. The sheet validators below
// use the same field name.
vxEditMainList.CSRAutoIncrementField = "Num";
// VxInfo is filled only on the title sheet. Every sheet below leaves VxInfo empty.
vxEditMainList.VxInfo = "lVxInfo Вх № 2104 от 22.04.2003";
// The same VxForm text appears on every sheet. It is also the form's own CSRControlName, set at
// the end of the constructor.
vxEditMainList.VxForm = "Форма Р17001";
// VxList is empty here. Each sheet sets VxList to the same text as its CSRControlName, for example
// Лист А, Документы or Комментарии.
vxEditMainList.VxList = "";
// CaptionPointStart is 0 here and on every sheet except Б, which starts at 6.
vxEditMainList.CaptionPointStart = 0;
// When control is null, the ?. short-circuits the whole chain and the validator gets a null
// control. When control is not null, both FindControl lookups run and the inner name is looked up
// under the outer one. The parent argument ties this section to vxEditMainList, and it must match
// the collection the section is added to.
vxEditSvedULEGRUL161 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL161",true), vxEditMainList){
CSRControlName = "9 Сведения о держателе реестра акционеров акционерного общества", CSRCaptionPoint = "9", CSRCaption = "Сведения о держателе реестра акционеров акционерного общества", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 202, CSRRecordFilterValue2 = "", CSRRecordName = "RDA", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditSvedULEGRUL161", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
};
// In each Controls.Add call of this constructor, the key is the same string as the added
// validator's Name. Sheet wrappers follow the same pattern, using the Name they share with their
// typed partner. Item 9 is the only section that sets CSRCaptionPointSkip to true, and it reads
// the RDA record filtered by IdVidObj 202.
vxEditMainList.Controls.Add("vxEditSvedULEGRUL161",vxEditSvedULEGRUL161);

// The two fields OGRN and INN share one editor. CanBeEmpty1 and CanBeEmpty2 govern each half
// separately, and FirstLen and SecondLen are left at 0.
vxEditStringDouble1 = new VxEditStringDouble_(control?.FindControl("vxEditSvedULEGRUL161", true).FindControl("vxEditStringDouble1",true), vxEditSvedULEGRUL161){
CSRControlName = " ОГРН", CSRCaptionPoint = "", CSRCaption = "ОГРН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditStringDouble1", CSRRecordField2Name = "INN", FirstLen = 0, SecondLen = 0, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "ИНН", CSRRecordFieldName = "OGRN", CSRCaptionInvisible = false
};
// The OGRN and INN editor goes into item 9's Controls, one level below vxEditMainList, and its
// control lookup starts from vxEditSvedULEGRUL161. Unlike the editors nested in items 2, 7 and 8,
// it names its own record, RULObj.RUL. OGRN is the first field and INN the second.
vxEditSvedULEGRUL161.Controls.Add("vxEditStringDouble1",vxEditStringDouble1);

// Item 8 is optional as a whole and reads the Capital record. The two editors added to it write
// Summa and IdVidKap of that record.
vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord1",true), vxEditMainList){
CSRControlName = "8 Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ", CSRCaptionPoint = "8", CSRCaption = "Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Capital", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
};
// Added after item 9 and before item 7, which keeps vxEditMainList in descending item order.
vxEditMainList.Controls.Add("vxEditRecord1",vxEditRecord1);

// The mask allows up to fifteen integer digits in groups of three and four decimal places. For
// example, 1,234,567.5 fits the mask with room to spare. The value is stored in Summa of the
// Capital record.
vxEditCapitalSize1 = new VxEditCapitalSize_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCapitalSize1",true), vxEditRecord1){
CSRControlName = "8.1 Размер (рублей)", CSRCaptionPoint = "8.1", CSRCaption = "Размер (рублей)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCapitalSize1", Mask = "nnn,nnn,nnn,nnn,nnn.nnnn", CSRRecordFieldName = "Summa", CSRCaptionInvisible = false
};
// The amount editor is added to item 8 before the capital-kind editor, and both set CanBeEmpty to
// false. The mask has five groups of three integer digits. A sixteen-digit amount such as
// 1,000,000,000,000,000 has one group more than the mask provides.
vxEditRecord1.Controls.Add("vxEditCapitalSize1",vxEditCapitalSize1);

// The capital kind is stored in IdVidKap, next to the amount. Its caption is blank, so it shows as
// part of item 8 and gets no number of its own.
vxEditCase2 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase2",true), vxEditRecord1){
CSRControlName = " ", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase2", CSRRecordFieldName = "IdVidKap", CSRCaptionInvisible = false
};
// The capital-kind editor has a blank CSRControlName and an empty caption point, so item 8 shows
// only 8.1 as a numbered sub-item.
vxEditRecord1.Controls.Add("vxEditCase2",vxEditCase2);

// The whole e-mail section may be empty, but once it is filled, the EMail field inside it is
// required.
vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord3",true), vxEditMainList){
CSRControlName = "7 Адрес электронной почты", CSRCaptionPoint = "7", CSRCaption = "Адрес электронной почты", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Adr.Contact", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
};
// Item 7 reads the dotted record name Adr.Contact, as item 9 does with RULObj.RUL.
vxEditMainList.Controls.Add("vxEditRecord3",vxEditRecord3);

// The e-mail editor looks up its control under vxEditRecord3 and leaves CSRRecordName empty,
// naming only the EMail field.
vxEditString2 = new VxEditString_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditString2",true), vxEditRecord3){
CSRControlName = "7.1 E-mail", CSRCaptionPoint = "7.1", CSRCaption = "E-mail", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString2", CSRRecordFieldName = "EMail", CSRCaptionInvisible = false
};
vxEditRecord3.Controls.Add("vxEditString2",vxEditString2);

// Item 6 is required and reads Adr through a VxEditAdrFias2_ validator. No editors are nested in
// it here.
vxEditAdrFias1 = new VxEditAdrFias2_(control?.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias1",true), vxEditMainList){
CSRControlName = "6 Адрес юридического лица в пределах места нахождения юридического лица", CSRCaptionPoint = "6", CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "Adr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditAdrFias1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
};
vxEditMainList.Controls.Add("vxEditAdrFias1",vxEditAdrFias1);

// Item 5 is required and reads AdrMN through VxEditAdrFias2MN_, a different class from item 6's.
// Both are direct children of vxEditMainList.
vxEditAdrFiasMN1 = new VxEditAdrFias2MN_(control?.FindControl("vxEditMainList", true).FindControl("vxEditAdrFiasMN1",true), vxEditMainList){
CSRControlName = "5 Место нахождения юридического лица", CSRCaptionPoint = "5", CSRCaption = "Место нахождения юридического лица", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "AdrMN", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditAdrFiasMN1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
};
vxEditMainList.Controls.Add("vxEditAdrFiasMN1",vxEditAdrFiasMN1);

// Items 2, 3 and 4 all write to the OldReg record. The method of formation goes to IdVidReg, the
// INN to INN, and the registration details go to the fields of vxEditRecord2. Renaming OldReg
// means changing all three.
vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditMainList", true).FindControl("vxEditCase1",true), vxEditMainList){
CSRControlName = "4 Способ образования юридического лица", CSRCaptionPoint = "4", CSRCaption = "Способ образования\r\nюридического лица", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "OldReg", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase1", CSRRecordFieldName = "IdVidReg", CSRCaptionInvisible = false
};
// Item 4 is a direct child of vxEditMainList, although it writes into OldReg together with item
// 2's section. It is required.
vxEditMainList.Controls.Add("vxEditCase1",vxEditCase1);

// The mask allows exactly ten digits.
vxEditINN1 = new VxEditINN_(control?.FindControl("vxEditMainList", true).FindControl("vxEditINN1",true), vxEditMainList){
CSRControlName = "3 ИНН", CSRCaptionPoint = "3", CSRCaption = "ИНН", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "OldReg", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditINN1", Mask = "nnnnnnnnnn", CSRRecordFieldName = "INN", CSRCaptionInvisible = false
};
// Item 3 is required. Like item 4, it names OldReg itself instead of being nested in
// vxEditRecord2.
vxEditMainList.Controls.Add("vxEditINN1",vxEditINN1);

// Item 2 is a required section on OldReg. Its three editors are added in the order 2.3, 2.2, 2.1,
// the same descending order used for the title sheet.
vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditMainList", true).FindControl("vxEditRecord2",true), vxEditMainList){
CSRControlName = "2 Сведения о регистрации до 1 июля 2002 года", CSRCaptionPoint = "2", CSRCaption = "Сведения о регистрации до 1 июля 2002 года", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "OldReg", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
};
vxEditMainList.Controls.Add("vxEditRecord2",vxEditRecord2);

// CSRDictNoAutoLoad is set, so the registering-body dictionary is not loaded together with this
// control.
vxEditSpro = new VxEditStringSpr_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditSpro",true), vxEditRecord2){
CSRControlName = "2.3 Наименование регистрирующего органа", CSRCaptionPoint = "2.3", CSRCaption = "Наименование\r\nрегистрирующего органа", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditSpro", CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdRegOrg", CSRCaptionInvisible = false
};
// The registering-body editor stores IdRegOrg and is required once item 2 is filled.
vxEditRecord2.Controls.Add("vxEditSpro",vxEditSpro);

vxEditDate1 = new VxEditDate_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditDate1",true), vxEditRecord2){
CSRControlName = "2.2 Дата регистрации", CSRCaptionPoint = "2.2", CSRCaption = "Дата регистрации", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditDate1", CSRRecordFieldName = "DtReg", CSRCaptionInvisible = false
};
// The date editor stores DtReg and sets CanBeEmpty to false.
vxEditRecord2.Controls.Add("vxEditDate1",vxEditDate1);

vxEditString1 = new VxEditString_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditString1",true), vxEditRecord2){
CSRControlName = "2.1 Регистрационный номер", CSRCaptionPoint = "2.1", CSRCaption = "Регистрационный номер", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditString1", CSRRecordFieldName = "RegNum", CSRCaptionInvisible = false
};
// The registration-number editor stores RegNum. It is the last of item 2's three children to be
// added.
vxEditRecord2.Controls.Add("vxEditString1",vxEditString1);

// A single control covers both the full name (NameP) and the short name (NameC) of the NameUL
// record.
vxEditNameULRus1 = new VxEditNameULRus_(control?.FindControl("vxEditMainList", true).FindControl("vxEditNameULRus1",true), vxEditMainList){
CSRControlName = "1 Наименование юридического лица на русском языке", CSRCaptionPoint = "1", CSRCaption = "Наименование юридического лица на русском языке", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "NameUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditNameULRus1", CSRRecordFieldFullName = "NameP", CSRRecordFieldShortName = "NameC", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
};
// Item 1 is the last Add to vxEditMainList.Controls, which completes the descent from 9 to 1. It
// is required.
vxEditMainList.Controls.Add("vxEditNameULRus1",vxEditNameULRus1);

// Each sheet is built as a pair. The TableListValidator is the only one added to Controls, and the
// typed sheet validator is reachable only through its MainValidator. Both are given the same name,
// caption, record and filter. If a setting is changed on one of them, it must be changed on the
// other too.
vxListUchrIUL110011M = new TableListValidator(control?.FindControl("vxListUchrIUL110011", true), this){
CSRControlName = "Лист А", CSRCaptionPoint = "", CSRCaption = "Сведения об участнике – юридическом лице", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "IdVidObj", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "1|2", CSRRecordName = "Uchr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxListUchrIUL110011", CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист А", CaptionPointStart = 0
};
// The sheet А wrapper goes into this form's Controls, not into vxEditMainList. Its control is
// found by a single lookup under the form's control, and the typed validator below looks up the
// same name. With the list filter 1|2 on IdVidObj, a Uchr record with IdVidObj 2 belongs here. One
// with IdVidObj 3 falls outside the list and is matched by sheet Б's single filter instead.
Controls.Add("vxListUchrIUL110011",vxListUchrIUL110011M);

// WhatForm is set to 17001 only on the typed validators of sheets А to Д. The wrappers and the
// typed validators of sheets Е, И and the documents sheet do not set it.
vxListUchrIUL110011 = new VxListUchrUL11001_(control?.FindControl("vxListUchrIUL110011", true), this){
CSRControlName = "Лист А", CSRCaptionPoint = "", CSRCaption = "Сведения об участнике – юридическом лице", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "IdVidObj", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "1|2", CSRRecordName = "Uchr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxListUchrIUL110011", WhatForm = 17001, CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист А", CaptionPointStart = 0
};
// MainValidator can be assigned only after the typed validator exists, so each link comes straight
// after that validator's constructor call.
vxListUchrIUL110011M.MainValidator = vxListUchrIUL110011;

// Sheet Б uses the single-value filter with IdVidObj 3 and starts its caption points at 6, unlike
// the other sheets, which start at 0.
vxListUchrFL110011M = new TableListValidator(control?.FindControl("vxListUchrFL110011", true), this){
CSRControlName = "Лист Б", CSRCaptionPoint = "", CSRCaption = "Сведения  об участнике - физическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 3, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxListUchrFL110011", CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Б", CaptionPointStart = 6
};
// Sheet Б leaves CSRRecordType empty, whereas sheet А sets CSRObjectUL. Both read Uchr and are
// split only by their IdVidObj filters.
Controls.Add("vxListUchrFL110011",vxListUchrFL110011M);

// ShowOGRNP is set only on sheet Б's typed validator.
vxListUchrFL110011 = new VxListUchrFL11001_(control?.FindControl("vxListUchrFL110011", true), this){
CSRControlName = "Лист Б", CSRCaptionPoint = "", CSRCaption = "Сведения  об участнике - физическом лице", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 3, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxListUchrFL110011", WhatForm = 17001, ShowOGRNP = true, CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Б", CaptionPointStart = 6
};
// Links the sheet Б wrapper to its typed validator.
vxListUchrFL110011M.MainValidator = vxListUchrFL110011;

// Sheet В takes UchrRF records with IdVidObj 4, 5 or 6. Sheets Г and Д read the same UchrRF record
// and are separated only by their filter values, 7 and 8.
vxListUchrRF110011M = new TableListValidator(control?.FindControl("vxListUchrRF110011", true), this){
CSRControlName = "Лист В", CSRCaptionPoint = "", CSRCaption = "Сведения об участнике - Российской Федерации, субъекте \r\nРоссийской Федерации, муниципальном образовании", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "IdVidObj", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "4|5|6", CSRRecordName = "UchrRF", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxListUchrRF110011", CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист В", CaptionPointStart = 0
};
// The sheet В wrapper uses the list filter, as sheet А does, over the values 4|5|6.
Controls.Add("vxListUchrRF110011",vxListUchrRF110011M);

vxListUchrRF110011 = new vxListUchrRF11001_(control?.FindControl("vxListUchrRF110011", true), this){
CSRControlName = "Лист В", CSRCaptionPoint = "", CSRCaption = "Сведения об участнике - Российской Федерации, субъекте \r\nРоссийской Федерации, муниципальном образовании", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "IdVidObj", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "4|5|6", CSRRecordName = "UchrRF", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxListUchrRF110011", WhatForm = 17001, CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист В", CaptionPointStart = 0
};
// Links the sheet В wrapper to its typed validator.
vxListUchrRF110011M.MainValidator = vxListUchrRF110011;

// Sheet Г uses the single filter with the value 7. A UchrRF record with IdVidObj 5 goes to В, one
// with 7 goes to Г and one with 8 goes to Д. A value outside 4 to 8 matches none of the three.
vxEditMultiListPIF110011M = new TableListValidator(control?.FindControl("vxEditMultiListPIF110011", true), this){
CSRControlName = "Лист Г", CSRCaptionPoint = "", CSRCaption = "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включена доля в уставном капитале ЮЛ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 7, CSRRecordFilterValue2 = "", CSRRecordName = "UchrRF", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditMultiListPIF110011", CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Г", CaptionPointStart = 0
};
Controls.Add("vxEditMultiListPIF110011",vxEditMultiListPIF110011M);

vxEditMultiListPIF110011 = new vxListPIF11001_(control?.FindControl("vxEditMultiListPIF110011", true), this){
CSRControlName = "Лист Г", CSRCaptionPoint = "", CSRCaption = "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включена доля в уставном капитале ЮЛ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 7, CSRRecordFilterValue2 = "", CSRRecordName = "UchrRF", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditMultiListPIF110011", WhatForm = 17001, CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Г", CaptionPointStart = 0
};
// Links the sheet Г wrapper to its typed validator.
vxEditMultiListPIF110011M.MainValidator = vxEditMultiListPIF110011;

vxListInvestTov110011M = new TableListValidator(control?.FindControl("vxListInvestTov110011", true), this){
CSRControlName = "Лист Д", CSRCaptionPoint = "", CSRCaption = "Сведения о включении доли в уставном/складочном капитале юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 8, CSRRecordFilterValue2 = "", CSRRecordName = "UchrRF", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxListInvestTov110011", CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Д", CaptionPointStart = 0
};
// The sheet Д wrapper reads UchrRF with IdVidObj 8.
Controls.Add("vxListInvestTov110011",vxListInvestTov110011M);

vxListInvestTov110011 = new vxListInvestTov11001_(control?.FindControl("vxListInvestTov110011", true), this){
CSRControlName = "Лист Д", CSRCaptionPoint = "", CSRCaption = "Сведения о включении доли в уставном/складочном капитале юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 8, CSRRecordFilterValue2 = "", CSRRecordName = "UchrRF", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxListInvestTov110011", WhatForm = 17001, CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Д", CaptionPointStart = 0
};
// Links the sheet Д wrapper to its typed validator.
vxListInvestTov110011M.MainValidator = vxListInvestTov110011;

// Sheet Е is wrapped in MultiValidatorDolgn rather than TableListValidator. It reads Dolgn records
// with IdVidObj 103.
vxEditMultiListDolgnFL110011M = new MultiValidatorDolgn(control?.FindControl("vxEditMultiListDolgnFL110011", true), this){
CSRControlName = "Лист Е", CSRCaptionPoint = "", CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 103, CSRRecordFilterValue2 = "", CSRRecordName = "Dolgn", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditMultiListDolgnFL110011", CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Е", CaptionPointStart = 0
};
// Both validators of sheet Е read Dolgn with IdVidObj 103 and share name, caption and filter, as
// the other pairs do.
Controls.Add("vxEditMultiListDolgnFL110011",vxEditMultiListDolgnFL110011M);

// NeedDUL is true and ShowClosedSved is false. Neither property is set on any other validator
// here.
vxEditMultiListDolgnFL110011 = new vxListDolgn11001_(control?.FindControl("vxEditMultiListDolgnFL110011", true), this){
CSRControlName = "Лист Е", CSRCaptionPoint = "", CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 103, CSRRecordFilterValue2 = "", CSRRecordName = "Dolgn", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditMultiListDolgnFL110011", NeedDUL = true, ShowClosedSved = false, CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Е", CaptionPointStart = 0
};
// Links the sheet Е wrapper to its typed validator.
vxEditMultiListDolgnFL110011M.MainValidator = vxEditMultiListDolgnFL110011;

// Sheet Ж is a plain VxEditList_ with a single nested control. It is not wrapped in a
// TableListValidator pair.
vxEditList1 = new VxEditList_(control?.FindControl("vxEditList1", true), this){
CSRControlName = "Лист Ж", CSRCaptionPoint = "", CSRCaption = "  Сведения о доле в уставном капитале\r\nобщества с ограниченной ответственностью, принадлежащей обществу", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "CapitalSelf", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditList1", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист Ж", CaptionPointStart = 0
};
// The sheet Ж list and its only child both use CSRObjectUL. The child is added to
// vxEditList1.Controls, not to the form, and its control is looked up under vxEditList1.
Controls.Add("vxEditList1",vxEditList1);

// The inner control filters CapitalSelf by IDDDUL equal to 90. The enclosing list has no filter of
// its own.
vxCapitalPartUL2 = new VxCapitalPartUL_(control?.FindControl("vxEditList1", true).FindControl("vxCapitalPartUL2",true), vxEditList1){
CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IDDDUL", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 90, CSRRecordFilterValue2 = "", CSRRecordName = "CapitalSelf", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxCapitalPartUL2", CsrStrSubCaption = "Размер (в процентах либо в виде простой дроби)", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false
};
// The inner control has an empty caption and no caption point, and CsrStrSubCaption carries its
// label text. It sets CanBeEmpty to false, while the sheet itself sets it to true.
vxEditList1.Controls.Add("vxCapitalPartUL2",vxCapitalPartUL2);

// The activity-code sheet is required. IsOKVED2 is set and CSRIsOKVEDIskl is cleared. The main
// code and the additional codes are labelled by CSRCap11First and CSRCap11Second.
vxEditListOKVED1 = new VxEditListOKVED_(control?.FindControl("vxEditListOKVED1", true), this){
CSRControlName = "Лист З", CSRCaptionPoint = "", CSRCaption = "Сведения о кодах по Общероссийскому классификатору видов экономической деятельности", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "OKVED", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditListOKVED1", IsOKVED2 = true, CSRCapInv11 = true, LabelsInv = true, CSRCapPoint11 = "", CSRCap11First = "Код основного вида деятельности", CSRCap11Second = "Коды дополнительных видов деятельности", CSRIsOKVEDIskl = false, VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист З", CaptionPointStart = 0
};
// Sheet З has no wrapper. CSRCapInv11 and LabelsInv are both set, and CSRCapPoint11 is left empty.
Controls.Add("vxEditListOKVED1",vxEditListOKVED1);

// The applicant sheet reads GOtpr and must not be empty.
vxListZayav1516171M = new TableListValidator(control?.FindControl("vxListZayav1516171", true), this){
CSRControlName = "Лист И", CSRCaptionPoint = "", CSRCaption = "Сведения о заявителе", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "GOtpr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxListZayav1516171", CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист И", CaptionPointStart = 0
};
// Both validators of sheet И set CanBeEmpty to false. Unlike the typed validators of sheets А to
// Д, sheet И's sets no WhatForm.
Controls.Add("vxListZayav1516171",vxListZayav1516171M);

vxListZayav1516171 = new VxListZayav151617_(control?.FindControl("vxListZayav1516171", true), this){
CSRControlName = "Лист И", CSRCaptionPoint = "", CSRCaption = "Сведения о заявителе", CSRRecordType = "CSRObjectUL", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "GOtpr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxListZayav1516171", CSRAutoIncrementField = "Num", VxInfo = "", VxForm = "Форма Р17001", VxList = "Лист И", CaptionPointStart = 0
};
// Links the sheet И wrapper to its typed validator.
vxListZayav1516171M.MainValidator = vxListZayav1516171;

// The documents sheet works on CSRObjectGVxod rather than CSRObjectUL. It takes GDok records whose
// VidPost is 1, 2, 3 or 4.
vxEditListDoc1M = new TableListValidator(control?.FindControl("vxEditListDoc1", true), this){
CSRControlName = "Документы", CSRCaptionPoint = "", CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "VidPost", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "1|2|3|4", CSRRecordName = "GDok", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditListDoc1", VxInfo = "", VxForm = "Форма Р17001", VxList = "Документы", CaptionPointStart = 0
};
// With the list filter 1|2|3|4 on VidPost, a GDok record with VidPost 2 is taken and one with
// VidPost 5 is not. Both documents validators set CanBeEmpty to false.
Controls.Add("vxEditListDoc1",vxEditListDoc1M);

vxEditListDoc1 = new VxEditListDoc_(control?.FindControl("vxEditListDoc1", true), this){
CSRControlName = "Документы", CSRCaptionPoint = "", CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "VidPost", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "1|2|3|4", CSRRecordName = "GDok", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditListDoc1", VxInfo = "", VxForm = "Форма Р17001", VxList = "Документы", CaptionPointStart = 0
};
// Links the documents wrapper to its typed validator.
vxEditListDoc1M.MainValidator = vxEditListDoc1;

// The comments sheet has no record name or type.
vxEditList2 = new VxEditList_(control?.FindControl("vxEditList2", true), this){
CSRControlName = "Комментарии", CSRCaptionPoint = "", CSRCaption = "Комментарии к входящему", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditList2", VxInfo = "", VxForm = "Форма Р17001", VxList = "Комментарии", CaptionPointStart = 0
};
// The comments sheet is optional and is the last validator added to the form's Controls.
Controls.Add("vxEditList2",vxEditList2);

// The form's own settings are assigned only after all child validators have been built and added.
// The form reads the UL record of a CSRObjectGVxod object.
CSRControlName = "Форма Р17001";
// The form has no caption point or caption of its own.
CSRCaptionPoint = "";
base.CSRCaption = "";
// The form-level record type is CSRObjectGVxod, like the documents sheet, while the title sheet
// and sheets А, Ж, З and И use CSRObjectUL.
base.CSRRecordType = "CSRObjectGVxod";
base.CSRRecordFilterByParent = false;
base.CSRRecordFilterByParent2 = false;
base.CSRRecordFilterField = "";
base.CSRRecordFilterField2 = "";
base.CSRRecordFilterValue = 0;
base.CSRRecordFilterValue1 = 0;
base.CSRRecordFilterValue2 = "";
// At form level the record is UL, with no field filter.
base.CSRRecordName = "UL";
base.CSRScipGVxod = false;
base.IsVisible = true;
base.CSRSkipValidate = false;
// The form itself is required, as are the title sheet and sheets З, И and the documents sheet.
base.CanBeEmpty = false;
base.Enabled = true;
// The form's Name is R17001, while its CSRControlName is the form title set above.
base.Name = "R17001";
// Automatic caption setting is turned off, so the captions assigned above are the ones used.
CsrCaptionAutoSet = false;
}

/// <summary>
/// Adds no checks of its own and returns the base result unchanged.
/// </summary>
public override ValidateRes AfterValidate()
{
// Only forwards to the base, so the result comes entirely from VxEditForm_ over the child
// validators built in the constructor.
return base.AfterValidate();
}

    /// <summary>
    /// Returns the base result unchanged.
    /// </summary>
    public override bool SetChildGVxod()
    {
    // Forwards to the base. This class adds no handling of its own here.
    return base.SetChildGVxod();
    }
}
}
