/*
 * Builds and checks the validator for a table-style sheet of form Р11001 about a unit investment
 * fund, bound to UchrRF records of type CSRObjectUL filtered on IdVidObj. The constructor creates
 * five child editors, sets the list properties and finally sets WhatForm. The WhatForm setter
 * rewrites captions or hides editors for particular form numbers. AfterSetGVxod hooks a custom
 * check onto the corporate-rights text editor. AfterValidate stores the legal entity's OPF code in
 * Opf, which that check later reads, so the check depends on state left by the last AfterValidate.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.CsrObjects;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public class vxListPIF11001_ : VxEditListTable_
    {

        public vxEditClosedSved_ vxEditClosedSved1;
        public VxEditText_ vxEditText3;
        public VxCapitalPartUL_ vxCapitalPartUL1;
        public VxEditSvedULEGRUL_ vxEditSvedULEGRUL1;
        public VxEditText_ vxEditText1;
        /// <summary>
        /// Holds the last OPF code read by AfterValidate. It starts at 0 and changes only when
        /// GetUL returns an entity, so it can keep the value from an earlier pass.
        /// </summary>
        long Opf;

        private Int32 _WhatForm;
        /// <summary>
        /// The setter dereferences vxCapitalPartUL1 and vxEditClosedSved1, so both must exist
        /// before it runs. For example, 12016 switches the share captions to the participant
        /// wording, and 17001 hides the closed-info and corporate-rights editors. No branch sets
        /// IsVisible back to true, so a later value does not restore them. Any other value, such as
        /// 0, leaves the constructor's captions.
        /// </summary>
        [ValidatorProperty]
        public Int32 WhatForm
        {
            get { return _WhatForm; }
            set
            {
                // Passes the value to the bound control before storing it. The branches below
                // compare the stored copy.
                SetControlProperty("WhatForm", value);
                _WhatForm = value;
                if (_WhatForm == 11001)
                {
                    vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном капитале";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
                }
                if (_WhatForm == 12016)
                {
                    vxCapitalPartUL1.CSRCaption = "Доля участника в уставном капитале";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
                }
                if (_WhatForm == 17001)
                {
                    vxEditClosedSved1.IsVisible = false;
                    vxEditText3.IsVisible = false;
                }
            }
        }
        public vxListPIF11001_(IValidator control, Validator parent) :
          base(control, parent)
        {
            // The caption stays "lCaption" unless WhatForm is 11001 or 12016. CanBeEmpty is true
            // here, unlike on the fund name and management company editors.
            vxEditClosedSved1 = new vxEditClosedSved_(control?.FindControl("vxEditClosedSved1", true), this) { CSRControlName = "5 lCaption", CSRCaptionPoint = "5", CSRCaption = "lCaption", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "ClosedSved", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditClosedSved1", Colapsable =false, Colapsed =false, CSRCaptionPointSkip =true, CSRCaptionPointStart = 0, CSRCaptionInvisible =false };
            Controls.Add("vxEditClosedSved1", vxEditClosedSved1);
            // Bound to field PravDescr of record UchrDolyaPrav. Its check is attached in
            // AfterSetGVxod, and the editor is hidden when WhatForm is 17001.
            vxEditText3 = new VxEditText_(control?.FindControl("vxEditText3", true), this) { CSRControlName = "4 Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной  ответственностью (количестве голосов, приходящихся на долю участника общества непропорционально размеру  этой доли)", CSRCaptionPoint = "4", CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника общества с ограниченной \r\nответственностью (количестве голосов, приходящихся на долю участника общества непропорционально размеру \r\nэтой доли)", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "UchrDolyaPrav", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = true, Enabled = true, Name = "vxEditText3", CSRRecordFieldName = "PravDescr", CSRCaptionInvisible =false };
            Controls.Add("vxEditText3", vxEditText3);
            // The WhatForm setter overwrites both CSRCaption and CsrStrSubCaption for 11001 and
            // 12016. It is the only group editor here with CSRCaptionPointSkip false.
            vxCapitalPartUL1 = new VxCapitalPartUL_(control?.FindControl("vxCapitalPartUL1", true), this) { CSRControlName = "3 Доля учредителя в уставном/складочном капитале", CSRCaptionPoint = "3", CSRCaption = "Доля учредителя в уставном/складочном капитале", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "UchrDolya", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxCapitalPartUL1", CsrStrSubCaption = "Размер доли (для учредителя общества с ограниченной ответственностью)", Colapsable =false, Colapsed =false, CSRCaptionPointSkip =false, CSRCaptionPointStart = 0, CSRCaptionInvisible =false };
            Controls.Add("vxCapitalPartUL1", vxCapitalPartUL1);
            // Reads the nested record path Uchr.RULObj with its own IdVidObj filter, where
            // CSRRecordFilterValue1 is 12. This filter is separate from the list's filter, whose
            // value is 7.
            vxEditSvedULEGRUL1 = new VxEditSvedULEGRUL_(control?.FindControl("vxEditSvedULEGRUL1", true), this) { CSRControlName = "2 Сведения об управляющей компании, осуществляющей управление паевым инвестиционным фондом ", CSRCaptionPoint = "2", CSRCaption = "Сведения об управляющей компании, осуществляющей управление паевым инвестиционным фондом ", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "IdVidObj", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 12, CSRRecordFilterValue2 = "", CSRRecordName = "Uchr.RULObj", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditSvedULEGRUL1", Colapsable =false, Colapsed =false, CSRCaptionPointSkip =true, CSRCaptionPointStart = 0, CSRCaptionInvisible =false };
            Controls.Add("vxEditSvedULEGRUL1", vxEditSvedULEGRUL1);
            vxEditText1 = new VxEditText_(control?.FindControl("vxEditText1", true), this) { CSRControlName = "1 Полное название паевого инвестиционного фонда", CSRCaptionPoint = "1", CSRCaption = "Полное название паевого инвестиционного фонда", CSRRecordType = "", CSRRecordFilterByParent = false, CSRRecordFilterByParent2 = false, CSRRecordFilterField = "", CSRRecordFilterField2 = "", CSRRecordFilterValue = 0, CSRRecordFilterValue1 = 0, CSRRecordFilterValue2 = "", CSRRecordName = "", CSRScipGVxod = false, IsVisible = true, CSRSkipValidate = false, CanBeEmpty = false, Enabled = true, Name = "vxEditText1", CSRRecordFieldName = "SobstvName", CSRCaptionInvisible =false };
            Controls.Add("vxEditText1", vxEditText1);

            CSRControlName = "lVxList Лист В";
            CSRCaptionPoint = "";
            base.CSRCaption = "Сведения о паевом инвестиционном фонде, в состав\r\nимущества которого включается доля в уставном капитале создаваемого юридического лица";
            base.CSRRecordType = "CSRObjectUL";
            base.CSRRecordFilterByParent = false;
            base.CSRRecordFilterByParent2 = false;
            base.CSRRecordFilterField = "IdVidObj";
            base.CSRRecordFilterField2 = "";
            base.CSRRecordFilterValue = 0;
            base.CSRRecordFilterValue1 = 7;
            base.CSRRecordFilterValue2 = "";
            base.CSRRecordName = "UchrRF";
            base.CSRScipGVxod = false;
            base.IsVisible = true;
            base.CSRSkipValidate = false;
            base.CanBeEmpty = false;
            base.Enabled = true;
            base.Name = "vxListPIF11001";
            // Must stay after the editor constructors, because the setter uses two of them.
            WhatForm = 0;
            CSRAutoIncrementField = "Num";
            VxInfo = "";
            VxForm = " Форма Р11001";
            VxList = "lVxList Лист В";
            CaptionPointStart = 0;

        }


        /// <summary>
        /// Hooks the text check only after the base step succeeds. On false, nothing is attached
        /// and false is returned. Plain assignment replaces any earlier ValidateCSR handler on
        /// vxEditText3.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
                return false;
            vxEditText3.ValidateCSR = new Validator.EventValidateCSR(vxEditText3_ValidateCSR);
            return true;
        }
        /// <summary>
        /// Starts from the base result and can only replace it with Error. When GetUL returns null,
        /// the base result goes to SetValidateRes with an empty message.
        /// </summary>
        public override ValidateRes AfterValidate()
        {
            string txt = "";
            ValidateRes res = base.AfterValidate();

            var ul = GetUL();
            if (ul != null)
            {
                // The OPF comes from the first NameUL entry when there is one, otherwise from the
                // entity itself. Storing it in Opf lets vxEditText3_ValidateCSR reuse it.
                if (ul.NameUL.Any())
                    Opf = (ul.NameUL[0].OKOPF12).Value;
                else
                    Opf = (ul.OKOPF12).Value;

                // A code not found in the dictionary passes. Only a found record whose
                // Count_Uchr_PIF is empty gives the error.
                RecordSpProv_OPF_Uchr recOpf = (CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf))
                as RecordSpProv_OPF_Uchr;
                if (recOpf != null && recOpf.Count_Uchr_PIF.IsEmpty())
                {
                    txt = "Для выбранной ОПФ Лист ПИФ не заполняется";
                    res = ValidateRes.Error;
                }
                // Only the first Charter entry is checked. A CharterNum of 7 to 18 or 25 to 36
                // fails: 10 gives the error, while 6, 19, 24 and 37 pass. If both checks fail,
                // this message overwrites the OPF one, because txt holds only one message.
                if (BasicChecks.IsOOO(Opf))
                    if (ul.Charter.Any())
                        if ((ul.Charter[0].CharterNum.Value > 6 && ul.Charter[0].CharterNum.Value < 19) ||
                            (ul.Charter[0].CharterNum.Value > 24 && ul.Charter[0].CharterNum.Value < 37))
                        {
                            txt = "При заполнении данного Листа создаваемое ООО может действовать исключительно на основании собственного устава или типового устава с одним из номеров: 01-06, 19-24";
                            res = ValidateRes.Error;
                        }
            }
            // Runs on every path, so a result and message are recorded even when no entity was
            // found.
            SetValidateRes(res, txt);
            return res;
        }
        /// <summary>
        /// This check can warn but never returns Error, and it never stops validation. A warning
        /// needs text in vxEditText3 plus either a non-OOO Opf or an entity with no CharterCorp
        /// entry whose IdType is 1. For example, Opf 0 with no entity gives Ok whatever the text.
        /// An OOO with an IdType 1 entry gives Ok. An OOO with an empty CharterCorp and filled text
        /// gives Warning.
        /// </summary>
        ValidateRes vxEditText3_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            var ul = GetUL();
            ValidateRes res = ValidateRes.Ok;
            // An Opf of 0 means AfterValidate has not read an OPF, so the OPF half is skipped
            // rather than treated as non-OOO.
            if ((Opf != 0 && !BasicChecks.IsOOO(Opf)) || (ul != null && (!ul.CharterCorp.Any(r => r.IdType.Value == 1))))
            {
                if (!vxEditText3.IsEmpty())
                {
                    mes = "Не заполняется, если ЮЛ не является ООО, а также если на вкладке Форма в п.10 отсутствует отметка о наличии корпоративного договора, определяющего объем правомочий участников хозяйственного общества непропорционально размерам принадлежащих им долей в уставном капитале хозяйственного общества";
                    res = ValidateRes.Warning;
                }
            }
            return res;
        }
    }
}
