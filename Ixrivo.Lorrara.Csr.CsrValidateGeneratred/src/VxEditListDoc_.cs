/*
 * Builds and drives an entry form for the documents attached to an incoming case: a group of
 * payment-order fields, a group of other-document fields, and shared fields, each bound to a
 * record field with a numbered caption. When a case is bound, BeforeSetGVxod picks the GUID
 * column, filters the list by VidPost and defaults stored payment rows to paper. SetChildGVxod
 * then binds the fields under BlockOnChange and replays both change handlers, so the layout fits
 * the loaded row without clearing it. Later type changes and row selections rerun
 * eVidDok_ValueChanged, which picks the visible group, sets validation flags, clears stale data
 * and fills empty payment details.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Form for the documents attached to an incoming case. Which field groups are shown and
    /// validated depends on the document type in eVidDok. Payment-order types use
    /// platDocVxEditRecord, every other type uses otherDocVxEditRecord.
    /// </summary>
    public class VxEditListDoc_ : VxEditListTable_
    {
        /// <summary>
        /// Holds the payment-order fields, from the operation number down to the action type. The
        /// type handler shows this group only for the four payment types. On any type change made
        /// outside loading, every branch of the handler clears it. So switching from a payment
        /// order to another type and back starts with empty payment details, and the handler then
        /// refills the settings-backed ones such as OKATO, INN and KPP.
        /// </summary>
        public VxEditRecord_ platDocVxEditRecord;
        /// <summary>
        /// Bound to the record's NumOperac field and allowed to stay empty, so the payment group
        /// can pass validation without an operation number.
        /// </summary>
        public VxEditString_ vxEditString13;
        /// <summary>
        /// Bound to KodOperat. Like the operation number it may be left empty, and no code in this
        /// form ever writes a default into it.
        /// </summary>
        public VxEditString_ vxEditString12;
        /// <summary>
        /// Bound to NaimBank and required whenever the payment group is validated. The type handler
        /// never fills it, so its value comes only from user entry or from data already stored in
        /// the row.
        /// </summary>
        public VxEditString_ vxEditString10;
        /// <summary>
        /// Bound to Bic and required. No default is written for it anywhere in this form, so a
        /// cleared payment group leaves it empty until the user fills it in again.
        /// </summary>
        public VxEditString_ BICvxEditString;
        /// <summary>
        /// Bound to Lgota. It is hidden from construction on, so it holds only what a loaded row
        /// already contains.
        /// </summary>
        public VxEditStringSpr_ vxEditStringSpr2;
        /// <summary>
        /// Masked KPP field bound to KPPGNIUCH. For every payment type the type handler fills this
        /// record field from office settings while it is empty.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask3;
        /// <summary>
        /// Masked INN field bound to INNGNIUCH. It is filled from settings the same way as the KPP
        /// field, and also only while the stored value is empty.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask2;
        /// <summary>
        /// Masked payment-time field bound to TimePlat. It is optional, and nothing in this form
        /// assigns it a value.
        /// </summary>
        public VxEditStringMask_ vxEditStringMask1;
        /// <summary>
        /// Bound to SumPlat and required. The type handler never fills it, so the paid sum always
        /// comes from the user or the stored row.
        /// </summary>
        public VxEditString_ vxEditSumma;
        /// <summary>
        /// Bound to the record's OKATO field. Every payment branch of the type handler writes into
        /// that field from settings while it is empty.
        /// </summary>
        public VxEditString_ vxEditString8;
        /// <summary>
        /// Bound to KBK. For two VidPost values its default comes from the matching service-centre
        /// entry. For the two information-fee types with any other VidPost it comes from settings.
        /// The two general payment-order types with any other VidPost get no default at all.
        /// </summary>
        public VxEditString_ kBKVxEditString;
        /// <summary>
        /// Dictionary field bound to IdUZD. It is shown for the two general payment-order types,
        /// hidden for 3000015, and hidden and cleared for 3000017. The non-payment branch does not
        /// change its visibility.
        /// </summary>
        public VxEditStringSpr_ vxEditVidUSD;
        /// <summary>
        /// Copy-count field bound to KolEkzempl. It sits on the form itself, and the handler shows
        /// and validates it for only four non-payment types.
        /// </summary>
        public VxEditString_ vxEditKolEkzempl;
        /// <summary>
        /// Holds the non-payment fields VidPost, VidRed, NumDel, NameOrg and NameDok. The type
        /// handler shows it only for types other than 0 and the four payment types. It is cleared
        /// only when the user switches to type 0 or to a payment type.
        /// </summary>
        public VxEditRecord_ otherDocVxEditRecord;
        /// <summary>
        /// VidPost selector. Its change handler decides, row by row, whether the sheet count may be
        /// left empty.
        /// </summary>
        public VxEditCase_ vidPostVxEditCase;
        public VxEditCase_ redactionVxEditCase;
        /// <summary>
        /// Bound to NumDel and optional. Like the other fields of its group, it keeps its value
        /// when the user switches between two non-payment types.
        /// </summary>
        public VxEditString_ numberDelaVxEditString;
        public VxEditString_ nameRegOrgVxEditString;
        /// <summary>
        /// Document-name field bound to NameDok. The type handler writes the upper-cased type text
        /// at its start and swaps that prefix when the type changes.
        /// </summary>
        public VxEditString_ VxEditnameDoc;
        /// <summary>
        /// Optional document date bound to DtDok. No handler in this form reads or writes it.
        /// </summary>
        public VxEditDate_ datePrinDocVxEditDate;
        public VxEditString_ numberDocVxEditString;
        /// <summary>
        /// Sheet-count field bound to KolList. It is set to 1 when the user switches to a payment
        /// type, and only an electronic VidPost lets it stay empty.
        /// </summary>
        public VxEditString_ counListVxEditString;
        /// <summary>
        /// Type selector bound to IdVidDok. The layout reads the record's IdVidDok value, while the
        /// GUID step tests this control for emptiness.
        /// </summary>
        public VxEditStringSpr_ eVidDok;
        /// <summary>
        /// GUID field whose bound column is replaced in BeforeSetGVxod. The Guid name set in the
        /// constructor therefore applies only until a case is prepared.
        /// </summary>
        public VxEditString_ guidVxEditString;

        /// <summary>
        /// Set while SetChildGVxod loads the case, so that eVidDok_ValueChanged can lay out the
        /// form without clearing record data that was just loaded.
        /// </summary>
        private bool BlockOnChange = false;
        /// <summary>
        /// Backing store for the UserInformation property, filled on first read from InputService
        /// and replaced by the setter.
        /// </summary>
        private UserInformation _currentUser;

        /// <summary>
        /// When control is null, every part is built with a null control, so the form can exist
        /// without a visual tree. Otherwise each nested field is looked up inside its group
        /// control, not at the top level.
        /// </summary>
        public VxEditListDoc_(Ixrivo.Lorrara.Csr.CsrValidate.IValidator control, Ixrivo.Lorrara.Csr.CsrValidate.Validator parent) : base(control, parent)
        {
            // The group records must be created before their child fields, because each child
            // takes its group as parent.
            this.platDocVxEditRecord = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_((control == null) ? null : control.FindControl("platDocVxEditRecord", true), this);
            // Each nested field repeats the group lookup by name and then searches inside the
            // group's control rather than the whole form. Every payment field below follows the
            // same two-step path.
            this.vxEditString13 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditString13", true), this.platDocVxEditRecord);
            this.vxEditString12 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditString12", true), this.platDocVxEditRecord);
            this.vxEditString10 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditString10", true), this.platDocVxEditRecord);
            this.BICvxEditString = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("BICvxEditString", true), this.platDocVxEditRecord);
            this.vxEditStringSpr2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringSpr_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditStringSpr2", true), this.platDocVxEditRecord);
            this.vxEditStringMask3 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditStringMask3", true), this.platDocVxEditRecord);
            this.vxEditStringMask2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditStringMask2", true), this.platDocVxEditRecord);
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditStringMask1", true), this.platDocVxEditRecord);
            this.vxEditSumma = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditSumma", true), this.platDocVxEditRecord);
            this.vxEditString8 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditString8", true), this.platDocVxEditRecord);
            this.kBKVxEditString = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("kBKVxEditString", true), this.platDocVxEditRecord);
            this.vxEditVidUSD = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringSpr_((control == null) ? null : control.FindControl("platDocVxEditRecord", true).FindControl("vxEditVidUSD", true), this.platDocVxEditRecord);
            // The copy count, date, number, sheet count, type and GUID fields sit directly on the
            // form, not inside either group, so they stay outside the groups' Clear calls.
            this.vxEditKolEkzempl = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("vxEditKolEkzempl", true), this);
            // Built after vxEditKolEkzempl but still before its own five children, because each of
            // them takes this group as parent.
            this.otherDocVxEditRecord = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_((control == null) ? null : control.FindControl("otherDocVxEditRecord", true), this);
            this.vidPostVxEditCase = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_((control == null) ? null : control.FindControl("otherDocVxEditRecord", true).FindControl("vidPostVxEditCase", true), this.otherDocVxEditRecord);
            this.redactionVxEditCase = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_((control == null) ? null : control.FindControl("otherDocVxEditRecord", true).FindControl("redactionVxEditCase", true), this.otherDocVxEditRecord);
            this.numberDelaVxEditString = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("otherDocVxEditRecord", true).FindControl("numberDelaVxEditString", true), this.otherDocVxEditRecord);
            this.nameRegOrgVxEditString = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("otherDocVxEditRecord", true).FindControl("nameRegOrgVxEditString", true), this.otherDocVxEditRecord);
            this.VxEditnameDoc = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("otherDocVxEditRecord", true).FindControl("VxEditnameDoc", true), this.otherDocVxEditRecord);
            // From here the fields take the form itself as parent again. The group visibility
            // switches in the type handler do not apply to them, and neither do the group Clear
            // calls.
            this.datePrinDocVxEditDate = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditDate_((control == null) ? null : control.FindControl("datePrinDocVxEditDate", true), this);
            this.numberDocVxEditString = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("numberDocVxEditString", true), this);
            this.counListVxEditString = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("counListVxEditString", true), this);
            // The type selector is built before the GUID field. Its change handler is attached
            // only after its properties are set further down, once every field it touches already
            // exists.
            this.eVidDok = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringSpr_((control == null) ? null : control.FindControl("eVidDok", true), this);
            this.guidVxEditString = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control == null) ? null : control.FindControl("guidVxEditString", true), this);

            // platDocVxEditRecord 
            //
            this.platDocVxEditRecord.CSRControlName = "";
            this.platDocVxEditRecord.CSRCaptionPoint = "";
            this.platDocVxEditRecord.CSRCaption = "Данные платежного документа ";
            this.platDocVxEditRecord.CSRRecordType = "";
            // Both by-parent flags are false and the filter fields are empty here and in every
            // block below. The only list filter this class changes later is the VidPost one in
            // BeforeSetGVxod.
            this.platDocVxEditRecord.CSRRecordFilterByParent = false;
            this.platDocVxEditRecord.CSRRecordFilterByParent2 = false;
            this.platDocVxEditRecord.CSRRecordFilterField = "";
            this.platDocVxEditRecord.CSRRecordFilterField2 = "";
            this.platDocVxEditRecord.CSRRecordFilterValue = 0;
            this.platDocVxEditRecord.CSRRecordFilterValue1 = 0;
            this.platDocVxEditRecord.CSRRecordFilterValue2 = "";
            this.platDocVxEditRecord.CSRRecordName = "";
            this.platDocVxEditRecord.CSRScipGVxod = false;
            this.platDocVxEditRecord.IsVisible = true;
            this.platDocVxEditRecord.CSRSkipValidate = false;
            // The group itself is marked as not allowed to be empty, while each child carries its
            // own CanBeEmpty flag on top of that.
            this.platDocVxEditRecord.CanBeEmpty = false;
            this.platDocVxEditRecord.Enabled = true;
            this.platDocVxEditRecord.Name = "platDocVxEditRecord";
            this.platDocVxEditRecord.Colapsable = false;
            this.platDocVxEditRecord.Colapsed = false;
            this.platDocVxEditRecord.CSRCaptionPointSkip = false;
            // The other-document group uses the same start value, 5, while its children's explicit
            // points run from 10 down to 6.
            this.platDocVxEditRecord.CSRCaptionPointStart = 5;
            // The group caption is hidden. Its children carry their own numbered captions,
            // starting from CSRCaptionPointStart.
            this.platDocVxEditRecord.CSRCaptionInvisible = true;
            // The payment group is registered in the form's Controls. Its children below are added
            // to the group's own Controls instead.
            this.Controls.Add("platDocVxEditRecord", this.platDocVxEditRecord);

            // vxEditString13
            // 
            this.vxEditString13.CSRControlName = "19 Номер операции";
            this.vxEditString13.CSRCaptionPoint = "19";
            this.vxEditString13.CSRCaption = "Номер операции";
            this.vxEditString13.CSRRecordType = "";
            this.vxEditString13.CSRRecordFilterByParent = false;
            this.vxEditString13.CSRRecordFilterByParent2 = false;
            this.vxEditString13.CSRRecordFilterField = "";
            this.vxEditString13.CSRRecordFilterField2 = "";
            this.vxEditString13.CSRRecordFilterValue = 0;
            this.vxEditString13.CSRRecordFilterValue1 = 0;
            this.vxEditString13.CSRRecordFilterValue2 = "";
            this.vxEditString13.CSRRecordName = "";
            this.vxEditString13.CSRScipGVxod = false;
            this.vxEditString13.IsVisible = true;
            this.vxEditString13.CSRSkipValidate = false;
            this.vxEditString13.CanBeEmpty = true;
            this.vxEditString13.Enabled = true;
            this.vxEditString13.Name = "vxEditString13";
            // Record field names are plain string literals in this constructor. Renaming a record
            // column means changing the matching string here, because the compiler checks none of
            // them.
            this.vxEditString13.CSRRecordFieldName = "NumOperac";
            this.vxEditString13.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditString13", this.vxEditString13);

            // vxEditString12
            // 
            this.vxEditString12.CSRControlName = "18 Код оператора";
            this.vxEditString12.CSRCaptionPoint = "18";
            this.vxEditString12.CSRCaption = "Код оператора";
            this.vxEditString12.CSRRecordType = "";
            this.vxEditString12.CSRRecordFilterByParent = false;
            this.vxEditString12.CSRRecordFilterByParent2 = false;
            this.vxEditString12.CSRRecordFilterField = "";
            this.vxEditString12.CSRRecordFilterField2 = "";
            this.vxEditString12.CSRRecordFilterValue = 0;
            this.vxEditString12.CSRRecordFilterValue1 = 0;
            this.vxEditString12.CSRRecordFilterValue2 = "";
            this.vxEditString12.CSRRecordName = "";
            this.vxEditString12.CSRScipGVxod = false;
            this.vxEditString12.IsVisible = true;
            this.vxEditString12.CSRSkipValidate = false;
            this.vxEditString12.CanBeEmpty = true;
            this.vxEditString12.Enabled = true;
            this.vxEditString12.Name = "vxEditString12";
            this.vxEditString12.CSRRecordFieldName = "KodOperat";
            this.vxEditString12.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditString12", this.vxEditString12);

            // vxEditString10
            // 
            this.vxEditString10.CSRControlName = "17 Наименование банка платежа";
            this.vxEditString10.CSRCaptionPoint = "17";
            this.vxEditString10.CSRCaption = "Наименование банка платежа";
            this.vxEditString10.CSRRecordType = "";
            this.vxEditString10.CSRRecordFilterByParent = false;
            this.vxEditString10.CSRRecordFilterByParent2 = false;
            this.vxEditString10.CSRRecordFilterField = "";
            this.vxEditString10.CSRRecordFilterField2 = "";
            this.vxEditString10.CSRRecordFilterValue = 0;
            this.vxEditString10.CSRRecordFilterValue1 = 0;
            this.vxEditString10.CSRRecordFilterValue2 = "";
            this.vxEditString10.CSRRecordName = "";
            this.vxEditString10.CSRScipGVxod = false;
            this.vxEditString10.IsVisible = true;
            this.vxEditString10.CSRSkipValidate = false;
            // Unlike the operation number and operator code, the bank name must be filled in
            // whenever the payment group is validated.
            this.vxEditString10.CanBeEmpty = false;
            this.vxEditString10.Enabled = true;
            this.vxEditString10.Name = "vxEditString10";
            this.vxEditString10.CSRRecordFieldName = "NaimBank";
            this.vxEditString10.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditString10", this.vxEditString10);

            // BICvxEditString
            // 
            this.BICvxEditString.CSRControlName = "16 БИК банка платежа";
            this.BICvxEditString.CSRCaptionPoint = "16";
            this.BICvxEditString.CSRCaption = "БИК банка платежа";
            this.BICvxEditString.CSRRecordType = "";
            this.BICvxEditString.CSRRecordFilterByParent = false;
            this.BICvxEditString.CSRRecordFilterByParent2 = false;
            this.BICvxEditString.CSRRecordFilterField = "";
            this.BICvxEditString.CSRRecordFilterField2 = "";
            this.BICvxEditString.CSRRecordFilterValue = 0;
            this.BICvxEditString.CSRRecordFilterValue1 = 0;
            this.BICvxEditString.CSRRecordFilterValue2 = "";
            this.BICvxEditString.CSRRecordName = "";
            this.BICvxEditString.CSRScipGVxod = false;
            this.BICvxEditString.IsVisible = true;
            this.BICvxEditString.CSRSkipValidate = false;
            this.BICvxEditString.CanBeEmpty = false;
            this.BICvxEditString.Enabled = true;
            this.BICvxEditString.Name = "BICvxEditString";
            this.BICvxEditString.CSRRecordFieldName = "Bic";
            this.BICvxEditString.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("BICvxEditString", this.BICvxEditString);

            // vxEditStringSpr2
            // 
            this.vxEditStringSpr2.CSRControlName = "15 Льгота";
            this.vxEditStringSpr2.CSRCaptionPoint = "15";
            this.vxEditStringSpr2.CSRCaption = "Льгота";
            this.vxEditStringSpr2.CSRRecordType = "";
            this.vxEditStringSpr2.CSRRecordFilterByParent = false;
            this.vxEditStringSpr2.CSRRecordFilterByParent2 = false;
            this.vxEditStringSpr2.CSRRecordFilterField = "";
            this.vxEditStringSpr2.CSRRecordFilterField2 = "";
            this.vxEditStringSpr2.CSRRecordFilterValue = 0;
            this.vxEditStringSpr2.CSRRecordFilterValue1 = 0;
            this.vxEditStringSpr2.CSRRecordFilterValue2 = "";
            this.vxEditStringSpr2.CSRRecordName = "";
            this.vxEditStringSpr2.CSRScipGVxod = false;
            // Hidden from the start, and none of the handlers here ever shows it.
            this.vxEditStringSpr2.IsVisible = false;
            this.vxEditStringSpr2.CSRSkipValidate = false;
            this.vxEditStringSpr2.CanBeEmpty = true;
            this.vxEditStringSpr2.Enabled = true;
            this.vxEditStringSpr2.Name = "vxEditStringSpr2";
            // Automatic dictionary loading stays on for this field, while the action-type and
            // document-type selectors turn it off.
            this.vxEditStringSpr2.CSRDictNoAutoLoad = false;
            this.vxEditStringSpr2.CSRRecordFieldName = "Lgota";
            this.vxEditStringSpr2.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditStringSpr2", this.vxEditStringSpr2);

            // vxEditStringMask3
            // 
            this.vxEditStringMask3.CSRControlName = "14 КПП НО";
            this.vxEditStringMask3.CSRCaptionPoint = "14";
            this.vxEditStringMask3.CSRCaption = "КПП НО";
            this.vxEditStringMask3.CSRRecordType = "";
            this.vxEditStringMask3.CSRRecordFilterByParent = false;
            this.vxEditStringMask3.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3.CSRRecordFilterField = "";
            this.vxEditStringMask3.CSRRecordFilterField2 = "";
            this.vxEditStringMask3.CSRRecordFilterValue = 0;
            this.vxEditStringMask3.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3.CSRRecordFilterValue2 = "";
            this.vxEditStringMask3.CSRRecordName = "";
            this.vxEditStringMask3.CSRScipGVxod = false;
            this.vxEditStringMask3.IsVisible = true;
            this.vxEditStringMask3.CSRSkipValidate = false;
            this.vxEditStringMask3.CanBeEmpty = false;
            this.vxEditStringMask3.Enabled = true;
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            // The mask allows exactly nine positions.
            this.vxEditStringMask3.Mask = "nnnnnnnnn";
            // KPPGNIUCH is also a target of the type handler's settings fill. That fill writes
            // only into an empty field, so a value already entered or stored here is kept.
            this.vxEditStringMask3.CSRRecordFieldName = "KPPGNIUCH";
            this.vxEditStringMask3.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditStringMask3", this.vxEditStringMask3);

            // vxEditStringMask2
            // 
            this.vxEditStringMask2.CSRControlName = "13 ИНН НО";
            this.vxEditStringMask2.CSRCaptionPoint = "13";
            this.vxEditStringMask2.CSRCaption = "ИНН НО";
            this.vxEditStringMask2.CSRRecordType = "";
            this.vxEditStringMask2.CSRRecordFilterByParent = false;
            this.vxEditStringMask2.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask2.CSRRecordFilterField = "";
            this.vxEditStringMask2.CSRRecordFilterField2 = "";
            this.vxEditStringMask2.CSRRecordFilterValue = 0;
            this.vxEditStringMask2.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask2.CSRRecordFilterValue2 = "";
            this.vxEditStringMask2.CSRRecordName = "";
            this.vxEditStringMask2.CSRScipGVxod = false;
            this.vxEditStringMask2.IsVisible = true;
            this.vxEditStringMask2.CSRSkipValidate = false;
            this.vxEditStringMask2.CanBeEmpty = false;
            this.vxEditStringMask2.Enabled = true;
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            // The mask allows exactly ten positions, one more than the KPP mask above.
            this.vxEditStringMask2.Mask = "nnnnnnnnnn";
            // INNGNIUCH gets the same empty-only settings fill. The handler writes the settings
            // value straight into the record, not through this control.
            this.vxEditStringMask2.CSRRecordFieldName = "INNGNIUCH";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditStringMask2", this.vxEditStringMask2);

            // vxEditStringMask1
            // 
            this.vxEditStringMask1.CSRControlName = "12 Вр. уплаты по плат. док-у";
            this.vxEditStringMask1.CSRCaptionPoint = "12";
            this.vxEditStringMask1.CSRCaption = "Вр. уплаты по плат. док-у";
            this.vxEditStringMask1.CSRRecordType = "";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue = 0;
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask1.CSRRecordFilterValue2 = "";
            this.vxEditStringMask1.CSRRecordName = "";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.IsVisible = true;
            this.vxEditStringMask1.CSRSkipValidate = false;
            // Payment time may be left empty, unlike the INN and KPP fields just above, which are
            // required.
            this.vxEditStringMask1.CanBeEmpty = true;
            this.vxEditStringMask1.Enabled = true;
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            // Two positions, a colon, then two more positions.
            this.vxEditStringMask1.Mask = "nn:nn";
            this.vxEditStringMask1.CSRRecordFieldName = "TimePlat";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditStringMask1", this.vxEditStringMask1);

            // vxEditSumma
            // 
            this.vxEditSumma.CSRControlName = "11 Уплаченная сумма";
            this.vxEditSumma.CSRCaptionPoint = "11";
            this.vxEditSumma.CSRCaption = "Уплаченная сумма";
            this.vxEditSumma.CSRRecordType = "";
            this.vxEditSumma.CSRRecordFilterByParent = false;
            this.vxEditSumma.CSRRecordFilterByParent2 = false;
            this.vxEditSumma.CSRRecordFilterField = "";
            this.vxEditSumma.CSRRecordFilterField2 = "";
            this.vxEditSumma.CSRRecordFilterValue = 0;
            this.vxEditSumma.CSRRecordFilterValue1 = 0;
            this.vxEditSumma.CSRRecordFilterValue2 = "";
            this.vxEditSumma.CSRRecordName = "";
            this.vxEditSumma.CSRScipGVxod = false;
            this.vxEditSumma.IsVisible = true;
            this.vxEditSumma.CSRSkipValidate = false;
            // The paid sum is required and never defaulted, so after a group clear it stays empty
            // until the user enters it again.
            this.vxEditSumma.CanBeEmpty = false;
            this.vxEditSumma.Enabled = true;
            this.vxEditSumma.Name = "vxEditSumma";
            this.vxEditSumma.CSRRecordFieldName = "SumPlat";
            this.vxEditSumma.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditSumma", this.vxEditSumma);

            // vxEditString8
            // 
            this.vxEditString8.CSRControlName = "10 ОКТМО";
            this.vxEditString8.CSRCaptionPoint = "10";
            this.vxEditString8.CSRCaption = "ОКТМО";
            this.vxEditString8.CSRRecordType = "";
            this.vxEditString8.CSRRecordFilterByParent = false;
            this.vxEditString8.CSRRecordFilterByParent2 = false;
            this.vxEditString8.CSRRecordFilterField = "";
            this.vxEditString8.CSRRecordFilterField2 = "";
            this.vxEditString8.CSRRecordFilterValue = 0;
            this.vxEditString8.CSRRecordFilterValue1 = 0;
            this.vxEditString8.CSRRecordFilterValue2 = "";
            this.vxEditString8.CSRRecordName = "";
            this.vxEditString8.CSRScipGVxod = false;
            this.vxEditString8.IsVisible = true;
            this.vxEditString8.CSRSkipValidate = false;
            this.vxEditString8.CanBeEmpty = false;
            this.vxEditString8.Enabled = true;
            this.vxEditString8.Name = "vxEditString8";
            // This control writes to the record's OKATO field. Every payment branch of the type
            // handler fills that same field from settings while it is empty.
            this.vxEditString8.CSRRecordFieldName = "OKATO";
            this.vxEditString8.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditString8", this.vxEditString8);

            // kBKVxEditString
            // 
            this.kBKVxEditString.CSRControlName = "9 КБК";
            this.kBKVxEditString.CSRCaptionPoint = "9";
            this.kBKVxEditString.CSRCaption = "КБК";
            this.kBKVxEditString.CSRRecordType = "";
            this.kBKVxEditString.CSRRecordFilterByParent = false;
            this.kBKVxEditString.CSRRecordFilterByParent2 = false;
            this.kBKVxEditString.CSRRecordFilterField = "";
            this.kBKVxEditString.CSRRecordFilterField2 = "";
            this.kBKVxEditString.CSRRecordFilterValue = 0;
            this.kBKVxEditString.CSRRecordFilterValue1 = 0;
            this.kBKVxEditString.CSRRecordFilterValue2 = "";
            this.kBKVxEditString.CSRRecordName = "";
            this.kBKVxEditString.CSRScipGVxod = false;
            this.kBKVxEditString.IsVisible = true;
            this.kBKVxEditString.CSRSkipValidate = false;
            // KBK is required. For two VidPost values it is taken from the service-centre entry.
            // Otherwise only the information-fee types fall back to settings, so a general payment
            // order on another VidPost must have it typed in.
            this.kBKVxEditString.CanBeEmpty = false;
            this.kBKVxEditString.Enabled = true;
            this.kBKVxEditString.Name = "kBKVxEditString";
            this.kBKVxEditString.CSRRecordFieldName = "KBK";
            this.kBKVxEditString.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("kBKVxEditString", this.kBKVxEditString);

            // vxEditVidUSD
            // 
            this.vxEditVidUSD.CSRControlName = "8 Вид действия";
            this.vxEditVidUSD.CSRCaptionPoint = "8";
            this.vxEditVidUSD.CSRCaption = "Вид действия";
            this.vxEditVidUSD.CSRRecordType = "";
            this.vxEditVidUSD.CSRRecordFilterByParent = false;
            this.vxEditVidUSD.CSRRecordFilterByParent2 = false;
            this.vxEditVidUSD.CSRRecordFilterField = "";
            this.vxEditVidUSD.CSRRecordFilterField2 = "";
            this.vxEditVidUSD.CSRRecordFilterValue = 0;
            this.vxEditVidUSD.CSRRecordFilterValue1 = 0;
            this.vxEditVidUSD.CSRRecordFilterValue2 = "";
            this.vxEditVidUSD.CSRRecordName = "";
            this.vxEditVidUSD.CSRScipGVxod = false;
            this.vxEditVidUSD.IsVisible = true;
            this.vxEditVidUSD.CSRSkipValidate = false;
            this.vxEditVidUSD.CanBeEmpty = false;
            this.vxEditVidUSD.Enabled = true;
            this.vxEditVidUSD.Name = "vxEditVidUSD";
            // CSRDictKodeField names Kod for this dictionary. This is the only selector in the
            // form that sets that property.
            this.vxEditVidUSD.CSRDictKodeField = "Kod";
            // The dictionary is not loaded automatically for this field.
            this.vxEditVidUSD.CSRDictNoAutoLoad = true;
            // Bound to IdUZD. For type 3000017 the handler clears this control on every layout
            // pass, including passes made during loading.
            this.vxEditVidUSD.CSRRecordFieldName = "IdUZD";
            this.vxEditVidUSD.CSRCaptionInvisible = false;
            this.platDocVxEditRecord.Controls.Add("vxEditVidUSD", this.vxEditVidUSD);

            // vxEditKolEkzempl
            // 
            this.vxEditKolEkzempl.CSRControlName = "7 Количество экземпляров";
            this.vxEditKolEkzempl.CSRCaptionPoint = "7";
            this.vxEditKolEkzempl.CSRCaption = "Количество экземпляров";
            this.vxEditKolEkzempl.CSRRecordType = "";
            this.vxEditKolEkzempl.CSRRecordFilterByParent = false;
            this.vxEditKolEkzempl.CSRRecordFilterByParent2 = false;
            this.vxEditKolEkzempl.CSRRecordFilterField = "";
            this.vxEditKolEkzempl.CSRRecordFilterField2 = "";
            this.vxEditKolEkzempl.CSRRecordFilterValue = 0;
            this.vxEditKolEkzempl.CSRRecordFilterValue1 = 0;
            this.vxEditKolEkzempl.CSRRecordFilterValue2 = "";
            this.vxEditKolEkzempl.CSRRecordName = "";
            this.vxEditKolEkzempl.CSRScipGVxod = false;
            this.vxEditKolEkzempl.IsVisible = true;
            this.vxEditKolEkzempl.CSRSkipValidate = false;
            // Required in principle, but the type handler turns its validation off for payment
            // types and for every non-payment type outside its list of four. For type 0 the
            // handler leaves the flag as the previous layout set it.
            this.vxEditKolEkzempl.CanBeEmpty = false;
            this.vxEditKolEkzempl.Enabled = true;
            this.vxEditKolEkzempl.Name = "vxEditKolEkzempl";
            this.vxEditKolEkzempl.CSRRecordFieldName = "KolEkzempl";
            this.vxEditKolEkzempl.CSRCaptionInvisible = false;
            this.Controls.Add("vxEditKolEkzempl", this.vxEditKolEkzempl);

            // otherDocVxEditRecord
            // 
            this.otherDocVxEditRecord.CSRControlName = "";
            this.otherDocVxEditRecord.CSRCaptionPoint = "";
            this.otherDocVxEditRecord.CSRCaption = "lCaption";
            this.otherDocVxEditRecord.CSRRecordType = "";
            this.otherDocVxEditRecord.CSRRecordFilterByParent = false;
            this.otherDocVxEditRecord.CSRRecordFilterByParent2 = false;
            this.otherDocVxEditRecord.CSRRecordFilterField = "";
            this.otherDocVxEditRecord.CSRRecordFilterField2 = "";
            this.otherDocVxEditRecord.CSRRecordFilterValue = 0;
            this.otherDocVxEditRecord.CSRRecordFilterValue1 = 0;
            this.otherDocVxEditRecord.CSRRecordFilterValue2 = "";
            this.otherDocVxEditRecord.CSRRecordName = "";
            this.otherDocVxEditRecord.CSRScipGVxod = false;
            this.otherDocVxEditRecord.IsVisible = true;
            this.otherDocVxEditRecord.CSRSkipValidate = false;
            this.otherDocVxEditRecord.CanBeEmpty = false;
            this.otherDocVxEditRecord.Enabled = true;
            this.otherDocVxEditRecord.Name = "otherDocVxEditRecord";
            this.otherDocVxEditRecord.Colapsable = false;
            this.otherDocVxEditRecord.Colapsed = false;
            this.otherDocVxEditRecord.CSRCaptionPointSkip = false;
            // Numbering here restarts at 5, the same as in the payment group, because only one of
            // the two groups is visible at a time.
            this.otherDocVxEditRecord.CSRCaptionPointStart = 5;
            this.otherDocVxEditRecord.CSRCaptionInvisible = true;
            // The other-document group goes into the form's Controls. Its five children below are
            // added to the group's own Controls.
            this.Controls.Add("otherDocVxEditRecord", this.otherDocVxEditRecord);

            // vidPostVxEditCase
            // 
            this.vidPostVxEditCase.CSRControlName = "10 Док. представ. в виде";
            this.vidPostVxEditCase.CSRCaptionPoint = "10";
            this.vidPostVxEditCase.CSRCaption = "Док. представ. в виде";
            this.vidPostVxEditCase.CSRRecordType = "";
            this.vidPostVxEditCase.CSRRecordFilterByParent = false;
            this.vidPostVxEditCase.CSRRecordFilterByParent2 = false;
            this.vidPostVxEditCase.CSRRecordFilterField = "";
            this.vidPostVxEditCase.CSRRecordFilterField2 = "";
            this.vidPostVxEditCase.CSRRecordFilterValue = 0;
            this.vidPostVxEditCase.CSRRecordFilterValue1 = 0;
            this.vidPostVxEditCase.CSRRecordFilterValue2 = "";
            this.vidPostVxEditCase.CSRRecordName = "";
            this.vidPostVxEditCase.CSRScipGVxod = false;
            this.vidPostVxEditCase.IsVisible = true;
            this.vidPostVxEditCase.CSRSkipValidate = false;
            // VidPost is required here, but the type handler skips its validation for type 0 and
            // for the payment types. In those branches the handler may set VidPost to paper
            // itself.
            this.vidPostVxEditCase.CanBeEmpty = false;
            this.vidPostVxEditCase.Enabled = true;
            this.vidPostVxEditCase.Name = "vidPostVxEditCase";
            // Bound to the record's VidPost. This is the same field BeforeSetGVxod filters the
            // list on and defaults to paper for stored payment rows.
            this.vidPostVxEditCase.CSRRecordFieldName = "VidPost";
            this.vidPostVxEditCase.CSRCaptionInvisible = false;
            this.otherDocVxEditRecord.Controls.Add("vidPostVxEditCase", this.vidPostVxEditCase);

            // redactionVxEditCase
            // 
            this.redactionVxEditCase.CSRControlName = "9 Редакция";
            this.redactionVxEditCase.CSRCaptionPoint = "9";
            this.redactionVxEditCase.CSRCaption = "Редакция";
            this.redactionVxEditCase.CSRRecordType = "";
            this.redactionVxEditCase.CSRRecordFilterByParent = false;
            this.redactionVxEditCase.CSRRecordFilterByParent2 = false;
            this.redactionVxEditCase.CSRRecordFilterField = "";
            this.redactionVxEditCase.CSRRecordFilterField2 = "";
            this.redactionVxEditCase.CSRRecordFilterValue = 0;
            this.redactionVxEditCase.CSRRecordFilterValue1 = 0;
            this.redactionVxEditCase.CSRRecordFilterValue2 = "";
            this.redactionVxEditCase.CSRRecordName = "";
            this.redactionVxEditCase.CSRScipGVxod = false;
            this.redactionVxEditCase.IsVisible = true;
            this.redactionVxEditCase.CSRSkipValidate = false;
            // The revision and the next two fields may stay empty. In this group only VidPost and
            // the document name are required.
            this.redactionVxEditCase.CanBeEmpty = true;
            this.redactionVxEditCase.Enabled = true;
            this.redactionVxEditCase.Name = "redactionVxEditCase";
            this.redactionVxEditCase.CSRRecordFieldName = "VidRed";
            this.redactionVxEditCase.CSRCaptionInvisible = false;
            this.otherDocVxEditRecord.Controls.Add("redactionVxEditCase", this.redactionVxEditCase);

            // numberDelaVxEditString
            // 
            this.numberDelaVxEditString.CSRControlName = "8 Номер дела";
            this.numberDelaVxEditString.CSRCaptionPoint = "8";
            this.numberDelaVxEditString.CSRCaption = "Номер дела";
            this.numberDelaVxEditString.CSRRecordType = "";
            this.numberDelaVxEditString.CSRRecordFilterByParent = false;
            this.numberDelaVxEditString.CSRRecordFilterByParent2 = false;
            this.numberDelaVxEditString.CSRRecordFilterField = "";
            this.numberDelaVxEditString.CSRRecordFilterField2 = "";
            this.numberDelaVxEditString.CSRRecordFilterValue = 0;
            this.numberDelaVxEditString.CSRRecordFilterValue1 = 0;
            this.numberDelaVxEditString.CSRRecordFilterValue2 = "";
            this.numberDelaVxEditString.CSRRecordName = "";
            this.numberDelaVxEditString.CSRScipGVxod = false;
            this.numberDelaVxEditString.IsVisible = true;
            this.numberDelaVxEditString.CSRSkipValidate = false;
            this.numberDelaVxEditString.CanBeEmpty = true;
            this.numberDelaVxEditString.Enabled = true;
            this.numberDelaVxEditString.Name = "numberDelaVxEditString";
            this.numberDelaVxEditString.CSRRecordFieldName = "NumDel";
            this.numberDelaVxEditString.CSRCaptionInvisible = false;
            this.otherDocVxEditRecord.Controls.Add("numberDelaVxEditString", this.numberDelaVxEditString);

            // nameRegOrgVxEditString
            // 
            this.nameRegOrgVxEditString.CSRControlName = "7 Наименование органа";
            this.nameRegOrgVxEditString.CSRCaptionPoint = "7";
            this.nameRegOrgVxEditString.CSRCaption = "Наименование органа";
            this.nameRegOrgVxEditString.CSRRecordType = "";
            this.nameRegOrgVxEditString.CSRRecordFilterByParent = false;
            this.nameRegOrgVxEditString.CSRRecordFilterByParent2 = false;
            this.nameRegOrgVxEditString.CSRRecordFilterField = "";
            this.nameRegOrgVxEditString.CSRRecordFilterField2 = "";
            this.nameRegOrgVxEditString.CSRRecordFilterValue = 0;
            this.nameRegOrgVxEditString.CSRRecordFilterValue1 = 0;
            this.nameRegOrgVxEditString.CSRRecordFilterValue2 = "";
            this.nameRegOrgVxEditString.CSRRecordName = "";
            this.nameRegOrgVxEditString.CSRScipGVxod = false;
            this.nameRegOrgVxEditString.IsVisible = true;
            this.nameRegOrgVxEditString.CSRSkipValidate = false;
            this.nameRegOrgVxEditString.CanBeEmpty = true;
            this.nameRegOrgVxEditString.Enabled = true;
            this.nameRegOrgVxEditString.Name = "nameRegOrgVxEditString";
            this.nameRegOrgVxEditString.CSRRecordFieldName = "NameOrg";
            this.nameRegOrgVxEditString.CSRCaptionInvisible = false;
            this.otherDocVxEditRecord.Controls.Add("nameRegOrgVxEditString", this.nameRegOrgVxEditString);

            // VxEditnameDoc
            // 
            this.VxEditnameDoc.CSRControlName = "6 Наименование документа";
            this.VxEditnameDoc.CSRCaptionPoint = "6";
            this.VxEditnameDoc.CSRCaption = "Наименование документа";
            this.VxEditnameDoc.CSRRecordType = "";
            this.VxEditnameDoc.CSRRecordFilterByParent = false;
            this.VxEditnameDoc.CSRRecordFilterByParent2 = false;
            this.VxEditnameDoc.CSRRecordFilterField = "";
            this.VxEditnameDoc.CSRRecordFilterField2 = "";
            this.VxEditnameDoc.CSRRecordFilterValue = 0;
            this.VxEditnameDoc.CSRRecordFilterValue1 = 0;
            this.VxEditnameDoc.CSRRecordFilterValue2 = "";
            this.VxEditnameDoc.CSRRecordName = "";
            this.VxEditnameDoc.CSRScipGVxod = false;
            this.VxEditnameDoc.IsVisible = true;
            this.VxEditnameDoc.CSRSkipValidate = false;
            // The name is required, but the type handler decides whether that counts: validation
            // is skipped for type 0 and payment types and enforced for all other types.
            this.VxEditnameDoc.CanBeEmpty = false;
            this.VxEditnameDoc.Enabled = true;
            this.VxEditnameDoc.Name = "VxEditnameDoc";
            // NameDok is the text the type handler prefixes with the upper-cased type, and which
            // it rewrites when the type changes.
            this.VxEditnameDoc.CSRRecordFieldName = "NameDok";
            this.VxEditnameDoc.CSRCaptionInvisible = false;
            this.otherDocVxEditRecord.Controls.Add("VxEditnameDoc", this.VxEditnameDoc);

            // datePrinDocVxEditDate
            // 
            this.datePrinDocVxEditDate.CSRControlName = "5 Дата документа";
            this.datePrinDocVxEditDate.CSRCaptionPoint = "5";
            this.datePrinDocVxEditDate.CSRCaption = "Дата документа";
            this.datePrinDocVxEditDate.CSRRecordType = "";
            this.datePrinDocVxEditDate.CSRRecordFilterByParent = false;
            this.datePrinDocVxEditDate.CSRRecordFilterByParent2 = false;
            this.datePrinDocVxEditDate.CSRRecordFilterField = "";
            this.datePrinDocVxEditDate.CSRRecordFilterField2 = "";
            this.datePrinDocVxEditDate.CSRRecordFilterValue = 0;
            this.datePrinDocVxEditDate.CSRRecordFilterValue1 = 0;
            this.datePrinDocVxEditDate.CSRRecordFilterValue2 = "";
            this.datePrinDocVxEditDate.CSRRecordName = "";
            this.datePrinDocVxEditDate.CSRScipGVxod = false;
            this.datePrinDocVxEditDate.IsVisible = true;
            this.datePrinDocVxEditDate.CSRSkipValidate = false;
            // The document date is optional, and no handler in this form reads it or gives it a
            // default.
            this.datePrinDocVxEditDate.CanBeEmpty = true;
            this.datePrinDocVxEditDate.Enabled = true;
            this.datePrinDocVxEditDate.Name = "datePrinDocVxEditDate";
            this.datePrinDocVxEditDate.CSRRecordFieldName = "DtDok";
            this.datePrinDocVxEditDate.CSRCaptionInvisible = false;
            this.Controls.Add("datePrinDocVxEditDate", this.datePrinDocVxEditDate);

            // numberDocVxEditString
            // 
            this.numberDocVxEditString.CSRControlName = "4 Номер Документа";
            this.numberDocVxEditString.CSRCaptionPoint = "4";
            this.numberDocVxEditString.CSRCaption = "Номер Документа";
            this.numberDocVxEditString.CSRRecordType = "";
            this.numberDocVxEditString.CSRRecordFilterByParent = false;
            this.numberDocVxEditString.CSRRecordFilterByParent2 = false;
            this.numberDocVxEditString.CSRRecordFilterField = "";
            this.numberDocVxEditString.CSRRecordFilterField2 = "";
            this.numberDocVxEditString.CSRRecordFilterValue = 0;
            this.numberDocVxEditString.CSRRecordFilterValue1 = 0;
            this.numberDocVxEditString.CSRRecordFilterValue2 = "";
            this.numberDocVxEditString.CSRRecordName = "";
            this.numberDocVxEditString.CSRScipGVxod = false;
            this.numberDocVxEditString.IsVisible = true;
            this.numberDocVxEditString.CSRSkipValidate = false;
            this.numberDocVxEditString.CanBeEmpty = true;
            this.numberDocVxEditString.Enabled = true;
            this.numberDocVxEditString.Name = "numberDocVxEditString";
            this.numberDocVxEditString.CSRRecordFieldName = "NumDok";
            this.numberDocVxEditString.CSRCaptionInvisible = false;
            this.Controls.Add("numberDocVxEditString", this.numberDocVxEditString);

            // counListVxEditString
            // 
            this.counListVxEditString.CSRControlName = "3 Количество листов";
            this.counListVxEditString.CSRCaptionPoint = "3";
            this.counListVxEditString.CSRCaption = "Количество листов";
            this.counListVxEditString.CSRRecordType = "";
            this.counListVxEditString.CSRRecordFilterByParent = false;
            this.counListVxEditString.CSRRecordFilterByParent2 = false;
            this.counListVxEditString.CSRRecordFilterField = "";
            this.counListVxEditString.CSRRecordFilterField2 = "";
            this.counListVxEditString.CSRRecordFilterValue = 0;
            this.counListVxEditString.CSRRecordFilterValue1 = 0;
            this.counListVxEditString.CSRRecordFilterValue2 = "";
            this.counListVxEditString.CSRRecordName = "";
            this.counListVxEditString.CSRScipGVxod = false;
            this.counListVxEditString.IsVisible = true;
            this.counListVxEditString.CSRSkipValidate = false;
            // This CanBeEmpty is only the starting value. The VidPost handler overwrites it for
            // each row it runs on, both during loading and on user changes.
            this.counListVxEditString.CanBeEmpty = false;
            this.counListVxEditString.Enabled = true;
            this.counListVxEditString.Name = "counListVxEditString";
            this.counListVxEditString.CSRRecordFieldName = "KolList";
            this.counListVxEditString.CSRCaptionInvisible = false;
            this.Controls.Add("counListVxEditString", this.counListVxEditString);

            // eVidDok
            // 
            this.eVidDok.CSRControlName = "2 Вид документа";
            this.eVidDok.CSRCaptionPoint = "2";
            this.eVidDok.CSRCaption = "Вид документа";
            this.eVidDok.CSRRecordType = "";
            this.eVidDok.CSRRecordFilterByParent = false;
            this.eVidDok.CSRRecordFilterByParent2 = false;
            this.eVidDok.CSRRecordFilterField = "";
            this.eVidDok.CSRRecordFilterField2 = "";
            this.eVidDok.CSRRecordFilterValue = 0;
            this.eVidDok.CSRRecordFilterValue1 = 0;
            this.eVidDok.CSRRecordFilterValue2 = "";
            this.eVidDok.CSRRecordName = "";
            this.eVidDok.CSRScipGVxod = false;
            this.eVidDok.IsVisible = true;
            this.eVidDok.CSRSkipValidate = false;
            // The type is required. In the record, type 0 is the state in which the handler hides
            // both groups and forces VidPost to paper.
            this.eVidDok.CanBeEmpty = false;
            this.eVidDok.Enabled = true;
            this.eVidDok.Name = "eVidDok";
            // The document-type dictionary is not loaded automatically either.
            this.eVidDok.CSRDictNoAutoLoad = true;
            this.eVidDok.CSRRecordFieldName = "IdVidDok";
            this.eVidDok.CSRCaptionInvisible = false;
            this.Controls.Add("eVidDok", this.eVidDok);
            // Only the type handler is wired here. The VidPost handler is wired later in
            // AfterSetGVxod, and the constructor sets no GVxod, so nothing reacts to it during
            // construction.
            this.eVidDok.ValueChanged = eVidDok_ValueChanged;

            // guidVxEditString
            // 
            this.guidVxEditString.CSRControlName = "1 GUID документа";
            this.guidVxEditString.CSRCaptionPoint = "1";
            this.guidVxEditString.CSRCaption = "GUID документа";
            this.guidVxEditString.CSRRecordType = "";
            this.guidVxEditString.CSRRecordFilterByParent = false;
            this.guidVxEditString.CSRRecordFilterByParent2 = false;
            this.guidVxEditString.CSRRecordFilterField = "";
            this.guidVxEditString.CSRRecordFilterField2 = "";
            this.guidVxEditString.CSRRecordFilterValue = 0;
            this.guidVxEditString.CSRRecordFilterValue1 = 0;
            this.guidVxEditString.CSRRecordFilterValue2 = "";
            this.guidVxEditString.CSRRecordName = "";
            this.guidVxEditString.CSRScipGVxod = false;
            // Starts hidden. BeforeSetGVxod decides its visibility from office settings and the
            // case's VidPost.
            this.guidVxEditString.IsVisible = false;
            this.guidVxEditString.CSRSkipValidate = false;
            // CanBeEmpty is false for the GUID field, whose visibility BeforeSetGVxod sets for
            // each case from settings and VidPost.
            this.guidVxEditString.CanBeEmpty = false;
            this.guidVxEditString.Enabled = true;
            this.guidVxEditString.Name = "guidVxEditString";
            // The type handler writes the record's Guid property. BeforeSetGVxod may instead bind
            // this control to the GuidInv column.
            this.guidVxEditString.CSRRecordFieldName = "Guid";
            this.guidVxEditString.CSRCaptionInvisible = false;
            this.Controls.Add("guidVxEditString", this.guidVxEditString);
        }

        /// <summary>
        /// BlockOnChange must be true before the handlers run and false after, or loading a case
        /// would clear its stored payment and other-document data.
        /// </summary>
        public override bool SetChildGVxod()
        {
            // Raised first, so that the direct handler calls below see loading mode, and so does
            // any change event that base binding might raise.
            BlockOnChange = true;
            // Child binding is skipped in design mode and when GVxod.PrzPPDGR is set, but the
            // handlers below still run in both cases.
            if (
                    !this.GVxod.PrzPPDGR
                    && !this.InDesign)
            {
                base.SetChildGVxod();
            }
            // Both handlers are called directly with a null sender so that the layout and the
            // sheet-count rule match the loaded record without any value change.
            eVidDok_ValueChanged(null);
            // Runs after the type handler because that handler may write VidPost, forcing paper
            // for type 0 or defaulting it for payment types. For example, a loaded type-0 row ends
            // up with paper, so the sheet count becomes required.
            vidPostVxEditCase_ValueChanged(null);
            // Lowered only after both handlers have run. Later calls from SelectList or user edits
            // then see false and may clear group data.
            BlockOnChange = false;
            // Reports success whatever base binding returned, and also when binding was skipped
            // for design mode or PrzPPDGR.
            return true;
        }

        /// <summary>
        /// The VidPost handler is attached only after base setup succeeds. If base setup fails, it
        /// is not attached and false is returned.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            // If base setup fails, the VidPost control gets no handler, and later VidPost changes
            // do not update the sheet-count rule.
            if (!base.AfterSetGVxod())
            {
                return false;
            }
            // From here on, each VidPost change reruns the sheet-count rule for the current row.
            // The eVidDok handler was already set in the constructor.
            vidPostVxEditCase.ValueChanged = vidPostVxEditCase_ValueChanged;
            return true;
        }


        /// <summary>
        /// Each newly selected row needs its own layout, because visibility depends on that row's
        /// document type.
        /// </summary>
        public override void SelectList(int index)
        {
            // The layout call below reads whatever Record is current after the base selection has
            // run.
            base.SelectList(index);
            // BlockOnChange is not raised here, so the clearing branches of the handler are active
            // for the selected row. The VidPost sheet-count rule is not rerun by this call.
            eVidDok_ValueChanged(null);
        }

        /// <summary>
        /// Lays out the form for the current document type. While BlockOnChange is false it also
        /// clears data from the group that no longer applies. For payment types it fills empty
        /// payment details, and it keeps the document name prefixed with the type text.
        /// </summary>
        private void eVidDok_ValueChanged(object sender)
        {
            // With no current row there is nothing to lay out, and lastName stays unchanged.
            if (Record == null)
            {
                return;
            }

            // A GUID is assigned only once, while the record's GUID is still empty. It is given
            // only for the listed VidPost values and only after a type is chosen, and the task
            // status is reset together with it.
            if (((RecordGDok)Record).Guid.IsEmpty())
            {
                // For example, IdVidPost 110001 passes the first test and 100034 the third, while
                // 100033 passes none and the GUID stays empty. Once a GUID is set, the outer
                // emptiness check stops any later regeneration.
                if (this.GVxod.IdVidPost.Value > 110000 //заявка 13308
                    || this.GVxod.IdVidPost.Value == 100032
                    || this.GVxod.IdVidPost.Value == 100034 //заявка 15849
                    || this.GVxod.IdVidPost.Value == 100036)
                {
                    // This tests the eVidDok control for emptiness, while the layout below tests
                    // the record's IdVidDok value.
                    if (!eVidDok.IsEmpty())
                    {
                        ((RecordGDok)this.Record).Guid.Value = new Guid(InputService.GetUUID(1));
                        ((RecordVxodGDok)Record).FenvalinTaskStatus.Value = (int)RecordVxodGDok_FENVALINTaskStatusEn.NoHasFENVALIN;
                    }
                }
            }

            // Type 0 means no type is chosen. Both groups are hidden and left out of validation,
            // and VidPost is always forced to paper here.
            if (((RecordVxodGDok)Record).IdVidDok.Value == 0)
            {
                // This branch does not touch the copy-count and sheet-count fields, so they keep
                // the visibility and validation flags the previous layout gave them.
                platDocVxEditRecord.IsVisibleEnabled = false;
                otherDocVxEditRecord.IsVisibleEnabled = false;
                // The name and VidPost fields live inside the hidden other-document group, so
                // their validation is switched off together with it.
                VxEditnameDoc.CSRSkipValidate = true;
                vidPostVxEditCase.CSRSkipValidate = true;
                // Clearing happens only on a real user change. During loading, the stored values
                // are kept.
                if (!BlockOnChange)
                {
                    // Both groups are emptied on a user switch to type 0, so the row keeps no
                    // payment or other-document details from its previous type.
                    otherDocVxEditRecord.Clear();
                    platDocVxEditRecord.Clear();
                }

                ((RecordGDok)Record).VidPost.Value = (int)RecordVxodGDok_VidPostEn.Bumaga;
            }
            else if (((RecordVxodGDok)Record).IdVidDok.Value == 2000130//2000130Платежное поручение
                     || ((RecordVxodGDok)Record).IdVidDok.Value == 100120 //Платежное поручение
                     || ((RecordVxodGDok)Record).IdVidDok.Value == 3000015 //Платежное поручение Гпошлина по предоставлению информации
                     || ((RecordVxodGDok)Record).IdVidDok.Value == 3000017 //Заявление о возврате сумм по предоставлению информации
                     )
            {
                // Payment types do not use the copy count or sheet count, so both are hidden and
                // skipped in validation.
                vxEditKolEkzempl.IsVisibleEnabled = false;
                vxEditKolEkzempl.CSRSkipValidate = true;
                counListVxEditString.IsVisibleEnabled = false;
                counListVxEditString.CSRSkipValidate = true;
                // Only the payment group is shown; the other-document group is hidden whatever it
                // holds.
                platDocVxEditRecord.IsVisibleEnabled = true;
                otherDocVxEditRecord.IsVisibleEnabled = false;
                // The name and VidPost are left out of validation for payment types, since their
                // group is hidden in this branch.
                VxEditnameDoc.CSRSkipValidate = true;
                vidPostVxEditCase.CSRSkipValidate = true;
                // On a user change to a payment type, both groups are emptied and the sheet count
                // is reset to 1.
                if (!BlockOnChange)
                {
                    // Both groups are cleared before the defaults below, so the empty-only fills
                    // that follow always write settings values after a user switch into a payment
                    // type.
                    otherDocVxEditRecord.Clear();
                    platDocVxEditRecord.Clear();
                    ((RecordGDok)Record).KolList.Value = 1;
                }
                // Paper is only a default. A VidPost already set to a nonzero value is kept.
                if (((RecordGDok)Record).VidPost.Value == 0)
                {
                    ((RecordGDok)Record).VidPost.Value = (int)RecordVxodGDok_VidPostEn.Bumaga;
                }

                // The two general payment-order types share this block. Types 3000015 and 3000017
                // each get their own block, which reads different settings keys.
                if (((RecordVxodGDok)Record).IdVidDok.Value==2000130
                    || ((RecordVxodGDok)Record).IdVidDok.Value == 100120)//Платежное поручение РДЛ
                {
                    // Для ПП банка - проставим параметры
                    vxEditVidUSD.IsVisibleEnabled = true;
                    // Only for these two VidPost values is the KBK taken from the service-centre
                    // entry whose IdMFC matches the case's. Every fill below writes only into an
                    // empty field, so values the user entered are never overwritten.
                    if (this.GVxod.IdVidPost.Value == 100035 //UI/UR
                        || this.GVxod.IdVidPost.Value == 110035 //UI/UR 2011
                        )
                    {
                        // FirstOrDefault returns the first service-centre entry whose IdMFC equals
                        // the case's. Later duplicates are ignored, and no match gives null.
                        var mfc = CSRDict.SpMFC.FirstOrDefault(m => m.IdMFC.Value == GVxod.IdMFC.Value);

                        // If no service-centre entry matches, the KBK stays empty. This branch has
                        // no fallback to office settings.
                        if (mfc != null && string.IsNullOrEmpty(((RecordVxodGDok)Record).KBK.Value))
                        {
                            ((RecordVxodGDok)Record).KBK.Value = mfc.KBK.Value;
                        }
                    }

                    // OKATO, INN and KPP come from the general payment-administrator settings.
                    // Each is written only while empty, so reloading a stored row keeps its
                    // values.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).OKATO.Value))
                    {
                        ((RecordVxodGDok)Record).OKATO.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ОКАТОНОАдминистратораПлатежей;
                    }

                    // An INN already stored, even one that differs from settings, is left as it
                    // is.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).INNGNIUCH.Value))
                    {
                        ((RecordVxodGDok)Record).INNGNIUCH.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ИннНОАдминистратораПлатежей;
                    }

                    // The same empty-only rule applies to the KPP.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).KPPGNIUCH.Value))
                    {
                        ((RecordVxodGDok)Record).KPPGNIUCH.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.КППНОАдминистратораПлатежей;
                    }

                    // The payer-side INN and KPP get the same settings values as the INNGNIUCH and
                    // KPPGNIUCH fields above.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).INNGNIUCHplat.Value))
                    {
                        ((RecordVxodGDok)Record).INNGNIUCHplat.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ИннНОАдминистратораПлатежей;
                    }

                    // The payer-side KPP follows the same rule. The payer-side fields are written
                    // only in the record, since no control in this form is bound to them.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).KPPGNIUCHplat.Value))
                    {
                        ((RecordVxodGDok)Record).KPPGNIUCHplat.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.КППНОАдминистратораПлатежей;
                    }
                }
                else if (((RecordVxodGDok)Record).IdVidDok.Value == 3000015)//Платежное поручение Гпошлина по предоставлению информации
                {
                    // Для ПП банка - проставим параметры
                    vxEditVidUSD.IsVisible = false;

                    // This type uses the settings for the fee on providing information, not the
                    // general payment-administrator settings.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).OKATO.Value))
                    {
                        ((RecordVxodGDok)Record).OKATO.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ОКАТОГоспошлинаПредоставлениеИнформации;
                    }

                    // For these VidPost values the KBK comes only from the service centre. If no
                    // entry matches, it stays empty.
                    if (this.GVxod.IdVidPost.Value == 100035 //UI/UR
                        || this.GVxod.IdVidPost.Value == 110035 //UI/UR 2011
                    )
                    {
                        // This is the same service-centre lookup as in the general block. When mfc
                        // is null the KBK stays empty, and no settings value is used.
                        var mfc = CSRDict.SpMFC.FirstOrDefault(m => m.IdMFC.Value == GVxod.IdMFC.Value);

                        // A KBK already present is never replaced by the service-centre value,
                        // even when the two differ.
                        if (mfc != null && string.IsNullOrEmpty(((RecordVxodGDok)Record).KBK.Value))
                        {
                            ((RecordVxodGDok)Record).KBK.Value = mfc.KBK.Value;
                        }
                    }
                    else if (string.IsNullOrEmpty(((RecordVxodGDok)Record).KBK.Value))
                    {
                        ((RecordVxodGDok)Record).KBK.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.КБКГоспошлинаПредоставлениеИнформации;
                    }

                    // INN and KPP here come from the information-fee settings, not from the
                    // general payment-administrator keys used for types 2000130 and 100120.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).INNGNIUCH.Value))
                    {
                        ((RecordVxodGDok)Record).INNGNIUCH.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ИннНОАдминистратораПлатежейПредоставлениеИнформации;
                    }

                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).KPPGNIUCH.Value))
                    {
                        ((RecordVxodGDok)Record).KPPGNIUCH.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.КППНОАдминистратораПлатежейПредоставлениеИнформации;
                    }

                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).INNGNIUCHplat.Value))
                    {
                        ((RecordVxodGDok)Record).INNGNIUCHplat.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ИннНОАдминистратораПлатежейПредоставлениеИнформации;
                    }

                    // The payer-side KPP uses the same information-fee settings key as KPPGNIUCH
                    // just above.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).KPPGNIUCHplat.Value))
                    {
                        ((RecordVxodGDok)Record).KPPGNIUCHplat.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.КППНОАдминистратораПлатежейПредоставлениеИнформации;
                    }
                }
                else if (((RecordVxodGDok)Record).IdVidDok.Value == 3000017)//Заявление о возврате сумм по предоставлению информации
                {
                    // Для ПП банка - проставим параметры
                    vxEditVidUSD.IsVisible = false;
                    // The action type is hidden here and its value is cleared. It is cleared even
                    // during loading, because this call ignores BlockOnChange.
                    vxEditVidUSD.Clear();

                    // Uses the same OKATO setting as type 3000015. The two information-fee types
                    // differ only in the KBK fallback key and in clearing the action type.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).OKATO.Value))
                    {
                        ((RecordVxodGDok)Record).OKATO.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ОКАТОГоспошлинаПредоставлениеИнформации;
                    }

                    // For these two VidPost values the KBK comes from the service centre, exactly
                    // as in the 3000015 block. For other values it falls back to the settings key
                    // for this type.
                    if (this.GVxod.IdVidPost.Value == 100035 //UI/UR
                        || this.GVxod.IdVidPost.Value == 110035 //UI/UR 2011
                    )
                    {
                        var mfc = CSRDict.SpMFC.FirstOrDefault(m => m.IdMFC.Value == GVxod.IdMFC.Value);

                        if (mfc != null && string.IsNullOrEmpty(((RecordVxodGDok)Record).KBK.Value))
                        {
                            ((RecordVxodGDok)Record).KBK.Value = mfc.KBK.Value;
                        }
                    }
                    else if (string.IsNullOrEmpty(((RecordVxodGDok)Record).KBK.Value))
                    {
                        ((RecordVxodGDok)Record).KBK.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.КБКГоспошлинаПредоставлениеИнформацииРДЛ;
                    }

                    // The INN, KPP and their payer-side copies use the same information-fee
                    // settings keys as type 3000015.
                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).INNGNIUCH.Value))
                    {
                        ((RecordVxodGDok)Record).INNGNIUCH.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ИннНОАдминистратораПлатежейПредоставлениеИнформации;
                    }

                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).KPPGNIUCH.Value))
                    {
                        ((RecordVxodGDok)Record).KPPGNIUCH.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.КППНОАдминистратораПлатежейПредоставлениеИнформации;
                    }

                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).INNGNIUCHplat.Value))
                    {
                        ((RecordVxodGDok)Record).INNGNIUCHplat.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.ИннНОАдминистратораПлатежейПредоставлениеИнформации;
                    }

                    if (string.IsNullOrEmpty(((RecordVxodGDok)Record).KPPGNIUCHplat.Value))
                    {
                        ((RecordVxodGDok)Record).KPPGNIUCHplat.Value =
                            this.UserInformation.TaxOrgan.TaxOrganNastrs.КППНОАдминистратораПлатежейПредоставлениеИнформации;
                    }
                }
            }
            else
            {
                // Every other type requires the sheet count to be filled in and validated.
                counListVxEditString.IsVisibleEnabled = true;
                counListVxEditString.CSRSkipValidate = false;
                // Only these four types ask for a copy count.
                if (((RecordVxodGDok)Record).IdVidDok.Value == 100112 || //Сведения об открытии банковских счетов
                    ((RecordVxodGDok)Record).IdVidDok.Value == 100114 || //Список счетов
                    ((RecordVxodGDok)Record).IdVidDok.Value == 1021005 || //РДЛ на получение в отношении учредителя, руководителя или иного должностного лица юридического лица
                    ((RecordVxodGDok)Record).IdVidDok.Value == 1021004) //РДЛ на получение в отношении учредителя, руководителя или иного должностного лица заявителя - иностранного лица, а также участников иностранного лица, не являющихся учредителями (участниками)
                {
                    vxEditKolEkzempl.IsVisibleEnabled = true;
                    vxEditKolEkzempl.CSRSkipValidate = false;
                }
                else
                {
                    // Every other non-payment type hides the copy count and leaves it out of
                    // validation.
                    vxEditKolEkzempl.IsVisibleEnabled = false;
                    vxEditKolEkzempl.CSRSkipValidate = true;
                }
                // This branch sets IsVisible on the payment group, while the type-0 and payment
                // branches set IsVisibleEnabled on it.
                platDocVxEditRecord.IsVisible = false;
                // The other-document group is shown for every type outside type 0 and the four
                // payment types.
                otherDocVxEditRecord.IsVisibleEnabled = true;
                // Name and VidPost validation is switched back on, undoing what the type-0 and
                // payment branches set.
                VxEditnameDoc.CSRSkipValidate = false;
                vidPostVxEditCase.CSRSkipValidate = false;
                // During loading, the hidden payment group keeps its values. The other-document
                // group is never cleared on this path.
                if (!BlockOnChange)
                {
                    // Only the payment group is cleared. Other-document entries such as VidPost
                    // and the name therefore survive a switch between two non-payment types.
                    platDocVxEditRecord.Clear();
                }
            }
            // Caption numbers are recalculated because the set of visible fields has changed.
            RefreshCaptionPoint();

            // The document name starts as the type's text, upper-cased. lastName holds the type
            // text applied last time, so the prefix can be swapped. For example, with lastName "A"
            // and the name "A №5", changing the type to "B" gives "B №5". A name that does not
            // start with the old prefix is left as it is.
            if (VxEditnameDoc.Text == "")
            {
                // For example, with the type text "Letter", an empty name becomes "LETTER".
                VxEditnameDoc.Text = ((RecordVxodGDok) Record).IdVidDok.ToString().ToUpper();
            }
            else if (lastName!="" && VxEditnameDoc.Text.IndexOf(lastName) == 0)
            {
                // A name equal to the old prefix alone becomes just the new prefix, because
                // Substring at the full length returns an empty string.
                VxEditnameDoc.Text = ((RecordVxodGDok)Record).IdVidDok.ToString().ToUpper() + VxEditnameDoc.Text.Substring(lastName.Length);
            }

            // Updated on every pass, even when the name was left alone. A name edited away from
            // the prefix is re-prefixed only if it again starts with the current type text.
            lastName = ((RecordVxodGDok)Record).IdVidDok.ToString().ToUpper();

        }

        /// <summary>
        /// Per form instance, it holds the upper-cased type text last written into the document
        /// name. It starts empty.
        /// </summary>
        private string lastName = "";
        /// <summary>
        /// Supplies the user whose tax-office settings feed the payment defaults and the GUID
        /// visibility rule.
        /// </summary>
        public UserInformation UserInformation
        {
            // The user is fetched on first access and then cached. It stays null while
            // InputService is null, and every later read retries the fetch.
            get {
                // If InputService is present but GetCurrentUser returns null, the fetch is
                // repeated on every read.
                if (_currentUser == null && InputService != null)
                {
                     _currentUser = InputService.GetCurrentUser();
                }
                return _currentUser;
            }
            // A value set here replaces the cached user. Setting null makes the next read fetch
            // again.
            set { 
                _currentUser = value; 
            }
        }
        /// <summary>
        /// Runs before a case is bound. It chooses the GUID column, limits the list to VidPost 1 to
        /// 4, and normalises stored payment documents.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            // With a case, the GUID field is bound to the VxodGDok GuidInv column. Without one, it
            // is bound to the GDok Guid column.
            if (gVxod != null)
            {
                // Column names come from the table descriptors here, rather than from the string
                // literals the constructor uses.
                guidVxEditString.CSRRecordFieldName = DescTableVxodGDok.GuidInv.Name;
            }
            else
            {
                guidVxEditString.CSRRecordFieldName = DescTableGDok.Guid.Name;
            }

            // Sets the form's own second filter field, which the constructor never sets.
            CSRRecordFilterField2 = "VidPost";
            // Only rows whose VidPost is one of these four values are listed. Rows with VidPost 0
            // would be filtered out, which is why the loop below sets payment documents to paper
            // first.
            CSRRecordFilterValue2 = "1|2|3|4";

            // Without a case there are no stored rows to adjust.
            if (gVxod != null)
            {
                // Applies the same paper default that eVidDok_ValueChanged uses, to every stored
                // payment-type row still at 0, before the filter is applied.
                foreach (var d in gVxod.GDok.Where(d => d.VidPost.Value == 0 && 
                                                    (
                                                       d.IdVidDok.Value == 100120 //Платежное поручение РДЛ
                                                    || d.IdVidDok.Value == 2000130//2000130Платежное поручение
                                                    || d.IdVidDok.Value == 3000015 //Платежное поручение Гпошлина по предоставлению информации
                                                    || d.IdVidDok.Value == 3000017 //Заявление о возврате сумм по предоставлению информации
                                                    )))
                {
                    // The value is written into the case's own GDok rows, so the change becomes
                    // part of the case data and not only of this view.
                    d.VidPost.Value = (int)RecordVxodGDok_VidPostEn.Bumaga;
                }
            }

            // Without InputService there are no user settings, so the GUID field keeps the
            // visibility it already has.
            if (InputService != null)
            {
                // The GUID is shown only when the combined-code setting is Yes, the Zebra printer
                // setting is No, and the case's VidPost is one of the listed values.
                this.guidVxEditString.IsVisible = UserInformation.TaxOrgan.TaxOrganNastrs.AvailabilityNalogCodTogetherUdEa
                                                    == enumYesNo.Yes 
                                                    && UserInformation.TaxOrgan.TaxOrganNastrs.PrinterZebra == enumYesNo.No
                                                    && gVxod != null
                                                    && (gVxod.IdVidPost.Value > 110000 //заявка 13308
                                                        || gVxod.IdVidPost.Value == 100034 //заявка 15849
                                                        || gVxod.IdVidPost.Value == 100036);
            }

            // Always returns true, and this override does not call the base BeforeSetGVxod.
            return true;
        }

        /// <summary>
        /// Runs on a VidPost change, and also directly during loading with a null sender.
        /// </summary>
        void vidPostVxEditCase_ValueChanged(object sender)
        {
            // With no current row, CanBeEmpty keeps the value from the previous row or from the
            // constructor. For example, if a row with an electronic VidPost is switched to paper,
            // the sheet count becomes required again.
            if (Record != null)
            {
                // The sheet count may be left empty only for electronic submission. Every other
                // VidPost requires it.
                this.counListVxEditString.CanBeEmpty = ((RecordGDok)Record).VidPost.Value == (int) RecordVxodGDok_VidPostEn.Electronika;
            }
        }
    }
}
