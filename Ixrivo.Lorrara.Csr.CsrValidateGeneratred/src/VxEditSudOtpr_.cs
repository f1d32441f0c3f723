/*
 * Builds the record editor for the court or other body that decided to liquidate a legal entity.
 * The constructor creates four children in caption order 1.1 to 1.4: the decision maker's full
 * name, position, body name and body kind. Each child takes this record as parent, looks up its UI
 * peer by name directly under control, and is registered in Controls under that same name. Only
 * the body name and body kind must be filled in. The constructor sets child settings only and
 * leaves the record's own properties as the base constructor left them.
 */
using Ixrivo.Lorrara.Csr.CsrValidate;


namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
/* Сведения о суде или об ином органе, принявшем решение о ликвидации юридического лица
 * (признании его несостоятельным (банкротом), списании недействующего юридического лица с учета в связи с наличием решения суда о
признании данного юридического лица банкротом и об открытии конкурсного производства*/
public class VxEditSudOtpr_ : VxEditRecord_
        {
               /// <summary>
               /// Item 1.1: the decision maker's full name, read from the dotted record name
               /// FLObj.FL; may be left empty.
               /// </summary>
               public VxEditFIO_ vxEditFIO1;
        /// <summary>
        /// Item 1.2: the position, kept in field Dolgn; may be left empty.
        /// </summary>
        public VxEditString_ vxEditString2;
        /// <summary>
        /// Item 1.3: the body name, kept in field NameP; required.
        /// </summary>
        public VxEditString_ vxEditString1;
        /// <summary>
        /// Item 1.4: the body kind, a dictionary-backed string kept in field IdVidOtpr; required.
        /// </summary>
        public VxEditStringSpr_ vxEditVidOtpr;
        
        /// <summary>
        /// Peers are searched one level deep under control, because there is no nested title list
        /// here. A null control gives every child a null peer.
        /// </summary>
        public VxEditSudOtpr_(IValidator control, Validator parent)
            :base(control, parent)
        {
             
            //vxEditFIO1
            vxEditFIO1 = new VxEditFIO_(control == null ? null : control.FindControl("vxEditFIO1", true), this);
       
            // The control name is caption point, space, caption. The caption's double space is
            // repeated on both lines.
            vxEditFIO1.CSRControlName = "1.1 Фамилия, Имя, Отчество  лица принявшего решение";
            vxEditFIO1.CSRCaptionPoint = "1.1";
            vxEditFIO1.CSRCaption = "Фамилия, Имя, Отчество  лица принявшего решение";
            vxEditFIO1.CSRRecordType = "";
            vxEditFIO1.CSRRecordFilterByParent = false;
            vxEditFIO1.CSRRecordFilterByParent2 = false;
            vxEditFIO1.CSRRecordFilterField = "";
            vxEditFIO1.CSRRecordFilterField2 = "";
            vxEditFIO1.CSRRecordFilterValue = 0;
            vxEditFIO1.CSRRecordFilterValue1 = 0;
            vxEditFIO1.CSRRecordFilterValue2 = "";
            vxEditFIO1.CSRRecordName = "FLObj.FL";
            vxEditFIO1.CSRScipGVxod = false;
            vxEditFIO1.IsVisible = true;
            vxEditFIO1.CSRSkipValidate = false;
            // CanBeEmpty is true, so an empty name passes; contrast items 1.3 and 1.4.
            vxEditFIO1.CanBeEmpty = true;
            vxEditFIO1.Enabled = true;
            vxEditFIO1.Name = "vxEditFIO1";
            vxEditFIO1.Colapsable = false;
            vxEditFIO1.Colapsed = false;
            vxEditFIO1.CSRCaptionPointSkip = false;
            vxEditFIO1.CSRCaptionPointStart = 0;
            vxEditFIO1.CSRCaptionInvisible = false;


    
            
            // Controls is keyed by Name, which is assigned above. Children are added in caption
            // order, 1.1 first.
            Controls.Add(vxEditFIO1.Name, vxEditFIO1);
            //vxEditString2
            vxEditString2 = new VxEditString_(control == null ? null : control.FindControl("vxEditString2", true), this);
       
            vxEditString2.CSRControlName = "1.2 Должность";
            vxEditString2.CSRCaptionPoint = "1.2";
            vxEditString2.CSRCaption = "Должность";
            vxEditString2.CSRRecordType = "";
            vxEditString2.CSRRecordFilterByParent = false;
            vxEditString2.CSRRecordFilterByParent2 = false;
            vxEditString2.CSRRecordFilterField = "";
            vxEditString2.CSRRecordFilterField2 = "";
            vxEditString2.CSRRecordFilterValue = 0;
            vxEditString2.CSRRecordFilterValue1 = 0;
            vxEditString2.CSRRecordFilterValue2 = "";
            vxEditString2.CSRRecordName = "";
            vxEditString2.CSRScipGVxod = false;
            vxEditString2.IsVisible = true;
            vxEditString2.CSRSkipValidate = false;
            vxEditString2.CanBeEmpty = true;
            vxEditString2.Enabled = true;
            vxEditString2.Name = "vxEditString2";
            // No record name is set, so only the field name Dolgn is given for this value.
            vxEditString2.CSRRecordFieldName = "Dolgn";
            vxEditString2.CSRCaptionInvisible = false;


    
            
            Controls.Add(vxEditString2.Name, vxEditString2);
            //vxEditString1
            vxEditString1 = new VxEditString_(control == null ? null : control.FindControl("vxEditString1", true), this);
       
            vxEditString1.CSRControlName = "1.3 Наименование органа";
            vxEditString1.CSRCaptionPoint = "1.3";
            vxEditString1.CSRCaption = "Наименование органа";
            vxEditString1.CSRRecordType = "";
            vxEditString1.CSRRecordFilterByParent = false;
            vxEditString1.CSRRecordFilterByParent2 = false;
            vxEditString1.CSRRecordFilterField = "";
            vxEditString1.CSRRecordFilterField2 = "";
            vxEditString1.CSRRecordFilterValue = 0;
            vxEditString1.CSRRecordFilterValue1 = 0;
            vxEditString1.CSRRecordFilterValue2 = "";
            vxEditString1.CSRRecordName = "";
            vxEditString1.CSRScipGVxod = false;
            vxEditString1.IsVisible = true;
            vxEditString1.CSRSkipValidate = false;
            // The body name is required, unlike the name and position above.
            vxEditString1.CanBeEmpty = false;
            vxEditString1.Enabled = true;
            vxEditString1.Name = "vxEditString1";
            vxEditString1.CSRRecordFieldName = "NameP";
            vxEditString1.CSRCaptionInvisible = false;


    
            
            Controls.Add(vxEditString1.Name, vxEditString1);
            //vxEditVidOtpr
            vxEditVidOtpr = new VxEditStringSpr_(control == null ? null : control.FindControl("vxEditVidOtpr", true), this);
       
            vxEditVidOtpr.CSRControlName = "1.4 Вид органа";
            vxEditVidOtpr.CSRCaptionPoint = "1.4";
            vxEditVidOtpr.CSRCaption = "Вид органа";
            vxEditVidOtpr.CSRRecordType = "";
            vxEditVidOtpr.CSRRecordFilterByParent = false;
            vxEditVidOtpr.CSRRecordFilterByParent2 = false;
            vxEditVidOtpr.CSRRecordFilterField = "";
            vxEditVidOtpr.CSRRecordFilterField2 = "";
            vxEditVidOtpr.CSRRecordFilterValue = 0;
            vxEditVidOtpr.CSRRecordFilterValue1 = 0;
            vxEditVidOtpr.CSRRecordFilterValue2 = "";
            vxEditVidOtpr.CSRRecordName = "";
            vxEditVidOtpr.CSRScipGVxod = false;
            vxEditVidOtpr.IsVisible = true;
            vxEditVidOtpr.CSRSkipValidate = false;
            vxEditVidOtpr.CanBeEmpty = false;
            vxEditVidOtpr.Enabled = true;
            vxEditVidOtpr.Name = "vxEditVidOtpr";
            // The flag is false, so automatic dictionary loading is left enabled for this item.
            vxEditVidOtpr.CSRDictNoAutoLoad = false;

            vxEditVidOtpr.CSRRecordFieldName = "IdVidOtpr";
            vxEditVidOtpr.CSRCaptionInvisible = false;


    
            
            // The last child is registered; nothing after it changes this record's own settings.
            Controls.Add(vxEditVidOtpr.Name, vxEditVidOtpr);
      
        }
    }
}
