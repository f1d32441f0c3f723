/*
 * Turns a structured FIAS address (АдрФИАСТип) into a filled RecordAdr plus a CNO carrying tax
 * office codes, using the shared SelectForm16.FiasProcessor. Des first tries to resolve the GUID
 * in ИдНом. If the GUID is empty, malformed or not found, it builds an upper-cased search string
 * with makeSearchStr and uses the first search match. Either path ends in makeRecordAdr, which
 * copies names, codes and numbers from the chosen AddressItem into the record. Problems are
 * appended to errMes instead of escaping as exceptions, and the processor must be initialised
 * before Des is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_RO_R;
namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    public class Des_FIAS
    {
        /// <summary>
        /// Results leave through the returned CNO and through the ref parameters. errMes is only
        /// ever appended to, so messages from earlier calls stay in it. If АДР or adr is null, the
        /// CNO created with "" is returned and nothing else is touched.
        /// </summary>
        public static CNO Des(АдрФИАСТип АДР, ref RecordAdr adr,ref string errMes)
        {
            CNO cno = new CNO("");

            if (АДР != null && adr != null)
            {
                try
                {
                    // Every lookup below goes through this processor, so without it the call stops
                    // with only a message.
                    if (SelectForm16.FiasProcessor == null) { errMes = errMes + " Не инициализирован FIASProcessor; "; return cno; }

                    if (АДР.ИдНом != null && АДР.ИдНом != "")
                    {
                        try
                        {
                            // Malformed text makes the Guid constructor throw FormatException. The
                            // catch below turns that into a message and falls through to the
                            // string search.
                            Guid _gd = new Guid(АДР.ИдНом);
                            AddressItem _AI = SelectForm16.FiasProcessor.GetAddresItemByFias(_gd, AddressViewType.Block, true);

                            if (_AI != null)
                            {
                                // Parts with a level number above 11 are dropped. The deepest
                                // remaining part is then re-fetched by its IdObject, so the record
                                // is built from that element. For example, parts at levels 1, 7
                                // and 12 leave 1 and 7, and the level-7 part is re-fetched. If no
                                // part survives, Last throws and the outer catch records the
                                // message.
                                _AI.AddressParts.RemoveAll(r => (int)r.AddressLevel > 11);
                                var part = _AI.AddressParts.OrderBy(r => r.AddressLevel).Last();
                                _AI = SelectForm16.FiasProcessor.GetAddresItemById(part.IdObject, AddressViewType.Block, true);
                                makeRecordAdr(_AI, АДР, ref adr,ref errMes,ref cno);
                                // A GUID hit returns here and skips the string search entirely.
                                return cno;
                            }
                            else
                            {
                                // Not found by GUID: a note is added and control falls through to
                                // the string search.
                                errMes = errMes + "По GUID: " + АДР.ИдНом + " адрес не найден - разбор произведен по значению";
                            }
                        }
                        catch(FormatException) { errMes = errMes + "Некорректный GUID адреса: " + АДР.ИдНом + " - разбор произведен по значению";  }
                    }

                    String searchString = makeSearchStr(АДР);///формируем строку для поиска

                    IEnumerable<AddressWithAnalyzeResult> _Addr;
                    try
                    {
                        // If this overload throws, the Line-mode overload is tried with the same
                        // string. A failure there reaches the outer catch.
                        _Addr = SelectForm16.FiasProcessor.SearchAddressByString(searchString, AddressViewType.Block, false);
                    }
                    catch
                    {
                        _Addr = SelectForm16.FiasProcessor.SearchAddressByString(AddressViewTypeSearch.Line, searchString, AddressViewType.Block);
                        errMes = errMes + "(Информационное сообщение для разработчиков) Разбор адресной строки прошел по старой версии функции SearchAddressByString; ";
                    }

                    if (_Addr.Any())
                    {
                        // Even with several matches the first one is used; only a warning is
                        // appended.
                        if (_Addr.Count() > 1)
                        {
                            // Найдено больше одного совпадения
                            errMes = errMes + " Адрес не определяется однозначно и требует визуальной сверки; ";
                        }
                        var addrFirst = _Addr.First();
                        // The same level cutoff is applied as on the GUID path. If the deepest
                        // remaining part is Komnata, all Komnata parts are removed, so the record
                        // stops above room level. An empty list makes Max throw, which is caught
                        // below.
                        addrFirst.AddressItem.AddressParts.RemoveAll(r => (int)r.AddressLevel > 11);
                        if (addrFirst.AddressItem.AddressParts.Max(r => r.AddressLevel)==AddressLevel.Komnata)
                            addrFirst.AddressItem.AddressParts.RemoveAll(r => r.AddressLevel == AddressLevel.Komnata);

                        makeRecordAdr(addrFirst.AddressItem, АДР, ref adr,ref errMes,ref cno);
                    }
                    else
                    {
                        errMes = errMes + " Адрес не найден в ФИАС; ";
                        // No match leaves the CNO as created and adr untouched.
                        return cno;
                    }
                    return cno;
                }
                catch (Exception ex) { errMes = errMes + " " + ex.Message; return cno; }
            }
            return cno;
        }
        /// <summary>
        /// Joins the present address elements in fixed order: region, municipal district,
        /// settlement, locality, planning element, street name plus type, then every building
        /// number plus type. Each piece is followed by a space, and the whole string is
        /// upper-cased. Example: street Наим "Ленина", Тип "ул", one building "5" / "д." gives
        /// "ЛЕНИНА УЛ 5 Д. ".
        /// </summary>
        static string makeSearchStr(АдрФИАСТип АДР)
        {
            
            // Null elements are skipped. An unmatched region code yields null through ?., so only
            // its trailing space is added.
            string _fullAdr = "";

            //region
            if (АДР.Регион != null)
                _fullAdr = _fullAdr + SelectForm16.FiasProcessor.GetRegions().FirstOrDefault(r => r.RegionCode == АДР.Регион)?.ToString() + " ";

            //МуниципРайон
            if (АДР.МуниципРайон != null)
                _fullAdr = _fullAdr + АДР.МуниципРайон.Наим + " ";
            //ГородСелПоселен
            if (АДР.ГородСелПоселен != null)
                _fullAdr = _fullAdr + АДР.ГородСелПоселен.Наим + " ";
            //НаселенПункт
            if (АДР.НаселенПункт != null)
                _fullAdr = _fullAdr + АДР.НаселенПункт.Наим + " ";
            //ЭлПланСтруктур
            if (АДР.ЭлПланСтруктур != null)
                _fullAdr = _fullAdr + АДР.ЭлПланСтруктур.Наим + " ";
            //ЭлУлДорСети
            if (АДР.ЭлУлДорСети != null)
                _fullAdr = _fullAdr + АДР.ЭлУлДорСети.Наим + " " + АДР.ЭлУлДорСети.Тип + " ";

            //Здание
            if (АДР.Здание != null)
            {
                // Buildings are appended in array order.
                for (int j = 0; j < АДР.Здание.Length; j++)
                {
                    _fullAdr = _fullAdr + АДР.Здание[j].Номер + " " + АДР.Здание[j].Тип + " ";
                }
            }

            return _fullAdr.ToUpper();

        }

        /// <summary>
        /// Fills _adrrec from item and takes tax office codes into cno. Any exception is caught and
        /// added to errMes, so fields set before the failure keep their new values.
        /// </summary>
        static void makeRecordAdr(AddressItem item, АдрФИАСТип АДР, ref RecordAdr _adrrec, ref string errMes, ref CNO cno)
        {
            try
            {
                //  Получить адресный элемент последней части полного адреса в ФИАС. Часть адреса выбирается по максимальному уровню детализации.
                var part = item.GetLastPartFias();
                //Если у адреса нет присоединенной части в ФИАС, то значение будет Null.
                if (part == null) { _adrrec.Clear(); errMes = errMes + " LastPartFias пустой; "; return; }

                // The record keeps the id and level of the deepest FIAS part found by
                // GetLastPartFias.
                _adrrec.IdObject.Value = (long)part.IdObject;
                _adrrec.ObjectLvl.Value = (int)part.AddressLevel;
                _adrrec.Prz_MD.Value = 2;

                // Kod_kl23 comes from the deepest part with a non-empty CladrCode. If no such part
                // exists, Kod_kl23 keeps its previous value.
                var partWithCladrRegionCode = item.AddressParts.Where(r => r.AddressDetails != null && !string.IsNullOrEmpty(r.AddressDetails.CladrCode)).OrderByDescending(r => r.AddressLevel).FirstOrDefault();
                if (partWithCladrRegionCode != null)
                    _adrrec.Kod_kl23.Value = CsrBaseBisnessRules.GetKladr23ByKladr(partWithCladrRegionCode.AddressDetails.CladrCode);

                // Tax office codes are looked up only when some part carries a CLADR code.
                if (partWithCladrRegionCode != null)
                {
                    // All four codes come from the deepest part with a non-empty IfnsCodeUl, even
                    // though the FL codes may be empty on that part.
                    var partwthIfns = item.AddressParts.Where(r => r.AddressDetails != null && !string.IsNullOrEmpty(r.AddressDetails.IfnsCodeUl)).OrderByDescending(r=>r.AddressLevel).FirstOrDefault();
                    if (partwthIfns != null)
                    {
                        var addrdetls = partwthIfns.AddressDetails;
                        if (addrdetls != null)
                        {
                            cno.CodeFL = addrdetls.IfnsCodeFl;
                            cno.CodeFL_T = addrdetls.IfnsCodeTFl;
                            cno.CodeUL = addrdetls.IfnsCodeUl;
                            cno.CodeUL_T = addrdetls.IfnsCodeTUl;
                        }
                    }
                }

                // Индекс
                var partwthIndx = item.AddressParts.Where(r => r.AddressDetails != null && !string.IsNullOrEmpty(r.AddressDetails.PostIndex)).OrderByDescending(r => r.AddressLevel).FirstOrDefault();
                // The postal index is taken from the deepest part that has one. Otherwise Indeks
                // keeps its earlier value.
                if (partwthIndx != null)
                {
                    _adrrec.Indeks.Value = partwthIndx.AddressDetails.PostIndex;
                }

                // The region-to-city fields are reset first, so a rank missing from item leaves ""
                // rather than a value from an earlier fill.
                _adrrec.Region.Value = _adrrec.Region_a.Value = _adrrec.MRaion.Value = _adrrec.MRaion_a.Value = _adrrec.Settelment.Value = _adrrec.Settelment_a.Value = _adrrec.MGorod.Value = _adrrec.MGorod_a.Value = "";

                //регион
                AddressRegionObject _AR = (AddressRegionObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.SubjectLevel);
                // Each rank lookup is cast to a concrete type. A part of another type would throw
                // InvalidCastException, which is caught at the end.
                if (_AR != null) { _adrrec.Region.Value = _AR.Name; _adrrec.Region_a.Value = _AR.ShortTypeName; }
                
                //районы
                AddressObject _AO = (AddressObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.RaionLevel);
                if (_AO != null) { _adrrec.MRaion.Value = _AO.Name; _adrrec.MRaion_a.Value = _AO.ShortTypeName; }

                _AO = (AddressObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.SettlementLevel);
                if (_AO != null) { _adrrec.Settelment.Value = _AO.Name; _adrrec.Settelment_a.Value = _AO.ShortTypeName; }

                _AO = (AddressObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.CityLevel);
                if (_AO != null) { _adrrec.MGorod.Value = _AO.Name; _adrrec.MGorod_a.Value = _AO.ShortTypeName; }

                // The street, building, flat and room fields are reset the same way. Uchastok is
                // not reset here, so it changes only when a stead part exists.
                _adrrec.El_Plan.Value = _adrrec.El_Plan_a.Value = _adrrec.Street.Value = _adrrec.Street_a.Value = _adrrec.Dom.Value = _adrrec.DomType.Value = _adrrec.Korp.Value = _adrrec.KorpType.Value = _adrrec.Stroenie.Value = _adrrec.StroenieType.Value = _adrrec.Kvart.Value = _adrrec.KvartType.Value = _adrrec.Pom.Value = _adrrec.PomType.Value = "";

                //ЭлПланСтруктур
                _AO = (AddressObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.AdminDistrictLevel);
                if (_AO != null) { _adrrec.El_Plan.Value = _AO.Name; _adrrec.El_Plan_a.Value = _AO.ShortTypeName; }

                //ЭлУлДорСети
                _AO = (AddressObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.StreetLevel);
                if (_AO != null) { _adrrec.Street.Value = _AO.Name; _adrrec.Street_a.Value = _AO.ShortTypeName; }

                //Участок объекта
                SteadObject _SO = (SteadObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.SteadLevel);
                if (_SO != null) { _adrrec.Uchastok.Value = _SO.FullName; }

                //Здание 
                HouseObject _HO = (HouseObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.BuildingLevel);
                // NumberDop1 and NumberDop2 of the house are stored as Korp and Stroenie with
                // their types.
                if (_HO != null) { _adrrec.Dom.Value = _HO.Number; _adrrec.DomType.Value = _HO.ShortType; _adrrec.Korp.Value = _HO.NumberDop1; _adrrec.KorpType.Value = _HO.ShortTypeDop1; _adrrec.Stroenie.Value = _HO.NumberDop2; _adrrec.StroenieType.Value = _HO.ShortTypeDop2; }

                // This compares FIAS detail against the input. If FIAS gives both korpus and
                // stroenie but the input has fewer than three building entries, or gives one of
                // them with fewer than two entries, a check warning is added. Example: FIAS "5
                // корп 2" with one input building gives 1 < 2, so the warning is added. A null
                // Здание never warns.
                if (_adrrec.Korp.Value!="" && _adrrec.Stroenie.Value!="" && АДР.Здание != null && АДР.Здание.Count() < 3){
                    errMes = errMes + "Необходино убедиться, что адрес на уровне Здание определился в соответствии рег.формой; ";
                }
                else if((_adrrec.Korp.Value != ""|| _adrrec.Stroenie.Value != "")&& АДР.Здание != null && АДР.Здание.Count() < 2)
                {
                    errMes = errMes + "Необходино убедиться, что адрес на уровне Здание определился в соответствии рег.формой; ";
                }

                //-	Квартира в ФИАС // Квартира в адресе 
                FlatObject _FO = (FlatObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.FlatLevel);
                // A FIAS flat wins. Otherwise the input ПомещЗдания is used, with its type
                // trimmed, and an empty type adds a warning.
                if (_FO != null)
                { _adrrec.Kvart.Value = _FO.Number; _adrrec.KvartType.Value = _FO.ShortType; }
                else if (АДР.ПомещЗдания!= null) { _adrrec.Kvart.Value = АДР.ПомещЗдания.Номер; _adrrec.KvartType.Value = АДР.ПомещЗдания.Тип.Trim();
                    if (_adrrec.KvartType.Value == "") errMes = errMes + "У элемента адреса ПомещЗдания пустой тип; ";
                }

                //-	Офис (Комната) в ФИАС // Помещение в адресе (Комната в редакциях 1.0 и 2.0) 
                RoomObject _RO = (RoomObject)item.GetAddressPartByRank(CommonTaxServices.Classifiers.FIAS.RankAddressObjectMun.RoomLevel);
                // A FIAS room wins, otherwise ПомещКвартиры is used, with the same trim and
                // empty-type warning.
                if (_RO != null)
                { _adrrec.Pom.Value = _RO.Number; _adrrec.PomType.Value = _RO.ShortType; }
                else if (АДР.ПомещКвартиры != null) { _adrrec.Pom.Value = АДР.ПомещКвартиры.Номер; _adrrec.PomType.Value = АДР.ПомещКвартиры.Тип.Trim();
                    if(_adrrec.PomType.Value == "") errMes = errMes + "У элемента адреса ПомещКвартиры пустой тип; ";
                }

            }
            catch(Exception ex) { errMes = errMes + "Системная ошибка разбора адреса makeRecordAdr " + ex.Message; }
        }

    }


}
