/*
 * Builds the founder's share block of a legal-entity record (record type CSRObjectUL, record name
 * UchrDolya) as a tree of edit controls. It has a required nominal value control and a nested
 * share-size record holding a fraction, a percentage and two VxEditBase_ controls that are given
 * only captions. The constructor creates every child, binds each one to its record field and
 * registers it by name in its parent's Controls. AfterSetGVxod attaches the nested record's custom
 * validator. BeforeValidate has to run before that validator, because it sets IsOOO, the flag that
 * both the validator and the share-size requirement read. The nested record may be left empty
 * unless IsOOO holds and the nominal value is non-zero.
 */
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using System;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
    public  class VxCapitalPartUL_ : VxEditRecord_
    {
	
                /// <summary>
                /// Nested record numbered 1.2. The fraction, the percent and the two VxEditBase_
                /// controls are its children, not this record's, so their values are reached
                /// through it, and it is the record whose ValidateCSR this class installs.
                /// </summary>
                public VxEditRecord_ vxEditRecord1;
        
        
                public VxEditStringDoubleFrac_ vxEditStringDoubleFrac1;
        
        
                public VxEditBase_ vxEditBase1;
        
        
                public VxEditStringMask_ vxEditStringMask2;
        
        
                public VxEditBase_ vxEditBase2;
        
        
                /// <summary>
                /// Nominal value, added directly to this record and bound to the field Summa.
                /// Unlike the share-size controls it cannot be empty, and its three numeric parts
                /// decide in BeforeValidate whether the share size is required.
                /// </summary>
                public VxEditCapitalSize_ vxEditCapitalSize1;
        

        private string _CsrStrSubCaption;

        /// <summary>
        /// Basic entity data fetched by OGRN. Once it is non-null it is never fetched again, and
        /// the fallback in BeforeValidate is skipped, so the IsOOO derived from it sticks for the
        /// life of this control.
        /// </summary>
        private ULBasicData bul;

        /// <summary>
        /// True when the entity's OKOPF12 code passes BasicChecks.IsOOO. It stays false, its
        /// default, until BeforeValidate finds a code; while it is false, the validator rejects any
        /// content in the share-size record.
        /// </summary>
        private bool IsOOO;

        [ValidatorProperty]
        public string CsrStrSubCaption  
        {
            get {
                return _CsrStrSubCaption;
            }
            // Besides storing the value, the setter copies it into vxEditRecord1's caption. It
            // therefore needs vxEditRecord1 to exist already, and whichever was assigned last,
            // this property or a direct CSRCaption, is the caption vxEditRecord1 ends up with.
            set {
                SetControlProperty("CsrStrSubCaption",value);
                _CsrStrSubCaption = value;
                    vxEditRecord1.CSRCaption =value;
            }
        }

        public VxCapitalPartUL_(IValidator control, Validator parent)
            : base(control, parent)
        {
            // When control is null, the null-conditional chain yields null for this lookup and for
            // every child lookup below, so the tree is still built, just without matching
            // controls.
            this.vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true) , this) ;
            this.vxEditRecord1.CSRControlName = "1.2 Размер доли";
            this.vxEditRecord1.CSRCaptionPoint = "1.2";
            this.vxEditRecord1.CSRCaption = "Размер доли";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue = 0;
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = "";
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.IsVisible = true;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.CanBeEmpty = true;
            this.vxEditRecord1.Enabled = true;
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRCaptionInvisible = false;
            Controls.Add("vxEditRecord1", this.vxEditRecord1);

            // The child's control is looked up inside vxEditRecord1's control, and the child is
            // parented to and registered in vxEditRecord1 rather than this record.
            this.vxEditStringDoubleFrac1 = new VxEditStringDoubleFrac_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditStringDoubleFrac1", true) , this.vxEditRecord1) ;
            this.vxEditStringDoubleFrac1.CSRControlName = " Простая дробь";
            this.vxEditStringDoubleFrac1.CSRCaptionPoint = "";
            this.vxEditStringDoubleFrac1.CSRCaption = "Простая дробь";
            this.vxEditStringDoubleFrac1.CSRRecordType = "";
            this.vxEditStringDoubleFrac1.CSRRecordFilterByParent = false;
            this.vxEditStringDoubleFrac1.CSRRecordFilterByParent2 = false;
            this.vxEditStringDoubleFrac1.CSRRecordFilterField = "";
            this.vxEditStringDoubleFrac1.CSRRecordFilterField2 = "";
            this.vxEditStringDoubleFrac1.CSRRecordFilterValue = 0;
            this.vxEditStringDoubleFrac1.CSRRecordFilterValue1 = 0;
            this.vxEditStringDoubleFrac1.CSRRecordFilterValue2 = "";
            this.vxEditStringDoubleFrac1.CSRRecordName = "";
            this.vxEditStringDoubleFrac1.CSRScipGVxod = false;
            this.vxEditStringDoubleFrac1.IsVisible = true;
            this.vxEditStringDoubleFrac1.CSRSkipValidate = false;
            this.vxEditStringDoubleFrac1.CanBeEmpty = true;
            this.vxEditStringDoubleFrac1.Enabled = true;
            this.vxEditStringDoubleFrac1.Name = "vxEditStringDoubleFrac1";
            // The fraction spans two fields: the numerator text goes to DoliaChisl and the
            // denominator (Text2) to DoliaZnam. Both parts have CanBeEmpty1/CanBeEmpty2 false,
            // while the control as a whole has CanBeEmpty true.
            this.vxEditStringDoubleFrac1.CSRRecordField2Name = "DoliaZnam";
            this.vxEditStringDoubleFrac1.FirstLen = 15;
            this.vxEditStringDoubleFrac1.SecondLen = 15;
            this.vxEditStringDoubleFrac1.CanBeEmpty1 = false;
            this.vxEditStringDoubleFrac1.CanBeEmpty2 = false;
            this.vxEditStringDoubleFrac1.CSRCaption2 = "/           ";
            this.vxEditStringDoubleFrac1.CSRRecordFieldName = "DoliaChisl";
            this.vxEditStringDoubleFrac1.CSRCaptionInvisible = false;
            this.vxEditRecord1.Controls.Add("vxEditStringDoubleFrac1", this.vxEditStringDoubleFrac1);

            this.vxEditBase1 = new VxEditBase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditBase1", true) , this.vxEditRecord1) ;
            this.vxEditBase1.CSRControlName = "       либо";
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRCaption = "      либо";
            this.vxEditBase1.CSRRecordType = "";
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue = 0;
            this.vxEditBase1.CSRRecordFilterValue1 = 0;
            this.vxEditBase1.CSRRecordFilterValue2 = "";
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.IsVisible = true;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.Enabled = true;
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditRecord1.Controls.Add("vxEditBase1", this.vxEditBase1);

            this.vxEditStringMask2 = new VxEditStringMask_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditStringMask2", true) , this.vxEditRecord1) ;
            this.vxEditStringMask2.CSRControlName = " Проценты";
            this.vxEditStringMask2.CSRCaptionPoint = "";
            this.vxEditStringMask2.CSRCaption = "Проценты";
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
            this.vxEditStringMask2.CanBeEmpty = true;
            this.vxEditStringMask2.Enabled = true;
            this.vxEditStringMask2.Name = "vxEditStringMask2";
            this.vxEditStringMask2.Mask = "nnn.nnnnnnnnnnnnnnn";
            this.vxEditStringMask2.CSRRecordFieldName = "DoliaProc";
            this.vxEditStringMask2.CSRCaptionInvisible = false;
            this.vxEditRecord1.Controls.Add("vxEditStringMask2", this.vxEditStringMask2);

            this.vxEditBase2 = new VxEditBase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditBase2", true) , this.vxEditRecord1) ;
            this.vxEditBase2.CSRControlName = " (для учредителя общества с ограниченной ответственностью)";
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRCaption = "(для учредителя общества с ограниченной ответственностью)";
            this.vxEditBase2.CSRRecordType = "";
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue = 0;
            this.vxEditBase2.CSRRecordFilterValue1 = 0;
            this.vxEditBase2.CSRRecordFilterValue2 = "";
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.IsVisible = true;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.Enabled = true;
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditRecord1.Controls.Add("vxEditBase2", this.vxEditBase2);




            // Looked up in this record's own control, not inside vxEditRecord1, which matches it
            // being added to this record's Controls below.
            this.vxEditCapitalSize1 = new VxEditCapitalSize_(control?.FindControl("vxEditCapitalSize1", true), this) ;
            this.vxEditCapitalSize1.CSRControlName = "1.1 Номинальная стоимость доли                                (рублей)";
            this.vxEditCapitalSize1.CSRCaptionPoint = "1.1";
            this.vxEditCapitalSize1.CSRCaption = "Номинальная стоимость доли \r\n                              (рублей)";
            this.vxEditCapitalSize1.CSRRecordType = "";
            this.vxEditCapitalSize1.CSRRecordFilterByParent = false;
            this.vxEditCapitalSize1.CSRRecordFilterByParent2 = false;
            this.vxEditCapitalSize1.CSRRecordFilterField = "";
            this.vxEditCapitalSize1.CSRRecordFilterField2 = "";
            this.vxEditCapitalSize1.CSRRecordFilterValue = 0;
            this.vxEditCapitalSize1.CSRRecordFilterValue1 = 0;
            this.vxEditCapitalSize1.CSRRecordFilterValue2 = "";
            this.vxEditCapitalSize1.CSRRecordName = "";
            this.vxEditCapitalSize1.CSRScipGVxod = false;
            this.vxEditCapitalSize1.IsVisible = true;
            this.vxEditCapitalSize1.CSRSkipValidate = false;
            this.vxEditCapitalSize1.CanBeEmpty = false;
            this.vxEditCapitalSize1.Enabled = true;
            this.vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            this.vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.CSRRecordFieldName = "Summa";
            this.vxEditCapitalSize1.CSRCaptionInvisible = false;
            Controls.Add("vxEditCapitalSize1", this.vxEditCapitalSize1);
            this.CSRControlName = "1 Доля учредителя в уставном/складочном капитале, уставном/паевом фонде";
            this.CSRCaptionPoint = "1";
            this.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде";
            this.CSRRecordType = "CSRObjectUL";
            this.CSRRecordFilterByParent = false;
            this.CSRRecordFilterByParent2 = false;
            this.CSRRecordFilterField = "";
            this.CSRRecordFilterField2 = "";
            this.CSRRecordFilterValue = 0;
            this.CSRRecordFilterValue1 = 0;
            this.CSRRecordFilterValue2 = "";
            this.CSRRecordName = "UchrDolya";
            this.CSRScipGVxod = false;
            this.IsVisible = true;
            this.CSRSkipValidate = false;
            this.CanBeEmpty = false;
            this.Enabled = true;
            this.Name = "VxCapitalPartUL";
            // Must come after vxEditRecord1 is created because the setter writes through to it; it
            // replaces the caption given to vxEditRecord1 earlier in this constructor with the
            // sub-caption.
            this.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
            this.Colapsable = false;
            this.Colapsed = false;
            this.CSRCaptionPointSkip = false;
            this.CSRCaptionPointStart = 0;
            this.CSRCaptionInvisible = false;


        }

        /// <summary>
        /// Custom check for the share-size record, installed by AfterSetGVxod. It reports Error in
        /// two cases and Ok otherwise, and stopValidate is always false. When both cases hold, res
        /// is Error either way and mes carries the second message.
        /// </summary>
        private ValidateRes  vxEditRecord1_ValidateCSR(out string mes, out bool stopValidate)
        {
            stopValidate = false;
            mes = "";
            ValidateRes res = ValidateRes.Ok;
            // IsOOO is whatever the last BeforeValidate left. When it is false, any content in the
            // nested record is an error.
            if(!IsOOO && !vxEditRecord1.IsEmpty ())
            {
                mes = "Заполняется только в отношении учредителя/участника общества с ограниченной ответственностью";
                res = ValidateRes.Error;
            }
            // Both formats count as given when the trimmed percent is neither blank nor "0" and
            // the fraction has text in either part with neither part exactly "0". For example,
            // percent "25" with fraction "1"/"4" fails, "25" with "0"/"4" passes, and "25" with
            // ""/"4" fails because an empty numerator is not "0". Matching is by exact text, so
            // "0.0" counts as filled.
            if(vxEditStringMask2.Text.Trim () != "" && vxEditStringMask2.Text.Trim() != "0" &&  vxEditStringDoubleFrac1.Text.Trim() + vxEditStringDoubleFrac1.Text2.Trim() != "" &&  vxEditStringDoubleFrac1.Text.Trim() !="0" && vxEditStringDoubleFrac1.Text2.Trim() != "0")
            {
                mes = "Недопустимо одновременно указывать размер доли и в процентах, и в виде дроби ";
                res = ValidateRes.Error;

            }
            return res;
        }

        /// <summary>
        /// Sets IsOOO from registry data when the OGRN has full length, PrzPPDGR is false and the
        /// registration kind's document code is "Р13014". Otherwise it falls back to the entity in
        /// the record, then decides whether the share-size record may be empty.
        /// </summary>
        public override void BeforeValidate()
        {
            base.BeforeValidate();
            // Any exception while reading registry data is swallowed. bul may then still be null,
            // in which case the fallback below decides IsOOO.
            try
            {
                if(InputService != null && GVxod != null && bul == null)
                {
                    if(GVxod.OGRN.Value.Length == ULConstants.OgrnLength && !GVxod.PrzPPDGR)
                    {
                        RecordSpVidReg pr = GVxod.IdVidReg.GetDictRecord() as RecordSpVidReg;
                        if (pr != null && pr.KodDok.AsString == "Р13014")
                        {
                            // Several records can come back for one OGRN, and the last one is
                            // used. An empty result leaves bul null, so the lookup is tried again
                            // on the next call.
                            bul =InputService.GetULByOGRN(GVxod.OGRN.Value).LastOrDefault();
                            if(bul != null)
                            {
                                IsOOO = BasicChecks.IsOOO(bul.OKOPF12);
                            }
                        }

                    }
                }
            }
            catch 
            {

            }
            // Fallback used when no registry data was loaded. The first NameUL entry's OKOPF12
            // wins if it is filled; otherwise the record's own OKOPF12 is used, and with no record
            // IsOOO keeps its previous value.
            if(bul == null)
            {
                CsrObjects.CSRObjectUL ul = GetUL();
                if(ul != null)
                {
                    if(ul .NameUL .Any () && !ul.NameUL [0].OKOPF12.IsEmpty ())
                    {
                        IsOOO = BasicChecks.IsOOO(ul.NameUL[0].OKOPF12.Value);
                    }
                    else
                    {
                        IsOOO = BasicChecks.IsOOO(ul.OKOPF12.Value);
                    }
                }
            }
            // The share size is required only for an LLC whose nominal value is filled and
            // non-zero in at least one of its three parts. Example: IsOOO true with parts 10000,
            // 0, 0 gives CanBeEmpty false, while parts 0, 0, 0 give true.
            vxEditRecord1.CanBeEmpty = !IsOOO || vxEditCapitalSize1.IsEmpty() || (vxEditCapitalSize1.Field.AsInt == 0 && vxEditCapitalSize1.Field2.AsInt == 0 && vxEditCapitalSize1.Field3.AsInt == 0);

        }

        /// <summary>
        /// Installs the nested record's validator only after the base step succeeds; a false from
        /// base is passed on and the validator is not installed. Plain assignment replaces any
        /// earlier handler, so repeated calls do not stack.
        /// </summary>
        public override bool AfterSetGVxod()
        {
            if (!base.AfterSetGVxod())
            {
                return false;
            }

            vxEditRecord1.ValidateCSR = this.vxEditRecord1_ValidateCSR;


            return true;
        }


        /// <summary>
        /// Returns the base result unchanged; this class's own hookup is done in AfterSetGVxod.
        /// </summary>
        public override bool SetChildGVxod()
        {
            return base.SetChildGVxod();
        }
    }
}
