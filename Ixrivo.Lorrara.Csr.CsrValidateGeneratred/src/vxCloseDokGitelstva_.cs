/*
 * Builds the validator tree for this form. The constructor first configures the inherited
 * title-page list, then creates five field validators under it. When a control is supplied, each
 * field is bound to the UI child of the same name, found through two chained FindControl calls.
 * The document list is built as two objects with matching settings: a TableListValidator wrapper
 * registered in the form's Controls, and a VxEditListDoc_ linked to the wrapper through
 * MainValidator. The form's own settings are written last, after every child exists.
 */
using System.Web;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Validator for the form recording that a sole trader stopped trading after their residence
    /// document was annulled; it has the same title-page layout as the bankruptcy form, but no
    /// comment block.
    /// </summary>
    public class vxCloseDokGitelstva_ : VxEditForm_
    {
         	/// <summary>
         	/// vxEditDate2 carries caption point 5 and vxEditDate1 carries point 4, so the digits
         	/// in these field names do not follow the caption points; match fields by Name or
         	/// CSRCaptionPoint instead.
         	/// </summary>
         	public VxEditDate_ vxEditDate2;
         	public VxEditDate_ vxEditDate1;
         	public VxEditStringMask_ vxEditStringMask2;
         	public VxEditStringMask_ vxEditStringMask1;
         	public VxEditFIO_ vxEditFIO1;
            /// <summary>
            /// The wrapper is the list object the form registers in Controls; vxEditListDoc1 is
            /// never added to any Controls collection, so it is reached only through this field or
            /// the wrapper's MainValidator.
            /// </summary>
            public TableListValidator vxEditListDoc1M;
         	public VxEditListDoc_ vxEditListDoc1;

        /// <summary>
        /// A null control yields an unbound tree; a non-null one must contain every named child,
        /// because the chained FindControl results are used without a null check.
        /// </summary>
        public vxCloseDokGitelstva_(IValidator control, Validator parent)
            : base(control, parent)
        {
            //vxEditMainList
            this.vxEditMainList.CSRControlName = @"Титульный лист";
            // vxEditMainList is not created in this constructor. It comes from the base class and
            // must already be set when base(control, parent) returns, because its properties are
            // written here with no null check.
            this.vxEditMainList.CSRCaptionPoint = @"";
            // The caption has a trailing CRLF, unlike the bankruptcy form's caption.
            this.vxEditMainList.CSRCaption = "Прекращение деятельности ИП в связи\r\nс анулированием документа о месте жительства\r\n";
            // CSRRecordType stays empty here and on all five title-page fields; in this
            // constructor only the form and the two list objects set one.
            this.vxEditMainList.CSRRecordType = @"";
            this.vxEditMainList.CSRRecordFilterByParent = false;
            this.vxEditMainList.CSRRecordFilterByParent2 = false;
            this.vxEditMainList.CSRRecordFilterField = @"";
            this.vxEditMainList.CSRRecordFilterField2 = @"";
            // Both numeric filters are zero on the title page. On the title page, only vxEditDate2
            // sets a non-zero value.
            this.vxEditMainList.CSRRecordFilterValue = 0L;
            this.vxEditMainList.CSRRecordFilterValue1 = 0L;
            this.vxEditMainList.CSRRecordFilterValue2 = @"";
            this.vxEditMainList.CSRRecordName = @"";
            this.vxEditMainList.CSRScipGVxod = false;
            this.vxEditMainList.IsVisible = true;
            this.vxEditMainList.CSRSkipValidate = false;
            // CanBeEmpty and CSRSkipValidate are false on every object this constructor
            // configures, so making a field optional or skipped means changing its own flag here.
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.Enabled = true;
            // This Name is the same string each title-page field passes to FindControl as its
            // first lookup step; keep the two equal when renaming.
            this.vxEditMainList.Name = "vxEditMainList";
            // VxInfo holds a fixed informational text for the title page; the bankruptcy form
            // leaves it empty.
            this.vxEditMainList.VxInfo = @"lVxInfo Вх № 2104 от 22.04.2003";
            this.vxEditMainList.VxForm = @"";
            // VxList is empty here, while both list objects below set it to their list title.
            this.vxEditMainList.VxList = @"";
            this.vxEditMainList.CaptionPointStart = 0;
            //vxEditDate2
            this.vxEditDate2 = new VxEditDate_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditDate2", true) : null, this.vxEditMainList);
            // The leading 5 repeats CSRCaptionPoint. The caption set below omits the number and
            // contains two CRLF pairs, so it wraps onto three lines.
            this.vxEditDate2.CSRControlName = @"5 Дата анулирования документа о месте жительства";
            this.vxEditDate2.CSRCaptionPoint = @"5";
            this.vxEditDate2.CSRCaption = "Дата анулирования\r\nдокумента о месте\r\nжительства";
            this.vxEditDate2.CSRRecordType = @"";
            this.vxEditDate2.CSRRecordFilterByParent = false;
            this.vxEditDate2.CSRRecordFilterByParent2 = false;
            // Unlike the bankruptcy date, this field filters the Taby record by IdVidTaby using
            // CSRRecordFilterValue1, and reads DtTaby instead of DtOsn.
            this.vxEditDate2.CSRRecordFilterField = @"IdVidTaby";
            // Only the first filter pair is used on this field: CSRRecordFilterField2 and
            // CSRRecordFilterValue2 stay empty.
            this.vxEditDate2.CSRRecordFilterField2 = @"";
            this.vxEditDate2.CSRRecordFilterValue = 0L;
            // CSRRecordFilterValue1 is the only non-zero numeric filter in either form, and it
            // pairs with CSRRecordFilterField rather than CSRRecordFilterField2.
            this.vxEditDate2.CSRRecordFilterValue1 = 2103010L;
            this.vxEditDate2.CSRRecordFilterValue2 = @"";
            // Among the title-page fields, only this one sets CSRRecordName and a record filter;
            // the four others leave both empty and name their field directly.
            this.vxEditDate2.CSRRecordName = @"Taby";
            this.vxEditDate2.CSRScipGVxod = false;
            this.vxEditDate2.IsVisible = true;
            this.vxEditDate2.CSRSkipValidate = false;
            this.vxEditDate2.CanBeEmpty = false;
            this.vxEditDate2.Enabled = true;
            this.vxEditDate2.Name = "vxEditDate2";
            // CSRRecordFieldName gives the field read from the Taby record; on the other
            // title-page fields it is the only binding setting.
            this.vxEditDate2.CSRRecordFieldName = @"DtTaby";
            this.vxEditDate2.CSRCaptionInvisible = false;
            // As on the other form, fields are added in reverse of their caption points.
            this.vxEditMainList.Controls.Add("vxEditDate2", this.vxEditDate2);
            //vxEditDate1
            this.vxEditDate1 = new VxEditDate_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditDate1", true) : null, this.vxEditMainList);
            // Caption point 4 is the second field added, continuing the descending order 5, 4, 3,
            // 2, 1.
            this.vxEditDate1.CSRControlName = @"4 Дата регистрации";
            this.vxEditDate1.CSRCaptionPoint = @"4";
            this.vxEditDate1.CSRCaption = @"Дата регистрации";
            this.vxEditDate1.CSRRecordType = @"";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = @"";
            this.vxEditDate1.CSRRecordFilterField2 = @"";
            this.vxEditDate1.CSRRecordFilterValue = 0L;
            this.vxEditDate1.CSRRecordFilterValue1 = 0L;
            this.vxEditDate1.CSRRecordFilterValue2 = @"";
            this.vxEditDate1.CSRRecordName = @"";
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.IsVisible = true;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.Enabled = true;
            this.vxEditDate1.Name = "vxEditDate1";
            // The registration date is bound to DtOGRNIP, separate from the OGRNIP number field at
            // caption point 2.
            this.vxEditDate1.CSRRecordFieldName = @"DtOGRNIP";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditDate1", this.vxEditDate1);
            //vxEditStringMask2
            this.vxEditStringMask2 = new VxEditStringMask_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask2", true) : null, this.vxEditMainList);
            this.vxEditStringMask2.CSRControlName = @"3 ИНН";
            this.vxEditStringMask2.CSRCaptionPoint = @"3";
            this.vxEditStringMask2.CSRCaption = @"ИНН";
            this.vxEditStringMask2.CSRRecordType = @"";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = @"";
            this.vxEditStringMask2.CSRRecordFilterField2 = @"";
            this.vxEditStringMask2.CSRRecordFilterValue = 0L;
            this.vxEditStringMask2.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask2.CSRRecordFilterValue2 = @"";
            this.vxEditStringMask2.CSRRecordName = @"";
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.IsVisible = true;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.CanBeEmpty = false;
            this.vxEditStringMask2.Enabled = true;
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            // The tax number mask has twelve positions, as on the bankruptcy form.
            this.vxEditStringMask2.Mask = "nnnnnnnnnnnn";
            // The tax number is bound to the INN field, with no record name or filter, like every
            // other title-page field except vxEditDate2.
            this.vxEditStringMask2.CSRRecordFieldName = @"INN";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditStringMask2", this.vxEditStringMask2);
            //vxEditStringMask1
            this.vxEditStringMask1 = new VxEditStringMask_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditStringMask1", true) : null, this.vxEditMainList);
            this.vxEditStringMask1.CSRControlName = @"2 ОГРНИП";
            this.vxEditStringMask1.CSRCaptionPoint = @"2";
            this.vxEditStringMask1.CSRCaption = @"ОГРНИП";
            this.vxEditStringMask1.CSRRecordType = @"";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = @"";
            this.vxEditStringMask1.CSRRecordFilterField2 = @"";
            this.vxEditStringMask1.CSRRecordFilterValue = 0L;
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask1.CSRRecordFilterValue2 = @"";
            this.vxEditStringMask1.CSRRecordName = @"";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.IsVisible = true;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.Enabled = true;
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            // The registration number mask has fifteen positions.
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
            // Bound to the OGRNIP field; its mask, set just above, allows three more positions
            // than the INN mask.
            this.vxEditStringMask1.CSRRecordFieldName = @"OGRNIP";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditStringMask1", this.vxEditStringMask1);
            //vxEditFIO1
            this.vxEditFIO1 = new VxEditFIO_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true) : null, this.vxEditMainList);
            // The name field is added last, so in vxEditMainList.Controls caption point 1 follows
            // the other four.
            this.vxEditFIO1.CSRControlName = @"1 Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CSRCaptionPoint = @"1";
            this.vxEditFIO1.CSRCaption = @"Фамилия, Имя, Отчество физического лица";
            this.vxEditFIO1.CSRRecordType = @"";
            this.vxEditFIO1.CSRRecordFilterByParent = false;
            this.vxEditFIO1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO1.CSRRecordFilterField = @"";
            this.vxEditFIO1.CSRRecordFilterField2 = @"";
            this.vxEditFIO1.CSRRecordFilterValue = 0L;
            this.vxEditFIO1.CSRRecordFilterValue1 = 0L;
            this.vxEditFIO1.CSRRecordFilterValue2 = @"";
            this.vxEditFIO1.CSRRecordName = @"";
            this.vxEditFIO1.CSRScipGVxod = false;
            this.vxEditFIO1.IsVisible = true;
            this.vxEditFIO1.CSRSkipValidate = false;
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Enabled = true;
            this.vxEditFIO1.Name = "vxEditFIO1";
            // Of the fields under the title page, only VxEditFIO_ sets these four members, so they
            // stay on this field only.
            this.vxEditFIO1.Colapsable = false;
            this.vxEditFIO1.Colapsed = false;
            this.vxEditFIO1.CSRCaptionPointSkip = false;
            this.vxEditFIO1.CSRCaptionPointStart = 0;
            this.vxEditFIO1.CSRCaptionInvisible = false;
            // After this call vxEditMainList holds exactly five children, each keyed by the same
            // string as its Name.
            this.vxEditMainList.Controls.Add("vxEditFIO1", this.vxEditFIO1);
            //vxEditListDoc1
            //vxEditListDoc1M
            vxEditListDoc1M = new TableListValidator(control != null ? control.FindControl("vxEditListDoc1", true) : null, this);
            // Here the list is titled "Лист А" rather than "Документы"; CSRControlName and VxList
            // must match on both objects.
            this.vxEditListDoc1M.CSRControlName = @"Лист А";
            this.vxEditListDoc1M.CSRCaptionPoint = "";
            // The caption ends with a CRLF, so a blank line follows the text. The same string is
            // repeated on the inner list object below.
            this.vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            // The list reads CSRObjectGVxod records, while the form itself is typed CSRObjectIP at
            // the end of the constructor.
            this.vxEditListDoc1M.CSRRecordType = @"CSRObjectGVxod";
            this.vxEditListDoc1M.CSRRecordFilterByParent = false;
            this.vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1M.CSRRecordFilterField = @"";
            this.vxEditListDoc1M.CSRRecordFilterField2 = @"VidPost";
            this.vxEditListDoc1M.CSRRecordFilterValue = 0L;
            this.vxEditListDoc1M.CSRRecordFilterValue1 = 0L;
            // The VidPost filter accepts the same four pipe-separated values as on the bankruptcy
            // form.
            this.vxEditListDoc1M.CSRRecordFilterValue2 = @"1|2|3|4";
            // Rows come from the GDok record and are limited by the VidPost filter set above.
            this.vxEditListDoc1M.CSRRecordName = @"GDok";
            this.vxEditListDoc1M.CSRScipGVxod = false;
            this.vxEditListDoc1M.IsVisible = true;
            this.vxEditListDoc1M.CSRSkipValidate = false;
            this.vxEditListDoc1M.CanBeEmpty = false;
            this.vxEditListDoc1M.Enabled = true;
            // The wrapper's Name is vxEditListDoc1, not its field name vxEditListDoc1M. It shares
            // this Name and the FindControl target with the inner object.
            this.vxEditListDoc1M.Name = "vxEditListDoc1";
            this.vxEditListDoc1M.VxInfo = "";
            this.vxEditListDoc1M.VxForm = "";
            this.vxEditListDoc1M.VxList = "Лист А";
            this.vxEditListDoc1M.CaptionPointStart = 0;
            // The wrapper is added to the form's Controls directly, not to vxEditMainList, so the
            // list sits beside the title page rather than inside it.
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            // This must mirror the wrapper's settings exactly; keep the two blocks in step.
            vxEditListDoc1 = new VxEditListDoc_(control != null ? control.FindControl("vxEditListDoc1", true) : null, this);
            // Both list objects are passed the same control, found by the same name, so with a
            // bound UI they refer to one control.
            this.vxEditListDoc1.CSRControlName = @"Лист А";
            this.vxEditListDoc1.CSRCaptionPoint = "";
            this.vxEditListDoc1.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1.CSRRecordType = @"CSRObjectGVxod";
            this.vxEditListDoc1.CSRRecordFilterByParent = false;
            this.vxEditListDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1.CSRRecordFilterField = @"";
            this.vxEditListDoc1.CSRRecordFilterField2 = @"VidPost";
            this.vxEditListDoc1.CSRRecordFilterValue = 0L;
            this.vxEditListDoc1.CSRRecordFilterValue1 = 0L;
            this.vxEditListDoc1.CSRRecordFilterValue2 = @"1|2|3|4";
            this.vxEditListDoc1.CSRRecordName = @"GDok";
            this.vxEditListDoc1.CSRScipGVxod = false;
            this.vxEditListDoc1.IsVisible = true;
            this.vxEditListDoc1.CSRSkipValidate = false;
            this.vxEditListDoc1.CanBeEmpty = false;
            this.vxEditListDoc1.Enabled = true;
            // The inner object repeats the wrapper's Name but is never added to Controls, so the
            // key appears only once.
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxForm = "";
            this.vxEditListDoc1.VxList = "Лист А";
            this.vxEditListDoc1.CaptionPointStart = 0;
            // The link is set last, once both list objects are fully configured.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;
            

            // The form's own control name, caption point and caption are all empty strings; its
            // child objects carry every caption.
            this.CSRControlName = @"";
            this.CSRCaptionPoint = @"";
            this.CSRCaption = @"";
            // The form binds to CSRObjectIP, and the document list binds to CSRObjectGVxod.
            this.CSRRecordType = @"CSRObjectIP";
            // All filter settings on the form are empty or zero, so only the document list and
            // vxEditDate2 set filters.
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = @"";
            this.CSRRecordFilterField2 = @"";
            this.CSRRecordFilterValue = 0L;
            this.CSRRecordFilterValue1 = 0L;
            this.CSRRecordFilterValue2 = @"";
            this.CSRRecordName = @"";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            // The form's Name drops the trailing underscore of the class name. Keep this exact
            // string if anything looks the form up by Name.
            this.Name = @"vxCloseDokGitelstva";
            // In this constructor only the form assigns CsrCaptionAutoSet; none of the children
            // built here set it.
            CsrCaptionAutoSet = true;
        }
    }
}
