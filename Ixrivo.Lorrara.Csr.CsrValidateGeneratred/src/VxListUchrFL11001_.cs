/*
 * Validates one natural-person founder sheet made of four points: person details nested in a
 * record, capital share, corporate-agreement rights text and access restriction. The constructor
 * adds the children from point 4 down to point 1, nests vxEditFL161 inside vxEditRecord1, and then
 * sets the sheet's own binding. WhatForm rewrites captions and visibility after construction, and
 * ShowOGRNP switches the person's ОГРНИП point. Validation runs in two steps that share Opf.
 * BeforeValidate reads the legal-form code from the object returned by GetUL, and AfterValidate
 * checks that code against the SpProv_OPF_Uchr dictionary.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    /// <summary>
    /// Sheet Б of form Р11001 (and of the forms that reuse it through WhatForm): a founder who is a natural
    /// person, one sheet per Uchr row with IdVidObj 3. Built like its siblings VxListUchrUL11001_ and
    /// VxListUchrFL14001_.
    /// </summary>
    public class VxListUchrFL11001_ : VxEditListTable_
    {
        public VxEditRecord_ vxEditRecord1;
        public VxEditFL16_ vxEditFL161;
        public VxCapitalPartUL_ vxCapitalPartUL1;
        public VxEditText_ vxEditText3;
        public vxEditClosedSved_ vxEditClosedSved1;
        /// <summary>
        /// Legal-form code written by BeforeValidate and read by AfterValidate. It starts at 0 and
        /// is not reset between runs.
        /// </summary>
        private long Opf = 0;
        /// <summary>
        /// Stays 0 until WhatForm is set. The setter treats 0 like 11001, which matches the founder
        /// wording the constructor already uses.
        /// </summary>
        private int _WhatForm;
        private bool _ShowOGRNP;

        public VxListUchrFL11001_(IValidator control, Validator parent) : base(control, parent)
        {
            // Children are created from point 4 down to 1, so they enter Controls in that order.
            // This point and point 2 set CSRCaptionPointSkip true.
            vxEditClosedSved1 = new vxEditClosedSved_(control?.FindControl("vxEditClosedSved1", true), this) { CSRControlName = "4 Ограничение доступа к сведениям об учредителе", CSRCaptionPoint = "4", CSRCaption = "Ограничение доступа к сведениям об учредителе", CSRRecordType = "", CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", IsVisible = true, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSved1", CSRCaptionPointSkip = true };
            Controls.Add("vxEditClosedSved1", vxEditClosedSved1);
            // The caption contains a \r\n break that CSRControlName lacks. The text is stored in
            // PravDescr of record UchrDolyaPrav.
            vxEditText3 = new VxEditText_(control?.FindControl("vxEditText3", true), this) { CSRControlName = "3 Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной ответственностью", CSRCaptionPoint = "3", CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной \r\nответственностью", CSRRecordType = "", CSRRecordFilterValue2 = "", CSRRecordName = "UchrDolyaPrav", IsVisible = true, CanBeEmpty = true, Enabled = true, Name = "vxEditText3", CSRRecordFieldName = "PravDescr" };
            Controls.Add("vxEditText3", vxEditText3);
            vxCapitalPartUL1 = new VxCapitalPartUL_(control?.FindControl("vxCapitalPartUL1", true), this) { CSRControlName = "2 Доля учредителя в уставном/складочном капитале, уставном/паевом фонде", CSRCaptionPoint = "2", CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде", CSRRecordType = "", CSRRecordFilterValue2 = "", CSRRecordName = "UchrDolya", IsVisible = true, CanBeEmpty = true, Enabled = true, Name = "vxCapitalPartUL1", CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)", CSRCaptionPointSkip = true };
            Controls.Add("vxCapitalPartUL1", vxCapitalPartUL1);
            // Required container record FLObj. Its one child is the person editor added right
            // after it.
            vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this) { CSRControlName = "1 Сведения об учредителе - физическом лице", CSRCaptionPoint = "1", CSRCaption = "Сведения об учредителе - физическом лице", CSRRecordType = "", CSRRecordFilterValue2 = "", CSRRecordName = "FLObj", IsVisible = true, CanBeEmpty = false, Enabled = true, Name = "vxEditRecord1" };
            Controls.Add("vxEditRecord1", vxEditRecord1);
            // Its UI control is looked up inside vxEditRecord1's control, and it is parented to
            // and registered in vxEditRecord1 rather than the sheet. With a null control, the
            // whole ?. chain yields null. ShowOGRNIP starts false, matching the default of
            // ShowOGRNP.
            vxEditFL161 = new VxEditFL16_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditFL161", true), vxEditRecord1) { CSRControlName = "", CSRCaptionPoint = "", CSRCaption = "", CSRRecordType = "", CSRRecordFilterValue2 = "", CSRRecordName = "", IsVisible = true, CanBeEmpty = false, Enabled = true, Name = "vxEditFL161", NeedINN = false, OGRNIPSubCaption = "(для участника полного товарищества или товарищества на вере)", InnCaption = "ИНН (при наличии)", NeedBirthday = true, NeedFIO = true, NeedDUL = true, ShowOGRNIP = false, ShowINN = true, ShowDolgn = false, Colapsable = false, Colapsed = false, CSRCaptionPointSkip = true, CSRCaptionInvisible = true };
            vxEditRecord1.Controls.Add("vxEditFL161", vxEditFL161);
            CSRCaption = "Сведения об учредителе - физическом лице";
            CSRRecordType = "CSRObjectUL";
            CSRRecordFilterField = "IdVidObj";
            // The IdVidObj filter value 3 goes in CSRRecordFilterValue1, not CSRRecordFilterValue.
            CSRRecordFilterValue1 = 3;
            CSRRecordFilterValue2 = "";
            CSRRecordName = "Uchr";
            IsVisible = true;
            Enabled = true;
            Name = "VxListUchrFL11001";
            CSRAutoIncrementField = "Num";
            VxInfo = "";
            VxForm = " Форма Р11001";
            VxList = "Лист Б";
            CaptionPointStart = 0;
        }

        /// <summary> Form code; forms other than Р11001 name the person a participant/founder. </summary>
        [ValidatorProperty]
        public int WhatForm
        {
            get { return _WhatForm; }
            set
            {
                SetControlProperty("WhatForm", value);
                _WhatForm = value;
                // Example: 11001 or 0 gives учредителе/учредителя, 18003 gives
                // участнике/участника, and any other code, such as 17001, gives the combined
                // participant/founder wording. who[0] fills the prepositional captions and who[1]
                // the genitive one.
                var who = value == 11001 || value == 0 ? new[] { "учредителе", "учредителя" } : value == 18003 ? new[] { "участнике", "участника" } : new[] { "участнике/учредителе", "участника/учредителя" };
                // Only these three captions are rewritten. vxEditText3 and the sheet's own
                // CSRCaption keep the founder wording set in the constructor.
                vxEditRecord1.CSRCaption = "Сведения об " + who[0] + " - физическом лице";
                vxCapitalPartUL1.CSRCaption = "Доля " + who[1] + " в уставном/складочном капитале, уставном/паевом фонде";
                vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об " + who[0];
                // Recomputed on every set: 17001 hides points 3 and 4, and any other value shows
                // them again, overriding visibility set elsewhere.
                vxEditClosedSved1.IsVisible = vxEditText3.IsVisible = value != 17001;
            }
        }

        /// <summary> Shows the ОГРНИП point of the person (participant of a partnership). </summary>
        [ValidatorProperty]
        public bool ShowOGRNP
        {
            get { return _ShowOGRNP; }
            // The getter returns the stored flag, not vxEditFL161.ShowOGRNIP; both start false.
            set { SetControlProperty("ShowOGRNP", value); _ShowOGRNP = value; vxEditFL161.ShowOGRNIP = value; }
        }

        public override void BeforeValidate()
        {
            base.BeforeValidate();
            var ul = GetUL();
            // Example: with two NameUL entries, the first entry's OKOPF12 is used; with none, the
            // object's own OKOPF12 is used. When GetUL returns null, Opf keeps its previous value.
            if (ul != null) Opf = ul.NameUL.Any() ? ul.NameUL[0].OKOPF12.Value : ul.OKOPF12.Value;
        }

        /// <summary> A legal form that admits no natural-person founders rejects the sheet. </summary>
        public override ValidateRes AfterValidate()
        {
            var res = base.AfterValidate();
            // Looked up by the Opf from BeforeValidate. If no record matches, rec is null and the
            // base result is returned unchanged.
            var rec = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf) as RecordSpProv_OPF_Uchr;
            if (rec != null && rec.Count_Uchr_FL.IsEmpty())
            {
                // A matching rule with an empty Count_Uchr_FL turns the result into Error, even
                // when the base check passed.
                SetValidateRes(ValidateRes.Error, "Для выбранной ОПФ Лист Учредители ФЛ не заполняется");
                return ValidateRes.Error;
            }
            return res;
        }
    }
}
