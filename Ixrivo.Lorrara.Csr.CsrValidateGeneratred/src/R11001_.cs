/*
 * Builds the validator tree for form Р11001, the application for state registration of a legal
 * entity at creation. The constructor creates each validator, binds it to a record, a field and a
 * filter, looks up its UI control by name when a control is given, and adds it to its parent's
 * Controls. SetChildGVxod and BeforeSetGVxod set the required and visible flags from the loaded
 * data and GVxod. AfterSetGVxod attaches thirteen per-field checks, and AfterValidate then checks
 * founder counts, share kinds, the standard charter number and sheet Е. Most handlers and checks
 * branch on the legal-form code in vxEditNameULRus1.vxEditOPFField1 and skip their rule when that
 * code is empty.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// R11001_ builds on VxEditForm_, which supplies the vxEditMainList, Controls, GVxod, GetUL and
    /// SetValidateRes members used below. The public fields keep a reference to each child, so the
    /// handlers and checks can reach a child directly instead of searching Controls by key.
    /// </summary>
    public class R11001_ : Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditForm_
    {
        /// <summary>
        /// Point 11 block, bound to the Preem record. It holds eOGRNIP and may be filled only for
        /// the legal forms that vxEditRecord4_ValidateCSR accepts.
        /// </summary>
        public VxEditRecord_ vxEditRecord4;
        /// <summary>
        /// ОГРНИП field inside point 11. It writes the OGRNIP field of the FLObj.FL record through
        /// a mask of fifteen positions.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_ eOGRNIP;
        /// <summary>
        /// Point 10 block. vxEditCorpDog1_ValidateCSR rejects it when it is filled for a form code
        /// that neither IsOOO nor IsAO accepts.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCorpDog_ vxEditCorpDog1;
        /// <summary>
        /// Point 9 block over CharterDolgnType. vxEditRecord1_ValidateCSR rejects it when it is
        /// filled while point 8 holds a nonzero charter number.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_ vxEditRecord1;
        /// <summary>
        /// Choice field inside point 9, bound to DolgnType. It has CanBeEmpty false although the
        /// block around it is optional.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_ vxEditCase2;
        /// <summary>
        /// Point 8 charter number, declared as VxEditTypedCharter_ despite its name. Its
        /// Field.AsInt value is read by the point 8 and point 9 checks and by the sheet Е rules in
        /// AfterValidate.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditTypedCharter_ vxEditRecord5;
        /// <summary>
        /// Point 7 block over the RDA record. Its CanBeEmpty follows the legal form, and its own
        /// check rejects it when filled for a form that IsAO does not accept.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_ vxEditSvedULEGRUL161;
        /// <summary>
        /// One-position field for IdStatus of the ClosedSved record inside point 7.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxEditClosedSved11_ vxEditClosedSvedRDA;
        /// <summary>
        /// Paired ОГРН and ИНН field inside point 7, with fixed lengths of 13 and 10.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringDouble_ vxEditStringDouble1;
        /// <summary>
        /// Point 6 block over the Capital record. The ValueChanged handlers switch it between
        /// required and optional, and its check rejects it when filled for forms that IsNeCom
        /// accepts.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_ vxEditRecord2;
        /// <summary>
        /// Capital amount field, bound to Summa. Its check compares the amount with the founders'
        /// shares and applies a minimum of 10000 for some forms.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCapitalSize_ vxEditCapitalSize1;
        /// <summary>
        /// Capital kind field, bound to IdVidKap. vxEditCase1_ValidateCSR matches each kind against
        /// the form code.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_ vxEditCase1;
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_ vxEditString2;
        /// <summary>
        /// Point 4 address. The checks cast its record to RecordULAdr and require it to lie within
        /// the point 3 location.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditAdrFias2_ vxEditAdrFias1;
        /// <summary>
        /// Point 3 location. The checks cast its record to RecordULAdrMN, and point 4 is compared
        /// against it level by level.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditAdrFias2MN_ vxEditAdrFiasMN1;
        /// <summary>
        /// Point 2 block. A change in it decides again whether the English name block inside it is
        /// required.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_ vxEditRecord7;
        /// <summary>
        /// English name block inside point 2. It holds vEsSortName and EditNameUL.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_ vxEditRecord6;
        /// <summary>
        /// Short English name: the NameCE row with IdType 4.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditText_ vEsSortName;
        /// <summary>
        /// Full English name: the NameCE row with IdType 3. Unlike the short name, its character
        /// loop stops at the first Cyrillic letter.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditText_ EditNameUL;
        /// <summary>
        /// Language list inside point 2, over NameI rows with IdStatus 1. Several checks read the
        /// OKIN codes of NameI to decide whether an English name is allowed.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditOKINList_ vxEditLeng1;
        /// <summary>
        /// Point 1 Russian name. Its vxEditOPFField1 holds the legal-form code that most handlers
        /// and checks in this class read.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditNameULRus_ vxEditNameULRus1;
        /// <summary>
        /// Each paired sheet has two fields. The field ending in M is the wrapper placed in the
        /// form's Controls, and the field without M is the sheet validator set as that wrapper's
        /// MainValidator.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListUchrUL110011M;
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxListUchrUL11001_ vxListUchrUL110011;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListUchrFL110011M;
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxListUchrFL11001_ vxListUchrFL110011;
        /// <summary>
        /// Sheet В wrapper, over UchrRF rows whose IdVidObj is 4, 5 or 6.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListUchrRF110011M;
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListUchrRF11001_ vxListUchrRF110011;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxEditMultiListPIF110011M;
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListPIF11001_ vxEditMultiListPIF110011;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxEditMultiListInvestTov110011M;
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListInvestTov11001_ vxEditMultiListInvestTov110011;
        /// <summary>
        /// Sheet Е uses MultiValidatorDolgn as its wrapper instead of TableListValidator.
        /// AfterValidate rewrites the wrapper's CanBeEmpty on every pass that has a UL object and a
        /// form code.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidate.MultiValidatorDolgn vxEditMultiListDolgnFL110011M;
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListDolgn11001_ vxEditMultiListDolgnFL110011;
        /// <summary>
        /// Sheet Ж, the OKVED codes. It is placed directly in Controls and has no wrapper.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListOKVED_ vxEditListOKVED1;
        /// <summary>
        /// Sheet З. Its check ties it to ClosedSved rows with IdStatus 1, and only when
        /// GVxod.PrzPPDGR is set.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListObjection_ vxListObjection1;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxListZayav110011M;
        /// <summary>
        /// Sheet И, the applicant. BeforeSetGVxod switches its ShowNotary from GVxod.PrzPPDGR.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxListZayav11001_ vxListZayav110011;
        public Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator vxEditListDoc2M;
        /// <summary>
        /// Document list sheet, over GDok rows.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListDoc_ vxEditListDoc2;
        /// <summary>
        /// Comment block, added directly to the form.
        /// </summary>
        public Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxComment_ vxComment1;

        /// <summary>
        /// Builds the whole tree in a fixed order. First come the title-sheet points from 11 down
        /// to 1 under vxEditMainList, each point's own fields right after it. Then come the sheets
        /// А to И, the document list and the comment under the form, and last the form's own
        /// settings. When control is null, no lookup runs and every validator receives a null
        /// control.
        /// </summary>
        public R11001_(IValidator control, Validator parent) : base(control, parent)
        {
            // The title-sheet object is inherited, and only its settings are made here. Every
            // numbered point below is added to its Controls.
            vxEditMainList.CSRControlName = @"Титульный лист";
            vxEditMainList.CSRCaptionPoint = @"";
            vxEditMainList.CSRCaption = "Заявление\r\nо государственной регистрации юридического лица при создании\r\n";
            vxEditMainList.CSRRecordType = @"CSRObjectUL";
            vxEditMainList.CSRRecordFilterByParent = false;
            vxEditMainList.CSRRecordFilterByParent2 = false;
            vxEditMainList.CSRRecordFilterField = @"";
            vxEditMainList.CSRRecordFilterField2 = @"";
            vxEditMainList.CSRRecordFilterValue = 0;
            vxEditMainList.CSRRecordFilterValue1 = 0;
            vxEditMainList.CSRRecordFilterValue2 = @"";
            vxEditMainList.CSRRecordName = @"";
            vxEditMainList.CSRScipGVxod = false;
            vxEditMainList.IsVisible = true;
            vxEditMainList.CSRSkipValidate = false;
            // The title sheet has CanBeEmpty false, while most of its points have CanBeEmpty true.
            vxEditMainList.CanBeEmpty = false;
            vxEditMainList.Enabled = true;
            vxEditMainList.Name = "vxEditMainList";
            vxEditMainList.VxInfo = "";
            vxEditMainList.VxForm = "Форма Р11001";
            vxEditMainList.VxList = "";
            vxEditMainList.CaptionPointStart = 0;

            // Lookups chain FindControl by name. A title-sheet point is searched under
            // vxEditMainList, a field inside a point under that point's name, and a sheet directly
            // under the form.
            vxEditRecord4 = new VxEditRecord_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord4", true) : null), vxEditMainList);
            vxEditRecord4.CSRControlName = "11 Сведения о крестьянском (фермерском) хозяйстве, на базе которого создается производственный кооператив \r\nили хозяйственное товарищество ";
            vxEditRecord4.CSRCaptionPoint = @"11";
            vxEditRecord4.CSRCaption = "Сведения о крестьянском (фермерском) хозяйстве, на базе которого создается производственный кооператив \r\nили хозяйственное товарищество ";
            vxEditRecord4.CSRRecordType = @"CSRObjectUL";
            vxEditRecord4.CSRRecordFilterByParent = false;
            vxEditRecord4.CSRRecordFilterByParent2 = false;
            // In this file, FilterField is always set together with the integer FilterValue1, and
            // FilterField2 together with the string FilterValue2. FilterValue2 holds one value or
            // several separated by |. Here the pairs are IdVidObj with 100079 and Num with
            // -1|1|2|3|4|5|6|7. CSRRecordFilterValue stays 0 for every validator in this file.
            vxEditRecord4.CSRRecordFilterField = @"IdVidObj";
            vxEditRecord4.CSRRecordFilterField2 = @"Num";
            vxEditRecord4.CSRRecordFilterValue = 0;
            vxEditRecord4.CSRRecordFilterValue1 = 100079;
            vxEditRecord4.CSRRecordFilterValue2 = @"-1|1|2|3|4|5|6|7";
            vxEditRecord4.CSRRecordName = @"Preem";
            vxEditRecord4.CSRScipGVxod = false;
            vxEditRecord4.IsVisible = true;
            vxEditRecord4.CSRSkipValidate = false;
            vxEditRecord4.CanBeEmpty = true;
            vxEditRecord4.Enabled = true;
            vxEditRecord4.Name = "vxEditRecord4";
            vxEditRecord4.Colapsable = false;
            vxEditRecord4.Colapsed = false;
            vxEditRecord4.CSRCaptionPointSkip = true;
            vxEditRecord4.CSRCaptionPointStart = 0;
            vxEditRecord4.CSRCaptionInvisible = false;

            // Each child is constructed with its parent passed in and is then added to that same
            // parent's Controls, under a key equal to its Name.
            vxEditMainList.Controls.Add("vxEditRecord4", vxEditRecord4);

            eOGRNIP = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringMask_((control != null ? control.FindControl("vxEditRecord4", true).FindControl("eOGRNIP", true) : null), vxEditRecord4);
            eOGRNIP.CSRControlName = @" ОГРНИП";
            eOGRNIP.CSRCaptionPoint = @"";
            eOGRNIP.CSRCaption = @"ОГРНИП";
            eOGRNIP.CSRRecordType = @"";
            eOGRNIP.CSRRecordFilterByParent = false;
            eOGRNIP.CSRRecordFilterByParent2 = false;
            eOGRNIP.CSRRecordFilterField = @"";
            eOGRNIP.CSRRecordFilterField2 = @"";
            eOGRNIP.CSRRecordFilterValue = 0;
            eOGRNIP.CSRRecordFilterValue1 = 0;
            eOGRNIP.CSRRecordFilterValue2 = @"";
            // FLObj.FL is the record name and OGRNIP, set below, is the field in it. The same
            // dotted form appears in RULObj.RUL and ContactObj.Contact.
            eOGRNIP.CSRRecordName = @"FLObj.FL";
            eOGRNIP.CSRScipGVxod = false;
            eOGRNIP.IsVisible = true;
            eOGRNIP.CSRSkipValidate = false;
            eOGRNIP.CanBeEmpty = true;
            eOGRNIP.Enabled = true;
            eOGRNIP.Name = "eOGRNIP";
            // Fifteen n positions, one for each character of the ОГРНИП.
            eOGRNIP.Mask = "nnnnnnnnnnnnnnn";
            eOGRNIP.CSRRecordFieldName = @"OGRNIP";
            eOGRNIP.CSRCaptionInvisible = false;

            vxEditRecord4.Controls.Add("eOGRNIP", eOGRNIP);

            vxEditCorpDog1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCorpDog_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditCorpDog1", true) : null), vxEditMainList);
            vxEditCorpDog1.CSRControlName = @"10 Сведения о наличии корпоративного договора";
            vxEditCorpDog1.CSRCaptionPoint = @"10";
            vxEditCorpDog1.CSRCaption = @"Сведения о наличии корпоративного договора";
            vxEditCorpDog1.CSRRecordType = @"";
            vxEditCorpDog1.CSRRecordFilterByParent = false;
            vxEditCorpDog1.CSRRecordFilterByParent2 = false;
            vxEditCorpDog1.CSRRecordFilterField = @"";
            vxEditCorpDog1.CSRRecordFilterField2 = @"";
            vxEditCorpDog1.CSRRecordFilterValue = 0;
            vxEditCorpDog1.CSRRecordFilterValue1 = 0;
            vxEditCorpDog1.CSRRecordFilterValue2 = @"";
            vxEditCorpDog1.CSRRecordName = @"";
            vxEditCorpDog1.CSRScipGVxod = false;
            vxEditCorpDog1.IsVisible = true;
            vxEditCorpDog1.CSRSkipValidate = false;
            vxEditCorpDog1.CanBeEmpty = true;
            vxEditCorpDog1.Enabled = true;
            vxEditCorpDog1.Name = "vxEditCorpDog1";
            vxEditCorpDog1.Colapsable = false;
            vxEditCorpDog1.Colapsed = false;
            vxEditCorpDog1.CSRCaptionPointSkip = true;
            vxEditCorpDog1.CSRCaptionPointStart = 0;
            vxEditCorpDog1.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditCorpDog1", vxEditCorpDog1);

            vxEditRecord1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord1", true) : null), vxEditMainList);
            vxEditRecord1.CSRControlName = "9 Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени юридического лица \r\nпредоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное ";
            vxEditRecord1.CSRCaptionPoint = @"9";
            vxEditRecord1.CSRCaption = "Если учредительным документом юридического лица предусмотрено, что полномочия выступать от имени юридического лица \r\nпредоставлены нескольким лицам, действующим совместно или независимо друг от друга, \r\nуказать нужное ";
            vxEditRecord1.CSRRecordType = @"";
            vxEditRecord1.CSRRecordFilterByParent = false;
            vxEditRecord1.CSRRecordFilterByParent2 = false;
            vxEditRecord1.CSRRecordFilterField = @"";
            vxEditRecord1.CSRRecordFilterField2 = @"";
            vxEditRecord1.CSRRecordFilterValue = 0;
            vxEditRecord1.CSRRecordFilterValue1 = 0;
            vxEditRecord1.CSRRecordFilterValue2 = @"";
            vxEditRecord1.CSRRecordName = @"CharterDolgnType";
            vxEditRecord1.CSRScipGVxod = false;
            vxEditRecord1.IsVisible = true;
            vxEditRecord1.CSRSkipValidate = false;
            vxEditRecord1.CanBeEmpty = true;
            vxEditRecord1.Enabled = true;
            vxEditRecord1.Name = "vxEditRecord1";
            vxEditRecord1.Colapsable = false;
            vxEditRecord1.Colapsed = false;
            vxEditRecord1.CSRCaptionPointSkip = false;
            vxEditRecord1.CSRCaptionPointStart = 0;
            vxEditRecord1.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditRecord1", vxEditRecord1);

            vxEditCase2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_((control != null ? control.FindControl("vxEditRecord1", true).FindControl("vxEditCase2", true) : null), vxEditRecord1);
            vxEditCase2.CSRControlName = @" ";
            vxEditCase2.CSRCaptionPoint = @"";
            vxEditCase2.CSRCaption = @"";
            vxEditCase2.CSRRecordType = @"";
            vxEditCase2.CSRRecordFilterByParent = false;
            vxEditCase2.CSRRecordFilterByParent2 = false;
            vxEditCase2.CSRRecordFilterField = @"";
            vxEditCase2.CSRRecordFilterField2 = @"";
            vxEditCase2.CSRRecordFilterValue = 0;
            vxEditCase2.CSRRecordFilterValue1 = 0;
            vxEditCase2.CSRRecordFilterValue2 = @"";
            vxEditCase2.CSRRecordName = @"";
            vxEditCase2.CSRScipGVxod = false;
            vxEditCase2.IsVisible = true;
            vxEditCase2.CSRSkipValidate = false;
            // DolgnType has CanBeEmpty false inside a block with CanBeEmpty true. The same pattern
            // appears for the capital fields, the ОГРН and ИНН pair and the language list.
            vxEditCase2.CanBeEmpty = false;
            vxEditCase2.Enabled = true;
            vxEditCase2.Name = "vxEditCase2";
            vxEditCase2.CSRRecordFieldName = @"DolgnType";
            vxEditCase2.CSRCaptionInvisible = false;

            vxEditRecord1.Controls.Add("vxEditCase2", vxEditCase2);

            vxEditRecord5 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditTypedCharter_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord5", true) : null), vxEditMainList);
            vxEditRecord5.CSRControlName = @"8 Если общество с ограниченной ответственностью будет действовать на основании типового устава, указать";
            vxEditRecord5.CSRCaptionPoint = @"8";
            vxEditRecord5.CSRCaption = @"Если общество с ограниченной ответственностью будет действовать на основании типового устава, указать";
            vxEditRecord5.CSRRecordType = @"";
            vxEditRecord5.CSRRecordFilterByParent = false;
            vxEditRecord5.CSRRecordFilterByParent2 = false;
            vxEditRecord5.CSRRecordFilterField = @"";
            vxEditRecord5.CSRRecordFilterField2 = @"";
            vxEditRecord5.CSRRecordFilterValue = 0;
            vxEditRecord5.CSRRecordFilterValue1 = 0;
            vxEditRecord5.CSRRecordFilterValue2 = @"";
            vxEditRecord5.CSRRecordName = @"Charter";
            vxEditRecord5.CSRScipGVxod = false;
            vxEditRecord5.IsVisible = true;
            vxEditRecord5.CSRSkipValidate = false;
            vxEditRecord5.CanBeEmpty = true;
            vxEditRecord5.Enabled = true;
            vxEditRecord5.Name = "vxEditRecord5";
            // Point 8 has no child fields. It edits CharterNum of the Charter record as a single
            // value.
            vxEditRecord5.CSRRecordFieldName = @"CharterNum";
            vxEditRecord5.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditRecord5", vxEditRecord5);

            vxEditSvedULEGRUL161 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditSvedULEGRUL161", true) : null), vxEditMainList);
            vxEditSvedULEGRUL161.CSRControlName = @"7 Сведения о держателе реестра акционеров акционерного общества";
            vxEditSvedULEGRUL161.CSRCaptionPoint = @"7";
            vxEditSvedULEGRUL161.CSRCaption = @"Сведения о держателе реестра акционеров акционерного общества";
            vxEditSvedULEGRUL161.CSRRecordType = @"";
            vxEditSvedULEGRUL161.CSRRecordFilterByParent = false;
            vxEditSvedULEGRUL161.CSRRecordFilterByParent2 = false;
            // Point 7 filters its RDA row only on IdVidObj with 202. FilterField2 is empty.
            vxEditSvedULEGRUL161.CSRRecordFilterField = @"IdVidObj";
            vxEditSvedULEGRUL161.CSRRecordFilterField2 = @"";
            vxEditSvedULEGRUL161.CSRRecordFilterValue = 0;
            vxEditSvedULEGRUL161.CSRRecordFilterValue1 = 202;
            vxEditSvedULEGRUL161.CSRRecordFilterValue2 = @"";
            vxEditSvedULEGRUL161.CSRRecordName = @"RDA";
            vxEditSvedULEGRUL161.CSRScipGVxod = false;
            vxEditSvedULEGRUL161.IsVisible = true;
            vxEditSvedULEGRUL161.CSRSkipValidate = false;
            // This starts optional. vxEditNameULRus1_ValueChanged then makes it required when IsAO
            // accepts the form code, and optional for other codes or when no code is chosen.
            vxEditSvedULEGRUL161.CanBeEmpty = true;
            vxEditSvedULEGRUL161.Enabled = true;
            vxEditSvedULEGRUL161.Name = "vxEditSvedULEGRUL161";
            vxEditSvedULEGRUL161.Colapsable = false;
            vxEditSvedULEGRUL161.Colapsed = false;
            vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
            vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
            vxEditSvedULEGRUL161.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditSvedULEGRUL161", vxEditSvedULEGRUL161);

            vxEditClosedSvedRDA = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxEditClosedSved11_((control != null ? control.FindControl("vxEditSvedULEGRUL161", true).FindControl("vxEditClosedSvedRDA", true) : null), vxEditSvedULEGRUL161);
            vxEditClosedSvedRDA.CSRControlName = @" Ограничение доступа к сведениям ";
            vxEditClosedSvedRDA.CSRCaptionPoint = @"";
            vxEditClosedSvedRDA.CSRCaption = "Ограничение доступа к сведениям\r\n";
            vxEditClosedSvedRDA.CSRRecordType = @"";
            vxEditClosedSvedRDA.CSRRecordFilterByParent = false;
            vxEditClosedSvedRDA.CSRRecordFilterByParent2 = false;
            vxEditClosedSvedRDA.CSRRecordFilterField = @"";
            vxEditClosedSvedRDA.CSRRecordFilterField2 = @"";
            vxEditClosedSvedRDA.CSRRecordFilterValue = 0;
            vxEditClosedSvedRDA.CSRRecordFilterValue1 = 0;
            vxEditClosedSvedRDA.CSRRecordFilterValue2 = @"";
            vxEditClosedSvedRDA.CSRRecordName = @"ClosedSved";
            vxEditClosedSvedRDA.CSRScipGVxod = false;
            vxEditClosedSvedRDA.IsVisible = true;
            vxEditClosedSvedRDA.CSRSkipValidate = false;
            vxEditClosedSvedRDA.CanBeEmpty = true;
            vxEditClosedSvedRDA.Enabled = true;
            vxEditClosedSvedRDA.Name = "vxEditClosedSvedRDA";
            // A single-position mask. vxListObjection1_ValidateCSR counts the ClosedSved rows of
            // the UL whose IdStatus is 1.
            vxEditClosedSvedRDA.Mask = "n";
            vxEditClosedSvedRDA.CSRRecordFieldName = @"IdStatus";
            vxEditClosedSvedRDA.CSRCaptionInvisible = false;

            vxEditSvedULEGRUL161.Controls.Add("vxEditClosedSvedRDA", vxEditClosedSvedRDA);

            vxEditStringDouble1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditStringDouble_((control != null ? control.FindControl("vxEditSvedULEGRUL161", true).FindControl("vxEditStringDouble1", true) : null), vxEditSvedULEGRUL161);
            vxEditStringDouble1.CSRControlName = @" ОГРН";
            vxEditStringDouble1.CSRCaptionPoint = @"";
            vxEditStringDouble1.CSRCaption = @"ОГРН";
            vxEditStringDouble1.CSRRecordType = @"";
            vxEditStringDouble1.CSRRecordFilterByParent = false;
            vxEditStringDouble1.CSRRecordFilterByParent2 = false;
            vxEditStringDouble1.CSRRecordFilterField = @"";
            vxEditStringDouble1.CSRRecordFilterField2 = @"";
            vxEditStringDouble1.CSRRecordFilterValue = 0;
            vxEditStringDouble1.CSRRecordFilterValue1 = 0;
            vxEditStringDouble1.CSRRecordFilterValue2 = @"";
            // RULObj.RUL record: OGRN, set as CSRRecordFieldName below, is the first field, and
            // INN, set through CSRRecordField2Name, is the second.
            vxEditStringDouble1.CSRRecordName = @"RULObj.RUL";
            vxEditStringDouble1.CSRScipGVxod = false;
            vxEditStringDouble1.IsVisible = true;
            vxEditStringDouble1.CSRSkipValidate = false;
            vxEditStringDouble1.CanBeEmpty = false;
            vxEditStringDouble1.Enabled = true;
            vxEditStringDouble1.Name = "vxEditStringDouble1";
            vxEditStringDouble1.CSRRecordField2Name = @"INN";
            // FirstLen 13 and SecondLen 10 apply to OGRN and INN in that order. CanBeEmpty1 and
            // CanBeEmpty2 cover each half separately.
            vxEditStringDouble1.FirstLen = 13;
            vxEditStringDouble1.SecondLen = 10;
            vxEditStringDouble1.CanBeEmpty1 = false;
            vxEditStringDouble1.CanBeEmpty2 = false;
            vxEditStringDouble1.CSRCaption2 = @"ИНН";
            vxEditStringDouble1.CSRRecordFieldName = @"OGRN";
            vxEditStringDouble1.CSRCaptionInvisible = false;

            vxEditSvedULEGRUL161.Controls.Add("vxEditStringDouble1", vxEditStringDouble1);

            vxEditRecord2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord2", true) : null), vxEditMainList);
            vxEditRecord2.CSRControlName = @"6 Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ";
            vxEditRecord2.CSRCaptionPoint = @"6";
            vxEditRecord2.CSRCaption = @"Размер (уставного капитала / складочного капитала / уставного фонда  / паевого фонда)  коммерческой организации ";
            vxEditRecord2.CSRRecordType = @"";
            vxEditRecord2.CSRRecordFilterByParent = false;
            vxEditRecord2.CSRRecordFilterByParent2 = false;
            vxEditRecord2.CSRRecordFilterField = @"";
            vxEditRecord2.CSRRecordFilterField2 = @"";
            vxEditRecord2.CSRRecordFilterValue = 0;
            vxEditRecord2.CSRRecordFilterValue1 = 0;
            vxEditRecord2.CSRRecordFilterValue2 = @"";
            vxEditRecord2.CSRRecordName = @"Capital";
            vxEditRecord2.CSRScipGVxod = false;
            vxEditRecord2.IsVisible = true;
            vxEditRecord2.CSRSkipValidate = false;
            // This starts optional. vxEditNameULRus1_ValueChanged and vxEditRecord2_ValueChanged
            // both recompute it from the form code, and vxEditRecord2_ValidateCSR rejects a filled
            // block for forms that IsNeCom accepts.
            vxEditRecord2.CanBeEmpty = true;
            vxEditRecord2.Enabled = true;
            vxEditRecord2.Name = "vxEditRecord2";
            vxEditRecord2.Colapsable = false;
            vxEditRecord2.Colapsed = false;
            vxEditRecord2.CSRCaptionPointSkip = true;
            vxEditRecord2.CSRCaptionPointStart = 0;
            vxEditRecord2.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditRecord2", vxEditRecord2);

            vxEditCapitalSize1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCapitalSize_((control != null ? control.FindControl("vxEditRecord2", true).FindControl("vxEditCapitalSize1", true) : null), vxEditRecord2);
            vxEditCapitalSize1.CSRControlName = @" Размер (рублей)";
            vxEditCapitalSize1.CSRCaptionPoint = @"";
            vxEditCapitalSize1.CSRCaption = @"Размер (рублей)";
            vxEditCapitalSize1.CSRRecordType = @"";
            vxEditCapitalSize1.CSRRecordFilterByParent = false;
            vxEditCapitalSize1.CSRRecordFilterByParent2 = false;
            vxEditCapitalSize1.CSRRecordFilterField = @"";
            vxEditCapitalSize1.CSRRecordFilterField2 = @"";
            vxEditCapitalSize1.CSRRecordFilterValue = 0;
            vxEditCapitalSize1.CSRRecordFilterValue1 = 0;
            vxEditCapitalSize1.CSRRecordFilterValue2 = @"";
            vxEditCapitalSize1.CSRRecordName = @"";
            vxEditCapitalSize1.CSRScipGVxod = false;
            vxEditCapitalSize1.IsVisible = true;
            vxEditCapitalSize1.CSRSkipValidate = false;
            vxEditCapitalSize1.CanBeEmpty = false;
            vxEditCapitalSize1.Enabled = true;
            vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            // Up to fifteen integer positions in groups of three, and four positions after the
            // point.
            vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            vxEditCapitalSize1.CSRRecordFieldName = @"Summa";
            vxEditCapitalSize1.CSRCaptionInvisible = false;

            vxEditRecord2.Controls.Add("vxEditCapitalSize1", vxEditCapitalSize1);

            vxEditCase1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditCase_((control != null ? control.FindControl("vxEditRecord2", true).FindControl("vxEditCase1", true) : null), vxEditRecord2);
            vxEditCase1.CSRControlName = @" ";
            vxEditCase1.CSRCaptionPoint = @"";
            vxEditCase1.CSRCaption = @"";
            vxEditCase1.CSRRecordType = @"";
            vxEditCase1.CSRRecordFilterByParent = false;
            vxEditCase1.CSRRecordFilterByParent2 = false;
            vxEditCase1.CSRRecordFilterField = @"";
            vxEditCase1.CSRRecordFilterField2 = @"";
            vxEditCase1.CSRRecordFilterValue = 0;
            vxEditCase1.CSRRecordFilterValue1 = 0;
            vxEditCase1.CSRRecordFilterValue2 = @"";
            vxEditCase1.CSRRecordName = @"";
            vxEditCase1.CSRScipGVxod = false;
            vxEditCase1.IsVisible = true;
            vxEditCase1.CSRSkipValidate = false;
            vxEditCase1.CanBeEmpty = false;
            vxEditCase1.Enabled = true;
            vxEditCase1.Name = "vxEditCase1";
            // vxEditCase1_ValidateCSR reads IdVidKap as an integer. Only the values 1, 2, 3 and 5
            // are compared with the form code, and any other value passes.
            vxEditCase1.CSRRecordFieldName = @"IdVidKap";
            vxEditCase1.CSRCaptionInvisible = false;

            vxEditRecord2.Controls.Add("vxEditCase1", vxEditCase1);

            vxEditString2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditString_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditString2", true) : null), vxEditMainList);
            vxEditString2.CSRControlName = @"5 Адрес электронной почты ЮЛ";
            vxEditString2.CSRCaptionPoint = @"5";
            vxEditString2.CSRCaption = @"Адрес электронной почты ЮЛ";
            vxEditString2.CSRRecordType = @"";
            vxEditString2.CSRRecordFilterByParent = false;
            vxEditString2.CSRRecordFilterByParent2 = false;
            vxEditString2.CSRRecordFilterField = @"IdVidObj";
            vxEditString2.CSRRecordFilterField2 = @"Num";
            vxEditString2.CSRRecordFilterValue = 0;
            // Selects the Contact row whose IdVidObj is 703 and whose Num is 1. The edited field
            // is EMail.
            vxEditString2.CSRRecordFilterValue1 = 703;
            vxEditString2.CSRRecordFilterValue2 = @"1";
            vxEditString2.CSRRecordName = @"ContactObj.Contact";
            vxEditString2.CSRScipGVxod = false;
            vxEditString2.IsVisible = true;
            vxEditString2.CSRSkipValidate = false;
            vxEditString2.CanBeEmpty = true;
            vxEditString2.Enabled = true;
            vxEditString2.Name = "vxEditString2";
            vxEditString2.CSRRecordFieldName = @"EMail";
            vxEditString2.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditString2", vxEditString2);

            vxEditAdrFias1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditAdrFias2_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditAdrFias1", true) : null), vxEditMainList);
            vxEditAdrFias1.CSRControlName = @"4 Адрес юридического лица в пределах места нахождения юридического лица";
            vxEditAdrFias1.CSRCaptionPoint = @"4";
            vxEditAdrFias1.CSRCaption = @"Адрес юридического лица в пределах места нахождения юридического лица";
            // Both address points use record type RecordAdr. Point 4 binds Adr, and point 3 binds
            // AdrMN.
            vxEditAdrFias1.CSRRecordType = @"RecordAdr";
            vxEditAdrFias1.CSRRecordFilterByParent = false;
            vxEditAdrFias1.CSRRecordFilterByParent2 = false;
            vxEditAdrFias1.CSRRecordFilterField = @"";
            vxEditAdrFias1.CSRRecordFilterField2 = @"";
            vxEditAdrFias1.CSRRecordFilterValue = 0;
            vxEditAdrFias1.CSRRecordFilterValue1 = 0;
            vxEditAdrFias1.CSRRecordFilterValue2 = @"";
            vxEditAdrFias1.CSRRecordName = @"Adr";
            vxEditAdrFias1.CSRScipGVxod = false;
            vxEditAdrFias1.IsVisible = true;
            vxEditAdrFias1.CSRSkipValidate = false;
            vxEditAdrFias1.CanBeEmpty = false;
            vxEditAdrFias1.Enabled = true;
            vxEditAdrFias1.Name = "vxEditAdrFias1";
            vxEditAdrFias1.Colapsable = false;
            vxEditAdrFias1.Colapsed = false;
            vxEditAdrFias1.CSRCaptionPointSkip = false;
            vxEditAdrFias1.CSRCaptionPointStart = 0;
            vxEditAdrFias1.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditAdrFias1", vxEditAdrFias1);

            vxEditAdrFiasMN1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditAdrFias2MN_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditAdrFiasMN1", true) : null), vxEditMainList);
            vxEditAdrFiasMN1.CSRControlName = @"3 Место нахождения ЮЛ";
            vxEditAdrFiasMN1.CSRCaptionPoint = @"3";
            vxEditAdrFiasMN1.CSRCaption = @"Место нахождения ЮЛ";
            vxEditAdrFiasMN1.CSRRecordType = @"RecordAdr";
            vxEditAdrFiasMN1.CSRRecordFilterByParent = false;
            vxEditAdrFiasMN1.CSRRecordFilterByParent2 = false;
            // Point 3 filters AdrMN on PrzMNCh equal to 2 and has no second filter.
            vxEditAdrFiasMN1.CSRRecordFilterField = @"PrzMNCh";
            vxEditAdrFiasMN1.CSRRecordFilterField2 = @"";
            vxEditAdrFiasMN1.CSRRecordFilterValue = 0;
            vxEditAdrFiasMN1.CSRRecordFilterValue1 = 2;
            vxEditAdrFiasMN1.CSRRecordFilterValue2 = @"";
            vxEditAdrFiasMN1.CSRRecordName = @"AdrMN";
            vxEditAdrFiasMN1.CSRScipGVxod = false;
            vxEditAdrFiasMN1.IsVisible = true;
            vxEditAdrFiasMN1.CSRSkipValidate = false;
            // Points 3 and 4 both have CanBeEmpty false. The cross check in
            // vxEditAdrFias1_ValidateCSR runs only when both hold data.
            vxEditAdrFiasMN1.CanBeEmpty = false;
            vxEditAdrFiasMN1.Enabled = true;
            vxEditAdrFiasMN1.Name = "vxEditAdrFiasMN1";
            vxEditAdrFiasMN1.Colapsable = false;
            vxEditAdrFiasMN1.Colapsed = false;
            vxEditAdrFiasMN1.CSRCaptionPointSkip = false;
            vxEditAdrFiasMN1.CSRCaptionPointStart = 0;
            vxEditAdrFiasMN1.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditAdrFiasMN1", vxEditAdrFiasMN1);

            vxEditRecord7 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditRecord7", true) : null), vxEditMainList);
            vxEditRecord7.CSRControlName = @"2 Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках";
            vxEditRecord7.CSRCaptionPoint = @"2";
            vxEditRecord7.CSRCaption = @"Сведения о наличии у юридического лица наименования на языках народов Российской Федерации и (или) на иностранных языках";
            vxEditRecord7.CSRRecordType = @"";
            vxEditRecord7.CSRRecordFilterByParent = false;
            vxEditRecord7.CSRRecordFilterByParent2 = false;
            vxEditRecord7.CSRRecordFilterField = @"";
            vxEditRecord7.CSRRecordFilterField2 = @"";
            vxEditRecord7.CSRRecordFilterValue = 0;
            vxEditRecord7.CSRRecordFilterValue1 = 0;
            vxEditRecord7.CSRRecordFilterValue2 = @"";
            // Point 2 has no record name of its own. Its children bind NameCE and NameI.
            vxEditRecord7.CSRRecordName = @"";
            vxEditRecord7.CSRScipGVxod = false;
            vxEditRecord7.IsVisible = true;
            vxEditRecord7.CSRSkipValidate = false;
            vxEditRecord7.CanBeEmpty = true;
            vxEditRecord7.Enabled = true;
            vxEditRecord7.Name = "vxEditRecord7";
            vxEditRecord7.Colapsable = false;
            vxEditRecord7.Colapsed = false;
            vxEditRecord7.CSRCaptionPointSkip = true;
            vxEditRecord7.CSRCaptionPointStart = 0;
            vxEditRecord7.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditRecord7", vxEditRecord7);

            vxEditRecord6 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditRecord_((control != null ? control.FindControl("vxEditRecord7", true).FindControl("vxEditRecord6", true) : null), vxEditRecord7);
            vxEditRecord6.CSRControlName = @"Наименование юридического лица на английском языке";
            vxEditRecord6.CSRCaptionPoint = @"";
            vxEditRecord6.CSRCaption = @"Наименование юридического лица на английском языке";
            vxEditRecord6.CSRRecordType = @"CSRObjectUL";
            vxEditRecord6.CSRRecordFilterByParent = false;
            vxEditRecord6.CSRRecordFilterByParent2 = false;
            vxEditRecord6.CSRRecordFilterField = @"";
            vxEditRecord6.CSRRecordFilterField2 = @"";
            vxEditRecord6.CSRRecordFilterValue = 0;
            vxEditRecord6.CSRRecordFilterValue1 = 0;
            vxEditRecord6.CSRRecordFilterValue2 = @"";
            vxEditRecord6.CSRRecordName = @"";
            vxEditRecord6.CSRScipGVxod = false;
            vxEditRecord6.IsVisible = true;
            vxEditRecord6.CSRSkipValidate = false;
            // This starts optional. vxEditRecord7_ValueChanged sets it each time point 2 changes,
            // depending on whether NameI holds a row with OKIN 016.
            vxEditRecord6.CanBeEmpty = true;
            vxEditRecord6.Enabled = true;
            vxEditRecord6.Name = "vxEditRecord6";
            vxEditRecord6.Colapsable = false;
            vxEditRecord6.Colapsed = false;
            vxEditRecord6.CSRCaptionPointSkip = true;
            vxEditRecord6.CSRCaptionPointStart = 0;
            vxEditRecord6.CSRCaptionInvisible = false;

            vxEditRecord7.Controls.Add("vxEditRecord6", vxEditRecord6);

            vEsSortName = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditText_((control != null ? control.FindControl("vxEditRecord6", true).FindControl("vEsSortName", true) : null), vxEditRecord6);
            vEsSortName.CSRControlName = @" Сокращенное (при наличии)";
            vEsSortName.CSRCaptionPoint = @"";
            vEsSortName.CSRCaption = @"Сокращенное (при наличии)";
            vEsSortName.CSRRecordType = @"";
            vEsSortName.CSRRecordFilterByParent = false;
            vEsSortName.CSRRecordFilterByParent2 = false;
            // The short name is the NameCE row with IdType 4 and IdStatus 1. The full name below
            // differs only in IdType, which is 3, and both write the Name field.
            vEsSortName.CSRRecordFilterField = @"IdType";
            vEsSortName.CSRRecordFilterField2 = @"IdStatus";
            vEsSortName.CSRRecordFilterValue = 0;
            vEsSortName.CSRRecordFilterValue1 = 4;
            vEsSortName.CSRRecordFilterValue2 = @"1";
            vEsSortName.CSRRecordName = @"NameCE";
            vEsSortName.CSRScipGVxod = false;
            vEsSortName.IsVisible = true;
            vEsSortName.CSRSkipValidate = false;
            vEsSortName.CanBeEmpty = true;
            vEsSortName.Enabled = true;
            vEsSortName.Name = "vEsSortName";
            vEsSortName.CSRRecordFieldName = @"Name";
            vEsSortName.CSRCaptionInvisible = false;

            vxEditRecord6.Controls.Add("vEsSortName", vEsSortName);

            EditNameUL = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditText_((control != null ? control.FindControl("vxEditRecord6", true).FindControl("EditNameUL", true) : null), vxEditRecord6);
            EditNameUL.CSRControlName = @" Полное (при наличии)";
            EditNameUL.CSRCaptionPoint = @"";
            EditNameUL.CSRCaption = @"Полное (при наличии)";
            EditNameUL.CSRRecordType = @"";
            EditNameUL.CSRRecordFilterByParent = false;
            EditNameUL.CSRRecordFilterByParent2 = false;
            EditNameUL.CSRRecordFilterField = @"IdType";
            EditNameUL.CSRRecordFilterField2 = @"IdStatus";
            EditNameUL.CSRRecordFilterValue = 0;
            EditNameUL.CSRRecordFilterValue1 = 3;
            EditNameUL.CSRRecordFilterValue2 = @"1";
            EditNameUL.CSRRecordName = @"NameCE";
            EditNameUL.CSRScipGVxod = false;
            EditNameUL.IsVisible = true;
            EditNameUL.CSRSkipValidate = false;
            EditNameUL.CanBeEmpty = true;
            EditNameUL.Enabled = true;
            EditNameUL.Name = "EditNameUL";
            EditNameUL.CSRRecordFieldName = @"Name";
            EditNameUL.CSRCaptionInvisible = false;

            vxEditRecord6.Controls.Add("EditNameUL", EditNameUL);

            vxEditLeng1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditOKINList_((control != null ? control.FindControl("vxEditRecord7", true).FindControl("vxEditLeng1", true) : null), vxEditRecord7);
            vxEditLeng1.CSRControlName = @" ";
            vxEditLeng1.CSRCaptionPoint = @"";
            vxEditLeng1.CSRCaption = @"";
            vxEditLeng1.CSRRecordType = @"";
            vxEditLeng1.CSRRecordFilterByParent = false;
            vxEditLeng1.CSRRecordFilterByParent2 = false;
            vxEditLeng1.CSRRecordFilterField = @"IdStatus";
            vxEditLeng1.CSRRecordFilterField2 = @"";
            vxEditLeng1.CSRRecordFilterValue = 0;
            vxEditLeng1.CSRRecordFilterValue1 = 1;
            vxEditLeng1.CSRRecordFilterValue2 = @"";
            vxEditLeng1.CSRRecordName = @"NameI";
            vxEditLeng1.CSRScipGVxod = false;
            vxEditLeng1.IsVisible = true;
            vxEditLeng1.CSRSkipValidate = false;
            // The language list has CanBeEmpty false inside the optional point 2 block. It reads
            // NameI rows with IdStatus 1.
            vxEditLeng1.CanBeEmpty = false;
            vxEditLeng1.Enabled = true;
            vxEditLeng1.Name = "vxEditLeng1";
            vxEditLeng1.CSRCaptionInvisible = false;

            vxEditRecord7.Controls.Add("vxEditLeng1", vxEditLeng1);

            vxEditNameULRus1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditNameULRus_((control != null ? control.FindControl("vxEditMainList", true).FindControl("vxEditNameULRus1", true) : null), vxEditMainList);
            vxEditNameULRus1.CSRControlName = @"1 Наименование юридического лица на русском языке";
            vxEditNameULRus1.CSRCaptionPoint = @"1";
            vxEditNameULRus1.CSRCaption = @"Наименование юридического лица на русском языке";
            vxEditNameULRus1.CSRRecordType = @"";
            vxEditNameULRus1.CSRRecordFilterByParent = false;
            vxEditNameULRus1.CSRRecordFilterByParent2 = false;
            vxEditNameULRus1.CSRRecordFilterField = @"";
            vxEditNameULRus1.CSRRecordFilterField2 = @"";
            vxEditNameULRus1.CSRRecordFilterValue = 0;
            vxEditNameULRus1.CSRRecordFilterValue1 = 0;
            vxEditNameULRus1.CSRRecordFilterValue2 = @"";
            vxEditNameULRus1.CSRRecordName = @"NameUL";
            vxEditNameULRus1.CSRScipGVxod = false;
            vxEditNameULRus1.IsVisible = true;
            vxEditNameULRus1.CSRSkipValidate = false;
            vxEditNameULRus1.CanBeEmpty = false;
            vxEditNameULRus1.Enabled = true;
            vxEditNameULRus1.Name = "vxEditNameULRus1";
            // The full and short Russian names are written to NameP and NameC of the NameUL
            // record.
            vxEditNameULRus1.CSRRecordFieldFullName = @"NameP";
            vxEditNameULRus1.CSRRecordFieldShortName = @"NameC";
            vxEditNameULRus1.Colapsable = false;
            vxEditNameULRus1.Colapsed = false;
            vxEditNameULRus1.CSRCaptionPointSkip = true;
            vxEditNameULRus1.CSRCaptionPointStart = 0;
            vxEditNameULRus1.CSRCaptionInvisible = false;

            vxEditMainList.Controls.Add("vxEditNameULRus1", vxEditNameULRus1);

            // Each sheet pairs a TableListValidator with its own validator through MainValidator.
            // Both are given the same control name and record filter.
            vxListUchrUL110011M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator((control != null ? control.FindControl("vxListUchrUL110011", true) : null), this);
            vxListUchrUL110011M.CSRControlName = @"Лист А";
            vxListUchrUL110011M.CSRCaptionPoint = @"";
            vxListUchrUL110011M.CSRCaption = @"Сведения об учредителе – юридическом лице";
            vxListUchrUL110011M.CSRRecordType = @"CSRObjectUL";
            vxListUchrUL110011M.CSRRecordFilterByParent = false;
            vxListUchrUL110011M.CSRRecordFilterByParent2 = false;
            vxListUchrUL110011M.CSRRecordFilterField = @"";
            vxListUchrUL110011M.CSRRecordFilterField2 = @"IdVidObj";
            vxListUchrUL110011M.CSRRecordFilterValue = 0;
            vxListUchrUL110011M.CSRRecordFilterValue1 = 0;
            vxListUchrUL110011M.CSRRecordFilterValue2 = @"1|2";
            vxListUchrUL110011M.CSRRecordName = @"Uchr";
            vxListUchrUL110011M.CSRScipGVxod = false;
            vxListUchrUL110011M.IsVisible = true;
            vxListUchrUL110011M.CSRSkipValidate = false;
            vxListUchrUL110011M.CanBeEmpty = true;
            vxListUchrUL110011M.Enabled = true;
            vxListUchrUL110011M.Name = "vxListUchrUL110011";
            vxListUchrUL110011M.CSRAutoIncrementField = @"Num";
            vxListUchrUL110011M.VxInfo = @"";
            vxListUchrUL110011M.VxForm = @"Форма Р11001";
            vxListUchrUL110011M.VxList = @"Лист А";
            vxListUchrUL110011M.CaptionPointStart = 0;
            // Only the wrapper goes into the form's Controls. The sheet validator built next uses
            // the same control lookup and this form as parent, and it is attached to the wrapper
            // through MainValidator.
            Controls.Add("vxListUchrUL110011", vxListUchrUL110011M);

            vxListUchrUL110011 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxListUchrUL11001_((control != null ? control.FindControl("vxListUchrUL110011", true) : null), this);
            vxListUchrUL110011.CSRControlName = @"Лист А";
            vxListUchrUL110011.CSRCaptionPoint = @"";
            vxListUchrUL110011.CSRCaption = @"Сведения об учредителе – юридическом лице";
            vxListUchrUL110011.CSRRecordType = @"CSRObjectUL";
            vxListUchrUL110011.CSRRecordFilterByParent = false;
            vxListUchrUL110011.CSRRecordFilterByParent2 = false;
            vxListUchrUL110011.CSRRecordFilterField = @"";
            vxListUchrUL110011.CSRRecordFilterField2 = @"IdVidObj";
            vxListUchrUL110011.CSRRecordFilterValue = 0;
            vxListUchrUL110011.CSRRecordFilterValue1 = 0;
            vxListUchrUL110011.CSRRecordFilterValue2 = @"1|2";
            vxListUchrUL110011.CSRRecordName = @"Uchr";
            vxListUchrUL110011.CSRScipGVxod = false;
            vxListUchrUL110011.IsVisible = true;
            vxListUchrUL110011.CSRSkipValidate = false;
            vxListUchrUL110011.CanBeEmpty = true;
            vxListUchrUL110011.Enabled = true;
            vxListUchrUL110011.Name = "vxListUchrUL110011";
            // WhatForm 11001 is set on the founder sheet validators А to Д, but not on their
            // wrappers.
            vxListUchrUL110011.WhatForm = 11001;
            vxListUchrUL110011.CSRAutoIncrementField = @"Num";
            vxListUchrUL110011.VxInfo = @"";
            vxListUchrUL110011.VxForm = @"Форма Р11001";
            vxListUchrUL110011.VxList = @"Лист А";
            vxListUchrUL110011.CaptionPointStart = 0;

            // Links the wrapper to its sheet validator. Every paired sheet below ends with the
            // same assignment.
            vxListUchrUL110011M.MainValidator = vxListUchrUL110011;

            vxListUchrFL110011M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator((control != null ? control.FindControl("vxListUchrFL110011", true) : null), this);
            vxListUchrFL110011M.CSRControlName = @"Лист Б";
            vxListUchrFL110011M.CSRCaptionPoint = @"";
            vxListUchrFL110011M.CSRCaption = @"Сведения об учредителе - физическом лице";
            vxListUchrFL110011M.CSRRecordType = @"CSRObjectUL";
            vxListUchrFL110011M.CSRRecordFilterByParent = false;
            vxListUchrFL110011M.CSRRecordFilterByParent2 = false;
            vxListUchrFL110011M.CSRRecordFilterField = @"IdVidObj";
            vxListUchrFL110011M.CSRRecordFilterField2 = @"";
            vxListUchrFL110011M.CSRRecordFilterValue = 0;
            // Sheet Б takes Uchr rows with IdVidObj 3, the value AfterValidate looks for when
            // Count_Uchr_FL is 1. Sheet А takes 1 and 2, so the "IdVidObj below 4" count in
            // AfterValidate covers the rows of both sheets.
            vxListUchrFL110011M.CSRRecordFilterValue1 = 3;
            vxListUchrFL110011M.CSRRecordFilterValue2 = @"";
            vxListUchrFL110011M.CSRRecordName = @"Uchr";
            vxListUchrFL110011M.CSRScipGVxod = false;
            vxListUchrFL110011M.IsVisible = true;
            vxListUchrFL110011M.CSRSkipValidate = false;
            vxListUchrFL110011M.CanBeEmpty = true;
            vxListUchrFL110011M.Enabled = true;
            vxListUchrFL110011M.Name = "vxListUchrFL110011";
            vxListUchrFL110011M.CSRAutoIncrementField = @"Num";
            vxListUchrFL110011M.VxInfo = @"";
            vxListUchrFL110011M.VxForm = @"Форма Р11001";
            vxListUchrFL110011M.VxList = @"Лист Б";
            vxListUchrFL110011M.CaptionPointStart = 0;
            Controls.Add("vxListUchrFL110011", vxListUchrFL110011M);

            vxListUchrFL110011 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxListUchrFL11001_((control != null ? control.FindControl("vxListUchrFL110011", true) : null), this);
            vxListUchrFL110011.CSRControlName = @"Лист Б";
            vxListUchrFL110011.CSRCaptionPoint = @"";
            vxListUchrFL110011.CSRCaption = @"Сведения об учредителе - физическом лице";
            vxListUchrFL110011.CSRRecordType = @"CSRObjectUL";
            vxListUchrFL110011.CSRRecordFilterByParent = false;
            vxListUchrFL110011.CSRRecordFilterByParent2 = false;
            vxListUchrFL110011.CSRRecordFilterField = @"IdVidObj";
            vxListUchrFL110011.CSRRecordFilterField2 = @"";
            vxListUchrFL110011.CSRRecordFilterValue = 0;
            vxListUchrFL110011.CSRRecordFilterValue1 = 3;
            vxListUchrFL110011.CSRRecordFilterValue2 = @"";
            vxListUchrFL110011.CSRRecordName = @"Uchr";
            vxListUchrFL110011.CSRScipGVxod = false;
            vxListUchrFL110011.IsVisible = true;
            vxListUchrFL110011.CSRSkipValidate = false;
            vxListUchrFL110011.CanBeEmpty = true;
            vxListUchrFL110011.Enabled = true;
            vxListUchrFL110011.Name = "vxListUchrFL110011";
            vxListUchrFL110011.WhatForm = 11001;
            // ShowOGRNP is set only on the sheet Б validator.
            vxListUchrFL110011.ShowOGRNP = true;
            vxListUchrFL110011.CSRAutoIncrementField = @"Num";
            vxListUchrFL110011.VxInfo = @"";
            vxListUchrFL110011.VxForm = @"Форма Р11001";
            vxListUchrFL110011.VxList = @"Лист Б";
            vxListUchrFL110011.CaptionPointStart = 0;

            vxListUchrFL110011M.MainValidator = vxListUchrFL110011;

            vxListUchrRF110011M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator((control != null ? control.FindControl("vxListUchrRF110011", true) : null), this);
            vxListUchrRF110011M.CSRControlName = @"Лист В";
            vxListUchrRF110011M.CSRCaptionPoint = @"";
            vxListUchrRF110011M.CSRCaption = "Сведения об учредителе - Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании \r\n";
            vxListUchrRF110011M.CSRRecordType = @"";
            vxListUchrRF110011M.CSRRecordFilterByParent = false;
            vxListUchrRF110011M.CSRRecordFilterByParent2 = false;
            vxListUchrRF110011M.CSRRecordFilterField = @"";
            vxListUchrRF110011M.CSRRecordFilterField2 = @"IdVidObj";
            vxListUchrRF110011M.CSRRecordFilterValue = 0;
            vxListUchrRF110011M.CSRRecordFilterValue1 = 0;
            // Sheet В selects UchrRF rows with IdVidObj 4, 5 or 6 through the second filter pair.
            vxListUchrRF110011M.CSRRecordFilterValue2 = @"4|5|6";
            vxListUchrRF110011M.CSRRecordName = @"UchrRF";
            vxListUchrRF110011M.CSRScipGVxod = false;
            vxListUchrRF110011M.IsVisible = true;
            vxListUchrRF110011M.CSRSkipValidate = false;
            vxListUchrRF110011M.CanBeEmpty = true;
            vxListUchrRF110011M.Enabled = true;
            vxListUchrRF110011M.Name = "vxListUchrRF110011";
            vxListUchrRF110011M.CSRAutoIncrementField = @"Num";
            vxListUchrRF110011M.VxInfo = @"";
            vxListUchrRF110011M.VxForm = @"Форма Р11001";
            vxListUchrRF110011M.VxList = @"Лист В";
            vxListUchrRF110011M.CaptionPointStart = 0;
            Controls.Add("vxListUchrRF110011", vxListUchrRF110011M);

            vxListUchrRF110011 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListUchrRF11001_((control != null ? control.FindControl("vxListUchrRF110011", true) : null), this);
            vxListUchrRF110011.CSRControlName = @"Лист В";
            vxListUchrRF110011.CSRCaptionPoint = @"";
            vxListUchrRF110011.CSRCaption = "Сведения об учредителе - Российской Федерации, \r\nсубъекте Российской Федерации, муниципальном образовании \r\n";
            vxListUchrRF110011.CSRRecordType = @"";
            vxListUchrRF110011.CSRRecordFilterByParent = false;
            vxListUchrRF110011.CSRRecordFilterByParent2 = false;
            vxListUchrRF110011.CSRRecordFilterField = @"";
            vxListUchrRF110011.CSRRecordFilterField2 = @"IdVidObj";
            vxListUchrRF110011.CSRRecordFilterValue = 0;
            vxListUchrRF110011.CSRRecordFilterValue1 = 0;
            vxListUchrRF110011.CSRRecordFilterValue2 = @"4|5|6";
            vxListUchrRF110011.CSRRecordName = @"UchrRF";
            vxListUchrRF110011.CSRScipGVxod = false;
            vxListUchrRF110011.IsVisible = true;
            vxListUchrRF110011.CSRSkipValidate = false;
            vxListUchrRF110011.CanBeEmpty = true;
            vxListUchrRF110011.Enabled = true;
            vxListUchrRF110011.Name = "vxListUchrRF110011";
            vxListUchrRF110011.WhatForm = 11001;
            vxListUchrRF110011.CSRAutoIncrementField = @"Num";
            vxListUchrRF110011.VxInfo = @"";
            vxListUchrRF110011.VxForm = @"Форма Р11001";
            vxListUchrRF110011.VxList = @"Лист В";
            vxListUchrRF110011.CaptionPointStart = 0;

            vxListUchrRF110011M.MainValidator = vxListUchrRF110011;

            vxEditMultiListPIF110011M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator((control != null ? control.FindControl("vxEditMultiListPIF110011", true) : null), this);
            vxEditMultiListPIF110011M.CSRControlName = @"Лист Г";
            vxEditMultiListPIF110011M.CSRCaptionPoint = @"";
            vxEditMultiListPIF110011M.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включается доля в уставном капитале создаваемого юридического лица";
            vxEditMultiListPIF110011M.CSRRecordType = @"";
            vxEditMultiListPIF110011M.CSRRecordFilterByParent = false;
            vxEditMultiListPIF110011M.CSRRecordFilterByParent2 = false;
            vxEditMultiListPIF110011M.CSRRecordFilterField = @"IdVidObj";
            vxEditMultiListPIF110011M.CSRRecordFilterField2 = @"";
            vxEditMultiListPIF110011M.CSRRecordFilterValue = 0;
            // Sheets Г and Д use the same UchrRF record name as sheet В. They are told apart only
            // by IdVidObj, which is 7 here and 8 for sheet Д.
            vxEditMultiListPIF110011M.CSRRecordFilterValue1 = 7;
            vxEditMultiListPIF110011M.CSRRecordFilterValue2 = @"";
            vxEditMultiListPIF110011M.CSRRecordName = @"UchrRF";
            vxEditMultiListPIF110011M.CSRScipGVxod = false;
            vxEditMultiListPIF110011M.IsVisible = true;
            vxEditMultiListPIF110011M.CSRSkipValidate = false;
            vxEditMultiListPIF110011M.CanBeEmpty = true;
            vxEditMultiListPIF110011M.Enabled = true;
            vxEditMultiListPIF110011M.Name = "vxEditMultiListPIF110011";
            vxEditMultiListPIF110011M.CSRAutoIncrementField = @"Num";
            vxEditMultiListPIF110011M.VxInfo = @"";
            vxEditMultiListPIF110011M.VxForm = @"Форма Р11001";
            vxEditMultiListPIF110011M.VxList = @"Лист Г";
            vxEditMultiListPIF110011M.CaptionPointStart = 0;
            Controls.Add("vxEditMultiListPIF110011", vxEditMultiListPIF110011M);

            vxEditMultiListPIF110011 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListPIF11001_((control != null ? control.FindControl("vxEditMultiListPIF110011", true) : null), this);
            vxEditMultiListPIF110011.CSRControlName = @"Лист Г";
            vxEditMultiListPIF110011.CSRCaptionPoint = @"";
            vxEditMultiListPIF110011.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включается доля в уставном капитале создаваемого юридического лица";
            vxEditMultiListPIF110011.CSRRecordType = @"";
            vxEditMultiListPIF110011.CSRRecordFilterByParent = false;
            vxEditMultiListPIF110011.CSRRecordFilterByParent2 = false;
            vxEditMultiListPIF110011.CSRRecordFilterField = @"IdVidObj";
            vxEditMultiListPIF110011.CSRRecordFilterField2 = @"";
            vxEditMultiListPIF110011.CSRRecordFilterValue = 0;
            vxEditMultiListPIF110011.CSRRecordFilterValue1 = 7;
            vxEditMultiListPIF110011.CSRRecordFilterValue2 = @"";
            vxEditMultiListPIF110011.CSRRecordName = @"UchrRF";
            vxEditMultiListPIF110011.CSRScipGVxod = false;
            vxEditMultiListPIF110011.IsVisible = true;
            vxEditMultiListPIF110011.CSRSkipValidate = false;
            vxEditMultiListPIF110011.CanBeEmpty = true;
            vxEditMultiListPIF110011.Enabled = true;
            vxEditMultiListPIF110011.Name = "vxEditMultiListPIF110011";
            vxEditMultiListPIF110011.WhatForm = 11001;
            vxEditMultiListPIF110011.CSRAutoIncrementField = @"Num";
            vxEditMultiListPIF110011.VxInfo = @"";
            vxEditMultiListPIF110011.VxForm = @"Форма Р11001";
            vxEditMultiListPIF110011.VxList = @"Лист Г";
            vxEditMultiListPIF110011.CaptionPointStart = 0;

            vxEditMultiListPIF110011M.MainValidator = vxEditMultiListPIF110011;

            vxEditMultiListInvestTov110011M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator((control != null ? control.FindControl("vxEditMultiListInvestTov110011", true) : null), this);
            vxEditMultiListInvestTov110011M.CSRControlName = @"Лист Д";
            vxEditMultiListInvestTov110011M.CSRCaptionPoint = @"";
            vxEditMultiListInvestTov110011M.CSRCaption = "Сведения о включении доли в уставном/складочном капитале создаваемого юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества ";
            vxEditMultiListInvestTov110011M.CSRRecordType = @"CSRObjectUL";
            vxEditMultiListInvestTov110011M.CSRRecordFilterByParent = false;
            vxEditMultiListInvestTov110011M.CSRRecordFilterByParent2 = false;
            vxEditMultiListInvestTov110011M.CSRRecordFilterField = @"IdVidObj";
            vxEditMultiListInvestTov110011M.CSRRecordFilterField2 = @"";
            vxEditMultiListInvestTov110011M.CSRRecordFilterValue = 0;
            vxEditMultiListInvestTov110011M.CSRRecordFilterValue1 = 8;
            vxEditMultiListInvestTov110011M.CSRRecordFilterValue2 = @"";
            vxEditMultiListInvestTov110011M.CSRRecordName = @"UchrRF";
            vxEditMultiListInvestTov110011M.CSRScipGVxod = false;
            vxEditMultiListInvestTov110011M.IsVisible = true;
            vxEditMultiListInvestTov110011M.CSRSkipValidate = false;
            vxEditMultiListInvestTov110011M.CanBeEmpty = true;
            vxEditMultiListInvestTov110011M.Enabled = true;
            vxEditMultiListInvestTov110011M.Name = "vxEditMultiListInvestTov110011";
            vxEditMultiListInvestTov110011M.CSRAutoIncrementField = @"Num";
            vxEditMultiListInvestTov110011M.VxInfo = @"";
            vxEditMultiListInvestTov110011M.VxForm = @"Форма Р11001";
            vxEditMultiListInvestTov110011M.VxList = @"Лист Д";
            vxEditMultiListInvestTov110011M.CaptionPointStart = 0;
            Controls.Add("vxEditMultiListInvestTov110011", vxEditMultiListInvestTov110011M);

            vxEditMultiListInvestTov110011 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListInvestTov11001_((control != null ? control.FindControl("vxEditMultiListInvestTov110011", true) : null), this);
            vxEditMultiListInvestTov110011.CSRControlName = @"Лист Д";
            vxEditMultiListInvestTov110011.CSRCaptionPoint = @"";
            vxEditMultiListInvestTov110011.CSRCaption = "Сведения о включении доли в уставном/складочном капитале создаваемого юридического лица \r\nв состав общего имущества участников договора инвестиционного товарищества ";
            vxEditMultiListInvestTov110011.CSRRecordType = @"CSRObjectUL";
            vxEditMultiListInvestTov110011.CSRRecordFilterByParent = false;
            vxEditMultiListInvestTov110011.CSRRecordFilterByParent2 = false;
            vxEditMultiListInvestTov110011.CSRRecordFilterField = @"IdVidObj";
            vxEditMultiListInvestTov110011.CSRRecordFilterField2 = @"";
            vxEditMultiListInvestTov110011.CSRRecordFilterValue = 0;
            vxEditMultiListInvestTov110011.CSRRecordFilterValue1 = 8;
            vxEditMultiListInvestTov110011.CSRRecordFilterValue2 = @"";
            vxEditMultiListInvestTov110011.CSRRecordName = @"UchrRF";
            vxEditMultiListInvestTov110011.CSRScipGVxod = false;
            vxEditMultiListInvestTov110011.IsVisible = true;
            vxEditMultiListInvestTov110011.CSRSkipValidate = false;
            vxEditMultiListInvestTov110011.CanBeEmpty = true;
            vxEditMultiListInvestTov110011.Enabled = true;
            vxEditMultiListInvestTov110011.Name = "vxEditMultiListInvestTov110011";
            vxEditMultiListInvestTov110011.WhatForm = 11001;
            vxEditMultiListInvestTov110011.CSRAutoIncrementField = @"Num";
            vxEditMultiListInvestTov110011.VxInfo = @"";
            vxEditMultiListInvestTov110011.VxForm = @"Форма Р11001";
            vxEditMultiListInvestTov110011.VxList = @"Лист Д";
            vxEditMultiListInvestTov110011.CaptionPointStart = 0;

            vxEditMultiListInvestTov110011M.MainValidator = vxEditMultiListInvestTov110011;

            vxEditMultiListDolgnFL110011M = new Ixrivo.Lorrara.Csr.CsrValidate.MultiValidatorDolgn((control != null ? control.FindControl("vxEditMultiListDolgnFL110011", true) : null), this);
            vxEditMultiListDolgnFL110011M.CSRControlName = @"Лист Е";
            vxEditMultiListDolgnFL110011M.CSRCaptionPoint = @"";
            vxEditMultiListDolgnFL110011M.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
            vxEditMultiListDolgnFL110011M.CSRRecordType = @"";
            vxEditMultiListDolgnFL110011M.CSRRecordFilterByParent = false;
            vxEditMultiListDolgnFL110011M.CSRRecordFilterByParent2 = false;
            vxEditMultiListDolgnFL110011M.CSRRecordFilterField = @"";
            vxEditMultiListDolgnFL110011M.CSRRecordFilterField2 = @"";
            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue = 0;
            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue1 = 0;
            vxEditMultiListDolgnFL110011M.CSRRecordFilterValue2 = @"";
            vxEditMultiListDolgnFL110011M.CSRRecordName = @"Dolgn";
            vxEditMultiListDolgnFL110011M.CSRScipGVxod = false;
            vxEditMultiListDolgnFL110011M.IsVisible = true;
            vxEditMultiListDolgnFL110011M.CSRSkipValidate = false;
            // This starts optional, but AfterValidate overwrites it on every pass that has a UL
            // object and a form code.
            vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
            vxEditMultiListDolgnFL110011M.Enabled = true;
            vxEditMultiListDolgnFL110011M.Name = "vxEditMultiListDolgnFL110011";
            vxEditMultiListDolgnFL110011M.CSRAutoIncrementField = @"Num";
            vxEditMultiListDolgnFL110011M.VxInfo = @"";
            vxEditMultiListDolgnFL110011M.VxForm = @"Форма Р11001";
            vxEditMultiListDolgnFL110011M.VxList = @"Лист Е";
            vxEditMultiListDolgnFL110011M.CaptionPointStart = 0;
            Controls.Add("vxEditMultiListDolgnFL110011", vxEditMultiListDolgnFL110011M);

            vxEditMultiListDolgnFL110011 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListDolgn11001_((control != null ? control.FindControl("vxEditMultiListDolgnFL110011", true) : null), this);
            vxEditMultiListDolgnFL110011.CSRControlName = @"Лист Е";
            vxEditMultiListDolgnFL110011.CSRCaptionPoint = @"";
            vxEditMultiListDolgnFL110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридического лица ";
            vxEditMultiListDolgnFL110011.CSRRecordType = @"";
            vxEditMultiListDolgnFL110011.CSRRecordFilterByParent = false;
            vxEditMultiListDolgnFL110011.CSRRecordFilterByParent2 = false;
            vxEditMultiListDolgnFL110011.CSRRecordFilterField = @"";
            vxEditMultiListDolgnFL110011.CSRRecordFilterField2 = @"";
            vxEditMultiListDolgnFL110011.CSRRecordFilterValue = 0;
            vxEditMultiListDolgnFL110011.CSRRecordFilterValue1 = 0;
            vxEditMultiListDolgnFL110011.CSRRecordFilterValue2 = @"";
            vxEditMultiListDolgnFL110011.CSRRecordName = @"Dolgn";
            vxEditMultiListDolgnFL110011.CSRScipGVxod = false;
            vxEditMultiListDolgnFL110011.IsVisible = true;
            vxEditMultiListDolgnFL110011.CSRSkipValidate = false;
            vxEditMultiListDolgnFL110011.CanBeEmpty = true;
            vxEditMultiListDolgnFL110011.Enabled = true;
            vxEditMultiListDolgnFL110011.Name = "vxEditMultiListDolgnFL110011";
            // NeedDUL and ShowClosedSved are set only on the sheet Е validator.
            vxEditMultiListDolgnFL110011.NeedDUL = true;
            vxEditMultiListDolgnFL110011.ShowClosedSved = true;
            vxEditMultiListDolgnFL110011.CSRAutoIncrementField = @"Num";
            vxEditMultiListDolgnFL110011.VxInfo = @"";
            vxEditMultiListDolgnFL110011.VxForm = @"Форма Р11001";
            vxEditMultiListDolgnFL110011.VxList = @"Лист Е";
            vxEditMultiListDolgnFL110011.CaptionPointStart = 0;

            vxEditMultiListDolgnFL110011M.MainValidator = vxEditMultiListDolgnFL110011;

            vxEditListOKVED1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListOKVED_((control != null ? control.FindControl("vxEditListOKVED1", true) : null), this);
            vxEditListOKVED1.CSRControlName = @"Лист Ж";
            vxEditListOKVED1.CSRCaptionPoint = @"";
            vxEditListOKVED1.CSRCaption = "Сведения о кодах по Общероссийскому классификатору \r\nвидов экономической деятельности";
            vxEditListOKVED1.CSRRecordType = @"CSRObjectUL";
            vxEditListOKVED1.CSRRecordFilterByParent = false;
            vxEditListOKVED1.CSRRecordFilterByParent2 = false;
            vxEditListOKVED1.CSRRecordFilterField = @"";
            vxEditListOKVED1.CSRRecordFilterField2 = @"";
            vxEditListOKVED1.CSRRecordFilterValue = 0;
            vxEditListOKVED1.CSRRecordFilterValue1 = 0;
            vxEditListOKVED1.CSRRecordFilterValue2 = @"";
            vxEditListOKVED1.CSRRecordName = @"OKVED";
            vxEditListOKVED1.CSRScipGVxod = false;
            vxEditListOKVED1.IsVisible = true;
            vxEditListOKVED1.CSRSkipValidate = false;
            // Sheet Ж has CanBeEmpty false and is added to the form without a wrapper.
            vxEditListOKVED1.CanBeEmpty = false;
            vxEditListOKVED1.Enabled = true;
            vxEditListOKVED1.Name = "vxEditListOKVED1";
            vxEditListOKVED1.IsOKVED2 = true;
            vxEditListOKVED1.CSRCapInv11 = true;
            vxEditListOKVED1.LabelsInv = true;
            vxEditListOKVED1.CSRCapPoint11 = @"";
            // The two captions label the main activity code and the additional activity codes of
            // sheet Ж.
            vxEditListOKVED1.CSRCap11First = @"Код основного вида деятельности";
            vxEditListOKVED1.CSRCap11Second = @"Коды дополнительных видов деятельности";
            vxEditListOKVED1.CSRIsOKVEDIskl = false;
            vxEditListOKVED1.VxInfo = @"";
            vxEditListOKVED1.VxForm = @"Форма Р11001";
            vxEditListOKVED1.VxList = @"Лист Ж";
            vxEditListOKVED1.CaptionPointStart = 0;
            Controls.Add("vxEditListOKVED1", vxEditListOKVED1);

            vxListObjection1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.vxListObjection_((control != null ? control.FindControl("vxListObjection1", true) : null), this);
            vxListObjection1.CSRControlName = @"Лист З";
            vxListObjection1.CSRCaptionPoint = @"";
            vxListObjection1.CSRCaption = @"Ограничение доступа к сведениям о юридическом лице";
            vxListObjection1.CSRRecordType = @"CSRObjectGVxod";
            // Sheet З, the document list and the comment bind record type CSRObjectGVxod. Sheets
            // А, Б, Д, Ж and И use CSRObjectUL.
            vxListObjection1.CSRRecordFilterByParent = false;
            vxListObjection1.CSRRecordFilterByParent2 = false;
            vxListObjection1.CSRRecordFilterField = @"";
            vxListObjection1.CSRRecordFilterField2 = @"";
            vxListObjection1.CSRRecordFilterValue = 0;
            vxListObjection1.CSRRecordFilterValue1 = 0;
            vxListObjection1.CSRRecordFilterValue2 = @"";
            vxListObjection1.CSRRecordName = @"Оbjection38001";
            vxListObjection1.CSRScipGVxod = false;
            vxListObjection1.IsVisible = true;
            vxListObjection1.CSRSkipValidate = false;
            vxListObjection1.CanBeEmpty = true;
            vxListObjection1.Enabled = true;
            vxListObjection1.Name = "vxListObjection1";
            vxListObjection1.VxInfo = @"";
            vxListObjection1.VxForm = @"Форма Р11001";
            vxListObjection1.VxList = @"Лист З";
            vxListObjection1.CaptionPointStart = 0;
            Controls.Add("vxListObjection1", vxListObjection1);

            vxListZayav110011M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator((control != null ? control.FindControl("vxListZayav110011", true) : null), this);
            vxListZayav110011M.CSRControlName = @"Лист И";
            vxListZayav110011M.CSRCaptionPoint = @"";
            vxListZayav110011M.CSRCaption = @"Сведения о заявителе";
            vxListZayav110011M.CSRRecordType = @"CSRObjectUL";
            vxListZayav110011M.CSRRecordFilterByParent = false;
            vxListZayav110011M.CSRRecordFilterByParent2 = false;
            vxListZayav110011M.CSRRecordFilterField = @"";
            vxListZayav110011M.CSRRecordFilterField2 = @"";
            vxListZayav110011M.CSRRecordFilterValue = 0;
            vxListZayav110011M.CSRRecordFilterValue1 = 0;
            vxListZayav110011M.CSRRecordFilterValue2 = @"";
            vxListZayav110011M.CSRRecordName = @"GOtpr";
            vxListZayav110011M.CSRScipGVxod = false;
            vxListZayav110011M.IsVisible = true;
            vxListZayav110011M.CSRSkipValidate = false;
            // The applicant sheet and its wrapper both have CanBeEmpty false, unlike the founder
            // sheets.
            vxListZayav110011M.CanBeEmpty = false;
            vxListZayav110011M.Enabled = true;
            vxListZayav110011M.Name = "vxListZayav110011";
            vxListZayav110011M.CSRAutoIncrementField = @"Num";
            vxListZayav110011M.VxInfo = @"";
            vxListZayav110011M.VxForm = @"Форма Р11001";
            vxListZayav110011M.VxList = @"Лист И";
            vxListZayav110011M.CaptionPointStart = 0;
            Controls.Add("vxListZayav110011", vxListZayav110011M);

            vxListZayav110011 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxListZayav11001_((control != null ? control.FindControl("vxListZayav110011", true) : null), this);
            vxListZayav110011.CSRControlName = @"Лист И";
            vxListZayav110011.CSRCaptionPoint = @"";
            vxListZayav110011.CSRCaption = @"Сведения о заявителе";
            vxListZayav110011.CSRRecordType = @"CSRObjectUL";
            vxListZayav110011.CSRRecordFilterByParent = false;
            vxListZayav110011.CSRRecordFilterByParent2 = false;
            vxListZayav110011.CSRRecordFilterField = @"";
            vxListZayav110011.CSRRecordFilterField2 = @"";
            vxListZayav110011.CSRRecordFilterValue = 0;
            vxListZayav110011.CSRRecordFilterValue1 = 0;
            vxListZayav110011.CSRRecordFilterValue2 = @"";
            vxListZayav110011.CSRRecordName = @"GOtpr";
            vxListZayav110011.CSRScipGVxod = false;
            vxListZayav110011.IsVisible = true;
            vxListZayav110011.CSRSkipValidate = false;
            vxListZayav110011.CanBeEmpty = false;
            vxListZayav110011.Enabled = true;
            vxListZayav110011.Name = "vxListZayav110011";
            vxListZayav110011.CSRAutoIncrementField = @"Num";
            vxListZayav110011.VxInfo = @"";
            vxListZayav110011.VxForm = @"Форма Р11001";
            vxListZayav110011.VxList = @"Лист И";
            vxListZayav110011.CaptionPointStart = 0;

            vxListZayav110011M.MainValidator = vxListZayav110011;

            vxEditListDoc2M = new Ixrivo.Lorrara.Csr.CsrValidate.TableListValidator((control != null ? control.FindControl("vxEditListDoc2", true) : null), this);
            vxEditListDoc2M.CSRControlName = @"Документы";
            vxEditListDoc2M.CSRCaptionPoint = @"";
            vxEditListDoc2M.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc2M.CSRRecordType = @"CSRObjectGVxod";
            vxEditListDoc2M.CSRRecordFilterByParent = false;
            vxEditListDoc2M.CSRRecordFilterByParent2 = false;
            vxEditListDoc2M.CSRRecordFilterField = @"";
            vxEditListDoc2M.CSRRecordFilterField2 = @"VidPost";
            vxEditListDoc2M.CSRRecordFilterValue = 0;
            vxEditListDoc2M.CSRRecordFilterValue1 = 0;
            // Documents are GDok rows whose VidPost is 1, 2, 3 or 4. The list has CanBeEmpty
            // false.
            vxEditListDoc2M.CSRRecordFilterValue2 = @"1|2|3|4";
            vxEditListDoc2M.CSRRecordName = @"GDok";
            vxEditListDoc2M.CSRScipGVxod = false;
            vxEditListDoc2M.IsVisible = true;
            vxEditListDoc2M.CSRSkipValidate = false;
            vxEditListDoc2M.CanBeEmpty = false;
            vxEditListDoc2M.Enabled = true;
            vxEditListDoc2M.Name = "vxEditListDoc2";
            vxEditListDoc2M.CSRAutoIncrementField = @"Num";
            vxEditListDoc2M.VxInfo = @"";
            vxEditListDoc2M.VxForm = @"Форма Р11001";
            vxEditListDoc2M.VxList = @"Документы";
            vxEditListDoc2M.CaptionPointStart = 0;
            Controls.Add("vxEditListDoc2", vxEditListDoc2M);

            vxEditListDoc2 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxEditListDoc_((control != null ? control.FindControl("vxEditListDoc2", true) : null), this);
            vxEditListDoc2.CSRControlName = @"Документы";
            vxEditListDoc2.CSRCaptionPoint = @"";
            vxEditListDoc2.CSRCaption = "Сведения о документах,\r\nпредставленных при регистрации\r\n";
            vxEditListDoc2.CSRRecordType = @"CSRObjectGVxod";
            vxEditListDoc2.CSRRecordFilterByParent = false;
            vxEditListDoc2.CSRRecordFilterByParent2 = false;
            vxEditListDoc2.CSRRecordFilterField = @"";
            vxEditListDoc2.CSRRecordFilterField2 = @"VidPost";
            vxEditListDoc2.CSRRecordFilterValue = 0;
            vxEditListDoc2.CSRRecordFilterValue1 = 0;
            vxEditListDoc2.CSRRecordFilterValue2 = @"1|2|3|4";
            vxEditListDoc2.CSRRecordName = @"GDok";
            vxEditListDoc2.CSRScipGVxod = false;
            vxEditListDoc2.IsVisible = true;
            vxEditListDoc2.CSRSkipValidate = false;
            vxEditListDoc2.CanBeEmpty = false;
            vxEditListDoc2.Enabled = true;
            vxEditListDoc2.Name = "vxEditListDoc2";
            vxEditListDoc2.CSRAutoIncrementField = @"Num";
            vxEditListDoc2.VxInfo = @"";
            vxEditListDoc2.VxForm = @"Форма Р11001";
            vxEditListDoc2.VxList = @"Документы";
            vxEditListDoc2.CaptionPointStart = 0;

            vxEditListDoc2M.MainValidator = vxEditListDoc2;

            // The comment block has CanBeEmpty true and no wrapper.
            vxComment1 = new Ixrivo.Lorrara.Csr.CsrValidateGeneratred.VxComment_((control != null ? control.FindControl("vxComment1", true) : null), this);
            vxComment1.CSRControlName = @"";
            vxComment1.CSRCaptionPoint = @"";
            vxComment1.CSRCaption = @"";
            vxComment1.CSRRecordType = @"CSRObjectGVxod";
            vxComment1.CSRRecordFilterByParent = false;
            vxComment1.CSRRecordFilterByParent2 = false;
            vxComment1.CSRRecordFilterField = @"";
            vxComment1.CSRRecordFilterField2 = @"";
            vxComment1.CSRRecordFilterValue = 0;
            vxComment1.CSRRecordFilterValue1 = 0;
            vxComment1.CSRRecordFilterValue2 = @"";
            vxComment1.CSRRecordName = @"";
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


            // The form's own settings come last. Its Name is R11001, without the underscore of the
            // class name.
            this.CSRControlName = @"Форма Р11001";
            this.CSRCaptionPoint = @"";
            this.CSRCaption = @"";
            this.CSRRecordType = @"CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = @"";
            this.CSRRecordFilterField2 = @"";
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = @"";
            this.CSRRecordName = @"";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "R11001";
            CsrCaptionAutoSet = false;
        }

        /// <summary>
        /// This check always passes and gives no message.
        /// </summary>
        ValidateRes _ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            return ValidateRes.Ok;
        }

        /// <summary>
        /// Wires the three ValueChanged handlers after the base call. It returns the base result
        /// unchanged, even when that result is false, because the handlers are wired in either
        /// case.
        /// </summary>
        public override bool SetChildGVxod()
        {
            // The base call comes first, so the handlers below run after whatever it has set.
            var res = base.SetChildGVxod();

            // Each handler is wired and then called once with null, so the required flags match
            // the data already loaded before any user edit.
            vxEditNameULRus1.ValueChanged = vxEditNameULRus1_ValueChanged;
            vxEditNameULRus1_ValueChanged(null);

            // Both capital handlers write vxEditRecord2.CanBeEmpty from the same form code, so
            // running vxEditRecord2_ValueChanged after vxEditNameULRus1_ValueChanged gives the
            // same value. With no form code, the first handler sets it to true and the second
            // leaves it as it is.
            vxEditRecord7.ValueChanged = vxEditRecord7_ValueChanged;
            vxEditRecord7_ValueChanged(null);
            // The handlers are assigned with =, so each one replaces whatever delegate
            // ValueChanged held before.
            vxEditRecord2.ValueChanged = vxEditRecord2_ValueChanged;
            vxEditRecord2_ValueChanged(null);
            return res;
        }

        /// <summary>
        /// A false from the base returns at once, before ShowNotary is touched, so sheet И keeps
        /// its previous setting.
        /// </summary>
        protected override bool BeforeSetGVxod(CSRObjectGVxod gVxod)
        {
            if (!base.BeforeSetGVxod(gVxod))
                return false;

            // When PrzPPDGR is set, the notary part is hidden on the applicant sheet.
            if (gVxod.PrzPPDGR == true)
            {
                // The same PrzPPDGR flag gates vxListObjection1_ValidateCSR and decides whether
                // the list of allowed sheets is added in AfterValidate.
                this.vxListZayav110011.ShowNotary = false;
            }
            else
            {
                this.vxListZayav110011.ShowNotary = true;
            }

            return true;
        }

        /// <summary>
        /// Attaches the per-field checks. Calling it again assigns the same delegates again,
        /// because each ValidateCSR is replaced, not added to.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;

            // The custom checks are attached only after the base class accepts the GVxod; if the
            // base fails, none of them are wired.
            vxEditAdrFias1.ValidateCSR = vxEditAdrFias1_ValidateCSR;
            // Each check returns a ValidateRes and sets mes and stopValidate on every path. The
            // checks read the form code when they run, not when they are attached.
            vxEditAdrFiasMN1.ValidateCSR = vxEditAdrFiasMN1_ValidateCSR;
            vxEditRecord2.ValidateCSR = vxEditRecord2_ValidateCSR;
            vxEditCase1.ValidateCSR = vxEditCase1_ValidateCSR;
            vxEditSvedULEGRUL161.ValidateCSR = vxEditSvedULEGRUL161_ValidateCSR;
            vxEditRecord5.ValidateCSR = vxEditRecord5_ValidateCSR;
            vxEditRecord1.ValidateCSR = vxEditRecord1_ValidateCSR;
            vxEditRecord4.ValidateCSR = vxEditRecord4_ValidateCSR;
            vxEditCorpDog1.ValidateCSR = vxEditCorpDog1_ValidateCSR;
            vxListObjection1.ValidateCSR = vxListObjection1_ValidateCSR;
            // vxEditCapitalSize1 and vxEditCase1 are fields inside point 6, and the point 6 block
            // has its own check, vxEditRecord2_ValidateCSR, as well.
            vxEditCapitalSize1.ValidateCSR = vxEditCapitalSize1_ValidateCSR;
            EditNameUL.ValidateCSR = EditNameUL_ValidateCSR;
            vEsSortName.ValidateCSR = vEsSortName_ValidateCSR;
            // Returns true only after all thirteen checks are attached.
            return true;
        }


        /// <summary>
        /// Called with a null sender from SetChildGVxod, and with whatever the control passes on
        /// later edits. The sender is never read.
        /// </summary>
        private void vxEditRecord2_ValueChanged(Object sender)
        {
            // Example: a form code that IsNeCom accepts makes point 6 optional, and one it rejects
            // makes point 6 required. The point 7 flag is not touched here.
            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                // This is the same rule as in vxEditNameULRus1_ValueChanged: capital is required
                // unless the legal form is non-commercial. If the form is empty, the previous
                // setting is kept.
                if (!BasicChecks.IsNeCom(vxEditNameULRus1.vxEditOPFField1.Field.AsInt))
                    vxEditRecord2.CanBeEmpty = false;
                else
                    vxEditRecord2.CanBeEmpty = true;
            }
        }

        /// <summary>
        /// Example: a form code that IsNeCom rejects and IsAO accepts makes both point 6 and point
        /// 7 required. A code that IsNeCom accepts and IsAO rejects makes both optional.
        /// </summary>
        private void vxEditNameULRus1_ValueChanged(Object sender)
        {
            if (vxEditNameULRus1 != null)
            {
                if (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty())
                {
                    // AsInt gives a long, which is passed to each BasicChecks call below.
                    long intVal = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                    // Whether capital and the shareholder-register block are required follows the
                    // legal form. Clearing the form makes both optional again.
                    if (!BasicChecks.IsNeCom(intVal))
                        vxEditRecord2.CanBeEmpty = false;
                    else
                        vxEditRecord2.CanBeEmpty = true;

                    if (BasicChecks.IsAO(intVal))
                        vxEditSvedULEGRUL161.CanBeEmpty = false;
                    else
                        vxEditSvedULEGRUL161.CanBeEmpty = true;
                }
                else
                {
                    vxEditRecord2.CanBeEmpty = true;
                    vxEditSvedULEGRUL161.CanBeEmpty = true;
                }

            }
        }

        /// <summary>
        /// Reads NameI from the UL object rather than from vxEditLeng1. The OKIN match is exact,
        /// with no trimming and no change of case.
        /// </summary>
        private void vxEditRecord7_ValueChanged(Object sender)
        {
            // When GetUL returns null, the flag keeps its last value. On the first call from
            // SetChildGVxod that value is the constructor's true.
            CSRObjectUL objUL = GetUL();

            if (objUL != null)
            {
                // OKIN code "016" marks an English name among NameI; only when it is present is
                // the English name block required.
                if (objUL.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() != null)
                    vxEditRecord6.CanBeEmpty = false;
                else
                    vxEditRecord6.CanBeEmpty = true;

            }
        }

        /// <summary>
        /// Point 3 check. An empty location returns Ok, and otherwise a blank district is an error
        /// outside the four listed regions. stopValidate is left false.
        /// </summary>
        ValidateRes vxEditAdrFiasMN1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            if (!vxEditAdrFiasMN1.IsEmpty())
            {
                // The cast requires the bound record to be a RecordULAdrMN. The region is
                // upper-cased with ToUpper in the current culture before the comparisons.
                string subRF = ((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Region.Value.ToUpper();
                // These four cities do not need a district in the location. Any other region with
                // an empty district gives an error. The comparison works on the upper-cased region
                // name without trimming.
                if ((subRF != "МОСКВА") && (subRF != "САНКТ-ПЕТЕРБУРГ")
                     && (subRF != "СЕВАСТОПОЛЬ") && (subRF != "БАЙКОНУР") &&
                     (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value.Trim() == ""))
                {
                    // Example: a region other than the four, with a district of only spaces, gives
                    // Error with the message Не заполнен. A region of Москва with no district
                    // passes, because ToUpper turns it into МОСКВА.
                    mes = mes + @"Не заполнен";
                    vr = ValidateRes.Error;
                }
            }

            return vr;
        }

        /// <summary>
        /// Point 4 check. The address must match the location level by level: Region first, then
        /// MRaion, then Settelment, or MGorod when the location has no settlement. Every mismatch
        /// gives the same message, so the text does not say which level differed.
        /// </summary>
        ValidateRes vxEditAdrFias1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            // If either point is empty, nothing is compared and Ok is returned. An empty point is
            // left to its own CanBeEmpty setting.
            if ((!vxEditAdrFias1.IsEmpty()) && (!vxEditAdrFiasMN1.IsEmpty()))
            {

                // The region must match first; any mismatch stops the later checks through
                // stopValidate and an early return. Comparison ignores case and leading or
                // trailing spaces.
                if (((RecordULAdr)vxEditAdrFias1.Record).Adr.Region.Value.Trim().ToUpper()
                    != ((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Region.Value.Trim().ToUpper())
                {
                    // Example: location region Москва and address region " МОСКВА " match after
                    // trimming and upper-casing, but any other region returns here.
                    mes = mes + @"Адрес юридического лица не находится в пределах места нахождения юридического лица";
                    stopValidate = true;
                    vr = ValidateRes.Error;
                    return vr;
                }

                // The district and settlement or city are compared only when the location gives
                // them. An empty value on the location side means any value in the address passes.
                if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value != "")
                {

                    // The emptiness test above uses the raw value, while this comparison trims it.
                    // A location district of only spaces is therefore compared as an empty string,
                    // and an address that names any district then fails.
                    if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MRaion.Value.Trim().ToUpper()
                        != ((RecordULAdr)vxEditAdrFias1.Record).Adr.MRaion.Value.Trim().ToUpper())
                    {
                        mes = mes + @"Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        vr = ValidateRes.Error;
                        return vr;
                    }
                }

                // If the settlement is filled, it is the only lower level compared; the city
                // is compared only when the settlement is empty.
                if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Settelment.Value != "")
                {
                    // Example: the same settlement name in different case or with surrounding
                    // spaces matches. A different settlement returns Error with stopValidate true.
                    if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.Settelment.Value.Trim().ToUpper()
                        != ((RecordULAdr)vxEditAdrFias1.Record).Adr.Settelment.Value.Trim().ToUpper())
                    {
                        mes = mes + @"Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        vr = ValidateRes.Error;
                        return vr;
                    }
                }
                else if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MGorod.Value != "")
                {
                    // MGorod is compared only when the location has no settlement. If both are
                    // empty, the check ends after the district, so differing cities or settlements
                    // in point 4 go unnoticed.
                    if (((RecordULAdrMN)vxEditAdrFiasMN1.Record).Adr.MGorod.Value.Trim().ToUpper()
                        != ((RecordULAdr)vxEditAdrFias1.Record).Adr.MGorod.Value.Trim().ToUpper())
                    {
                        mes = mes + @"Адрес юридического лица не находится в пределах места нахождения юридического лица";
                        stopValidate = true;
                        vr = ValidateRes.Error;
                        return vr;
                    }

                }
            }
            return vr;
        }

        /// <summary>
        /// Point 7 check: with a form code, a filled block is an error for forms that IsAO rejects.
        /// Together with the CanBeEmpty setting from vxEditNameULRus1_ValueChanged, this makes
        /// point 7 required for IsAO forms and rejected when filled for all others.
        /// </summary>
        ValidateRes vxEditSvedULEGRUL161_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long intVal = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // Example: a form code that IsAO rejects, with ОГРН and ИНН filled in point 7,
                // gives Error. An IsAO form with the same data passes.
                if ((!BasicChecks.IsAO(intVal)) && (!vxEditSvedULEGRUL161.IsEmpty()))
                {
                    mes = mes + @"Пункт заполняется только для Акционерных Обществ; ";
                    vr = ValidateRes.Error;
                }
            }
            return vr;
        }

        /// <summary>
        /// Point 9 check, driven by point 8 rather than by the legal form. It therefore also runs
        /// when no form code is chosen.
        /// </summary>
        ValidateRes vxEditRecord1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;
            // A charter number of zero counts as no standard charter, so point 9 is then allowed.
            if ((!vxEditRecord5.IsEmpty()) && (vxEditRecord5.Field.AsInt != 0))
            {
                // Example: charter number 5 with point 9 filled gives Error. Charter number 0, or
                // an empty point 8, lets point 9 through.
                if (!vxEditRecord1.IsEmpty())
                {
                    mes = mes + @"Пункт не заполняется, если указано что ООО будет действовать на основании одного из 36-ти типовых уставов; ";
                    vr = ValidateRes.Error;
                }
            }

            return vr;
        }

        /// <summary>
        /// Point 10 check: a filled block is an error unless IsOOO or IsAO accepts the form code.
        /// With no form code it passes.
        /// </summary>
        ValidateRes vxEditCorpDog1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;
            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long intVal = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // Example: a form code that both IsOOO and IsAO reject, with point 10 filled,
                // gives Error. An empty point 10 passes for any form.
                if ((!BasicChecks.IsOOO(intVal)
                    && (!BasicChecks.IsAO(intVal)))
                    && (!vxEditCorpDog1.IsEmpty()))
                {
                    mes = mes + @"Пункт может заполняться только для ООО или АО; ";
                    vr = ValidateRes.Error;
                }
            }

            return vr;
        }

        /// <summary>
        /// Point 11 check: a filled block needs a form code that Is14Or11 accepts. An empty block
        /// passes for every form.
        /// </summary>
        ValidateRes vxEditRecord4_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long intVal = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // Example: a form code that Is14Or11 rejects, with an ОГРНИП entered in point 11,
                // gives Error with the message about «11» and «14».
                if ((!BasicChecks.Is14Or11(intVal)) && (!vxEditRecord4.IsEmpty()))
                {
                    mes = mes + @"Пункт может заполняться только в отношении ЮЛ, имеющих ОПФ с кодом по ОКОПФ, начинающимся на «11» или «14»; ";
                    vr = ValidateRes.Error;
                }
            }

            return vr;
        }

        /// <summary>
        /// Point 8 check: a nonzero charter number needs a form that IsOOO accepts. With no form
        /// code it passes.
        /// </summary>
        ValidateRes vxEditRecord5_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long intVal = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // A zero charter number is treated like an empty field and is accepted for any
                // legal form.
                if ((!BasicChecks.IsOOO(intVal))
                    && ((!vxEditRecord5.IsEmpty())
                    && (vxEditRecord5.Field.AsInt != 0)))
                {
                    // Example: a form code that IsOOO rejects and charter number 3 gives Error.
                    // The same form code with charter number 0 passes.
                    mes = mes + @"Пункт может заполняться только для ООО; ";
                    vr = ValidateRes.Error;
                }
            }

            return vr;
        }

        /// <summary>
        /// Point 6 kind check. It returns Ok for an empty form code and for forms that IsNeCom
        /// accepts.
        /// </summary>
        ValidateRes vxEditCase1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long intVal = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // The capital kind is checked only for commercial forms. Kind 4 has no case, so it
                // is accepted with any form. The case for 5 checks the form against code 14,
                // although its message names value «4».
                if (!BasicChecks.IsNeCom(intVal))
                {
                    long fVal = vxEditCase1.Field.AsInt;
                    // Example: kind 1 with a form code that Is12Or15Or19 rejects gives Error with
                    // the «1» message. Kind 3 is accepted only when Is6 accepts the code. Each
                    // case appends one message, and no more than one case runs.
                    switch (fVal)
                    {
                        case 1:
                            if (!BasicChecks.Is12Or15Or19(intVal))
                            {
                                mes = mes + "Значение «1» (уставный капитал) указывается если выбранный код по ОКОПФ начинается на «12», «15» или «19»";
                                vr = ValidateRes.Error;
                            }
                            break;
                        case 2:
                            if (!BasicChecks.Is13Or11(intVal))
                            {
                                mes = mes + "Значение «2» (складочный капитал) указывается если выбранный код по ОКОПФ начинается на «11» или «13»";
                                vr = ValidateRes.Error;
                            }
                            break;
                        case 3:
                            if (!BasicChecks.Is6(intVal))
                            {
                                mes = mes + "Значение «3» (уставный фонд) указывается если выбранный код по ОКОПФ начинается на «6»";
                                vr = ValidateRes.Error;
                            }
                            break;
                        case 5:
                            if (!BasicChecks.Is14(intVal))
                            {
                                mes = mes + "Значение «4» (паевой фонд) указывается если выбранный код по ОКОПФ начинается на «14»";
                                vr = ValidateRes.Error;
                            }
                            break;
                    }
                }
            }

            return vr;
        }

        /// <summary>
        /// Point 6 block check. It is the other side of the CanBeEmpty setting made by the
        /// ValueChanged handlers: for forms that IsNeCom accepts the block must stay empty, and for
        /// the rest it is required.
        /// </summary>
        ValidateRes vxEditRecord2_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;
            if ((vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long intVal = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // For a non-commercial form, point 6 must stay empty.
                if (BasicChecks.IsNeCom(intVal)
                    && (!vxEditRecord2.IsEmpty()))
                {
                    // Example: a form code that IsNeCom accepts, with a capital amount entered,
                    // gives Error with this message.
                    mes = mes + @"Для некоммерческих организаций, а также КФХ и казенных предприятий данный пункт не заполняется; ";
                    vr = ValidateRes.Error;
                }
            }

            return vr;
        }

        /// <summary>
        /// Full English name check. It fails when the name is filled but NameI has no OKIN 016, and
        /// then scans each character for Cyrillic letters, guillemets and line breaks. The Contains
        /// tests keep it to one message per kind.
        /// </summary>
        ValidateRes EditNameUL_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            // When GetUL returns null, no rule runs and Ok is returned.
            CSRObjectUL objUL = GetUL();

            if (objUL != null)
            {
                //NameI
                if ((objUL.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() == null) 
                    && (!EditNameUL.IsEmpty()))
                {
                    // mes is still empty here, so assigning it has the same effect as appending.
                    // The loop below adds its messages after a leading space.
                    vr = ValidateRes.Error;
                    mes = "Может заполняться только в случае выбора наличия наименования на английском языке(код по ОКИН = 016)";
                }

                // The whole value is scanned even when the OKIN test above has already failed.
                string strVal = EditNameUL.Field.AsString;

                for (int i = 0; i < strVal.Length; i++)
                {
                    char symb = strVal[i];
                    // Codes 1040 to 1103 cover the basic Cyrillic capital and small letters, and
                    // 1025 and 1105 add Ё and ё. The first Cyrillic character ends the loop at
                    // once, so quote and newline problems after it are not reported.
                    if (((symb >= ((char)1040)) && (symb <= ((char)1071)))
                        || ((symb >= ((char)1072)) && (symb <= ((char)1103)))
                        || (symb == ((char)1025))
                        || (symb == ((char)1105)))
                    {
                        // Example: "Aб" reaches б and returns Error here, even if a « came before
                        // it. mes keeps any quote or line-break text gathered before that point.
                        if (!mes.Contains("Наименование не должно содержать кириллицу"))
                            mes = mes + " " + "Наименование не должно содержать кириллицу";
                        return ValidateRes.Error;
                    }
                    else if ((symb == ((char)171))
                        || (symb == ((char)187)))
                    {
                        // 171 and 187 are « and », the guillemets the message names. The Contains
                        // test keeps a pair of them from adding the message twice.
                        if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                            mes = mes + " " + "Вместо кавычек ёлочкой следует использовать обычные кавычки";
                        vr = ValidateRes.Error;
                    }
                    else if ((symb == '\r')
                        || (symb == '\n'))
                    {
                        // Both \r and \n are caught, and the Contains test keeps a \r\n pair to a
                        // single message.
                        if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                            mes = mes + " " + "Поле не должно содержать символ переноса строки";
                        vr = ValidateRes.Error;
                    }
                }
            }
            return vr;
        }

        /// <summary>
        /// Short English name check, with the same rules as EditNameUL_ValidateCSR. It differs in
        /// its OKIN message, which names the short name, and in letting the loop run to the end.
        /// </summary>
        ValidateRes vEsSortName_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            CSRObjectUL objUL = GetUL();

            if (objUL != null)
            {
                if ((objUL.NameI.Where(r => r.OKIN.Value == "016").FirstOrDefault() == null) 
                    && (!vEsSortName.IsEmpty()))
                {
                    // mes is still empty here, so the OKIN message comes first and the character
                    // messages follow it, each after a space.
                    vr = ValidateRes.Error;
                    mes = "Сокращенное наименование может заполняться только в случае выбора наличия наименования на английском языке(код по ОКИН = 016)";
                }

                string strVal = vEsSortName.Field.AsString;

                for (int i = 0; i < strVal.Length; i++)
                {
                    char symb = strVal[i];
                    // Unlike the full name, Cyrillic here does not end the loop, so every kind of
                    // problem in the short name is reported.
                    if (((symb >= ((char)1040)) && (symb <= ((char)1071)))
                        || ((symb >= ((char)1072)) && (symb <= ((char)1103)))
                        || (symb == ((char)1025))
                        || (symb == ((char)1105)))
                    {
                        // Example: "Аб «C»" gives both the Cyrillic message and the quote message,
                        // each once, and vr is Error.
                        if (!mes.Contains("Наименование не должно содержать кириллицу"))
                            mes = mes + " " + "Наименование не должно содержать кириллицу";
                        vr = ValidateRes.Error;
                    }
                    else if ((symb == ((char)171))
                        || (symb == ((char)187)))
                    {
                        if (!mes.Contains("Вместо кавычек ёлочкой следует использовать обычные кавычки"))
                            mes = mes + " " + "Вместо кавычек ёлочкой следует использовать обычные кавычки"; 
                        vr = ValidateRes.Error;
                    }
                    else if ((symb == '\r')
                        || (symb == '\n'))
                    {
                        if (!mes.Contains("Поле не должно содержать символ переноса строки"))
                            mes = mes + " " + "Поле не должно содержать символ переноса строки"; 
                        vr = ValidateRes.Error;
                    }
                }
            }

            return vr;
        }

        /// <summary>
        /// Whole-form check run after the base validation. It starts from the base result and, when
        /// a UL object and a form code exist, adds the founder, share and sheet Е rules. It then
        /// stores state and mes through SetValidateRes.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            ValidateRes state = base.AfterValidate();

            // sm collects the letters of the allowed founder sheets and is used only in the
            // minimum message.
            string mes = ""; string sm = "";

            CSRObjectUL objUL = GetUL();

            // Without a UL object or a form code, only the base result is stored, with an empty
            // message.
            if ((objUL != null) && (vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long opf = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // The PAO check sets mes by assignment, so later messages that also assign mes
                // (the AO founder check) replace it, while later messages that append keep it.
                if (BasicChecks.IsPublicAO(opf))
                {
                    mes = "При заполнении заявления по форме Р11001 выбор ОПФ с кодом ОКОПФ=12247 (Публичные акционерные общества) не допускается. Выберите ОПФ Акционерные общества; ";
                    state = ValidateRes.Error;
                }
                if (BasicChecks.IsAO(opf))
                {
                    // For an AO the founder total counts Uchr rows with IdVidObj below 4 plus
                    // every UchrRF row; more than one founder is an error. Example: one Uchr row
                    // with IdVidObj 3 and one UchrRF row gives 2, which fails.
                    if (objUL.Uchr.Count(r => r.IdVidObj.AsInt < 4) + objUL.UchrRF.Count() > 1)
                    {
                        // Example: two Uchr rows with IdVidObj 1 give 2 and fail. A single Uchr
                        // row with IdVidObj 4 or above, and no UchrRF rows, gives 0 and passes.
                        mes = "При наличии у акционерного общества нескольких учредителей Листы А, Б, В, Г и Д не заполняются; ";
                        state = ValidateRes.Error;
                    }
                }
                else // Если ОПФ не акционерное общество
                {
                    // The allowed founder counts for a non-AO legal form come from the
                    // SpProv_OPF_Uchr dictionary, keyed by the form code. If there is no record,
                    // the check cannot run, and that is reported as an error.
                    RecordSpProv_OPF_Uchr opfRec = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(opf) as RecordSpProv_OPF_Uchr;
                    if (opfRec != null)
                    {
                        // The minimum check runs only when Min_Uchr is filled. The count uses the
                        // same rule as for an AO: Uchr rows with IdVidObj below 4 plus all UchrRF
                        // rows.
                        if ((!opfRec.Min_Uchr.IsEmpty())
                            && (objUL.Uchr.Count(r => r.IdVidObj.AsInt < 4) + objUL.UchrRF.Count() < opfRec.Min_Uchr.AsInt))
                        {
                            // Example: Min 1 and Max 1 with no founders gives the "ровно один"
                            // message. Min 1 and Max 3 gives "хотя бы один", and Min 2 gives "не
                            // менее 2". Each of these messages replaces mes.
                            if (opfRec.Min_Uchr.AsInt == 1)
                            {
                                if (opfRec.Min_Uchr.AsInt != opfRec.Max_Uchr.AsInt)
                                    mes = "Для выбранной ОПФ должен быть заполнен хотя бы один из Листов на учредителей";
                                else
                                    mes = "Для выбранной ОПФ должен быть заполнен ровно один Лист на учредителей";
                            }
                            else
                                mes = "Для выбранной ОПФ должно быть заполнено не менее " + opfRec.Min_Uchr.AsInt.ToString() + " Листов на учредителей";

                            // The list of allowed sheets is appended only when GVxod.PrzPPDGR is
                            // set. A sheet letter is listed when its Count_Uchr_* field in the
                            // dictionary record is not empty. Example: UL and FL filled gives "
                            // (Допускаются Лист(ы): А, Б); ".
                            if ((GVxod != null) && (GVxod.PrzPPDGR))
                            {
                                if (!opfRec.Count_Uchr_UL.IsEmpty())
                                    sm = " А";

                                if (!opfRec.Count_Uchr_FL.IsEmpty())
                                    sm = (sm == "") ? " Б" : sm + ", Б";

                                // Sheet В is listed when any of the RF, SubRF or MunObr counts is
                                // filled, so one letter covers three dictionary fields.
                                if ((!opfRec.Count_Uchr_RF.IsEmpty()) || (!opfRec.Count_Uchr_SubRF.IsEmpty()) || (!opfRec.Count_Uchr_MunObr.IsEmpty()))
                                    sm = (sm == "") ? " В" : sm + ", В";

                                if (!opfRec.Count_Uchr_PIF.IsEmpty())
                                    sm = (sm == "") ? " Г" : sm + ", Г";

                                if (!opfRec.Count_Uchr_InvestTov.IsEmpty())
                                    sm = (sm == "") ? " Д" : sm + ", Д";

                                mes = mes + " (Допускаются Лист(ы):" + sm + "); ";
                            }
                            else
                                mes += "; ";

                            // When Pr_VidPost_MinUst equals 1, founder-count problems are
                            // downgraded to warnings; otherwise they block as errors.
                            if (opfRec.Pr_VidPost_MinUst.Value == 1)
                                state = ValidateRes.Warning;
                            else
                                state = ValidateRes.Error;
                        }
                        else if (opfRec.Count_Uchr_FL.AsInt == 1)
                        {
                            // This runs only when Min_Uchr is empty or the minimum passed. A
                            // Count_Uchr_FL of 1 then asks for at least one Uchr row with IdVidObj
                            // 3, the value of the sheet Б filter.
                            if (objUL.Uchr.Count(r => r.IdVidObj.AsInt == 3) == 0)
                            {
                                mes += " Для выбранной ОПФ нужно заполнить хотя бы один Лист на учредителя ФЛ; ";
                                // In these branches state is assigned, not merged, so the last
                                // outcome reached replaces the base result and any earlier
                                // outcome.
                                if (opfRec.Pr_VidPost_MinUst.Value == 1)
                                    state = ValidateRes.Warning;
                                else
                                    state = ValidateRes.Error;
                            }
                        }

                        // The maximum is checked even after a minimum failure, and its message is
                        // appended to the existing mes.
                        if (!opfRec.Max_Uchr.IsEmpty())
                            if (objUL.Uchr.Count(r => r.IdVidObj.AsInt < 4) + objUL.UchrRF.Count() > opfRec.Max_Uchr.AsInt)
                            {
                                // Example: Max_Uchr 2 with two Uchr rows of IdVidObj 1 and one
                                // UchrRF row gives 3, which appends this text and sets Warning or
                                // Error by Pr_VidPost_MinUst.
                                mes = mes + " Общее количество учредителей для выбранной ОПФ превышает допустимое: " + opfRec.Max_Uchr.AsInt.ToString() + "; ";
                                if (opfRec.Pr_VidPost_MinUst.Value == 1)
                                    state = ValidateRes.Warning;
                                else
                                    state = ValidateRes.Error;
                            }
                    }
                    else
                    {
                        // This assignment replaces any message set before it. With no dictionary
                        // record, none of the founder-count rules runs.
                        mes = "Не удалось осуществить проверку на учредителей. Свяжитесь с разработчиком.";
                        state = ValidateRes.Error;
                    }
                }

                if (BasicChecks.IsOOO(opf)) // Если выбрана "Общество с ограниченной ответственностью"
                {

                    // Only the first row with a percentage share and the first row with a fraction
                    // share are fetched; the check fails as soon as both kinds appear anywhere
                    // among the shares.
                    RecordUchrDolya dVal = objUL.UchrDolya.Where(r => !r.DoliaProc.IsEmpty()).FirstOrDefault();
                    RecordUchrDolya chVal = objUL.UchrDolya.Where(r => !r.DoliaChisl.IsEmpty()).FirstOrDefault();
                    if ((dVal != null) && (chVal != null))
                    {
                        // Appended, so it follows any founder message. state becomes Error even
                        // when the founder checks only warned.
                        mes = mes + "Не допускается для одного учредителя указывать размер доли в процентах, а для другого размер доли в виде простой дроби; ";
                        state = ValidateRes.Error;
                    }
                }

                if (BasicChecks.IsOOO(opf) && (!vxEditRecord5.IsEmpty()))
                {
                    // Charter numbers 7 to 18 and 25 to 36 make sheet Е optional. If Dolgn rows
                    // are present, a warning is added, and only when no earlier error is set. The
                    // method returns here, so the later sheet Е checks are skipped for these
                    // numbers.
                    if (((vxEditRecord5.Field.AsInt >= 7) && (vxEditRecord5.Field.AsInt <= 18))
                        || ((vxEditRecord5.Field.AsInt >= 25) && (vxEditRecord5.Field.AsInt <= 36)))
                    {
                        // Example: charter number 10 with Dolgn rows appends the sheet Е note and,
                        // if state is still Ok, returns Warning. With no Dolgn rows, the state
                        // reached so far returns with the messages gathered so far.
                        vxEditMultiListDolgnFL110011M.CanBeEmpty = true;
                        if (objUL.Dolgn.Any())
                        {
                            mes += "Для ООО с выбранным номером типового устава Лист Е заполнять не требуется ";
                            if (state == ValidateRes.Ok)
                                state = ValidateRes.Warning;
                        }
                        // Stores the result the same way as the end of the method, because this
                        // path returns early.
                        SetValidateRes(state, mes);
                        return state;
                    }
                }

                // This runs on every pass that does not return above, so a CanBeEmpty value set to
                // true on an earlier pass is reset here.
                vxEditMultiListDolgnFL110011M.CanBeEmpty = false;
                // Charter number 0 passes the IsEmpty test but is excluded below, so neither sheet
                // Е rule runs for it.
                if (BasicChecks.IsOOO(opf) && (!vxEditRecord5.IsEmpty()))
                {
                    // This covers charter numbers outside both optional ranges and not zero, for
                    // example 1 to 6 or 19 to 24. In these cases sheet Е is required and must hold
                    // exactly one non-empty entry.
                    if ((!((vxEditRecord5.Field.AsInt >= 7) && (vxEditRecord5.Field.AsInt <= 18)))
                        && (!((vxEditRecord5.Field.AsInt >= 25) && (vxEditRecord5.Field.AsInt <= 36)))
                        && (vxEditRecord5.Field.AsInt != 0))
                    {
                        if (objUL.Dolgn.Any())
                        {
                            // Example: two filled Dolgn rows, or only empty ones, give a count
                            // other than 1 and an Error.
                            if (objUL.Dolgn.Where(r => !r.IsEmptyOrDefault()).Count() != 1)
                            {
                                mes += "Для ООО с выбранным номером типового устава заполняется только один Лист Е. И в нем может быть заполнен только один пункт";
                                state = ValidateRes.Error;
                            }
                        }

                        if (objUL.Dolgn.Any())
                        {
                            // Rows with an empty position are not counted here. Only a filled
                            // position that differs from ГЕНЕРАЛЬНЫЙ ДИРЕКТОР after trimming and
                            // upper-casing is an error. Spaces inside the text still matter.
                            if (objUL.Dolgn.Where(r => (!r.IsEmptyOrDefault()) && (r.IdVidObj.Value == 103) && (r.Dolgn.Value.ToUpper().Trim() != "ГЕНЕРАЛЬНЫЙ ДИРЕКТОР" && r.Dolgn.Value.Trim() != "")).Count() == 1)
                            {
                                // The count must be exactly 1, so two mismatched rows are not
                                // reported here; they already fail the single-entry test above. A
                                // row is counted only when its IdVidObj is 103.
                                mes += "Для ООО с выбранным номером типового устава в Листе Е в поле Должность должно быть указано значение ГЕНЕРАЛЬНЫЙ ДИРЕКТОР (с точностью до пробела, в противном случае будет противоречие с типовым уставом)";
                                state = ValidateRes.Error;
                            }
                        }
                    }

                }

            }
            // Final store of state and mes for every path that did not return early.
            SetValidateRes(state, mes);
            return state;
        }

        /// <summary>
        /// Point 6 amount check, run when a UL object and a form code exist. It warns when the
        /// declared capital differs from the sum of the share amounts or when the share fractions
        /// do not add up to one. It gives an error when an IsOOO or IsAO form has less than 10000.
        /// </summary>
        ValidateRes vxEditCapitalSize1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes vr = ValidateRes.Ok;

            CSRObjectUL objUL = GetUL();
            if ((objUL != null) && (vxEditNameULRus1 != null) && (!vxEditNameULRus1.vxEditOPFField1.Field.IsEmpty()))
            {
                long vVal = vxEditNameULRus1.vxEditOPFField1.Field.AsInt;
                // The sums are compared only when a Capital row exists and at least one founder
                // row exists in Uchr or UchrRF.
                if (objUL.Capital.Any())
                {
                    if (objUL.Uchr.Any() || objUL.UchrRF.Any())
                    {
                        decimal capital = 0;
                        // dolp sums the share fractions over all UchrDolya rows. Example: one row
                        // with DoliaProc 50 and one with DoliaChisl 1 and DoliaZnam 2 give 0.5 +
                        // 0.5 = 1, which passes the test below.
                        decimal dolp = 0;

                        // Each share's money value is Summa plus SummaChisl divided by SummaZnam.
                        // A denominator of zero is treated as 1 so the division cannot fail.
                        // Example: Summa 5000, Chisl 1, Znam 3 gives 5000.3333.
                        foreach (RecordUchrDolya dl in objUL.UchrDolya)
                        {
                            decimal znam = dl.SummaZnam.Value;
                            if (znam == 0)
                                znam = 1;
                            capital = capital + dl.Summa.AsFloat + (dl.SummaChisl.Value / znam);
                            // A percentage share takes priority. A fraction share is used only
                            // when no percentage is given and DoliaZnam is above zero; otherwise
                            // the row adds nothing to dolp.
                            if (dl.DoliaProc.AsFloat > 0)
                                dolp = dolp + (dl.DoliaProc.AsFloat / 100);
                            else if (dl.DoliaZnam.AsInt > 0)
                                dolp = dolp + (dl.DoliaChisl.Value / ((decimal)dl.DoliaZnam.Value));
                        }

                        decimal blockValue = objUL.Capital[0].SummaZnam.Value;
                        if (blockValue == 0)
                            blockValue = 1;
                        // The declared capital uses the same whole-plus-fraction form as the
                        // shares, taking only the first Capital row.
                        decimal chVal = objUL.Capital[0].Summa.AsFloat + (objUL.Capital[0].SummaChisl.Value / blockValue);
                        // A difference of up to 0.1 rouble between the declared capital and the
                        // sum of the shares is allowed. Example: 10000 against 10000.05 passes,
                        // while 10000 against 10000.2 warns.
                        decimal er = 0.1M;
                        if ((chVal > (capital + er)) || (chVal < (capital - er)))
                        {
                            // chVal is printed with at most four decimals, and capital with
                            // decimal's default ToString, so the two numbers can appear in
                            // different formats.
                            mes = mes + "Значение п.6 листа Форма отличается от суммы долей учредителей: " + chVal.ToString("0.####") + " и " + capital.ToString() + "; ";

                            // Only a Warning. The 10000 minimum below can still raise the result
                            // to Error.
                            vr = ValidateRes.Warning;
                        }
                        // The share-sum check is skipped when no share has a value, so an empty
                        // share list does not raise a warning. A total between 0.999 and 1.001
                        // (exclusive) passes; for example, shares 1/3, 1/3 and 1/3 sum to about
                        // 0.99999, which passes.
                        if (dolp > 0)
                        {
                            if ((dolp >= 1.001M) || (dolp <= 0.999M))
                            {
                                // Example: shares of 60 percent and 50 percent give 1.1 and append
                                // this warning.
                                mes = mes + "Размеры долей учредителей в сумме отличаются от единицы: " + dolp.ToString() + "; ";

                                vr = ValidateRes.Warning;
                            }
                        }
                    }
                }

                if (BasicChecks.IsOOO(vVal) || (BasicChecks.IsAO(vVal)))
                {
                    // The minimum of 10000 applies to OOO and AO whether or not any founders are
                    // listed.
                    if (vxEditCapitalSize1.Field.AsFloat < 10000)
                    {
                        // Appended after any warning text. vr becomes Error even if an earlier
                        // test only warned.
                        mes = mes + @"Для АО и ООО значение не может быть менее 10000 рублей (10 тысяч рублей); ";
                        vr = ValidateRes.Error;
                    }
                }

            }
            return vr;
        }

        /// <summary>
        /// Sheet З check, run only when a UL object exists and GVxod.PrzPPDGR is set. Otherwise it
        /// returns Ok.
        /// </summary>
        private ValidateRes vxListObjection1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";

            ValidateRes vr = ValidateRes.Ok;

            CSRObjectUL objUL = GetUL();
            // This check uses GVxod without a null test, unlike AfterValidate. Sheet З and at
            // least one ClosedSved row with IdStatus 1 must appear together: either both are
            // present or neither is.
            if ((objUL != null) && (GVxod.PrzPPDGR == true))
            {
                if (!vxListObjection1.IsEmpty())
                {
                    // Example: sheet З filled while no ClosedSved row has IdStatus 1 gives Error.
                    // Setting that status on any ClosedSved row clears the error.
                    if (objUL.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() == 0)
                    {
                        mes = "Может заполняться только в случае, если хотя бы где-то на форме проставлен признак Ограничение доступа к сведениям";
                        vr = ValidateRes.Error;
                    }
                }
                else
                {
                    // Example: a ClosedSved row with IdStatus 1 and an empty sheet З gives Error
                    // with the opposite message.
                    if (objUL.ClosedSved.Where(r => r.IdStatus.Value == 1).Count() > 0)
                    {
                        mes = "Лист должен быть заполнен, т.к. где-то на форме проставлен признак Ограничение доступа к сведениям";
                        vr = ValidateRes.Error;
                    }
                }
            }
            return vr;
        }
    }

}
