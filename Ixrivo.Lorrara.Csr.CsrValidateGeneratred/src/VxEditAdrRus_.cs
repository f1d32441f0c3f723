/*
 * Assembles the record validator for a domestic address out of eleven editors, each found by name
 * under the given control and registered in Controls under that same name. Two dictionary-coded
 * editors, vxEditTorm and vxEditSounAdr1, target the CSRObjectGVxod record type. The rest fill
 * address fields numbered 2.1 to 2.9: region, district, city, settlement and street from
 * dictionaries, house, building and flat as two-part values, and a masked postal index. Change
 * callbacks go on the dictionary editors, but their bodies are empty. AfterValidate and
 * AfterSetGVxod return exactly what the base class returns.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred {
public class VxEditAdrRus_: VxEditRecord_ {
   public VxEditStringSprKode_ vxEditTorm;
   public VxEditSounAdr_ vxEditSounAdr1;
   /// <summary>
   /// Each two-part editor writes two record fields, CSRRecordFieldName (KvartType, KorpType,
   /// DomType) and CSRRecordField2Name (Kvart, Korp, Dom).
   /// </summary>
   public VxEditStringDouble_ eKv;
   public VxEditStringDouble_ eKorp;
   public VxEditStringDouble_ eDom;
   /// <summary>
   /// eAdrSt, eAdrCn, eAdrCt and eAdrRn are plain dictionary editors, while eAdrRg is the coded
   /// variant that also sets a dictionary code field.
   /// </summary>
   public VxEditStringSpr_ eAdrSt;
   public VxEditStringSpr_ eAdrCn;
   public VxEditStringSpr_ eAdrCt;
   public VxEditStringSpr_ eAdrRn;
   public VxEditStringSprKode_ eAdrRg;
   public VxEditStringMask_ eIndex;

   /// <summary>
   /// These handlers have empty bodies, so although the constructor attaches them as ValueChanged
   /// callbacks, a change in one address level causes no action from this class.
   /// </summary>
   private void vxEditSounAdr1_ValueChanged(object sender) {
   }

   private void eAdrSt_ValueChanged(object sender) {
   }

   private void eAdrCn_ValueChanged(object sender) {
   }

   private void eAdrCt_ValueChanged(object sender) {
   }

   private void eAdrRn_ValueChanged(object sender) {
   }

   private void eAdrRg_ValueChanged(object sender) {
   }

   public VxEditAdrRus_(IValidator control, Validator parent): base (control, parent) {
      // vxEditTorm and vxEditSounAdr1 set CSRRecordType to CSRObjectGVxod and look up codes by
      // Kod. The address parts leave CSRRecordType empty and set only CSRRecordFieldName.
      vxEditTorm = new VxEditStringSprKode_(control?.FindControl("vxEditTorm", true), this)
         {CSRControlName = "  ТОРМ", CSRCaptionPoint = " ", CSRCaption = "ТОРМ", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditTorm",
         CSRDictKodeField = "Kod", CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdSOUNUNO", CSRCaptionInvisible = false};       
      Controls.Add("vxEditTorm", vxEditTorm);             
      // This editor is configured hidden (IsVisible false) yet not allowed to be empty. Whether a
      // hidden editor is still checked is decided inside VxEditSounAdr_.
      vxEditSounAdr1 = new VxEditSounAdr_(control?.FindControl("vxEditSounAdr1", true), this)
         {CSRControlName = "  ИФНС учёта в НО", CSRCaptionPoint = " ", CSRCaption = "ИФНС учёта в НО", CSRRecordType = "CSRObjectGVxod", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = false, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditSounAdr1",
         CSRDictKodeField = "Kod", CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdSOUN", CSRCaptionInvisible = false};       
      Controls.Add("vxEditSounAdr1", vxEditSounAdr1);             
      vxEditSounAdr1.ValueChanged = vxEditSounAdr1_ValueChanged;
      // FirstLen 50 and SecondLen 40 apply to the first and second parts in that order. The whole
      // editor may be empty, while CanBeEmpty1 and CanBeEmpty2 are false for the parts;
      // VxEditStringDouble_ decides how these flags combine. eKorp and eDom repeat the same limits
      // and flags.
      eKv = new VxEditStringDouble_(control?.FindControl("eKv", true), this)
         {CSRControlName = "2.9 Квартира (офис и т.п.)", CSRCaptionPoint = "2.9", CSRCaption = "Квартира (офис и т.п.)", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eKv",
         CSRRecordField2Name = "Kvart", FirstLen = 50, SecondLen = 40, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "№ кварт/оф", CSRRecordFieldName = "KvartType",
         CSRCaptionInvisible = false};       
      Controls.Add("eKv", eKv);             
      eKorp = new VxEditStringDouble_(control?.FindControl("eKorp", true), this)
         {CSRControlName = "2.8 Корпус (строен. и т.п.)", CSRCaptionPoint = "2.8", CSRCaption = "Корпус (строен. и т.п.)", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eKorp",
         CSRRecordField2Name = "Korp", FirstLen = 50, SecondLen = 40, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "№ корпуса", CSRRecordFieldName = "KorpType",
         CSRCaptionInvisible = false};       
      Controls.Add("eKorp", eKorp);             
      eDom = new VxEditStringDouble_(control?.FindControl("eDom", true), this)
         {CSRControlName = "2.7 Дом (владение и т.п)", CSRCaptionPoint = "2.7", CSRCaption = "Дом (владение и т.п)", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eDom",
         CSRRecordField2Name = "Dom", FirstLen = 50, SecondLen = 40, CanBeEmpty1 = false, CanBeEmpty2 = false, CSRCaption2 = "№ дома/вл", CSRRecordFieldName = "DomType",
         CSRCaptionInvisible = false};       
      Controls.Add("eDom", eDom);             
      // The dictionary editors set CSRDictNoAutoLoad to true, as do the two coded editors above.
      eAdrSt = new VxEditStringSpr_(control?.FindControl("eAdrSt", true), this)
         {CSRControlName = "2.6 Улица (проспект...)", CSRCaptionPoint = "2.6", CSRCaption = "Улица (проспект...)", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eAdrSt",
         CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdStreet", CSRCaptionInvisible = false};       
      Controls.Add("eAdrSt", eAdrSt);             
      // Each callback is attached right after its editor is registered. The same pattern follows
      // for settlement, city, district and region, but not for the two-part editors or the index.
      eAdrSt.ValueChanged = eAdrSt_ValueChanged;
      eAdrCn = new VxEditStringSpr_(control?.FindControl("eAdrCn", true), this)
         {CSRControlName = "2.5 Населенный пункт", CSRCaptionPoint = "2.5", CSRCaption = "Населенный пункт", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eAdrCn",
         CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdNasP", CSRCaptionInvisible = false};       
      Controls.Add("eAdrCn", eAdrCn);             
      eAdrCn.ValueChanged = eAdrCn_ValueChanged;
      eAdrCt = new VxEditStringSpr_(control?.FindControl("eAdrCt", true), this)
         {CSRControlName = "2.4 Город", CSRCaptionPoint = "2.4", CSRCaption = "Город", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eAdrCt",
         CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdGorod", CSRCaptionInvisible = false};       
      Controls.Add("eAdrCt", eAdrCt);             
      eAdrCt.ValueChanged = eAdrCt_ValueChanged;
      eAdrRn = new VxEditStringSpr_(control?.FindControl("eAdrRn", true), this)
         {CSRControlName = "2.3 Район", CSRCaptionPoint = "2.3", CSRCaption = "Район", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eAdrRn",
         CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdRaion", CSRCaptionInvisible = false};       
      Controls.Add("eAdrRn", eAdrRn);             
      eAdrRn.ValueChanged = eAdrRn_ValueChanged;
      // Region is the only required address part among items 2.1 to 2.9 (CanBeEmpty false). It
      // looks up its code through the Code field, whereas vxEditTorm and vxEditSounAdr1 use Kod.
      eAdrRg = new VxEditStringSprKode_(control?.FindControl("eAdrRg", true), this)
         {CSRControlName = "2.2 Субъект РФ", CSRCaptionPoint = "2.2", CSRCaption = "Субъект РФ", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "eAdrRg",
         CSRDictKodeField = "Code", CSRDictNoAutoLoad = true, CSRRecordFieldName = "IdRegion", CSRCaptionInvisible = false};       
      Controls.Add("eAdrRg", eAdrRg);             
      eAdrRg.ValueChanged = eAdrRg_ValueChanged;
      // The mask string goes to VxEditStringMask_ unchanged and is interpreted there. The index
      // itself may be left empty.
      eIndex = new VxEditStringMask_(control?.FindControl("eIndex", true), this)
         {CSRControlName = "2.1 Почтовый индекс", CSRCaptionPoint = "2.1", CSRCaption = "Почтовый индекс", CSRRecordType = "", CSRRecordFilterByParent = false, 
         CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0L, CSRRecordFilterValue1 = 0L, CSRRecordFilterValue2 = "", 
         CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "eIndex",
         Mask = "nnnnnn", CSRRecordFieldName = "Indeks", CSRCaptionInvisible = false};       
      Controls.Add("eIndex", eIndex);             
   }
   
/// <summary>
/// Adds nothing of its own, so the result is exactly what the base class returns.
/// </summary>
public override ValidateRes AfterValidate() {
return base.AfterValidate();
}

/// <summary>
/// The result matches the base call: false passes straight through, and true is returned otherwise.
/// Any extra step placed after this guard would run only when the base step succeeded.
/// </summary>
public override bool AfterSetGVxod() {
   if (!base.AfterSetGVxod()) {
      return false;
   }
return true;
}

}

}
