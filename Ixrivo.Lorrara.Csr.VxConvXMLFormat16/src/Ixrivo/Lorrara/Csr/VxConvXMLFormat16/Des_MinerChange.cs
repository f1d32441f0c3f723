/*
 * Parses an XML document encoded in Windows-1251 into the generated Файл type and copies its data
 * into the first MN record of a CSRObjectGVxod. Deserialize_M70010 is the only entry point. It
 * sets the record's identifiers and the filer part (ЮЛ or ИП). It then walks Бенефициар,
 * СведАдрМайнинг (with its ТочкаПостав), СведМайнингОпер (with its addresses and operator) and
 * Заявитель in that order, appending one typed child for each source entry. Nested pieces are
 * handed to Des_Bene, Des_FIASMiner and Des_ФИО. Data problems are added to the shared errMes
 * string and processing goes on; an exception ends the call with false.
 */
using CommonTaxServices.Classifiers.Contract;
using MinerChange;
using System;
using System.Linq;
using System.Text;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;

namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Holds no state, so nothing carries over between calls except the objects the caller passes
    /// in.
    /// </summary>
    public static class Des_MinerChange
    {
        /// <summary>
        /// Fills csrObj in place and adds any data messages to errMes without clearing what errMes
        /// already holds. A true result does not mean the data was complete: callers must also
        /// check errMes. False is returned only when an exception is caught, and csrObj then keeps
        /// everything written before the failure.
        /// </summary>
        public static bool Deserialize_M70010(string str, ref CSRObjectGVxod csrObj, ref string errMes)
        {
            try
            {
                var minerChange = new Файл();
                // Malformed XML or a wrong encoding throws here, so the catch block returns false
                // before csrObj is touched.
                minerChange = Serializer.Deserialize<Файл>(str, Encoding.GetEncoding(1251));

                // 732001 is written only when IdVidReg is still 0, so a non-zero value set by the
                // caller is kept.
                if (csrObj.IdVidReg.Value == 0)
                    csrObj.IdVidReg.Value = 732001;

                CSRObjectMiner rec;

                // Only index 0 of MN is ever used, and an existing record is reused. The appends
                // below therefore add to any FL, MiningInfrSobstv, Operator, ULObj or IPObj
                // children the record already has.
                if (csrObj.MN.Count == 0)
                    rec = csrObj.MN.AppendTyped();
                else rec = csrObj.MN[0];

                // Id and NZMN both receive РегНомМайнер as a string. If Документ is null, this
                // line throws, and the call returns false.
                rec.Id.AsString = minerChange.Документ.РегНомМайнер;
                rec.NZMN.AsString = minerChange.Документ.РегНомМайнер;

                // When Item is null or is neither of the two types tested below, IdVidMN keeps its
                // previous value and no ULObj or IPObj child is added.
                if (minerChange.Документ.Item != null)
                {
                    if (minerChange.Документ.Item is ФайлДокументСвЮЛ)
                    {
                        // A new ULObj child is appended on every call; an earlier one is not
                        // replaced.
                        var ulObj = rec.ULObj.AppendTyped();
                        // IdVidMN is 1 for the ФайлДокументСвЮЛ branch and 2 for the
                        // ФайлДокументСвИП branch below.
                        rec.IdVidMN.Value = 1;
                        ulObj.IdVidObj.Value = 70001;

                        // ОГРН goes to both the record and the new ulObj only when it is present,
                        // so a missing ОГРН leaves rec.OGRN at its previous value.
                        if (((ФайлДокументСвЮЛ)minerChange.Документ.Item).ОГРН != null)
                        {
                            rec.OGRN.Value = ((ФайлДокументСвЮЛ)minerChange.Документ.Item).ОГРН;
                            ulObj.OGRN.Value = ((ФайлДокументСвЮЛ)minerChange.Документ.Item).ОГРН;
                        }

                        // Email is copied even when it is null.
                        ulObj.Email.Value = ((ФайлДокументСвЮЛ)minerChange.Документ.Item).Email;
                    }
                    else
                    if (minerChange.Документ.Item is ФайлДокументСвИП){
                        // Mirrors the ЮЛ branch, but fills an IPObj child and reads ОГРНИП and
                        // Email from the ИП type.
                        var ipObj = rec.IPObj.AppendTyped();

                        rec.IdVidMN.Value = 2;
                        ipObj.IdVidObj.Value = 70001;

                        if (((ФайлДокументСвИП)minerChange.Документ.Item).ОГРНИП != null)
                        {
                            ipObj.OGRNIP.Value = ((ФайлДокументСвИП)minerChange.Документ.Item).ОГРНИП;
                            // Reading back from ipObj.OGRNIP makes the record-level OGRN hold the
                            // ОГРНИП value of an individual filer.
                            rec.OGRN.Value = ipObj.OGRNIP.Value;
                        }
                        ipObj.Email.Value = ((ФайлДокументСвИП)minerChange.Документ.Item).Email;
                    }
                }

                // Each Бенефициар entry gets its own FL child. Unlike the address and operator
                // sections, no Specified flag is checked here, so every entry takes one of the
                // reason cases.
                if (minerChange.Документ.Бенефициар != null)
                {
                    for (int j = 0; j < minerChange.Документ.Бенефициар.Count(); j++)
                    {
                        var bFL = rec.FL.AppendTyped();

                        // Reasons Item1, Item2 and Item3 become IdStatus 1, 2 and 3. Only reasons
                        // 2 and 3 read НомОбъекта and ОписОбъекта.
                        switch (minerChange.Документ.Бенефициар[j].ПричВнСв)
                        {
                            case MinerChange.ФайлДокументБенефициарПричВнСв.Item1:
                                bFL.IdStatus.Value = 1;
                                // Num is the negated FL count taken after the append. With an
                                // empty FL, the first beneficiary gets -1 and the second -2;
                                // children already present shift these values further down.
                                bFL.Num.Value = -rec.FL.Count;
                                break;
                            case MinerChange.ФайлДокументБенефициарПричВнСв.Item2:
                                bFL.IdStatus.Value = 2;
                                // The source number is used only when it is non-null and not
                                // exactly "0". Other strings, such as "00" or blanks, are passed
                                // to AsString unchanged.
                                if (minerChange.Документ.Бенефициар[j].НомОбъекта != null && minerChange.Документ.Бенефициар[j].НомОбъекта != "0")
                                    bFL.Num.AsString = minerChange.Документ.Бенефициар[j].НомОбъекта;
                                else
                                {
                                    // When the number is missing, the entry falls back to the
                                    // negative placeholder, and a message giving the 1-based entry
                                    // index is added.
                                    bFL.Num.Value = -rec.FL.Count;
                                    errMes += "В записи Документ.Бенефициар #" + (j + 1) + " для причины 2" +
                                              " НомОбъекта отсутствует или нулевой";
                                }

                                // A missing or whitespace-only description only adds a message;
                                // DescObjBef is then left unset.
                                if (string.IsNullOrWhiteSpace(minerChange.Документ.Бенефициар[j].ОписОбъекта))
                                    errMes += "В записи Документ.Бенефициар #" + (j + 1) + " для причины 2" +
                                              " ОписОбъекта отсутствует или пуст";
                                else
                                {
                                    bFL.DescObjBef.Value = minerChange.Документ.Бенефициар[j].ОписОбъекта;
                                }
                                break;
                            case MinerChange.ФайлДокументБенефициарПричВнСв.Item3:
                                bFL.IdStatus.Value = 3;
                                // Reason 3 uses the same number and description rules as reason 2;
                                // only the reason digit in the messages differs.
                                if (minerChange.Документ.Бенефициар[j].НомОбъекта != null && minerChange.Документ.Бенефициар[j].НомОбъекта != "0")
                                    bFL.Num.AsString = minerChange.Документ.Бенефициар[j].НомОбъекта;
                                else
                                {
                                    bFL.Num.Value = -rec.FL.Count;
                                    errMes += "В записи Документ.Бенефициар #" + (j + 1) + " для причины 3" +
                                              " НомОбъекта отсутствует или нулевой";
                                }

                                if (string.IsNullOrWhiteSpace(minerChange.Документ.Бенефициар[j].ОписОбъекта))
                                    errMes += "В записи Документ.Бенефициар #" + (j + 1) + " для причины 3" +
                                              " ОписОбъекта отсутствует или пуст";
                                else
                                {
                                    bFL.DescObjBef.Value = minerChange.Документ.Бенефициар[j].ОписОбъекта;
                                }
                                break;
                        }

                        // Personal details are filled only when СвФЛ is present. bFL is passed by
                        // ref to Des_Bene.Des.
                        if (minerChange.Документ.Бенефициар[j].СвФЛ != null)
                        {
                            Des_Bene.Des(((minerChange.Документ.Бенефициар[j].СвФЛ)), ref bFL);
                        }
                    }
                }

                // Each СведАдрМайнинг entry becomes a MiningInfrSobstv child, using the same
                // status and negative-number scheme as the beneficiaries.
                if (minerChange.Документ.СведАдрМайнинг != null)
                {
                    for (int j = 0; j <minerChange.Документ.СведАдрМайнинг.Count(); j++)
                    {
                        var sAddr = rec.MiningInfrSobstv.AppendTyped();
                        // When ПричВнСвSpecified is false, IdStatus is not set, and the entry gets
                        // only the negative placeholder Num from the else branch.
                        if (minerChange.Документ.СведАдрМайнинг[j].ПричВнСвSpecified)
                        {
                            switch (minerChange.Документ.СведАдрМайнинг[j].ПричВнСв)
                            {
                                case MinerChange.ФайлДокументСведАдрМайнингПричВнСв.Item1:
                                    sAddr.IdStatus.Value = 1;
                                    // The placeholder is counted on MiningInfrSobstv, so it
                                    // numbers addresses independently of beneficiaries. The first
                                    // address on an empty list is -1.
                                    sAddr.Num.Value = -rec.MiningInfrSobstv.Count;
                                    break;
                                case MinerChange.ФайлДокументСведАдрМайнингПричВнСв.Item2:
                                    sAddr.IdStatus.Value = 2;
                                    // The rules match the beneficiary section: the number is used
                                    // only when non-null and not "0", and the messages carry the
                                    // 1-based entry index.
                                    if (minerChange.Документ.СведАдрМайнинг[j].НомОбъекта != null && minerChange.Документ.СведАдрМайнинг[j].НомОбъекта != "0")
                                        sAddr.Num.AsString = minerChange.Документ.СведАдрМайнинг[j].НомОбъекта;
                                    else
                                    {
                                        sAddr.Num.Value = -rec.MiningInfrSobstv.Count;
                                        errMes += "В записи Документ.СведМайнинг #" + (j + 1) + " для причины 2" +
                                                  " НомОбъекта отсутствует или нулевой";
                                    }

                                    if (string.IsNullOrWhiteSpace(minerChange.Документ.СведАдрМайнинг[j].ОписОбъекта))
                                        errMes += "В записи Документ.СведМайнинг #" + (j + 1) + " для причины 2" +
                                                  " ОписОбъекта отсутствует или пуст";
                                    else
                                    {
                                        sAddr.DescObjBef.Value = minerChange.Документ.СведАдрМайнинг[j].ОписОбъекта;
                                    }
                                    break;
                                case MinerChange.ФайлДокументСведАдрМайнингПричВнСв.Item3:
                                    sAddr.IdStatus.Value = 3;
                                    if (minerChange.Документ.СведАдрМайнинг[j].НомОбъекта != null && minerChange.Документ.СведАдрМайнинг[j].НомОбъекта != "0")
                                        sAddr.Num.AsString = minerChange.Документ.СведАдрМайнинг[j].НомОбъекта;
                                    else
                                    {
                                        sAddr.Num.Value = -rec.MiningInfrSobstv.Count;
                                        errMes += "В записи Документ.СведМайнинг #" + (j + 1) + " для причины 3" +
                                                  " НомОбъекта отсутствует или нулевой";
                                    }

                                    if (string.IsNullOrWhiteSpace(minerChange.Документ.СведАдрМайнинг[j].ОписОбъекта))
                                        errMes += "В записи Документ.СведМайнинг #" + (j + 1) + " для причины 3" +
                                                  " ОписОбъекта отсутствует или пуст";
                                    else
                                    {
                                        sAddr.DescObjBef.Value = minerChange.Документ.СведАдрМайнинг[j].ОписОбъекта;
                                    }
                                    break;
                            }
                        }
                        else sAddr.Num.Value = -rec.MiningInfrSobstv.Count;
                        // IdVidObj 70003 is set for every address entry, whatever its reason and
                        // Specified state.
                        sAddr.IdVidObj.Value = 70003;
                        if (minerChange.Документ.СведАдрМайнинг[j].Адрес != null)
                        {
                            // An AdrObj child is created only when Адрес exists. Des_FIASMiner.Des
                            // fills it and may add its own messages to errMes.
                            var a = sAddr.AdrObj.AppendTyped();
                            Des_FIASMiner.Des(minerChange.Документ.СведАдрМайнинг[j].Адрес, ref a, ref errMes);
                        }
                        // МаксМощн is copied without checking any Specified flag, unlike the
                        // operator addresses further down.
                        sAddr.Power.Value = minerChange.Документ.СведАдрМайнинг[j].МаксМощн;
                        if (minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав != null)
                        {
                            // Each supply point becomes a PointAttach child of the current
                            // address.
                            for (int i = 0; i < minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав.Count(); i++)
                            {
                                var ТочкаПостав = sAddr.PointAttach.AppendTyped();
                                // Supply points read ПричВнСв without a Specified check. Reason 1
                                // sets only IdStatus, and no Num is assigned in any case except
                                // from a valid НомОбъекта.
                                switch (minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].ПричВнСв)
                                {
                                    case MinerChange.ФайлДокументСведАдрМайнингТочкаПоставПричВнСв.Item1:
                                        ТочкаПостав.IdStatus.Value = 1;
                                        break;
                                    case MinerChange.ФайлДокументСведАдрМайнингТочкаПоставПричВнСв.Item2:
                                        ТочкаПостав.IdStatus.Value = 2;
                                        // When the number is missing, Num is left unset and the
                                        // message names both the address index and the point
                                        // index, each counted from 1.
                                        if (minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].НомОбъекта != null && minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].НомОбъекта != "0")
                                            ТочкаПостав.Num.AsString = minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].НомОбъекта;
                                        else
                                        {
                                            errMes += "В записи Документ.СведАдрМайнинг #" + (j + 1) + " ТочкаПостав #" + (i + 1) + " для причины 2" +
                                                      " НомОбъекта отсутствует или нулевой";
                                        }

                                        // The description rule is the same as in the other
                                        // sections: a blank value only adds a message.
                                        if (string.IsNullOrWhiteSpace(minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].ОписОбъекта))
                                            errMes += "В записи Документ.СведАдрМайнинг #" + (j + 1) + " ТочкаПостав #" + (i + 1) + " для причины 2" +
                                                      " ОписОбъекта отсутствует или пуст";
                                        else
                                        {
                                            ТочкаПостав.DescObjBef.Value = minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].ОписОбъекта;
                                        }
                                        break;
                                    case MinerChange.ФайлДокументСведАдрМайнингТочкаПоставПричВнСв.Item3:
                                        ТочкаПостав.IdStatus.Value = 3;
                                        // Reason 3 for supply points follows the reason 2 logic,
                                        // differing only in IdStatus and the reason digit in the
                                        // messages.
                                        if (minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].НомОбъекта != null && minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].НомОбъекта != "0")
                                            ТочкаПостав.Num.AsString = minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].НомОбъекта;
                                        else
                                        {
                                            errMes += "В записи Документ.СведАдрМайнинг #" + (j + 1) + " ТочкаПостав #" + (i + 1) + " для причины 3" +
                                                      " НомОбъекта отсутствует или нулевой";
                                        }

                                        if (string.IsNullOrWhiteSpace(minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].ОписОбъекта))
                                            errMes += "В записи Документ.СведАдрМайнинг #" + (j + 1) + " ТочкаПостав #" + (i + 1) + " для причины 3" +
                                                      " ОписОбъекта отсутствует или пуст";
                                        else
                                        {
                                            ТочкаПостав.DescObjBef.Value = minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].ОписОбъекта;
                                        }
                                        break;
                                }

                                // NamePoint is copied even when null. The network organisation's
                                // name and ОГРН are copied only when СетевОрг is present.
                                ТочкаПостав.NamePoint.Value = minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].НаимТочк;
                                if (minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].СетевОрг != null)
                                {
                                    ТочкаПостав.NetWorkOrgName.Value = minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].СетевОрг.НаимЮЛПолн;
                                    ТочкаПостав.NetWorkOrgOGRN.Value = minerChange.Документ.СведАдрМайнинг[j].ТочкаПостав[i].СетевОрг.ОГРН;
                                }
                            }
                        }
                    }
                }

                // Each СведМайнингОпер entry becomes an Operator child. Status and placeholder
                // numbering match the address section, with counts taken from Operator.
                if (minerChange.Документ.СведМайнингОпер != null)
                {
                    for (int j = 0; j < minerChange.Документ.СведМайнингОпер.Count(); j++)
                    {
                        var sAddrOp = rec.Operator.AppendTyped();
                        // If the reason is not specified, the entry falls to the else branch and
                        // gets only the negative Operator count as Num.
                        if (minerChange.Документ.СведМайнингОпер[j].ПричВнСвSpecified)
                        {
                            switch (minerChange.Документ.СведМайнингОпер[j].ПричВнСв)
                            {
                                case MinerChange.ФайлДокументСведМайнингОперПричВнСв.Item1:
                                    sAddrOp.IdStatus.Value = 1;
                                    // The first operator appended to an empty Operator list gets
                                    // -1.
                                    sAddrOp.Num.Value = -rec.Operator.Count;
                                    break;
                                case MinerChange.ФайлДокументСведМайнингОперПричВнСв.Item2:
                                    sAddrOp.IdStatus.Value = 2;
                                    // The number and description checks match the earlier
                                    // sections; the messages use the 1-based operator index.
                                    if (minerChange.Документ.СведМайнингОпер[j].НомОбъекта != null && minerChange.Документ.СведМайнингОпер[j].НомОбъекта != "0")
                                        sAddrOp.Num.AsString = minerChange.Документ.СведМайнингОпер[j].НомОбъекта;
                                    else
                                    {
                                        sAddrOp.Num.Value = -rec.Operator.Count;
                                        errMes += "В записи Документ.СведМайнингОпер #" + (j + 1) + " для причины 2" +
                                                  " НомОбъекта отсутствует или нулевой";
                                    }

                                    if (string.IsNullOrWhiteSpace(minerChange.Документ.СведМайнингОпер[j].ОписОбъекта))
                                        errMes += "В записи Документ.СведМайнингОпер #" + (j + 1) + " для причины 2" +
                                                  " ОписОбъекта отсутствует или пуст";
                                    else
                                    {
                                        sAddrOp.DescObjBef.Value = minerChange.Документ.СведМайнингОпер[j].ОписОбъекта;
                                    }
                                    break;
                                case MinerChange.ФайлДокументСведМайнингОперПричВнСв.Item3:
                                    sAddrOp.IdStatus.Value = 3;
                                    if (minerChange.Документ.СведМайнингОпер[j].НомОбъекта != null && minerChange.Документ.СведМайнингОпер[j].НомОбъекта != "0")
                                        sAddrOp.Num.AsString = minerChange.Документ.СведМайнингОпер[j].НомОбъекта;
                                    else
                                    {
                                        sAddrOp.Num.Value = -rec.Operator.Count;
                                        errMes += "В записи Документ.СведМайнингОпер #" + (j + 1) + " для причины 3" +
                                                  " НомОбъекта отсутствует или нулевой";
                                    }

                                    if (string.IsNullOrWhiteSpace(minerChange.Документ.СведМайнингОпер[j].ОписОбъекта))
                                        errMes += "В записи Документ.СведМайнингОпер #" + (j + 1) + " для причины 3" +
                                                  " ОписОбъекта отсутствует или пуст";
                                    else
                                    {
                                        sAddrOp.DescObjBef.Value = minerChange.Документ.СведМайнингОпер[j].ОписОбъекта;
                                    }
                                    break;
                            }
                        }
                        else sAddrOp.Num.Value = -rec.Operator.Count;
                        // IdVidObj 70004 is set for every operator entry, and the operator's ULObj
                        // or IPObj below uses the same value.
                        sAddrOp.IdVidObj.Value = 70004;
                        if (minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер != null)
                        {
                            // Each operator address is appended straight to the operator's AdrObj
                            // collection; the local variable ТочкаПостав holds that AdrObj entry.
                            for (int i = 0; i < minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер.Count(); i++)
                            {
                                var ТочкаПостав = sAddrOp.AdrObj.AppendTyped();
                                // As with supply points, reason 1 sets only IdStatus, and Num is
                                // set only from a valid НомОбъекта, with no negative placeholder.
                                switch (minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].ПричВнСв)
                                {
                                    case MinerChange.ФайлДокументСведМайнингОперСведАдрМайнингОперПричВнСв.Item1:
                                        ТочкаПостав.IdStatus.Value = 1;
                                        break;
                                    case MinerChange.ФайлДокументСведМайнингОперСведАдрМайнингОперПричВнСв.Item2:
                                        ТочкаПостав.IdStatus.Value = 2;
                                        if (minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].НомОбъекта != null && minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].НомОбъекта != "0")
                                            ТочкаПостав.Num.AsString = minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].НомОбъекта;
                                        else
                                        {
                                            // Messages for this branch carry the operator index j
                                            // and the address index i, each counted from 1.
                                            errMes += "В записи Документ.СведМайнинг #" + (j + 1) + " ТочкаПостав #" + (i + 1) + " для причины 2" +
                                                      " НомОбъекта отсутствует или нулевой";
                                        }

                                        if (string.IsNullOrWhiteSpace(minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].ОписОбъекта))
                                            errMes += "В записи Документ.СведМайнинг #" + (j + 1) + " ТочкаПостав #" + (i + 1) + " для причины 2" +
                                                      " ОписОбъекта отсутствует или пуст";
                                        else
                                        {
                                            ТочкаПостав.DescObjBef.Value = minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].ОписОбъекта;
                                        }
                                        break;
                                    case MinerChange.ФайлДокументСведМайнингОперСведАдрМайнингОперПричВнСв.Item3:
                                        ТочкаПостав.IdStatus.Value = 3;
                                        // Reason 3 repeats the reason 2 checks with IdStatus 3.
                                        if (minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].НомОбъекта != null && minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].НомОбъекта != "0")
                                            ТочкаПостав.Num.AsString = minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].НомОбъекта;
                                        else
                                        {
                                            errMes += "В записи Документ.СведМайнинг #" + (j + 1) + " ТочкаПостав #" + (i + 1) + " для причины 3" +
                                                      " НомОбъекта отсутствует или нулевой";
                                        }

                                        if (string.IsNullOrWhiteSpace(minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].ОписОбъекта))
                                            errMes += "В записи Документ.СведМайнинг #" + (j + 1) + " ТочкаПостав #" + (i + 1) + " для причины 3" +
                                                      " ОписОбъекта отсутствует или пуст";
                                        else
                                        {
                                            ТочкаПостав.DescObjBef.Value = minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].ОписОбъекта;
                                        }
                                        break;
                                }
                                // Here Des_FIASMiner fills the AdrObj entry itself, whereas in the
                                // СведАдрМайнинг section it fills a new child of the address
                                // entry.
                                if (minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].Адрес != null)
                                    Des_FIASMiner.Des(minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].Адрес, ref ТочкаПостав, ref errMes);

                                // Power is written only when МаксМощностьSpecified is true, so an
                                // unspecified value leaves Power untouched.
                                if (minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].МаксМощностьSpecified)
                                    ТочкаПостав.Power.Value = minerChange.Документ.СведМайнингОпер[j].СведАдрМайнингОпер[i].МаксМощность;
                            }
                        }

                        // The null-conditional access skips both branches when СведОператор is
                        // null. The branches are exclusive, so an operator yields at most one
                        // ULObj or one IPObj.
                        if (minerChange.Документ.СведМайнингОпер[j].СведОператор?.Item is ФайлДокументСведМайнингОперСведОператорСвОператорЮЛ)
                        {
                            var ulObj = sAddrOp.ULObj.AppendTyped();
                            ulObj.IdVidObj.Value = 70004;
                            // The ЮЛ branch copies the full and short names, ИННЮЛ, ОГРН and Email
                            // as given, including null values.
                            ulObj.NameP.Value = ((ФайлДокументСведМайнингОперСведОператорСвОператорЮЛ)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).НаимЮЛПолн;
                            ulObj.NameC.Value = ((ФайлДокументСведМайнингОперСведОператорСвОператорЮЛ)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).НаимЮЛСокр;
                            ulObj.INN.Value = ((ФайлДокументСведМайнингОперСведОператорСвОператорЮЛ)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).ИННЮЛ;
                            ulObj.OGRN.Value = ((ФайлДокументСведМайнингОперСведОператорСвОператорЮЛ)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).ОГРН;
                            ulObj.Email.Value = ((ФайлДокументСведМайнингОперСведОператорСвОператорЮЛ)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).Email;
                        }
                        else
                        if (minerChange.Документ.СведМайнингОпер[j].СведОператор?.Item is ФайлДокументСведМайнингОперСведОператорСвОператорИП)
                        {
                            // The ИП branch copies ИННФЛ, ОГРНИП and Email, then hands ФИО to
                            // Des_ФИО.Des to fill the same ipObj.
                            var ipObj = sAddrOp.IPObj.AppendTyped();
                            ipObj.IdVidObj.Value = 70004;
                            ipObj.INN.Value = ((ФайлДокументСведМайнингОперСведОператорСвОператорИП)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).ИННФЛ;
                            ipObj.OGRNIP.Value = ((ФайлДокументСведМайнингОперСведОператорСвОператорИП)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).ОГРНИП;
                            ipObj.Email.Value = ((ФайлДокументСведМайнингОперСведОператорСвОператорИП)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).Email;
                            Des_ФИО.Des(((ФайлДокументСведМайнингОперСведОператорСвОператорИП)minerChange.Документ.СведМайнингОпер[j].СведОператор.Item).ФИО, ref ipObj);
                        }
                    }
                }

                // This is the only collection replaced rather than extended. When Заявитель is
                // present, each existing GOtpr entry first has ClearLinked called, and then the
                // list is emptied. If Заявитель is absent, earlier GOtpr entries stay as they are.
                if (minerChange.Документ.Заявитель != null)
                {
                    if (rec.GOtpr.Any())
                    {
                        foreach (RecordGOtprOM t in rec.GOtpr)
                            t.ClearLinked();
                        rec.GOtpr.Clear();
                    }

                    if (minerChange.Документ.Заявитель != null)
                    {
                        for (int j = 0; j < minerChange.Документ.Заявитель.Count(); j++)
                        {
                            // Because the list was just cleared, the negated count numbers
                            // applicants -1, -2 and so on in document order. Each one gets
                            // IdVidOtpr 70 and IdVidObj 70303.
                            var заяв = rec.GOtpr.AppendTyped();
                            заяв.Num.Value = -rec.GOtpr.Count;
                            заяв.IdVidOtpr.Value = 70;
                            заяв.IdVidObj.Value = 70303;
                            // Email and Тлф are copied for every applicant, even when null.
                            заяв.EMail.Value = minerChange.Документ.Заявитель[j].Email;
                            заяв.Phone.Value = minerChange.Документ.Заявитель[j].Тлф;

                            // СвЮЛ and СвЗаяв are checked independently, so one applicant can
                            // receive both a ULObj and an IPObj child, or neither.
                            if (minerChange.Документ.Заявитель[j].СвЮЛ != null)
                            {
                                var юл = заяв.ULObj.AppendTyped();
                                юл.NameP.Value = minerChange.Документ.Заявитель[j].СвЮЛ.НаимЮЛПолн;
                                юл.INN.Value = minerChange.Документ.Заявитель[j].СвЮЛ.ИННЮЛ;
                                юл.OGRN.Value = minerChange.Документ.Заявитель[j].СвЮЛ.ОГРН;
                            }

                            if (minerChange.Документ.Заявитель[j].СвЗаяв != null)
                            {
                                var ип = заяв.IPObj.AppendTyped();

                                ип.INN.Value = minerChange.Документ.Заявитель[j].СвЗаяв.ИННФЛ;
                                ип.OGRNIP.Value = minerChange.Документ.Заявитель[j].СвЗаяв.ОГРНИП;
                                // ФИО is passed to Des_ФИО.Des by ref, together with the new IPObj
                                // child, so the name lands on that child.
                                Des_ФИО.Des(minerChange.Документ.Заявитель[j].СвЗаяв.ФИО, ref ип);
                            }
                        }
                    }
                }
            }
            catch
            (Exception ex)
            {
                // The exception text is added after a leading space, and csrObj is not rolled
                // back, so it can be partly filled.
                errMes += " " + ex.Message;
                return false;
            }

            // Reached whenever no exception occurred, even if errMes gained messages during the
            // walk.
            return true;
        }
    }
}
