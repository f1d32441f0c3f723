/*
 * Validates the OKVED codes entered in this control and adds their errors to the result of the
 * base list validation. Validate first saves the list and drops the type-1 added or excluded
 * record when its masked edit field is blank. It then trims trailing dots from each code and
 * checks its length and its presence in the CSRDict directory. Any error found here turns the
 * result into ValidateRes.Error and adds a Russian message after the base message. AddList and
 * DeleteListOkvedFromTable handle records by list number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win.UltraWinMaskedEdit;
using Ixrivo.Lorrara.Csr.CommunicationContract;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public partial class VxEditListOKVED : VxEditListMultiList
    {
        /// <summary>
        /// Returns the base result unless an OKVED check fails, in which case it returns
        /// ValidateRes.Error.
        /// </summary>
        public override ValidateRes Validate(out string mes)
        {
            // Each accumulator stays empty until its first offending code, then gets a heading
            // followed by every offending code in quotes.
            string shortAdded = "";
            string shortExcluded = "";
            string unknownAdded = "";
            string unknownExcluded = "";

            // SaveList runs first, before the removals and checks on BaseTable below.
            this.SaveList();

            // A field showing only mask dots and spaces has no digits entered. Find returns the
            // first match, so only one type-1 record with excluded status is removed.
            if (ultraMaskedEdit70.Text.Trim() == ".  ." ||
                ultraMaskedEdit70.Text.Trim() == ".." ||
                ultraMaskedEdit70.Text.Trim() == string.Empty ||
                this._csrIsOKVEDIskl == false)
            {
                RecordOKVED record = ((TableOKVED)BaseTable).Find(o =>
                    o.IdTYPE.Value == 1 &&
                    o.IdStatus.Value == intIsklOkved);
                if (record!=null)
                {
                    ((TableOKVED)BaseTable).Remove(record);
                }
            }

            // Same pruning for the added-code field, but it does not depend on the exclusion flag.
            if (ultraMaskedEdit69.Text.Trim() == ".  ." ||
                ultraMaskedEdit69.Text.Trim() == ".." ||
                ultraMaskedEdit69.Text.Trim() == string.Empty)
            {
                RecordOKVED record = ((TableOKVED)BaseTable).Find(o =>
                    o.IdTYPE.Value == 1 &&
                    o.IdStatus.Value == intAddOkved);
                if (record != null)
                {
                    ((TableOKVED)BaseTable).Remove(record);
                }
            }
            // The base validation runs after the pruning, so removed records are not seen by it.
            // Its message is kept and extended below.
            ValidateRes IsValideRes = base.Validate(out mes);
            bool HasErrors = false;
             
            // The OKVED2 branch checks every record and collects every problem. The OKVED1 branch
            // stops at the first bad record.
            if (IsOKVED2)
            { //BEGIN ОКВЭД2
                foreach (RecordOKVED okved in (TableOKVED)BaseTable)
                {
                    //убираем случайные точки
                    if (okved.OKVED2.Value.EndsWith("."))
                    {
                        // This check and the next remove at most two trailing dots, so "62.01.."
                        // becomes "62.01". A third dot would stay.
                        okved.OKVED2.Value = okved.OKVED2.Value.Remove(okved.OKVED2.Value.Length - 1);
                    }

                    if (okved.OKVED2.Value.EndsWith("."))
                    {
                        okved.OKVED2.Value = okved.OKVED2.Value.Remove(okved.OKVED2.Value.Length - 1);
                    }

                    // An added code needs at least 5 characters, so "62.0" (4) is reported. An
                    // excluded code needs only 2.
                    if ((okved.IdStatus.Value == intAddOkved) && (okved.OKVED2.Value.Length < 5))
                    {
                        HasErrors = true;
                        if (shortAdded == string.Empty)
                        {
                            shortAdded = "Добавляемый код имеет недостаточное количество знаков: ";
                        }
                        shortAdded += " \"" + okved.OKVED2.Value + "\"";
                    }

                    if ((okved.IdStatus.Value == intIsklOkved) && (okved.OKVED2.Value.Length < 2))
                    {
                        HasErrors = true;
                        if (shortExcluded == string.Empty)
                        {
                            shortExcluded = "Исключаемый код имеет недостаточное количество знаков: ";
                        }
                        shortExcluded += " \"" + okved.OKVED2.Value + "\"";
                    }


                    if (okved.IdStatus.Value == intAddOkved)
                    {
                        // An added code must have a SpOKVED2 entry whose DtEnd is on or after
                        // DtVx. A code whose every entry ended before DtVx is reported as missing.
                        if (CSRDict.SpOKVED2.Where(o => (o.OKVED.Value == okved.OKVED2.Value && o.DtEnd.Value >= DtVx)).Count()== 0)
                        {
                            HasErrors = true;
                            if (unknownAdded == string.Empty)
                            {
                                unknownAdded = "Добавляемый код отсутствует в справочнике: ";
                            }
                            unknownAdded += " \"" + okved.OKVED2.Value + "\"";
                        }
                    }


                    // Any status other than added only needs the code to be present in SpOKVED2,
                    // whatever its DtEnd.
                    if (okved.IdStatus.Value != intAddOkved)
                    {
                        if (CSRDict.SpOKVED2.Where(o => o.OKVED.Value == okved.OKVED2.Value).Count()== 0)
                        {
                            HasErrors = true;
                            if (unknownExcluded == string.Empty)
                            {
                                unknownExcluded = "Исключаемый код отсутствует в справочнике: ";
                            }
                            unknownExcluded += " \"" + okved.OKVED2.Value + "\"";
                        }
                    }
                }
            } //END ОКВЭД2
            else
            { //BEGIN ОКВЭД1 (не ОКВЭД2)
                foreach (RecordOKVED okved in (TableOKVED)BaseTable)
                {
                    //убираем случайные точки
                    if (okved.OKVED.Value.EndsWith("."))
                    {
                        okved.OKVED.Value = okved.OKVED.Value.Remove(okved.OKVED.Value.Length - 1);
                    }

                    if (okved.OKVED.Value.EndsWith("."))
                    {
                        okved.OKVED.Value = okved.OKVED.Value.Remove(okved.OKVED.Value.Length - 1);
                    }


                    // The OKVED1 check gives no per-code details. The first record that is too
                    // short or missing ends the loop.
                    if (((okved.IdStatus.Value == intAddOkved) && (okved.OKVED.Value.Length < 5)) ||
                        ((okved.IdStatus.Value == intIsklOkved) && (okved.OKVED.Value.Length < 2)))
                    {
                        HasErrors= true;
                        break;
                    }

                    // HasErrors is reassigned on each pass. Because the loop breaks once it is
                    // true, it ends false only when every record passed.
                    HasErrors = CSRDict.SpOKVED.Where(o => o.OKVED.Value == okved.OKVED.Value).Count() == 0;

                    if (HasErrors)
                    {
                        break;
                    }
                }
            } //END ОКВЭД1 (не ОКВЭД2)
            
            // Any OKVED error forces ValidateRes.Error, even if the base validation succeeded.
            if (HasErrors)
            {
                if (IsOKVED2)
                {
                    if (mes.Trim() == string.Empty)
                    {
                        // The four segments are joined with spaces, so categories that stayed
                        // empty leave extra spaces in the message.
                        mes = "При работе с кодами ОКВЭД выявлены следующие ошибки: " + Environment.NewLine + shortAdded + " " + shortExcluded + " " + unknownAdded + " " + unknownExcluded;
                    }
                    else
                    {
                        mes = mes + Environment.NewLine + "При работе с кодами ОКВЭД выявлены следующие ошибки: " + Environment.NewLine + shortAdded + " " + shortExcluded + " " + unknownAdded + " " + unknownExcluded;
                    }
                }
                else
                {
                    // The OKVED1 path reports one generic sentence, after any base message on a
                    // new line.
                    if (mes.Trim() == string.Empty)
                    {
                        mes = "Среди введённых ОКВЭД есть некорректные.";
                    }
                    else
                    {
                        mes = mes + Environment.NewLine + "Среди введённых ОКВЭД есть некорректные.";
                    }

                }
                return ValidateRes.Error;
            }
            // With no OKVED errors, the base result is returned unchanged, including a base error.
            return IsValideRes;
        }

        public override string SaveAndValidate()
        {
            return base.SaveAndValidate();
        }

        public override CsrValidate.IValidator AddList()
        {
            // The value is assigned before base.AddList runs, so it is in place during that call.
            CSR11PointStart = _csr11PointStart;
            return base.AddList();
        }

        private void DeleteListOkvedFromTable()
        {
            // Each list covers 112 Num values. For example, _numberList 0 gives 3..114 and
            // _numberList 1 gives 115..226, both inclusive.
            var minNumOnList = _numberList * 112 + 3;
            var maxNumOnList = _numberList * 112 + 114;

			// Matching records are collected with FindAll first and then removed one by one, so
			// the table is not changed inside the search.
			var qBaseTable = ((TableOKVED)BaseTable).FindAll(o => o.Num.Value >= minNumOnList && o.Num.Value <= maxNumOnList);

			foreach (var o in qBaseTable)
			{
				((TableOKVED)BaseTable).Remove(o);
			}


        }

    }
}
