/*
 * Parses XML text, decoded with code page 1251, into an OperatorChange.Файл object graph and
 * copies its contents into the first operator of a CSRObjectGVxod, creating that operator when the
 * list is empty. Deserialize_M80010 fills the operator's identity from whichever of the ЮЛ or ИП
 * forms is present. For each СведМайнинг entry it appends a mining record with its address,
 * ТочкаПостав and СведМайнер records, and it then rebuilds the GOtpr list from Заявитель. Data
 * problems are appended to errMes as text while conversion continues. Only an exception stops the
 * work, and then the method returns false.
 */
using Serialization = Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.FrameworkCut;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Security.Authentication;
using System.Text;
using System.Web;



namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Holds no state of its own; every result travels back through the ref parameters of
    /// Deserialize_M80010.
    /// </summary>
    public static class Des_OperatorChange
        {

        /// <summary>
        /// Returns true after a full pass even when errMes gained messages about a missing
        /// НомОбъекта or ОписОбъекта, so a caller must check errMes as well as the result. csrObj
        /// is changed in place and never replaced. errMes is only appended to, so any text already
        /// in it is kept. On an exception the changes already made to csrObj stay there.
        /// </summary>
        public static bool Deserialize_M80010(string str, ref CSRObjectGVxod csrObj, ref string errMes)
            {
                try
                {
                    OperatorChange.Файл costs = new OperatorChange.Файл();
                    
                    // An exception thrown here lands in the catch block before csrObj has been
                    // changed at all.
                    costs = Serialization.Serializer.Deserialize<OperatorChange.Файл>(str, Encoding.GetEncoding(1251));

                    // A registration kind already set by the caller wins; only the value 0 is
                    // replaced with 842001.
                    if (csrObj.IdVidReg.Value == 0)
                    {
                        (csrObj.IdVidReg).Value = 842001;
                    }
                    CSRObjectOperator clOp;
                    // Only the first operator is ever written to, so a second call on the same
                    // csrObj writes into that same operator. Its ULObj, IPObj and MiningInf lists
                    // grow with each call, while GOtpr is rebuilt when Заявитель is present.
                    if (csrObj.OP.Count == 0)
                    {
                        clOp = csrObj.OP.AppendTyped();
                    }
                    else
                    {
                        // OP is cast to List so it can be indexed; element 0 is the operator that
                        // an earlier call created or the caller supplied.
                        clOp = ((List<CSRObjectOperator>)csrObj.OP)[0];

                    }

                    (clOp.Id).AsString = costs.Документ.РегНомОператор;
                    (clOp.NZOM).AsString = costs.Документ.РегНомОператор;

                    // Item holds one of two forms: IdVidOM becomes 1 for the ЮЛ form and 2 for the
                    // ИП form. When Item is neither, no identity record is appended and IdVidOM
                    // keeps its previous value.
                    if (costs.Документ.Item is OperatorChange.ФайлДокументСвЮЛ)
                    {
                        RecordULObj clULObj =
                            clOp.ULObj.AppendTyped();

                        clOp.IdVidOM.Value = 1;
                        (clULObj.IdVidObj).Value = 80001;
                        // OGRN is copied only when present, so a null in the XML leaves any OGRN
                        // already stored on the operator untouched.
                        if (((OperatorChange.ФайлДокументСвЮЛ)costs.Документ.Item).ОГРН != null)
                        {
                            clULObj.OGRN.Value = ((OperatorChange.ФайлДокументСвЮЛ)costs.Документ.Item).ОГРН; // обязательно, записываем поле в два места, так как раньше хранилась информация из XML к которой обращались то из одного то из другого   
                            clOp.OGRN.Value = ((OperatorChange.ФайлДокументСвЮЛ)costs.Документ.Item).ОГРН;
                        }
                        // Email, Сайт and ДоменИмя are assigned without a null check, so absent
                        // values are assigned as null.
                        clULObj.Email.Value = ((OperatorChange.ФайлДокументСвЮЛ)costs.Документ.Item).Email;
                        clULObj.Site.Value = ((OperatorChange.ФайлДокументСвЮЛ)costs.Документ.Item).Сайт;
                        clULObj.DomenName.Value = ((OperatorChange.ФайлДокументСвЮЛ)costs.Документ.Item).ДоменИмя;
                    }
                    else if (costs.Документ.Item is OperatorChange.ФайлДокументСвИП)
                    {
                        RecordIPObj clIPObj =
                            clOp.IPObj.AppendTyped();

                        clOp.IdVidOM.Value = 2;
                        (clIPObj.IdVidObj).Value = 80001;
                        if (((OperatorChange.ФайлДокументСвИП)costs.Документ.Item).ОГРНИП != null)
                        {
                            clIPObj.OGRNIP.Value = ((OperatorChange.ФайлДокументСвИП)costs.Документ.Item).ОГРНИП;
                            // The operator has one OGRN field for both forms, so for the ИП form
                            // the OGRNIP value is copied into it as well.
                            clOp.OGRN.Value = clIPObj.OGRNIP.Value;
                        }
                        clIPObj.Email.Value = ((OperatorChange.ФайлДокументСвИП)costs.Документ.Item).Email;
                        clIPObj.Site.Value = ((OperatorChange.ФайлДокументСвИП)costs.Документ.Item).Сайт;
                        clIPObj.DomenName.Value = ((OperatorChange.ФайлДокументСвИП)costs.Документ.Item).ДоменИмя;
                    }

                    // When СведМайнинг is absent no mining records are added. Existing MiningInf
                    // records are never removed here, so each call only appends.
                    if (costs.Документ.СведМайнинг != null)
                    {
                        // i counts from 0; every message below reports it as i + 1.
                        for (int i = 0; i < costs.Документ.СведМайнинг.Count<OperatorChange.ФайлДокументСведМайнинг>(); i++)
                        {
                            // The record is appended before any number is computed, so
                            // MiningInf.Count already includes it.
                            RecordMiningInfrOM clMining = clOp.MiningInf.AppendTyped();

                            // ПричВнСв is optional in the XML, and its Specified flag tells
                            // whether it was given. Without it the record gets no IdStatus and
                            // only a negative placeholder Num. With a value other than Item1,
                            // Item2 or Item3 no case matches, and both IdStatus and Num stay
                            // unset.
                            if (costs.Документ.СведМайнинг[i].ПричВнСвSpecified) // укажите причину внесения сведений
                                switch (costs.Документ.СведМайнинг[i].ПричВнСв)
                                {
                                    case OperatorChange.ФайлДокументСведМайнингПричВнСв.Item1: // Подано заявление о регистрации места осуществления деятельности по проведению операций по приему электрической энергии,
                                        {
                                            (clMining.IdStatus).Value = 1;
                                            // Num is minus the current MiningInf count. With two
                                            // records already on the operator, the new one is the
                                            // third and gets -3, so placeholders stay distinct
                                            // within one operator.
                                            clMining.Num.Value = (-1) * (clOp.MiningInf.Count);
                                        } break;
                                    case OperatorChange.ФайлДокументСведМайнингПричВнСв.Item2: // Оборудование заменяет ранее выведенное из эксплуатации
                                        {
                                            (clMining.IdStatus).Value = 2;
                                            // For Item2, a null or "0" НомОбъекта falls back to
                                            // the negative placeholder and adds a message, but
                                            // conversion goes on.
                                            if ((costs.Документ.СведМайнинг[i].НомОбъекта != null) && (costs.Документ.СведМайнинг[i].НомОбъекта != "0"))
                                                (clMining.Num).AsString = costs.Документ.СведМайнинг[i].НомОбъекта;
                                            else
                                            {
                                                clMining.Num.Value = (-1) * (clOp.MiningInf.Count);
                                                // Entries are numbered from 1 in the message, so the
                                                // first СведМайнинг entry (i = 0) is reported as #1.
                                                errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " для причины 2 НомОбъекта отсутствует или нулевой";
                                            }

                                            // A blank or whitespace-only ОписОбъекта is reported,
                                            // and DescObjBef is left unset instead of receiving
                                            // the blank text.
                                            if (string.IsNullOrWhiteSpace(costs.Документ.СведМайнинг[i].ОписОбъекта))
                                            {
                                                errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " для причины 2 ОписОбъекта отсутствует или пуст";
                                            }
                                            else { clMining.DescObjBef.Value = costs.Документ.СведМайнинг[i].ОписОбъекта; }

                                        }
                                        break;
                                    // Item3 applies the same number and description checks as
                                    // Item2; only IdStatus and the message text differ.
                                    case OperatorChange.ФайлДокументСведМайнингПричВнСв.Item3: // Оборудование прошло модернизацию в связи с чем изменились сведения ранее уведомленного оператором информационной системы о начале осуществления деятельности оператора информационной системы.
                                        {
                                            (clMining.IdStatus).Value = 3;
                                            if ((costs.Документ.СведМайнинг[i].НомОбъекта != null) && (costs.Документ.СведМайнинг[i].НомОбъекта != "0"))
                                                (clMining.Num).AsString = costs.Документ.СведМайнинг[i].НомОбъекта;
                                            else
                                            {
                                                clMining.Num.Value = (-1) * (clOp.MiningInf.Count);
                                                errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " для причины 3 НомОбъекта отсутствует или нулевой";
                                            }

                                            if (string.IsNullOrWhiteSpace(costs.Документ.СведМайнинг[i].ОписОбъекта))
                                            {
                                                errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " для причины 3 ОписОбъекта отсутствует или пуст";
                                            }
                                            else
                                            {
                                                clMining.DescObjBef.Value = costs.Документ.СведМайнинг[i].ОписОбъекта;
                                            }
                                        } break;

                                }
                            else clMining.Num.Value = (-1) * (clOp.MiningInf.Count);

                            

                            (clMining.IdVidObj).Value = 80003;

                            // The address is optional. When it is present, an address record is
                            // appended first and then filled by Des_FIASMiner.Des, which also
                            // receives errMes by reference.
                            if (costs.Документ.СведМайнинг[i].Адрес != null)
                            {
                                RecordAdrMining clAdrGuid =
                                    clMining.AdrObj.AppendTyped();

                                Des_FIASMiner.Des(costs.Документ.СведМайнинг[i].Адрес, ref clAdrGuid, ref errMes);

                            }

                            // МаксМощн is copied for every mining entry, with no Specified check.
                            clMining.Power.Value = (costs.Документ.СведМайнинг[i].МаксМощн);

                            if (costs.Документ.СведМайнинг[i].ТочкаПостав != null)

                            {
                                // Each ТочкаПостав entry becomes one point record appended under
                                // the current mining record.
                                for (int ii = 0; ii < costs.Документ.СведМайнинг[i].ТочкаПостав.Count<OperatorChange.ФайлДокументСведМайнингТочкаПостав>(); ii++)
                                {
                                    RecordPointAttach clPoint =
                                        clMining.PointAttach.AppendTyped();
                                    // Here ПричВнСв has no Specified check, and no negative
                                    // placeholder is assigned. For Item1, or for Item2 and Item3
                                    // with a null or "0" НомОбъекта, Num stays unset.
                                    switch (costs.Документ.СведМайнинг[i].ТочкаПостав[ii].ПричВнСв)
                                    {
                                        case OperatorChange.ФайлДокументСведМайнингТочкаПоставПричВнСв.Item1: // Подано заявление о регистрации места осуществления деятельности по проведению операций по приему электрической энергии,
                                            {
                                                (clPoint.IdStatus).Value = 1;
                                            }
                                            break;
                                        case OperatorChange.ФайлДокументСведМайнингТочкаПоставПричВнСв.Item2: // Оборудование заменяет ранее выведенное из эксплуатации
                                            {
                                                (clPoint.IdStatus).Value = 2;
                                                if ((costs.Документ.СведМайнинг[i].ТочкаПостав[ii].НомОбъекта != null) && (costs.Документ.СведМайнинг[i].ТочкаПостав[ii].НомОбъекта != "0"))
                                                    (clPoint.Num).AsString = costs.Документ.СведМайнинг[i].ТочкаПостав[ii].НомОбъекта;
                                                else
                                                {
                                                    // Point messages carry both indexes, each counted
                                                    // from 1: the second point of the first mining entry
                                                    // is reported as #1 and #2.
                                                    errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " ТочкаПостав #" + (ii+1).ToString() + " для причины 2 НомОбъекта отсутствует или нулевой";
                                                }

                                                if (string.IsNullOrWhiteSpace(costs.Документ.СведМайнинг[i].ТочкаПостав[ii].ОписОбъекта))
                                                {
                                                    errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " ТочкаПостав #" + (ii + 1).ToString() + " для причины 2 ОписОбъекта отсутствует или пуст";
                                                }
                                                else { clPoint.DescObjBef.Value = costs.Документ.СведМайнинг[i].ТочкаПостав[ii].ОписОбъекта; }

                                            }
                                            break;
                                        case OperatorChange.ФайлДокументСведМайнингТочкаПоставПричВнСв.Item3: // Оборудование прошло модернизацию в связи с чем изменились сведения ранее уведомленного оператором информационной системы о начале осуществления деятельности оператора информационной системы.
                                            {
                                                (clPoint.IdStatus).Value = 3;
                                                // Item3 repeats the Item2 checks, with IdStatus 3
                                                // and its own message text.
                                                if ((costs.Документ.СведМайнинг[i].ТочкаПостав[ii].НомОбъекта != null) && (costs.Документ.СведМайнинг[i].ТочкаПостав[ii].НомОбъекта != "0"))
                                                    (clPoint.Num).AsString = costs.Документ.СведМайнинг[i].ТочкаПостав[ii].НомОбъекта;
                                                else
                                                {
                                                    errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " ТочкаПостав #" + (ii + 1).ToString() + " для причины 3 НомОбъекта отсутствует или нулевой";
                                                }

                                                if (string.IsNullOrWhiteSpace(costs.Документ.СведМайнинг[i].ТочкаПостав[ii].ОписОбъекта))
                                                {
                                                    errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " ТочкаПостав #" + (ii + 1).ToString() + " для причины 3 ОписОбъекта отсутствует или пуст";
                                                }
                                                else
                                                {
                                                    clPoint.DescObjBef.Value = costs.Документ.СведМайнинг[i].ТочкаПостав[ii].ОписОбъекта;
                                                }
                                            }
                                            break;

                                    }



                                    // Name and power are copied for every point, whatever its
                                    // status.
                                    clPoint.NamePoint.Value = costs.Документ.СведМайнинг[i].ТочкаПостав[ii].НаимТочк;
                                    clPoint.Power.Value = costs.Документ.СведМайнинг[i].ТочкаПостав[ii].МаксМощн;
                                    // СетевОрг is optional; without it the network organisation
                                    // fields are not assigned.
                                    if (costs.Документ.СведМайнинг[i].ТочкаПостав[ii].СетевОрг != null)
                                    {
                                        clPoint.NetWorkOrgName.Value = costs.Документ.СведМайнинг[i].ТочкаПостав[ii].СетевОрг.НаимЮЛПолн;
                                        clPoint.NetWorkOrgOGRN.Value = costs.Документ.СведМайнинг[i].ТочкаПостав[ii].СетевОрг.ОГРН;
                                    }
                                }
                            }

                            // МощнСобствГен is optional, so PowerOwn is assigned only when its
                            // Specified flag is set.
                            if (costs.Документ.СведМайнинг[i].МощнСобствГенSpecified)
                                clMining.PowerOwn.Value = costs.Документ.СведМайнинг[i].МощнСобствГен;
                            if (costs.Документ.СведМайнинг[i].СведМайнер != null)
                            {
                                // Each СведМайнер entry becomes a RecordMiner with IdVidObj 80004
                                // under the current mining record.
                                for (int ii = 0; ii < costs.Документ.СведМайнинг[i].СведМайнер.Count<OperatorChange.ФайлДокументСведМайнингСведМайнер>(); ii++)
                                {

                                    RecordMiner clMiner =
                                        clMining.MinerInfr.AppendTyped();
                                    (clMiner.IdVidObj).Value = 80004;

                                    // Status and number rules match those for ТочкаПостав: no
                                    // placeholder Num is given, and a missing number or
                                    // description only adds a message.
                                    switch (costs.Документ.СведМайнинг[i].СведМайнер[ii].ПричВнСв)
                                    {
                                        case OperatorChange.ФайлДокументСведМайнингСведМайнерПричВнСв.Item1: // Подано заявление о регистрации места осуществления деятельности по проведению операций по приему электрической энергии,
                                            {
                                                (clMiner.IdStatus).Value = 1;
                                            }
                                            break;
                                        case OperatorChange.ФайлДокументСведМайнингСведМайнерПричВнСв.Item2: // Оборудование заменяет ранее выведенное из эксплуатации
                                            {
                                                (clMiner.IdStatus).Value = 2;
                                                if ((costs.Документ.СведМайнинг[i].СведМайнер[ii].НомОбъекта != null) && (costs.Документ.СведМайнинг[i].СведМайнер[ii].НомОбъекта != "0")) 
                                                    (clMiner.Num).AsString = costs.Документ.СведМайнинг[i].СведМайнер[ii].НомОбъекта;
                                                else
                                                {
                                                    // Miner messages name both the mining entry and the
                                                    // miner, each counted from 1.
                                                    errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " СведМайнер #" + (ii + 1).ToString() + " для причины 2 НомОбъекта отсутствует или нулевой";
                                                }

                                                if (string.IsNullOrWhiteSpace(costs.Документ.СведМайнинг[i].СведМайнер[ii].ОписОбъекта))
                                                {
                                                    errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " СведМайнер #" + (ii + 1).ToString() + " для причины 2 ОписОбъекта отсутствует или пуст";
                                                }
                                                else { clMiner.DescObjBef.Value = costs.Документ.СведМайнинг[i].СведМайнер[ii].ОписОбъекта; }

                                            }
                                            break;
                                        case OperatorChange.ФайлДокументСведМайнингСведМайнерПричВнСв.Item3: // Оборудование прошло модернизацию в связи с чем изменились сведения ранее уведомленного оператором информационной системы о начале осуществления деятельности оператора информационной системы.
                                            {
                                                (clMiner.IdStatus).Value = 3;
                                                if ((costs.Документ.СведМайнинг[i].СведМайнер[ii].НомОбъекта != null) && (costs.Документ.СведМайнинг[i].СведМайнер[ii].НомОбъекта != "0"))
                                                    (clMiner.Num).AsString = costs.Документ.СведМайнинг[i].СведМайнер[ii].НомОбъекта;
                                                else
                                                {
                                                    errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " СведМайнер #" + (ii + 1).ToString() + " для причины 3 НомОбъекта отсутствует или нулевой";
                                                }

                                                if (string.IsNullOrWhiteSpace(costs.Документ.СведМайнинг[i].СведМайнер[ii].ОписОбъекта))
                                                {
                                                    errMes = errMes + "В записи Документ.СведМайнинг #" + (i + 1).ToString() + " СведМайнер #" + (ii + 1).ToString() + " для причины 3 ОписОбъекта отсутствует или пуст";
                                                }
                                                else
                                                {
                                                    clMiner.DescObjBef.Value = costs.Документ.СведМайнинг[i].СведМайнер[ii].ОписОбъекта;
                                                }
                                            }
                                            break;

                                    }

                                    // МаксМощность is copied for every miner, whatever its status.
                                    clMiner.Power.Value = costs.Документ.СведМайнинг[i].СведМайнер[ii].МаксМощность;
                                    if (costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо != null)
                                    {
                                        // СведЛицо.Item is either the ЮЛ or the ИП form; any other
                                        // value appends no person record.
                                        if (costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item is OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)
                                        {
                                            // For the ЮЛ form, the full and short names, INN and
                                            // OGRN are copied without null checks.
                                            RecordULObj clUL = clMiner.ULObj.AppendTyped();

                                            clUL.NameP.Value = ((OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item).НаимЮЛПолн;
                                            clUL.NameC.Value = ((OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item).НаимЮЛСокр;
                                            clUL.INN.Value = ((OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item).ИННЮЛ;
                                            clUL.OGRN.Value = ((OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоЮЛ)costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item).ОГРН;
                                        }
                                        else if (costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item is OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП)
                                        {
                                            RecordIPObj clIP = clMiner.IPObj.AppendTyped();
                                            clIP.INN.Value = ((OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП)costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item).ИННФЛ;
                                            clIP.OGRNIP.Value = ((OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП)costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item).ОГРНИП;
                                            // Des_ФИО.Des fills the name fields of the appended ИП
                                            // record through its ref parameter.
                                            Des_ФИО.Des(((OperatorChange.ФайлДокументСведМайнингСведМайнерСведЛицоСвЛицоИП)costs.Документ.СведМайнинг[i].СведМайнер[ii].СведЛицо.Item).ФИО,ref clIP);
                                        }
                                    }

                                    
                                }
                            }
                        }
                    }


                    // When Заявитель is present, ClearLinked(0) is called on each existing GOtpr
                    // record and then Clear(0) on the list before new records are appended. When
                    // Заявитель is absent, the existing GOtpr records are left as they are.
                    if (costs.Документ.Заявитель!=null)
                    {
                        if (clOp.GOtpr.Any())
                        {
                            // This loop has to run before Clear(0), since it walks the records
                            // still held in the list.
                            foreach (RecordGOtprOM ss in (List<RecordGOtprOM>)clOp.GOtpr)
                            ss.ClearLinked(0);
                        clOp.GOtpr.Clear(0);
                        }
                        if (costs.Документ.Заявитель != null)
                        {
                            for (int i = 0; i <costs.Документ.Заявитель.Count<OperatorChange.ФайлДокументЗаявитель>(); i++)
                            {
                                RecordGOtprOM clGOtpr =
                                    clOp.GOtpr.AppendTyped();
                                // Num is minus the list count after the append, giving -1, -2 and
                                // so on to successive applicants when the list starts out empty.
                                clGOtpr.Num.Value = (-1) * (clOp.GOtpr.Count);
                                (clGOtpr.IdVidObj).Value = 80303;

                                // Email and Тлф are copied for every applicant, even when null.
                                clGOtpr.EMail.Value = costs.Документ.Заявитель[i].Email;
                                clGOtpr.Phone.Value = costs.Документ.Заявитель[i].Тлф;

                                // СвЮЛ and СвЗаяв are checked independently, so an entry carrying
                                // both gets both a ULObj and an IPObj record.
                                if (costs.Документ.Заявитель[i].СвЮЛ != null)
                                {
                                    RecordULObj clULObj =
                                        clGOtpr.ULObj.AppendTyped();

                                    clULObj.NameP.Value = costs.Документ.Заявитель[i].СвЮЛ.НаимЮЛПолн;
                                    clULObj.INN.Value = costs.Документ.Заявитель[i].СвЮЛ.ИННЮЛ;
                                    clULObj.OGRN.Value = costs.Документ.Заявитель[i].СвЮЛ.ОГРН;
                                }
                                if (costs.Документ.Заявитель[i].СвЗаяв != null)
                                {
                                    RecordIPObj clIPObj =
                                        clGOtpr.IPObj.AppendTyped();

                                    clIPObj.INN.Value = costs.Документ.Заявитель[i].СвЗаяв.ИННФЛ;
                                    clIPObj.OGRNIP.Value = costs.Документ.Заявитель[i].СвЗаяв.ОГРНИП;
                                    Des_ФИО.Des(costs.Документ.Заявитель[i].СвЗаяв.ФИО, ref clIPObj);
                                }
                            }
                        }
                    }

                  }
                  catch (Exception e)
                  {
                    // The exception text is appended after a space, following any messages
                    // collected before the failure.
                    errMes = errMes + " " + e.Message;
                    return false;
                  } 
                // Reached after a full pass, whether or not validation messages were added along
                // the way.
                return true;
  
            }


        }
    }
