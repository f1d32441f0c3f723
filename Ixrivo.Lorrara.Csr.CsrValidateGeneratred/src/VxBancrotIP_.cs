/*
 * Builds the validator tree for one form entirely in its constructor; the form's captions concern
 * ending an individual entrepreneur's activity through bankruptcy. It configures the inherited
 * vxEditMainList and places five field editors under it. It then attaches a document table and a
 * comment editor directly to the form, and sets the form's own record settings last. Each child is
 * bound to its UI counterpart by name through FindControl when a control is supplied, and is built
 * with a null control otherwise, so the same tree exists with or without a UI. For each registered
 * child, one string serves as the lookup name, the Controls key and the Name.
 */
using System.Web;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CommunicationContract;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Has no logic beyond the constructor; the public fields give typed access to children that
    /// are also reachable by key through the Controls dictionaries.
    /// </summary>
    public class VxBancrotIP_ : VxEditForm_
    {
         	/// <summary>
         	/// Both date editors sit under vxEditMainList, not directly under the form; vxEditDate5
         	/// carries caption point 5 and vxEditDate1 caption point 4, so the numeric suffix does
         	/// not follow the point number.
         	/// </summary>
         	public VxEditDate_ vxEditDate5;
         	public VxEditDate_ vxEditDate1;
         	/// <summary>
         	/// Suffix 2 is the INN editor (point 3) and suffix 1 the OGRNIP editor (point 2).
         	/// </summary>
         	public VxEditStringMask_ vxEditStringMask2;
         	public VxEditStringMask_ vxEditStringMask1;
         	public VxEditFIO_ vxEditFIO1;
            /// <summary>
            /// Table wrapper registered in the form's Controls for the documents block; it and
            /// vxEditListDoc1 are looked up by the same UI name and receive identical settings.
            /// </summary>
            public TableListValidator vxEditListDoc1M;
         	/// <summary>
         	/// Not added to any Controls dictionary; it is reached through this field and as
         	/// vxEditListDoc1M.MainValidator.
         	/// </summary>
         	public VxEditListDoc_ vxEditListDoc1;
         	public VxComment_ vxComment2;

        /// <summary>
        /// control may be null; every child is then built with a null control but still gets its
        /// full settings and parent. vxEditMainList is neither declared nor created in this class
        /// and is configured below as an existing object once base(control, parent) has run.
        /// </summary>
        public VxBancrotIP_(IValidator control, Validator parent)
            : base(control, parent)
        {
            //vxEditMainList
            this.vxEditMainList.CSRControlName = @"Титульный лист";
            this.vxEditMainList.CSRCaptionPoint = @"";
            // The \r\n pairs split the caption over two lines; the date and document captions use
            // the same pattern.
            this.vxEditMainList.CSRCaption = "Прекращение деятельности ИП в следствии\r\nбанкротства";
            this.vxEditMainList.CSRRecordType = @"";
            this.vxEditMainList.CSRRecordFilterByParent = false;
            this.vxEditMainList.CSRRecordFilterByParent2 = false;
            this.vxEditMainList.CSRRecordFilterField = @"";
            this.vxEditMainList.CSRRecordFilterField2 = @"";
            this.vxEditMainList.CSRRecordFilterValue = 0L;
            this.vxEditMainList.CSRRecordFilterValue1 = 0L;
            this.vxEditMainList.CSRRecordFilterValue2 = @"";
            this.vxEditMainList.CSRRecordName = @"";
            this.vxEditMainList.CSRScipGVxod = false;
            this.vxEditMainList.IsVisible = true;
            this.vxEditMainList.CSRSkipValidate = false;
            this.vxEditMainList.CanBeEmpty = false;
            this.vxEditMainList.Enabled = true;
            this.vxEditMainList.Name = "vxEditMainList";
            this.vxEditMainList.VxInfo = @"";
            this.vxEditMainList.VxForm = @"";
            this.vxEditMainList.VxList = @" ";
            this.vxEditMainList.CaptionPointStart = 0;
            //vxEditDate5
            this.vxEditDate5 = new VxEditDate_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditDate5", true) : null, this.vxEditMainList);
            this.vxEditDate5.CSRControlName = @"5 Дата признания ИП банкротом";
            this.vxEditDate5.CSRCaptionPoint = @"5";
            this.vxEditDate5.CSRCaption = "Дата признания ИП\r\nбанкротом";
            this.vxEditDate5.CSRRecordType = @"";
            this.vxEditDate5.CSRRecordFilterByParent = false;
            this.vxEditDate5.CSRRecordFilterByParent2 = false;
            this.vxEditDate5.CSRRecordFilterField = @"";
            this.vxEditDate5.CSRRecordFilterField2 = @"";
            this.vxEditDate5.CSRRecordFilterValue = 0L;
            this.vxEditDate5.CSRRecordFilterValue1 = 0L;
            this.vxEditDate5.CSRRecordFilterValue2 = @"";
            // Of the five title-sheet editors, only this one sets CSRRecordName, to Taby, paired
            // with field DtOsn; the other four leave the record name empty and set only a field
            // name.
            this.vxEditDate5.CSRRecordName = @"Taby";
            this.vxEditDate5.CSRScipGVxod = false;
            this.vxEditDate5.IsVisible = true;
            this.vxEditDate5.CSRSkipValidate = false;
            this.vxEditDate5.CanBeEmpty = false;
            this.vxEditDate5.Enabled = true;
            this.vxEditDate5.Name = "vxEditDate5";
            this.vxEditDate5.CSRRecordFieldName = @"DtOsn";
            this.vxEditDate5.CSRCaptionInvisible = false;
            // Registered under its own name; the five editors are added in caption-point order 5,
            // 4, 3, 2, 1, the reverse of their numbering.
            this.vxEditMainList.Controls.Add("vxEditDate5", this.vxEditDate5);
            //vxEditDate1
            this.vxEditDate1 = new VxEditDate_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditDate1", true) : null, this.vxEditMainList);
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
            // The mask has 12 positions, matching the 12-digit INN of an individual; the OGRNIP
            // mask below has 15, matching the 15-digit OGRNIP.
            this.vxEditStringMask2.Mask = "nnnnnnnnnnnn";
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
            this.vxEditStringMask1.Mask = "nnnnnnnnnnnnnnn";
            this.vxEditStringMask1.CSRRecordFieldName = @"OGRNIP";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditStringMask1", this.vxEditStringMask1);
            //vxEditFIO1
            this.vxEditFIO1 = new VxEditFIO_(control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditFIO1", true) : null, this.vxEditMainList);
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
            this.vxEditFIO1.Colapsable = false;
            this.vxEditFIO1.Colapsed = false;
            this.vxEditFIO1.CSRCaptionPointSkip = false;
            this.vxEditFIO1.CSRCaptionPointStart = 0;
            this.vxEditFIO1.CSRCaptionInvisible = false;
            this.vxEditMainList.Controls.Add("vxEditFIO1", this.vxEditFIO1);
            //vxEditListDoc1
            //vxEditListDoc1M
            vxEditListDoc1M = new TableListValidator(control != null ? control.FindControl("vxEditListDoc1", true) : null, this);
            this.vxEditListDoc1M.CSRControlName = @"Документы";
            this.vxEditListDoc1M.CSRCaptionPoint = "";
            this.vxEditListDoc1M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            this.vxEditListDoc1M.CSRRecordType = @"CSRObjectGVxod";
            this.vxEditListDoc1M.CSRRecordFilterByParent = false;
            this.vxEditListDoc1M.CSRRecordFilterByParent2 = false;
            this.vxEditListDoc1M.CSRRecordFilterField = @"";
            // The second filter pairs field VidPost with the pipe-separated value string 1|2|3|4
            // while the first filter field stays empty; the records are of type CSRObjectGVxod and
            // named GDok.
            this.vxEditListDoc1M.CSRRecordFilterField2 = @"VidPost";
            this.vxEditListDoc1M.CSRRecordFilterValue = 0L;
            this.vxEditListDoc1M.CSRRecordFilterValue1 = 0L;
            this.vxEditListDoc1M.CSRRecordFilterValue2 = @"1|2|3|4";
            this.vxEditListDoc1M.CSRRecordName = @"GDok";
            this.vxEditListDoc1M.CSRScipGVxod = false;
            this.vxEditListDoc1M.IsVisible = true;
            this.vxEditListDoc1M.CSRSkipValidate = false;
            this.vxEditListDoc1M.CanBeEmpty = false;
            this.vxEditListDoc1M.Enabled = true;
            // Name repeats the lookup name and Controls key vxEditListDoc1 rather than the field
            // name vxEditListDoc1M.
            this.vxEditListDoc1M.Name = "vxEditListDoc1";
            this.vxEditListDoc1M.VxInfo = "";
            this.vxEditListDoc1M.VxForm = "";
            this.vxEditListDoc1M.VxList = "Документы";
            this.vxEditListDoc1M.CaptionPointStart = 0;
            // Only the table is registered under vxEditListDoc1, so looking up that key in the
            // form's Controls yields the TableListValidator, not the VxEditListDoc_.
            Controls.Add("vxEditListDoc1", vxEditListDoc1M);
            // Built from the same UI control as the table and given the same list of settings
            // value for value, so changing one block without the other leaves the pair out of
            // step.
            vxEditListDoc1 = new VxEditListDoc_(control != null ? control.FindControl("vxEditListDoc1", true) : null, this);
            this.vxEditListDoc1.CSRControlName = @"Документы";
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
            this.vxEditListDoc1.Name = "vxEditListDoc1";
            this.vxEditListDoc1.VxInfo = "";
            this.vxEditListDoc1.VxForm = "";
            this.vxEditListDoc1.VxList = "Документы";
            this.vxEditListDoc1.CaptionPointStart = 0;
            // Links the pair: the table keeps the list editor as its MainValidator. This runs
            // after both are fully configured, and after the table was already added to Controls.
            vxEditListDoc1M.MainValidator = vxEditListDoc1;
                        //vxComment2
            this.vxComment2 = new VxComment_(control != null ? control.FindControl("vxComment2", true) : null, this);
            this.vxComment2.CSRControlName = @"Комментарии к входящему";
            this.vxComment2.CSRCaptionPoint = @"";
            this.vxComment2.CSRCaption = @"Комментарии к входящему";
            // Shares record type CSRObjectGVxod with the document list, while the form itself uses
            // CSRObjectIP below.
            this.vxComment2.CSRRecordType = @"CSRObjectGVxod";
            this.vxComment2.CSRRecordFilterByParent = false;
            this.vxComment2.CSRRecordFilterByParent2 = false;
            this.vxComment2.CSRRecordFilterField = @"";
            this.vxComment2.CSRRecordFilterField2 = @"";
            this.vxComment2.CSRRecordFilterValue = 0L;
            this.vxComment2.CSRRecordFilterValue1 = 0L;
            this.vxComment2.CSRRecordFilterValue2 = @"";
            this.vxComment2.CSRRecordName = @"";
            this.vxComment2.CSRScipGVxod = false;
            this.vxComment2.IsVisible = true;
            this.vxComment2.CSRSkipValidate = false;
            this.vxComment2.CanBeEmpty = false;
            this.vxComment2.Enabled = true;
            this.vxComment2.Name = "vxComment2";
            this.vxComment2.Colapsable = false;
            this.vxComment2.Colapsed = false;
            this.vxComment2.CSRCaptionPointSkip = false;
            this.vxComment2.CSRCaptionPointStart = 0;
            this.vxComment2.CSRCaptionInvisible = false;
            Controls.Add("vxComment2", this.vxComment2);        

            // The form's own settings come last, after every child exists; its control name,
            // caption point and caption are empty strings.
            this.CSRControlName = @"";
            this.CSRCaptionPoint = @"";
            this.CSRCaption = @"";
            this.CSRRecordType = @"CSRObjectIP";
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
            // The form's Name drops the trailing underscore of the class name.
            this.Name = @"VxBancrotIP";
            // The last step of the constructor and the only setting written without this; it
            // follows the form's caption fields being set to empty strings.
            CsrCaptionAutoSet = true;
        }
    }
}
