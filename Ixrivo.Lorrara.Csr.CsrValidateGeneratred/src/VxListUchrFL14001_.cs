/*
 * Builds and checks one sheet of participant records made up of seven numbered blocks, some of
 * them nested record editors with their own child fields. The constructor creates each child
 * editor and binds it to a host control looked up by name. It then registers the child either in
 * the sheet's own Controls or in the Controls of the record editor it belongs to. BeforeValidate
 * caches an OKOPF12 code in Opf, and both AfterValidate and the custom check for block 4 read that
 * cached value, so it must run before them. SetChildGVxod wires the two case selectors and replays
 * their handlers once, so collapse, visibility and required state match the values already loaded.
 */
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;



namespace Ixrivo.Lorrara.Csr.CsrValidateGeneratred
{
        /// <summary>
        /// Sheet-level list table whose own record settings are assigned at the end of the
        /// constructor, after all children exist: record name Uchr, type CSRObjectUL, filtered on
        /// IdVidObj with CSRRecordFilterValue1 = 3.
        /// </summary>
        public class VxListUchrFL14001_ : VxEditListTable_
        {
            #region Properties

            /// <summary>
            /// Each child editor field stays null until the constructor assigns it. The handlers
            /// and the custom validator use these fields directly, so the constructor must have run
            /// before SetChildGVxod or AfterSetGVxod.
            /// </summary>
            public VxDovUpr13014_ vxEditDovUpr130141 = null;

            public VxZalogNew_ vxZalogNew1 = null;

            public VxEditRecord_ vxEditRecord5 = null;

            public VxEditText_ vxEditText5 = null;

            public VxEditCase_ vxEditCase5 = null;

            public VxCapitalPartUL_ vxCapitalPartUL4 = null;

            public VxEditRecord_ vxEditRecord3 = null;

            public VxEditFL16_ vxEditFL163 = null;

            public VxEditRecord_ vxEditRecord2 = null;

            public VxEditStringMask_ vxEditINN2_1 = null;

            public VxEditFIO16RL_ vxEditFIO16RL1 = null;

            public VxEditRecord_ vxEditRecord1 = null;

            public VxEditCase_ vxEditCase1_2 = null;

            public VxEditCase_ vxEditCase1 = null;

            /// <summary>
            /// Cached OKOPF12 code filled by BeforeValidate. It stays 0 until then, or when GetUL
            /// returns null. The block-4 check skips all its rules at 0, while AfterValidate still
            /// uses 0 as a lookup key.
            /// </summary>
            long Opf = 0;
            #endregion

            /// <summary>
            /// Children are built from block 7 down to block 1. With a null control, the
            /// null-conditional chain gives each child a null host, including the nested
            /// FindControl calls. Nested children search inside their record's host control, take
            /// that record as parent and are added to that record's Controls rather than the
            /// sheet's.
            /// </summary>
            public VxListUchrFL14001_(IValidator control, Validator parent)
                : base(control, parent)
            {
                
                // Block 7 is filtered on IdVidObj against the pipe-separated code list in
                // CSRRecordFilterValue2, and numbers its rows through the Num auto-increment
                // field.
                vxEditDovUpr130141 = new VxDovUpr13014_(control?.FindControl("vxEditDovUpr130141", true), this)
                {


CSRControlName = "7 Сведения о доверительном управлении",
CSRCaptionPoint = "7",
CSRCaption = @"Сведения о доверительном управлении",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "IdVidObj",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "675|601|602|603|41|42",
CSRRecordName = "UchrUpr",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxEditDovUpr130141",
ListName = "Г",
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = false,
CSRCaptionPointStart = 0,
CSRAutoIncrementField = "Num",
CSRCaptionInvisible = false,
};
// The dictionary key repeats the child's Name. Every registration in this constructor keeps the
// key and Name equal.
Controls.Add("vxEditDovUpr130141", vxEditDovUpr130141);

// Block 6 shares the Num auto-increment field with block 7 and the sheet. It is collapsed or
// expanded by vxEditCase1_ValueChanged.
vxZalogNew1 = new VxZalogNew_(control?.FindControl("vxZalogNew1", true), this)
{


CSRControlName = "6 Сведения о залоге доли или части доли участника общества с ограниченной ответственностью",
CSRCaptionPoint = "6",
CSRCaption = @"Сведения о залоге доли или части доли участника общества с ограниченной ответственностью",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "UchrZalogDolya",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxZalogNew1",
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = false,
CSRCaptionPointStart = 0,
CSRAutoIncrementField = "Num",
CSRCaptionInvisible = false,
};
Controls.Add("vxZalogNew1", vxZalogNew1);

// Block 5 is a record editor holding a status selector and a description text. It is collapsed for
// selector values 0 and 3 and expanded for 1 and 2.
vxEditRecord5 = new VxEditRecord_(control?.FindControl("vxEditRecord5", true), this)
{


CSRControlName = "5 Сведения о предусмотренном корпоративным договором объеме правомочий участника ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционально размеру этой доли)",
CSRCaptionPoint = "5",
CSRCaption = "Сведения о предусмотренном корпоративным договором объеме правомочий участника ООО \r\n(количестве голосов, приходящихся на долю участника общества непропорционально размеру этой доли)",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "UchrDolyaPrav",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxEditRecord5",
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = true,
CSRCaptionPointStart = 0,
CSRCaptionInvisible = false,
};
Controls.Add("vxEditRecord5", vxEditRecord5);

// The text stored in PravDescr. Its visibility and requiredness are set by
// vxEditCase5_ValueChanged, not by the values given here.
vxEditText5 = new VxEditText_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditText5", true), vxEditRecord5)
{


CSRControlName = " Для значения 1 указать соответствующие сведения",
CSRCaptionPoint = "",
CSRCaption = @"Для значения 1 указать соответствующие сведения",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxEditText5",
CSRRecordFieldName = "PravDescr",
CSRCaptionInvisible = false,
};
vxEditRecord5.Controls.Add("vxEditText5", vxEditText5);

// Required status selector stored in IdStatus. Its value decides whether vxEditText5 is shown.
vxEditCase5 = new VxEditCase_(control?.FindControl("vxEditRecord5", true).FindControl("vxEditCase5", true), vxEditRecord5)
{


CSRControlName = " Причина изменений",
CSRCaptionPoint = "",
CSRCaption = @"Причина изменений",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = false,
Enabled = true,
Name = "vxEditCase5",
CSRRecordFieldName = "IdStatus",
CSRCaptionInvisible = true,
};
vxEditRecord5.Controls.Add("vxEditCase5", vxEditCase5);

// Block 4 filters its rows by parent on Num and IdVidObj. Its ValidateCSR delegate is attached
// later, in AfterSetGVxod, and not here.
vxCapitalPartUL4 = new VxCapitalPartUL_(control?.FindControl("vxCapitalPartUL4", true), this)
{


CSRControlName = "4 Доля участника/учредителя в уставном/складочном капитале, уставном/паевом фонде",
CSRCaptionPoint = "4",
CSRCaption = @"Доля участника/учредителя в уставном/складочном капитале, уставном/паевом фонде",
CSRRecordType = "",
CSRRecordFilterByParent = true,
CSRRecordFilterByParent2 = true,
CSRRecordFilterField = "Num",
CSRRecordFilterField2 = "IdVidObj",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "UchrDolya",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxCapitalPartUL4",
CsrStrSubCaption = "Размер доли (для участника общества с ограниченной ответственностью)",
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = true,
CSRCaptionPointStart = 0,
CSRCaptionInvisible = false,
};
Controls.Add("vxCapitalPartUL4", vxCapitalPartUL4);

// Block 3 is stored as FLObj. It starts optional, and vxEditCase1_ValueChanged makes it required
// for selector values 1 and 2.
vxEditRecord3 = new VxEditRecord_(control?.FindControl("vxEditRecord3", true), this)
{


CSRControlName = "3 Сведения об участнике/учредителе, подлежащие внесению в ЕГРЮЛ (для значений 1 и 3 пункта 1 настоящего листа)\r\n",
CSRCaptionPoint = "3",
CSRCaption = "Сведения об участнике/учредителе, подлежащие внесению в ЕГРЮЛ (для значений 1 и 3 пункта 1 настоящего листа)\r\n",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "FLObj",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxEditRecord3",
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = false,
CSRCaptionPointStart = 0,
CSRCaptionInvisible = false,
};
Controls.Add("vxEditRecord3", vxEditRecord3);

// Person editor for block 3. Its flags choose which sub-fields appear and which are required.
// Birthday, FIO and identity document are required, the INN field is shown with NeedINN false, and
// the position field is hidden.
vxEditFL163 = new VxEditFL16_(control?.FindControl("vxEditRecord3", true).FindControl("vxEditFL163", true), vxEditRecord3)
{


CSRControlName = "",
CSRCaptionPoint = "",
CSRCaption = @"",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = false,
Enabled = true,
Name = "vxEditFL163",
NeedINN = false,
OGRNIPSubCaption = "(для участника полного товарищества или товарищества на вере)",
InnCaption = "ИНН (при наличии)",
NeedBirthday = true,
NeedFIO = true,
NeedDUL = true,
ShowOGRNIP = true,
ShowINN = true,
ShowDolgn = false,
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = true,
CSRCaptionPointStart = 0,
CSRCaptionInvisible = true,
};
vxEditRecord3.Controls.Add("vxEditFL163", vxEditFL163);

// Block 2 is stored as FLBef. It starts optional, and vxEditCase1_ValueChanged makes it required
// for selector values 2 and 3.
vxEditRecord2 = new VxEditRecord_(control?.FindControl("vxEditRecord2", true), this)
{


CSRControlName = "2 Сведения об участнике, содержащиеся в ЕГРЮЛ( (для значений 2 и 3 пункта 1 )",
CSRCaptionPoint = "2",
CSRCaption = @"Сведения об участнике, содержащиеся в ЕГРЮЛ( (для значений 2 и 3 пункта 1 )",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "FLBef",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxEditRecord2",
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = true,
CSRCaptionPointStart = 0,
CSRCaptionInvisible = false,
};
Controls.Add("vxEditRecord2", vxEditRecord2);

// The mask has twelve positions and the value is stored in the INN field of the block-2 record.
// CanBeEmpty is true, so the field may be left blank.
vxEditINN2_1 = new VxEditStringMask_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditINN2_1", true), vxEditRecord2)
{


CSRControlName = " ИНН (при наличии)",
CSRCaptionPoint = "",
CSRCaption = @"ИНН (при наличии)",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxEditINN2_1",
Mask = "nnnnnnnnnnnn",
CSRRecordFieldName = "INN",
CSRCaptionInvisible = false,
};
vxEditRecord2.Controls.Add("vxEditINN2_1", vxEditINN2_1);

// Required FIO editor inside block 2. SetChildGVxod hides its inner vxEditBase1.
vxEditFIO16RL1 = new VxEditFIO16RL_(control?.FindControl("vxEditRecord2", true).FindControl("vxEditFIO16RL1", true), vxEditRecord2)
{


CSRControlName = "Фамилия, имя, отчество на русском языке",
CSRCaptionPoint = "",
CSRCaption = @"Фамилия, имя, отчество на русском языке",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = false,
Enabled = true,
Name = "vxEditFIO16RL1",
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = true,
CSRCaptionPointStart = 0,
CSRCaptionInvisible = false,
};
vxEditRecord2.Controls.Add("vxEditFIO16RL1", vxEditFIO16RL1);

// Block 1 has no record name of its own and only groups the two selectors below. It cannot be
// empty.
vxEditRecord1 = new VxEditRecord_(control?.FindControl("vxEditRecord1", true), this)
{


CSRControlName = "1 Причина внесения",
CSRCaptionPoint = "1",
CSRCaption = @"Причина внесения",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = false,
Enabled = true,
Name = "vxEditRecord1",
Colapsable = false,
Colapsed = false,
CSRCaptionPointSkip = true,
CSRCaptionPointStart = 0,
CSRCaptionInvisible = false,
};
Controls.Add("vxEditRecord1", vxEditRecord1);

// Optional selector stored in IdStatus of the ClosedSved record. vxEditCase1_ValueChanged shows it
// for values 1 and 2, and hides and clears it for 0 and 3.
vxEditCase1_2 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1_2", true), vxEditRecord1)
{


CSRControlName = " Доступ к сведениям (может указываться для значений 1 и 3)",
CSRCaptionPoint = "",
CSRCaption = "Доступ к сведениям\r\n(может указываться для значений 1 и 3)",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "ClosedSved",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = true,
Enabled = true,
Name = "vxEditCase1_2",
CSRRecordFieldName = "IdStatus",
CSRCaptionInvisible = false,
};
vxEditRecord1.Controls.Add("vxEditCase1_2", vxEditCase1_2);

// Main selector of the sheet, stored in IdStatus and required. Its value drives
// vxEditCase1_ValueChanged and the block-4 rule that requires a capital part when it equals 1.
vxEditCase1 = new VxEditCase_(control?.FindControl("vxEditRecord1", true).FindControl("vxEditCase1", true), vxEditRecord1)
{


CSRControlName = " ",
CSRCaptionPoint = "",
CSRCaption = @"",
CSRRecordType = "",
CSRRecordFilterByParent = false,
CSRRecordFilterByParent2 = false,
CSRRecordFilterField = "",
CSRRecordFilterField2 = "",
CSRRecordFilterValue = 0,
CSRRecordFilterValue1 = 0,
CSRRecordFilterValue2 = "",
CSRRecordName = "",
CSRScipGVxod = false,
IsVisible = true,
CSRSkipValidate = false,
CanBeEmpty = false,
Enabled = true,
Name = "vxEditCase1",
CSRRecordFieldName = "IdStatus",
CSRCaptionInvisible = false,
};
vxEditRecord1.Controls.Add("vxEditCase1", vxEditCase1);

// The sheet's own settings are applied after the children are registered, so they describe the
// list table and not any child.
CSRControlName = "Лист Г";
CSRCaptionPoint = "";
CSRCaption = @"Сведения об участнике/учредителе – физическом лице";
CSRRecordType = "CSRObjectUL";
CSRRecordFilterByParent = false;
CSRRecordFilterByParent2 = false;
CSRRecordFilterField = "IdVidObj";
CSRRecordFilterField2 = "";
CSRRecordFilterValue = 0L;
CSRRecordFilterValue1 = 3;
CSRRecordFilterValue2 = "";
CSRRecordName = "Uchr";
CSRScipGVxod = false;
IsVisible = true;
CSRSkipValidate = false;
CanBeEmpty = false;
Enabled = true;
   
Name = "VxListUchrFL14001";

                // The same auto-increment field name is used by blocks 6 and 7.
                CSRAutoIncrementField = "Num";   
VxInfo = @"";
    VxForm = @" Форма Р13014";
    VxList = @"Лист Г";
    CaptionPointStart = 0;




       
            }


            /// <summary>
            /// Runs base.BeforeValidate first and then caches the code. It takes OKOPF12 from the
            /// first NameUL entry when that list has any items, and otherwise from the UL itself.
            /// For example, with two NameUL entries only entry 0 is read. When GetUL returns null,
            /// Opf keeps its previous value.
            /// </summary>
            public override void BeforeValidate()
            {
                base.BeforeValidate();

                var ul = GetUL();
                if (ul != null)
                {
                    if (ul.NameUL.Any())
                    {
                        Opf = ul.NameUL[0].OKOPF12.Value;
                    }
                    else
                    {
                        Opf = ul.OKOPF12.Value;
                    }

                }
            }


            /// <summary>
            /// Starts from the base result, then may override it with Error based on a directory
            /// lookup keyed by Opf. SetValidateRes is called on every path, with an empty message
            /// when no override happens.
            /// </summary>
            public override ValidateRes AfterValidate()
            {
                var res = base.AfterValidate();
                string errMsg = "";

				// The `as` cast gives null both when no record exists for the key and when the
				// record is of another type. In that case the base result and an empty message
				// pass through unchanged.
				var rec = CSRDict.SpProv_OPF_Uchr.GetRecordByKey(Opf) as RecordSpProv_OPF_Uchr;
                // A directory record whose Count_Uchr_FL is empty means this sheet must not be
                // filled for that OPF. The whole sheet then becomes Error, whatever
                // base.AfterValidate returned.
                if (rec != null && rec.Count_Uchr_FL.IsEmpty())
                {
                    errMsg = "Для выбранной ОПФ Лист Учредители ФЛ не заполняется";
                    res = ValidateRes.Error;
                }



				SetValidateRes(res, errMsg);
                return res;
            }


            /// <summary>
            /// Custom check for block 4. It never sets stopValidate and returns Ok with an empty
            /// message unless one of two rules fires. For example, with Opf nonzero, IsNeCom false,
            /// block 4 empty and vxEditCase1 equal to 2, no rule matches and the result is Ok.
            /// </summary>
            private ValidateRes vxCapitalPartUL4_ValidateCSR(out string mes, out bool stopValidate)
            {
                stopValidate = false;
                mes = "";
                ValidateRes res = ValidateRes.Ok;

                // Opf is 0 before BeforeValidate has read a code, so both rules are skipped and
                // the result stays Ok.
                if (Opf != 0)
                {
                    // A filled block 4 only warns when IsNeCom holds. The missing-value rule below
                    // fires only when IsNeCom is false and the main selector equals 1.
                    if (BasicChecks.IsNeCom(Opf) && !vxCapitalPartUL4.IsEmpty())
                    {
                        mes = "Для данной ОПФ пункт не заполняется;";
                        res = ValidateRes.Warning;
                    }
                    else if (!BasicChecks.IsNeCom(Opf) && vxCapitalPartUL4.IsEmpty() && vxEditCase1.Field.AsInt == 1)
                    {
                        mes = "Для данной ОПФ пункт должен быть заполнен;";
                        res = ValidateRes.Error;
                    }
                }

                return res;
            }



            /// <summary>
            /// If the base step fails, false is returned at once and the block-4 validator is never
            /// attached.
            /// </summary>
            public override bool AfterSetGVxod()
            {
                if (!base.AfterSetGVxod())
                {
                    return false;
                }

                // The delegate is assigned here, after the base step, and replaces any ValidateCSR
                // the block already had.
                vxCapitalPartUL4.ValidateCSR = vxCapitalPartUL4_ValidateCSR;


                return true;
            }

            /// <summary>
            /// The base result is kept and returned, but the handler wiring below runs whether or
            /// not the base step succeeded.
            /// </summary>
            public override bool SetChildGVxod()
            {
                var ok = base.SetChildGVxod();


                // Handlers are assigned before the direct calls below. The replays with a null
                // sender apply the layout for values already loaded, since the handlers ignore the
                // sender.
                vxEditCase1.ValueChanged = vxEditCase1_ValueChanged;
                vxEditCase5.ValueChanged = vxEditCase5_ValueChanged;
                vxEditCase1_ValueChanged(null);
                vxEditCase5_ValueChanged(null);

                // Hides the inner vxEditBase1 of the block-2 FIO editor. This runs after the
                // handler replays.
                vxEditFIO16RL1.vxEditBase1.IsVisible = false;

                return ok;
            }


            /// <summary>
            /// Value 1 shows the description and makes it required. Value 3 and every other value,
            /// including 0, hide it and clear its content.
            /// </summary>
            private void vxEditCase5_ValueChanged(object sender)
            {
                switch (vxEditCase5.Field.AsInt)
                {
                    case 1:
                        vxEditText5.IsVisible = true;
                        vxEditText5.CanBeEmpty = false;
                        break;

                    case 3:
                        vxEditText5.IsVisible = false;
                        vxEditText5.Clear();
                        break;
                    default:
                        vxEditText5.IsVisible = false;
                        vxEditText5.Clear();
                        break;
                }
            }


            /// <summary>
            /// Lays out blocks 1 to 7 from the main selector. Block 3 is required for values 1 and
            /// 2, and block 2 is required for values 2 and 3. Values outside 0 to 3 match no case
            /// and leave the layout unchanged.
            /// </summary>
            private void vxEditCase1_ValueChanged(object sender)
            {

                switch (vxEditCase1.Field.AsInt)
                {
                    // Value 0 collapses every block and clears blocks 2 to 5 and 7, which leaves
                    // blocks 2 and 3 optional.
                    case 0:
                        {
                            vxEditCase1_2.Clear();
                            vxEditCase1_2.IsVisible = false;

                            vxEditRecord2.Colapsed = true;
                            vxEditRecord2.Clear();
                            vxEditRecord2.CanBeEmpty = true;

                            vxEditRecord3.Colapsed = true;
                            vxEditRecord3.Clear();
                            vxEditRecord3.CanBeEmpty = true;

                            vxCapitalPartUL4.Colapsed = true;
                            vxCapitalPartUL4.Clear();

                            vxEditRecord5.Colapsed = true;
                            vxEditRecord5.Clear();

                                    
                            // In this case block 6 is only collapsed; unlike case 3, Clear is not
                            // called on it.
                            vxZalogNew1.Colapsed = true;
                                    

                            vxEditDovUpr130141.Clear();
                            vxEditDovUpr130141.Colapsed = true;
                            break;
                        }
                    // Value 1 clears and collapses block 2, makes block 3 required and expands
                    // blocks 4 to 7. It also shows the access selector.
                    case 1:
                        {
                            vxEditCase1_2.IsVisible = true;

                            vxEditRecord2.Colapsed = true;
                            vxEditRecord2.Clear();
                            vxEditRecord2.CanBeEmpty = true;

                            vxEditRecord3.Colapsed = false;
                            vxEditRecord3.CanBeEmpty = false;

                            vxCapitalPartUL4.Colapsed = false;
                            vxEditRecord5.Colapsed = false;
                                    
                            vxZalogNew1.Colapsed = false;
                            vxZalogNew1.IsVisible = true;

                            vxEditDovUpr130141.Colapsed = false;
                            break;
                        }
                    // Value 3 keeps block 2 as the only required block. It collapses and clears
                    // blocks 3 to 7 and hides and clears the access selector.
                    case 3:
                        {
                            vxEditCase1_2.Clear();
                            vxEditCase1_2.IsVisible = false;

                            vxEditRecord2.Colapsed = false;
                            vxEditRecord2.CanBeEmpty = false;

                            vxEditRecord3.Colapsed = true;
                            vxEditRecord3.Clear();
                            vxEditRecord3.CanBeEmpty = true;

                            vxCapitalPartUL4.Colapsed = true;
                            vxCapitalPartUL4.Clear();

                            vxEditRecord5.Colapsed = true;
                            vxEditRecord5.Clear();

                                    
                            vxZalogNew1.Colapsed = true;
                            vxZalogNew1.Clear();

                            
                            vxEditDovUpr130141.Clear();
                            vxEditDovUpr130141.Colapsed = true;
                            break;
                        }
                    // Value 2 makes both blocks 2 and 3 required, expands blocks 4 to 7 and shows
                    // the access selector. It clears nothing.
                    case 2:
                        {
                            vxEditCase1_2.IsVisible = true;

                            vxEditRecord2.Colapsed = false;
                            vxEditRecord2.CanBeEmpty = false;

                            vxEditRecord3.Colapsed = false;
                            vxEditRecord3.CanBeEmpty = false;

                            vxCapitalPartUL4.Colapsed = false;
                            vxEditRecord5.Colapsed = false;
                                    
                            vxZalogNew1.Colapsed = false;
                            vxZalogNew1.IsVisible = true;
                           
                            vxEditDovUpr130141.Colapsed = false;
                            break;
                        }
                }
            }
        }
}
