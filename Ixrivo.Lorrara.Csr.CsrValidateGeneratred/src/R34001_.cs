/*
 * Builds and configures the validator tree for form R34001 and prepares each incoming record
 * before it is bound. The constructor creates each child validator, hands it the control found by
 * name under the supplied control (or null when no control is given), sets its record-binding
 * properties, and registers it in the owning validator's Controls dictionary. The case and
 * register-data sections sit under vxEditMainList. The applicant sheet and the document list are
 * each created twice: a generic TableListValidator that is registered, and a typed validator that
 * is linked to it as MainValidator. BeforeSetGVxod runs after the base check and adjusts notary
 * visibility and placeholder records on the record.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred{
    public class R34001_ : VxEditForm_{
        public VxEditCase_ vxEditCase1;
        public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;
        /// <summary>
        /// Generic table wrapper for the applicant sheet; it, not the typed validator, is what the
        /// form registers under the key "vxListZayav340011".
        /// </summary>
        public TableListValidator vxListZayav340011M;
        /// <summary>
        /// Typed applicant-sheet validator; it is not added to Controls and is reached through the
        /// wrapper's MainValidator, while BeforeSetGVxod uses this field directly to switch
        /// ShowNotary.
        /// </summary>
        public VxListZayav34001_ vxListZayav340011;
        /// <summary>
        /// Generic table wrapper for the document list, registered under "vxEditListDoc1"; the
        /// typed validator below becomes its MainValidator.
        /// </summary>
        public TableListValidator vxEditListDoc1M;
        public VxEditListDoc_ vxEditListDoc1;
        public VxComment_ vxComment1;
        /// <summary>
        /// When control is null every child is built with a null control, so the tree can be
        /// created and configured without a bound control.
        /// </summary>
        public R34001_(IValidator control, Validator parent) : base(control, parent){
            vxEditMainList.CSRControlName = "Титульный лист";
            vxEditMainList.CSRCaptionPoint = "";
            vxEditMainList.CSRCaption = "Заявление \r\nфизического лица о недостоверности сведений о нем \r\nв Едином государственном реестре юридических лиц ";
            vxEditMainList.CSRRecordType = "CSRObjectGVxod";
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
            vxEditMainList.VxForm = "Форма Р34001";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;
            // This child's control is looked up inside the main list's control, and its parent is
            // vxEditMainList rather than the form, so it is registered in vxEditMainList.Controls
            // and not in the form's own dictionary.
            vxEditCase1 = new VxEditCase_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditCase1", true)), vxEditMainList);
            {
              vxEditCase1.CSRControlName=  "2 Заявление представлено в связи с  недостоверностью сведений  о физическом лице как о";
              vxEditCase1.CSRCaptionPoint=  "2";
              vxEditCase1.CSRCaption=  "Заявление представлено в связи с \r\nнедостоверностью сведений \r\nо физическом лице как о";
              vxEditCase1.CSRRecordType=  "CSRObjectUL";
              vxEditCase1.CSRRecordFilterByParent=  false;
              vxEditCase1.CSRRecordFilterByParent2=  false;
              vxEditCase1.CSRRecordFilterField=  "Num";
              vxEditCase1.CSRRecordFilterField2=  "";
              vxEditCase1.CSRRecordFilterValue=  0;
              // The second filter value here is -1, the same value BeforeSetGVxod writes into Num
              // of a newly created first GOtpr record, while the applicant-sheet validators below
              // use 1 with the same record name.
              vxEditCase1.CSRRecordFilterValue1=  -1;
              vxEditCase1.CSRRecordFilterValue2=  "";
              vxEditCase1.CSRRecordName=  "GOtpr";
              vxEditCase1.CSRScipGVxod=  false;
              vxEditCase1.IsVisible=  true;
              vxEditCase1.CSRSkipValidate=  false;
              vxEditCase1.CanBeEmpty=  false;
              vxEditCase1.Enabled=  true;
              vxEditCase1.Name=  "vxEditCase1";
              vxEditCase1.CSRRecordFieldName=  "IdOtpr";
              vxEditCase1.CSRCaptionInvisible=  false; }
            vxEditMainList.Controls.Add("vxEditCase1", vxEditCase1);
            // Nested under vxEditMainList the same way as vxEditCase1, with the record name "UL"
            // and no record type.
            vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_((control == null ? null : control.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL1", true)), vxEditMainList);
            {
              vxEditSvedULEGRUL1.CSRControlName=  "1 Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nв отношении которого представлено настоящее заявление ";
              vxEditSvedULEGRUL1.CSRCaptionPoint=  "1";
              vxEditSvedULEGRUL1.CSRCaption=  "Содержащиеся в Едином государственном реестре юридических лиц сведения о юридическом лице, \r\nв отношении которого представлено настоящее заявление ";
              vxEditSvedULEGRUL1.CSRRecordType=  "";
              vxEditSvedULEGRUL1.CSRRecordFilterByParent=  false;
              vxEditSvedULEGRUL1.CSRRecordFilterByParent2=  false;
              vxEditSvedULEGRUL1.CSRRecordFilterField=  "";
              vxEditSvedULEGRUL1.CSRRecordFilterField2=  "";
              vxEditSvedULEGRUL1.CSRRecordFilterValue=  0;
              vxEditSvedULEGRUL1.CSRRecordFilterValue1=  0;
              vxEditSvedULEGRUL1.CSRRecordFilterValue2=  "";
              vxEditSvedULEGRUL1.CSRRecordName=  "UL";
              vxEditSvedULEGRUL1.CSRScipGVxod=  false;
              vxEditSvedULEGRUL1.IsVisible=  true;
              vxEditSvedULEGRUL1.CSRSkipValidate=  false;
              vxEditSvedULEGRUL1.CanBeEmpty=  false;
              vxEditSvedULEGRUL1.Enabled=  true;
              vxEditSvedULEGRUL1.Name=  "vxEditSvedULEGRUL1";
              vxEditSvedULEGRUL1.Colapsable=  false;
              vxEditSvedULEGRUL1.Colapsed=  false;
              vxEditSvedULEGRUL1.CSRCaptionPointSkip=  true;
              vxEditSvedULEGRUL1.CSRCaptionPointStart=  0;
              vxEditSvedULEGRUL1.CSRCaptionInvisible=  false; }
            vxEditMainList.Controls.Add("vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);
            // The wrapper is looked up directly under the form's control, not under the main list,
            // and takes the form as its parent.
            vxListZayav340011M = new TableListValidator((control == null ? null : control.FindControl("vxListZayav340011", true)), this);
              vxListZayav340011M.CSRControlName=  "Лист А";
              vxListZayav340011M.CSRCaptionPoint=  "";
              vxListZayav340011M.CSRCaption=  "Сведения о заявителе";
              vxListZayav340011M.CSRRecordType=  "CSRObjectUL";
              vxListZayav340011M.CSRRecordFilterByParent=  false;
              vxListZayav340011M.CSRRecordFilterByParent2=  false;
              vxListZayav340011M.CSRRecordFilterField=  "";
              vxListZayav340011M.CSRRecordFilterField2=  "";
              vxListZayav340011M.CSRRecordFilterValue=  0;
              vxListZayav340011M.CSRRecordFilterValue1=  1;
              vxListZayav340011M.CSRRecordFilterValue2=  "";
              vxListZayav340011M.CSRRecordName=  "GOtpr";
              vxListZayav340011M.CSRScipGVxod=  false;
              vxListZayav340011M.IsVisible=  true;
              vxListZayav340011M.CSRSkipValidate=  false;
              vxListZayav340011M.CanBeEmpty=  false;
              vxListZayav340011M.Enabled=  true;
              // The wrapper carries the same Name and settings as the typed validator built next,
              // so both describe one sheet.
              vxListZayav340011M.Name=  "vxListZayav340011";
              // "Num" is named as the auto-increment field for rows of this sheet, the same field
              // the case section filters on.
              vxListZayav340011M.CSRAutoIncrementField= "Num";
              vxListZayav340011M.VxInfo= "";
              vxListZayav340011M.VxForm= " Форма Р34001";
              vxListZayav340011M.VxList= "Лист А";
              vxListZayav340011M.CaptionPointStart= 0;
            // Only the wrapper is registered; registering the typed validator as well under this
            // key would collide with it.
            Controls.Add("vxListZayav340011", vxListZayav340011M);
            vxListZayav340011 = new VxListZayav34001_((control == null ? null : control.FindControl("vxListZayav340011", true)), this);
              vxListZayav340011.CSRControlName=  "Лист А";
              vxListZayav340011.CSRCaptionPoint=  "";
              vxListZayav340011.CSRCaption=  "Сведения о заявителе";
              vxListZayav340011.CSRRecordType=  "CSRObjectUL";
              vxListZayav340011.CSRRecordFilterByParent=  false;
              vxListZayav340011.CSRRecordFilterByParent2=  false;
              vxListZayav340011.CSRRecordFilterField=  "";
              vxListZayav340011.CSRRecordFilterField2=  "";
              vxListZayav340011.CSRRecordFilterValue=  0;
              vxListZayav340011.CSRRecordFilterValue1=  1;
              vxListZayav340011.CSRRecordFilterValue2=  "";
              vxListZayav340011.CSRRecordName=  "GOtpr";
              vxListZayav340011.CSRScipGVxod=  false;
              vxListZayav340011.IsVisible=  true;
              vxListZayav340011.CSRSkipValidate=  false;
              vxListZayav340011.CanBeEmpty=  false;
              vxListZayav340011.Enabled=  true;
              vxListZayav340011.Name=  "vxListZayav340011";
              vxListZayav340011.CSRAutoIncrementField= "Num";
              vxListZayav340011.VxInfo= "";
              vxListZayav340011.VxForm= " Форма Р34001";
              vxListZayav340011.VxList= "Лист А";
              vxListZayav340011.CaptionPointStart= 0;
            // The link is made only after both objects are fully configured, tying the registered
            // wrapper to the typed validator that holds the sheet-specific logic.
            vxListZayav340011M.MainValidator= vxListZayav340011;
            vxEditListDoc1M = new TableListValidator((control == null ? null : control.FindControl("vxEditListDoc1", true)),  this);
              vxEditListDoc1M.CSRControlName=  "Документы";
              vxEditListDoc1M.CSRCaptionPoint=  "";
              vxEditListDoc1M.CSRCaption=  "Сведения о документах,\r\nпредставленных при регистрации\r\n";
              vxEditListDoc1M.CSRRecordType=  "CSRObjectGVxod";
              vxEditListDoc1M.CSRRecordFilterByParent=  false;
              vxEditListDoc1M.CSRRecordFilterByParent2=  false;
              vxEditListDoc1M.CSRRecordFilterField=  "";
              // The document list is the only child with a second filter field, paired with the
              // pipe-separated value list set on CSRRecordFilterValue2 below.
              vxEditListDoc1M.CSRRecordFilterField2=  "VidPost";
              vxEditListDoc1M.CSRRecordFilterValue=  0;
              vxEditListDoc1M.CSRRecordFilterValue1=  0;
              vxEditListDoc1M.CSRRecordFilterValue2=  "1|2|3|4";
              vxEditListDoc1M.CSRRecordName=  "GDok";
              vxEditListDoc1M.CSRScipGVxod=  false;
              vxEditListDoc1M.IsVisible=  true;
              vxEditListDoc1M.CSRSkipValidate=  false;
              vxEditListDoc1M.CanBeEmpty=  false;
              vxEditListDoc1M.Enabled=  true;
              vxEditListDoc1M.Name=  "vxEditListDoc1";
              vxEditListDoc1M.VxInfo= "";
              vxEditListDoc1M.VxForm= "Форма Р34001";
              vxEditListDoc1M.VxList= "Документы";
              vxEditListDoc1M.CaptionPointStart= 0;
            // As with the applicant sheet, the wrapper is registered and the typed validator is
            // attached afterwards through MainValidator.
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            vxEditListDoc1 = new VxEditListDoc_((control == null ? null : control.FindControl("vxEditListDoc1", true)),  this);
              vxEditListDoc1.CSRControlName=  "Документы";
              vxEditListDoc1.CSRCaptionPoint=  "";
              vxEditListDoc1.CSRCaption=  "Сведения о документах,\r\nпредставленных при регистрации\r\n";
              vxEditListDoc1.CSRRecordType=  "CSRObjectGVxod";
              vxEditListDoc1.CSRRecordFilterByParent=  false;
              vxEditListDoc1.CSRRecordFilterByParent2=  false;
              vxEditListDoc1.CSRRecordFilterField=  "";
              vxEditListDoc1.CSRRecordFilterField2=  "VidPost";
              vxEditListDoc1.CSRRecordFilterValue=  0;
              vxEditListDoc1.CSRRecordFilterValue1=  0;
              vxEditListDoc1.CSRRecordFilterValue2=  "1|2|3|4";
              vxEditListDoc1.CSRRecordName=  "GDok";
              vxEditListDoc1.CSRScipGVxod=  false;
              vxEditListDoc1.IsVisible=  true;
              vxEditListDoc1.CSRSkipValidate=  false;
              vxEditListDoc1.CanBeEmpty=  false;
              vxEditListDoc1.Enabled=  true;
              vxEditListDoc1.Name=  "vxEditListDoc1";
              vxEditListDoc1.VxInfo= "";
              vxEditListDoc1.VxForm= "Форма Р34001";
              vxEditListDoc1.VxList= "Документы";
              vxEditListDoc1.CaptionPointStart= 0;
            // Same wrapper-to-typed link as for the applicant sheet, set once both objects are
            // configured.
            vxEditListDoc1M.MainValidator= vxEditListDoc1;
            // The comment section hangs directly on the form and has an empty record name, unlike
            // the list sections bound to "GOtpr" and "GDok".
            vxComment1 = new VxComment_((control == null ? null : control.FindControl("vxComment1", true)),  this);
            {
              vxComment1.CSRControlName=  "Комментарии к входящему";
              vxComment1.CSRCaptionPoint=  "";
              vxComment1.CSRCaption=  "Комментарии к входящему";
              vxComment1.CSRRecordType=  "CSRObjectGVxod";
              vxComment1.CSRRecordFilterByParent=  false;
              vxComment1.CSRRecordFilterByParent2=  false;
              vxComment1.CSRRecordFilterField=  "";
              vxComment1.CSRRecordFilterField2=  "";
              vxComment1.CSRRecordFilterValue=  0;
              vxComment1.CSRRecordFilterValue1=  0;
              vxComment1.CSRRecordFilterValue2=  "";
              vxComment1.CSRRecordName=  "";
              vxComment1.CSRScipGVxod=  false;
              vxComment1.IsVisible=  true;
              vxComment1.CSRSkipValidate=  false;
              vxComment1.CanBeEmpty=  false;
              vxComment1.Enabled=  true;
              vxComment1.Name=  "vxComment1";
              vxComment1.Colapsable=  false;
              vxComment1.Colapsed=  false;
              vxComment1.CSRCaptionPointSkip=  false;
              vxComment1.CSRCaptionPointStart=  0;
              vxComment1.CSRCaptionInvisible=  false; }
            Controls.Add("vxComment1", vxComment1);
            // The form's own properties are set last, after every child has been created and
            // registered.
            CSRControlName= "Форма Р34001";
            CSRCaptionPoint= "";
            CSRCaption= "";
            CSRRecordType= "CSRObjectGVxod";
            CSRRecordFilterByParent= false;
            CSRRecordFilterByParent2= false;
            CSRRecordFilterField= "";
            CSRRecordFilterField2= "";
            CSRRecordFilterValue= 0;
            CSRRecordFilterValue1= 0;
            CSRRecordFilterValue2= "";
            CSRRecordName= "";
            CSRScipGVxod= false;
            IsVisible= true;
            CSRSkipValidate= false;
            CanBeEmpty= false;
            Enabled= true;
            Name= "R34001";
            CsrCaptionAutoSet= false;}

        /// <summary>
        /// Returns false at once if the base check rejects the record, so nothing below runs; a
        /// null record passes through unchanged and still returns true.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod){
            if(!base.BeforeSetGVxod(gVxod)){ return false;}
            if(gVxod != null)
            {
                // When this flag is set, the notary part of the applicant sheet is hidden. For a
                // later record where the flag is false it is turned back on.
                if(gVxod.PrzPPDGR == true)
                {
                    vxListZayav340011.ShowNotary = false;
                }
                else
                {
                    vxListZayav340011.ShowNotary = true;
                }
                // Guarantees at least one UL entry, so the UL[0] index on the next check cannot
                // fail on an empty list.
                if(!gVxod.UL.Any()){
                    gVxod.UL.AppendTyped();
                }
                // Adds a placeholder sender record only when the first UL has none; an existing
                // first GOtpr keeps its Num, and only the new one gets -1.
                if(!gVxod.UL[0].GOtpr.Any()){
                    gVxod.UL[0].GOtpr.AppendTyped();
                    gVxod.UL[0].GOtpr[0].Num.Value = -1;
                }
            }
            // Any non-null record that passed the base check is accepted after these adjustments,
            // so this method only mutates the record and the notary flag and never rejects on its
            // own.
            return true;
        }
    }
    
}
