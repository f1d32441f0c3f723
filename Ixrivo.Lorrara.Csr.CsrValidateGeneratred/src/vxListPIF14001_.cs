/*
 * Builds and drives the validation tree for one sheet of a registration form. The constructor
 * creates the six numbered sections and their fields, binds each to a UI control looked up by
 * name, and sets record bindings and requirement flags. SetChildGVxod attaches change handlers to
 * the reason selector in section 1 and the status selector in section 5, then applies them once,
 * so sections open, close, clear and become required according to the chosen values.
 * BeforeValidate caches the entity's legal-form code in Opf, and both AfterValidate and the
 * share-section check read that cached code, so they depend on BeforeValidate having run earlier.
 * AfterValidate fails the sheet when the legal-form dictionary record for that code has an empty
 * Count_Uchr_PIF.
 */
using System.Linq;
using System.Xml.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using El = Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
  /// <summary>
  /// A list-table validator for the sheet; the base class supplies the Controls map, the CSR
  /// binding properties and the validation hooks overridden below.
  /// </summary>
  public class vxListPIF14001_ : VxEditListTable_
  {   
    
    /// <summary>
    /// Section 6 block, bound to record UchrZalogDolya with Num as its auto-increment field;
    /// reasons 0 and 3 collapse and clear it.
    /// </summary>
    public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxZalogNew_ vxZalogNew6;
    /// <summary>
    /// Section 5 container bound to record UchrDolyaPrav; its text child is shown only while
    /// vxEditCase5 holds 1.
    /// </summary>
    public VxEditRecord_ vxEditRecord5;
    public VxEditText_ vxEditText5;
    public VxEditCase_ vxEditCase5;
    /// <summary>
    /// Section 4 share block bound to UchrDolya; whether it must be filled depends both on the
    /// reason handler and on vxCapitalPartUL4_ValidateCSR.
    /// </summary>
    public VxCapitalPartUL_ vxCapitalPartUL4;
    /// <summary>
    /// Section 3 and its nested records: vxEditRecord3_2 sits under section 3, and
    /// vxEditRecord3_2_2 under it holds the record Uchr.
    /// </summary>
    public VxEditRecord_ vxEditRecord3; 
    public VxEditRecord_ vxEditRecord3_2; 
    public VxEditRecord_ vxEditRecord3_2_2; 
    /// <summary>
    /// Register-data block nested under vxEditRecord3_2_2, bound to RULObj.RUL with its caption
    /// hidden.
    /// </summary>
    public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditSvedULEGRUL_ vxEditSvedULEGRUL3;
    public VxEditText_ vxEditText3_2;
    public VxEditBase_ vxEditBase3;
    /// <summary>
    /// Section 2, whose company block binds Uchr.RULBef and whose name field binds SobstvNameBef.
    /// </summary>
    public VxEditRecord_ vxEditRecord2; 
    public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditSvedULEGRUL_ vxEditSvedULEGRUL2;
    public VxEditText_ vxEditText2;
    public VxEditBase_ vxEditBase2;
    public VxEditRecord_ vxEditRecord1; 
    /// <summary>
    /// Section 1 selectors: vxEditCase1 holds the reason that drives vxEditCase1_ValueChanged, and
    /// vxEditCase1_2 holds the optional access status stored in ClosedSved.
    /// </summary>
    public VxEditCase_ vxEditCase1_2;
    public VxEditCase_ vxEditCase1;
    /// <summary>
    /// Legal-form code, assigned only in BeforeValidate; it stays 0 until a legal entity is found,
    /// and 0 makes the share check skip its rules.
    /// </summary>
    private long Opf;

    /// <summary>
    /// Each child is created with its tree parent as the second argument and then added to that
    /// parent's Controls under its own name. Because of the null-conditional operator, a null
    /// control makes every chained FindControl lookup yield null, and the children are still built,
    /// just without UI controls.
    /// </summary>
    public vxListPIF14001_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent)
			: base(control, parent)  {

    // The reason handler collapses and clears this section for values 0 and 3 and reopens it for 1
    // and 2; its CanBeEmpty stays true throughout.
    vxZalogNew6 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxZalogNew_(control?.FindControl("vxZalogNew6", true), this) {CSRControlName = "6 Сведения о залоге доли или части доли участника общества с ограниченной ответственностью", CSRCaptionPoint = "6", CSRCaption = "Сведения о залоге доли или части доли участника общества с ограниченной ответственностью", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "UchrZalogDolya", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxZalogNew6", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRAutoIncrementField = "Num", CSRCaptionInvisible = false};
      
        Controls.Add("vxZalogNew6", vxZalogNew6);
    // Section 5 starts optional; its text child becomes required through vxEditCase5_ValueChanged
    // when the status is 1.
    vxEditRecord5 = new VxEditRecord_(control?.FindControl("vxEditRecord5", true), this) {CSRControlName = "5 Сведения о предусмотренном корпоративным договором объеме правомочий участника ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционально размеру этой доли)", CSRCaptionPoint = "5", CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционально размеру этой доли)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "UchrDolyaPrav", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord5", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
      { // body of vxEditRecord5
        // The lookup goes through the section's UI control first and then to the child; the field
        // binds PravDescr.
        vxEditText5 = new VxEditText_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditText5", true), vxEditRecord5) {CSRControlName = " Для значения 1 указать соответствующие сведения", CSRCaptionPoint = "", CSRCaption = "Для значения 1 указать соответствующие сведения", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditText5", CSRRecordFieldName = "PravDescr", CSRCaptionInvisible = false};
        vxEditRecord5.Controls.Add("vxEditText5", vxEditText5);
    // Required status selector for section 5, with its caption hidden, bound to field IdStatus.
    vxEditCase5 = new VxEditCase_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditCase5", true), vxEditRecord5) {CSRControlName = " Причина изменений", CSRCaptionPoint = "", CSRCaption = "Причина изменений", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase5", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = true};
        vxEditRecord5.Controls.Add("vxEditCase5", vxEditCase5);

      };
      
        Controls.Add("vxEditRecord5", vxEditRecord5);
    // Section 4 starts optional; reasons 1 and 2 reopen it, and only reason 1 also marks it
    // required.
    vxCapitalPartUL4 = new VxCapitalPartUL_(control?.FindControl("vxCapitalPartUL4", true), this) {CSRControlName = "4 Доля участника в уставном капитале", CSRCaptionPoint = "4", CSRCaption = "Доля участника в уставном капитале", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "UchrDolya", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxCapitalPartUL4", CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью (в процентах либо в виде простой дроби) ", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
      
        Controls.Add("vxCapitalPartUL4", vxCapitalPartUL4);
    // Section 3 has no record name of its own; the reason handler sets its CanBeEmpty together
    // with those of vxEditRecord3_2_2 and vxEditText3_2.
    vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true), this) {CSRControlName = "3 Сведения, подлежащие внесению в Единый государственный реестр юридических лиц", CSRCaptionPoint = "3", CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
      { // body of vxEditRecord3
      
        // The reason handler never changes this flag; it changes the flags of the two children
        // below instead.
        vxEditRecord3_2 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditRecord3_2", true), vxEditRecord3) {CSRControlName = "Сведения, вносимые в Единый государственный реестр юридических лиц", CSRCaptionPoint = "", CSRCaption = "Сведения, вносимые в Единый государственный реестр юридических лиц", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord3_2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
        vxEditRecord3.Controls.Add("vxEditRecord3_2", vxEditRecord3_2);
      {
        
        // Filters the record on IdVidObj with value 12 in CSRRecordFilterValue1, the same filter
        // section 2's company block uses; the sheet itself filters with 7.
        vxEditRecord3_2_2 = new VxEditRecord_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditRecord3_2_2", true), vxEditRecord3_2) {CSRControlName = "Сведения об управляющей компании, осуществляющей управление паевым инвестиционным фондом ", CSRCaptionPoint = "", CSRCaption = "Сведения об управляющей компании, осуществляющей управление паевым инвестиционным фондом ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 12, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord3_2_2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRAutoIncrementField = "", CSRCaptionInvisible = false};
        vxEditRecord3_2.Controls.Add("vxEditRecord3_2_2", vxEditRecord3_2_2);
          // The lookup starts from vxEditRecord3_2_2's UI control, one level below its ancestors.
          vxEditSvedULEGRUL3 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditSvedULEGRUL_(control?.FindControl("vxEditRecord3_2_2", true).FindControl("vxEditSvedULEGRUL3", true), vxEditRecord3_2_2) {CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "RULObj.RUL", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditSvedULEGRUL3", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = true};
          
        vxEditRecord3_2_2.Controls.Add("vxEditSvedULEGRUL3", vxEditSvedULEGRUL3);
    // Binds SobstvName; the reason handler makes it required for reasons 1 and 2 and optional for
    // 0 and 3.
    vxEditText3_2 = new VxEditText_(control?.FindControl("vxEditRecord3_2", true).FindControl("vxEditText3_2", true), vxEditRecord3_2) {CSRControlName = " Полное название паевого инвестиционного фонда", CSRCaptionPoint = "", CSRCaption = "Полное название паевого инвестиционного фонда", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditText3_2", CSRRecordFieldName = "SobstvName", CSRCaptionInvisible = false};
        vxEditRecord3_2.Controls.Add("vxEditText3_2", vxEditText3_2);

      };
    // Caption-only node with no field or record binding.
    vxEditBase3 = new VxEditBase_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditBase3", true), vxEditRecord3) {CSRControlName = " (для значений 1 и 3 пункта 1 настоящего листа Е заявления)", CSRCaptionPoint = "", CSRCaption = "(для значений 1 и 3 пункта 1 настоящего листа Е заявления)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditBase3", CSRCaptionInvisible = false};
        vxEditRecord3.Controls.Add("vxEditBase3", vxEditBase3);

      };
      
        Controls.Add("vxEditRecord3", vxEditRecord3);
    // Section 2 starts optional; reasons 2 and 3 open it and mark it required, while 0 and 1
    // collapse and clear it.
    vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true), this) {CSRControlName = "2 Сведения, содержащиеся в Едином государственном реестре юридических лиц", CSRCaptionPoint = "2", CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditRecord2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
      {
        
        // Binds Uchr.RULBef with the same IdVidObj filter value 12 that vxEditRecord3_2_2 uses in
        // section 3.
        vxEditSvedULEGRUL2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditSvedULEGRUL_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditSvedULEGRUL2", true), vxEditRecord2) {CSRControlName = "Сведения об управляющей компании паевого инвестиционного фонда", CSRCaptionPoint = "", CSRCaption = "Сведения об управляющей компании паевого инвестиционного фонда", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 12, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr.RULBef", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditSvedULEGRUL2", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = false, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
        vxEditRecord2.Controls.Add("vxEditSvedULEGRUL2", vxEditSvedULEGRUL2);
    // Binds SobstvNameBef, the counterpart of section 3's SobstvName field.
    vxEditText2 = new VxEditText_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditText2", true), vxEditRecord2) {CSRControlName = " Полное название паевого инвестиционного фонда", CSRCaptionPoint = "", CSRCaption = "Полное название паевого инвестиционного фонда", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditText2", CSRRecordFieldName = "SobstvNameBef", CSRCaptionInvisible = false};
        vxEditRecord2.Controls.Add("vxEditText2", vxEditText2);
    vxEditBase2 = new VxEditBase_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditBase2", true), vxEditRecord2) {CSRControlName = " (для значений 2 и 3 пункта 1 настоящего листа Е заявления)", CSRCaptionPoint = "", CSRCaption = "(для значений 2 и 3 пункта 1 настоящего листа Е заявления)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditBase2", CSRCaptionInvisible = false};
        vxEditRecord2.Controls.Add("vxEditBase2", vxEditBase2);

      };
      
        Controls.Add("vxEditRecord2", vxEditRecord2);
    // Section 1 is the only top-level section with CanBeEmpty false from the start, and no handler
    // here changes that, since its selector drives all the other sections.
    vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this) {CSRControlName = "1 Причина внесения сведений", CSRCaptionPoint = "1", CSRCaption = "Причина внесения сведений", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1", Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionPointStart = 0, CSRCaptionInvisible = false};
      { // body of vxEditRecord1
        // Optional access status bound to IdStatus of record ClosedSved; it is shown for reasons 1
        // and 2 and is cleared and hidden for 0 and 3.
        vxEditCase1_2 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1_2", true), vxEditRecord1) {CSRControlName = " Доступ к сведениям (может указываться для значений 1 и 3)", CSRCaptionPoint = "", CSRCaption = "Доступ к сведениям\r\n(может указываться для значений 1 и 3)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditCase1_2", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false};
        vxEditRecord1.Controls.Add("vxEditCase1_2", vxEditCase1_2);

        // Required reason selector; its IdStatus value drives vxEditCase1_ValueChanged and is also
        // read by the share check.
        vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), vxEditRecord1) {CSRControlName = "  ", CSRCaptionPoint = "", CSRCaption = " ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditCase1", CSRRecordFieldName = "IdStatus", CSRCaptionInvisible = false};
        vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);

      };
      
        Controls.Add("vxEditRecord1", vxEditRecord1);

      // Sheet-level settings are assigned after all children exist: the sheet binds record UchrRF
      // of type CSRObjectUL, filtered on IdVidObj with value 7, and may not be empty.
      CSRControlName = "Лист Е";
      CSRCaptionPoint = "";
      CSRCaption = "Сведения о паевом инвестиционном фонде, в состав имущества которого \r\nвключена доля в уставном капитале юридического лица \r\n";
      CSRRecordType = "CSRObjectUL";
      CSRRecordFilterByParent = false;
      CSRRecordFilterByParent2 = false;
      CSRRecordFilterField = "IdVidObj";
      CSRRecordFilterField2 = "";
      CSRRecordFilterValue = 0;
      CSRRecordFilterValue1 = 7;
      CSRRecordFilterValue2 = "";
      CSRRecordName = "UchrRF";
      CSRScipGVxod = false;
      IsVisible = true;
      CSRSkipValidate = false;
      CanBeEmpty = false;
      Enabled = true;
      Name = "vxListPIF14001";
      // Rows are numbered through the Num field, as in section 6.
      CSRAutoIncrementField = "Num";
      VxInfo = "";
      VxForm = " Форма Р13014";

      VxList = "Лист Е";
      CaptionPointStart = 0;
    
}
    

    /// <summary>
    /// Refreshes Opf so that AfterValidate and the share check read the legal-form code of the
    /// current entity.
    /// </summary>
    public override void BeforeValidate()
    {

      base.BeforeValidate();

      // When GetUL returns null, Opf keeps its previous value, which is 0 on the first pass.
      var UL = GetUL();//получить объект CSRObject.UL
      if (UL != null)
      {
        // The first NameUL entry, when there is one, takes precedence over the entity's own
        // OKOPF12: with a NameUL entry holding 100 and UL.OKOPF12 holding 200, Opf becomes 100.
        if ((UL.NameUL.Any()))
        {
          Opf = UL.NameUL.First().OKOPF12.Value;
        }          
        else
        {
          Opf = UL.OKOPF12.Value;
        }                
      };
    }

    /// <summary>
    /// Keeps the base result unless the dictionary rules this sheet out for the legal form, then
    /// reports the outcome through SetValidateRes and returns it.
    /// </summary>
    public override ValidateRes AfterValidate()
    {
      // The base result is the starting point; the only change made below is to Error.
      var retRes = base.AfterValidate();
      string retMes = "";
      // When no record matches Opf, or the record is not a RecordSpProv_OPF_Uchr, the as cast
      // leaves spOPF null and no dictionary check is made.
      var spOPF = El.CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf) as RecordSpProv_OPF_Uchr;

      if (spOPF!= null)
      {
        // An empty Count_Uchr_PIF turns any base result, including Ok, into Error with a message
        // that the sheet is not filled for this legal form.
        if (spOPF.Count_Uchr_PIF.IsEmpty())
        {
          retMes = "Для выбранной ОПФ Лист ПИФ не заполняется";
          retRes = ValidateRes.Error;
        }
      }

      

      // The message stays empty unless the dictionary check failed.
      SetValidateRes(retRes, retMes);
      return retRes;
    }

    /// <summary>
    /// Returns true in every case; plain assignment replaces any delegate previously bound to these
    /// hooks.
    /// </summary>
    public override bool AfterSetGVxod()
    {

      // The sheet-level hook is bound here. The bound method always returns OK, so sheet-level
      // checks come only from the base class and AfterValidate. The share section gets its
      // legal-form check.
      ValidateCSR = this_ValidateCSR;
      vxCapitalPartUL4.ValidateCSR = vxCapitalPartUL4_ValidateCSR;
      return true;

    }

    /// <summary>
    /// Share check for section 4, bound in AfterSetGVxod. It never sets stopValidate, and at most
    /// one message is added because the two branches exclude each other.
    /// </summary>
    private ValidateRes vxCapitalPartUL4_ValidateCSR(out string mes, out bool stopValidate)
		{

      var retRex = ValidateRes.Ok;
      stopValidate = false;
      mes = "";

      // With Opf still 0 the share passes. Example: with Opf non-zero, IsNeCom false and an empty
      // share, reason 2 gives Ok, while reason 1 gives Error.
      if (this.Opf!=0)
      {
        // When IsNeCom holds for the legal form, a filled share is an Error. Otherwise an empty
        // share is an Error for reason 1 only: reasons 2 and 3 may leave it empty.
        if (BasicChecks.IsNeCom(Opf) && !vxCapitalPartUL4.IsEmpty())
        {
          mes += "Для данной ОПФ пункт не заполняется;";
          retRex = ValidateRes.Error;
        }
        else if (!BasicChecks.IsNeCom(Opf) && vxCapitalPartUL4.IsEmpty() && vxEditCase1.Field.AsInt == 1)
        {
          mes += "Для данной ОПФ пункт должен быть заполнен;";
          retRex = ValidateRes.Error;
        }
      }
      
      return retRex;
    }

    /// <summary>
    /// Sheet-level delegate bound in AfterSetGVxod; it sets empty outputs and returns Ok without
    /// any checks.
    /// </summary>
    private ValidateRes this_ValidateCSR(out string mes, out bool stopValidate)
    {

      var retRex = ValidateRes.Ok;
      stopValidate = false;
      mes = "";

      

      return retRex;
    }

    /// <summary>
    /// Attaches both change handlers after the base call, then invokes each once so the layout
    /// matches the values already loaded.
    /// </summary>
    public override bool SetChildGVxod()
    {
      bool RetVal = base.SetChildGVxod();
      vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
      vxEditCase5.ValueChanged = vxEditCase5_ValueChanged;
      // A null sender is passed because neither handler reads it.
      vxEditCase1_ValueChanged(null);
      vxEditCase5_ValueChanged(null);


      return RetVal;
    }

    /// <summary>
    /// Shows the text field only for status 1 and makes it required then; any other status hides
    /// and clears it.
    /// </summary>
    private void vxEditCase5_ValueChanged(object sender)
    {
      switch (vxEditCase5.Field.AsInt)
      {
        case 1:
          vxEditText5.IsVisible = true;
          vxEditText5.CanBeEmpty = false;
          break;

        // Status 3 takes the same steps as the default branch.
        case 3:
          vxEditText5.IsVisible = false;
          vxEditText5.Clear();
          break;

        default:
          vxEditText5.IsVisible = false;
          vxEditText5.Clear();
          break;

      }
      ;
    }

    /// <summary>
    /// Sets the section layout for the reason in vxEditCase1: 0 closes every later section, 1 opens
    /// sections 3 to 6 and closes 2, 2 opens sections 2 to 6, and 3 opens only section 2. Closed
    /// sections are cleared as well as collapsed, so their data is dropped.
    /// </summary>
    private void vxEditCase1_ValueChanged(object sender)
    {

      switch (vxEditCase1.Field.AsInt)
      {
        // Value 0: every later section becomes optional, collapsed and cleared, including the
        // flags of section 3's nested fields, and the access status is cleared and hidden.
        case 0:
          vxEditCase1_2.Clear();
          vxEditCase1_2.IsVisible = false;
          vxEditRecord2.Colapsed = true;
          vxEditRecord2.Clear();
          vxEditRecord2.CanBeEmpty = true;
          vxEditRecord3.Colapsed = true;
          vxEditRecord3.Clear();
          vxEditRecord3.CanBeEmpty = true;
          vxEditRecord3_2_2.CanBeEmpty = true;
          vxEditText3_2.CanBeEmpty = true;
          vxCapitalPartUL4.Colapsed = true;
          vxCapitalPartUL4.CanBeEmpty = true;
          vxCapitalPartUL4.Clear();
          vxEditRecord5.Colapsed = true;
          vxEditRecord5.Clear();
          vxZalogNew6.Colapsed = true;
          vxZalogNew6.Clear();
          break;

        // Reason 1 closes and clears only section 2; section 3, its two nested fields and the
        // share section become required, while sections 5 and 6 open but stay optional.
        case 1:
          vxEditCase1_2.IsVisible = true;
          vxEditRecord2.Colapsed = true;
          vxEditRecord2.Clear();
          vxEditRecord2.CanBeEmpty = true;
          vxEditRecord3.Colapsed = false;
          vxEditRecord3.CanBeEmpty = false;
          vxEditRecord3_2_2.CanBeEmpty = false;
          vxEditText3_2.CanBeEmpty = false;
          vxCapitalPartUL4.Colapsed = false;
          vxCapitalPartUL4.CanBeEmpty = false;
          vxEditRecord5.Colapsed = false;
          vxZalogNew6.Colapsed = false;

          break;

        // Reason 3 takes the same steps as 0, except that section 2 opens and becomes required.
        case 3:
          vxEditCase1_2.Clear();
          vxEditCase1_2.IsVisible = false;
          vxEditRecord2.Colapsed = false;
          vxEditRecord2.CanBeEmpty = false;
          vxEditRecord3.Colapsed = true;
          vxEditRecord3.Clear();
          vxEditRecord3.CanBeEmpty = true;
          vxEditRecord3_2_2.CanBeEmpty = true;
          vxEditText3_2.CanBeEmpty = true;
          vxCapitalPartUL4.Colapsed = true;
          vxCapitalPartUL4.CanBeEmpty = true;
          vxCapitalPartUL4.Clear();
          vxEditRecord5.Colapsed = true;
          vxEditRecord5.Clear();
          vxZalogNew6.Colapsed = true;
          vxZalogNew6.Clear();
          break;

        // Reason 2 opens sections 2 to 6 and requires 2 and 3 but leaves the share optional,
        // matching the share check, which demands a filled share only for reason 1. Nothing is
        // cleared here, so earlier entries remain.
        case 2:
          vxEditCase1_2.IsVisible = true;
          vxEditRecord2.Colapsed = false;
          vxEditRecord2.CanBeEmpty = false;
          vxEditRecord3.Colapsed = false;
          vxEditRecord3.CanBeEmpty = false;
          vxEditRecord3_2_2.CanBeEmpty = false;
          vxEditText3_2.CanBeEmpty = false;
          vxCapitalPartUL4.Colapsed = false;
          vxCapitalPartUL4.CanBeEmpty = true;
          vxEditRecord5.Colapsed = false;
          vxZalogNew6.Colapsed = false;

          break;

        // Unrecognised values change nothing, so the previous layout and requirement flags remain.
        default:
          break;
      }
    }
  }
}
