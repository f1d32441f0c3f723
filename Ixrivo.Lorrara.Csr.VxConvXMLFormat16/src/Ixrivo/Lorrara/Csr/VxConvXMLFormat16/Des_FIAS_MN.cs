/*
 * Converts an XML location (region code, municipal district, city or rural settlement, locality)
 * into a RecordMN by resolving it in FIAS through SelectForm16.FiasProcessor, and returns a CNO
 * with tax office codes. Des_New walks the hierarchy one level at a time, searching each level
 * only among children of the object found at the level above, and lets each deeper match overwrite
 * the id, level and KLADR code. Des instead builds one search string with makeSearchStr, tries a
 * custom-rank search and then a full search, trims parts below MunCity and fills the record
 * through makeRecordMN. Both methods append errors to errMes instead of throwing.
 * SelectForm16.FiasProcessor must be set before either is called.
 */
using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16.Common_11;
using System;
using System.Linq;


namespace Ixrivo.Lorrara.Csr.VxConvXMLFormat16
{
    /// <summary>
    /// Десериализация из XML-формата структуры адреса ФИАС
    /// </summary>
    public class Des_FIAS_MN
    {
        /// <summary>
        /// Десериализация из XML-структуры места нахождения
        /// </summary>
        /// <param name="МН">Структура места нахождения из XML-формата</param>
        /// <param name="mn">Запись с данными для загрузки в БД</param>
        /// <param name="errMes">Сообщение об ошибках при десериализации</param>
        /// <returns>Код НО</returns>
        public static CNO Des_New(Common_11.МестоФИАСТип МН, ref RecordMN mn, ref String errMes)
        {
            // Every exit returns this object, so the caller gets empty codes unless some matched
            // level supplied IFNS codes.
            CNO cno = new CNO("");
            // Null input returns at once and adds nothing to errMes.
            if (МН == null || mn == null)
                return cno;
            try
            {
                // A null Регион throws here, and the catch below turns that into an errMes entry.
                if (МН.Регион.Trim() == "")
                {
                    errMes += "В месте нахождения отсутствует Код региона; ";
                    return cno;
                }
                if (SelectForm16.FiasProcessor == null)
                {
                    errMes += " Не инициализирован FIASProcessor; ";
                    return cno;
                }
                var Regions = SelectForm16.FiasProcessor.GetRegions();
                // RegionCode is compared with the untrimmed Регион value, and the first match is
                // taken.
                AddressRegionObject AoReg = Regions.Where(r => r.RegionCode == МН.Регион).FirstOrDefault();
                if (AoReg == null)
                {
                    errMes += " FIASProcessor не сформировал список Регионов; ";
                    return cno;
                }

                // The record is cleared only after the region resolves, so earlier failures leave
                // mn untouched. A failure at a deeper level leaves the levels resolved so far in
                // mn.
                mn.Clear();
                // Des fills the record through makeRecordMN, which sets the same value.
                mn.Prz_MD.Value = 2;
                mn.Region.Value = AoReg.Name;
                mn.Region_a.Value = AoReg.ShortTypeName;
                mn.IdObject.Value = (long)AoReg.IdObject;
                // Holds the parent for the next lookup. Each matched level below reassigns it, so
                // the next search is limited to children of the deepest match.
                var IdObject = AoReg.IdObject;
                mn.ObjectLvl.Value=(int)AoReg.AddressLevel;
                // The region's KLADR code is used without a null check. Deeper levels replace it
                // only when their own code is not null.
                mn.Kod_kl23.Value = CsrBaseBisnessRules.GetKladr23ByKladr(AoReg.AddressDetails.CladrCode);
                if (МН.МуниципРайон != null && МН.МуниципРайон.Наим.Trim() != "")
                {
                    String dop = "";
                    // The name "СИРИУС", in any letter case, gets no type suffix and is matched by
                    // name alone.
                    if (МН.МуниципРайон.Наим.ToUpper() != "СИРИУС")
                        dop = ConvMRaion(МН.МуниципРайон.ВидКод);
                    var Aos = SelectForm16.FiasProcessor.GetAddressPart(true, new ParentAddressRunkMunFilter() { IdObject = IdObject, AddressRank = RankAddressObjectMun.MunRaion });
                    // Trim drops the trailing space when dop is empty. For example, Наим
                    // "Подольский" with ВидКод "1" gives "ПОДОЛЬСКИЙ М.Р-Н", compared with the
                    // upper-cased FullName.
                    AddressPart AoMR = Aos.Where(r => r.FullName.ToUpper() == (МН.МуниципРайон.Наим + " " + dop).Trim().ToUpper()).FirstOrDefault();
                    if (AoMR == null)
                    {
                        errMes += " Муниципальный район не найден в ФИАС; ";
                        return cno;
                    }

                    mn.MRaion.Value = AoMR.Name;
                    mn.MRaion_a.Value = AoMR.ShortTypeName;
                    mn.IdObject.Value = (long)AoMR.IdObject;
                    IdObject = AoMR.IdObject;
                    mn.ObjectLvl.Value = (int)AoMR.AddressLevel;
                    if (AoMR.AddressDetails.CladrCode != null)
                        mn.Kod_kl23.Value = CsrBaseBisnessRules.GetKladr23ByKladr(AoMR.AddressDetails.CladrCode);
                    // IFNS codes are overwritten only when not null, so a level without them keeps
                    // the codes of a shallower level.
                    if (AoMR.AddressDetails.IfnsCodeFl != null)
                        cno.CodeFL = AoMR.AddressDetails.IfnsCodeFl;
                    if (AoMR.AddressDetails.IfnsCodeUl != null)
                        cno.CodeUL = AoMR.AddressDetails.IfnsCodeUl;
                }

                if (МН.ГородСелПоселен != null && МН.ГородСелПоселен.Наим.Trim() != "")
                {
                    var Aos = SelectForm16.FiasProcessor.GetAddressPart(true, new ParentAddressRunkMunFilter() { IdObject = IdObject, AddressRank=RankAddressObjectMun.Settlement});
                    // For example, Наим "Лесное" with ВидКод "2" gives "ЛЕСНОЕ С.П.".
                    AddressPart AoSP = Aos.Where(r => r.FullName.ToUpper() == (МН.ГородСелПоселен.Наим + " " + 
                        ConvCitySettlement(МН.ГородСелПоселен.ВидКод)).ToUpper()).FirstOrDefault();
                    if (AoSP == null)
                    {
                        errMes += " Гор.-сельск.поселение не найдено в ФИАС; ";
                        return cno;
                    }

                    mn.Settelment.Value = AoSP.Name;
                    mn.Settelment_a.Value = AoSP.ShortTypeName;
                    mn.IdObject.Value = (long)AoSP.IdObject;
                    IdObject = AoSP.IdObject;
                    mn.ObjectLvl.Value = (int)AoSP.AddressLevel;
                    if (AoSP.AddressDetails.CladrCode != null)
                        mn.Kod_kl23.Value = CsrBaseBisnessRules.GetKladr23ByKladr(AoSP.AddressDetails.CladrCode);
                    if (AoSP.AddressDetails.IfnsCodeFl != null)
                        cno.CodeFL = AoSP.AddressDetails.IfnsCodeFl;
                    if (AoSP.AddressDetails.IfnsCodeUl != null)
                        cno.CodeUL = AoSP.AddressDetails.IfnsCodeUl;
                }

                if (МН.НаселенПункт != null && МН.НаселенПункт.Наим.Trim() != "")
                {
                    var Aos = SelectForm16.FiasProcessor.GetAddressPart(true, new ParentAddressRunkMunFilter() { IdObject=IdObject, AddressRank = RankAddressObjectMun.City });
                    // The locality type comes from the Вид text itself rather than from a code run
                    // through a lookup.
                    String s = МН.НаселенПункт.Наим + " " + МН.НаселенПункт.Вид;
                    AddressPart AoNP = Aos.Where(r => r.FullName.ToUpper() == s.ToUpper()).FirstOrDefault();
                    if(AoNP==null)
                    {
                        // A second try toggles a trailing dot. "Климовск г." becomes "Климовск г",
                        // and "Климовск г" becomes "Климовск г.", so either spelling of the
                        // abbreviation can match.
                        if (s.EndsWith("."))
                            s = s.Remove(s.Length - 1);
                        else
                            s = s + ".";
                        AoNP = Aos.Where(r => r.FullName.ToUpper() == s.ToUpper()).FirstOrDefault();
                    }
                    if (AoNP == null)
                    {
                        errMes += " Населенный пункт не найдено в ФИАС; ";
                        return cno;
                    }

                    mn.MGorod.Value = AoNP.Name;
                    mn.MGorod_a.Value = AoNP.ShortTypeName;
                    mn.IdObject.Value = (long)AoNP.IdObject;
                    IdObject = AoNP.IdObject;
                    mn.ObjectLvl.Value = (int)AoNP.AddressLevel;
                    if (AoNP.AddressDetails.CladrCode != null)
                        mn.Kod_kl23.Value = CsrBaseBisnessRules.GetKladr23ByKladr(AoNP.AddressDetails.CladrCode);
                    if (AoNP.AddressDetails.IfnsCodeFl != null)
                        cno.CodeFL = AoNP.AddressDetails.IfnsCodeFl;
                    if (AoNP.AddressDetails.IfnsCodeUl != null)
                        cno.CodeUL = AoNP.AddressDetails.IfnsCodeUl;
                }

                // Reached when every non-empty level resolved. The codes stay empty if no matched
                // level supplied them.
                return cno;
            }
            catch (Exception ex)
            {
                // After mn.Clear, the record may already hold partly resolved levels when this
                // runs.
                errMes += " " + ex.Message;
                return cno;
            }
        }

        /// <summary>
        /// Десериализация из XML-структуры места нахождения
        /// </summary>
        /// <param name="МН">Структура места нахождения из XML-формата</param>
        /// <param name="mn">Запись с данными для загрузки в БД</param>
        /// <param name="errMes">Сообщение об ошибках при десериализации</param>
        /// <returns>Код НО</returns>
        public static CNO Des(Common_11.МестоФИАСТип МН, ref RecordMN mn, ref String errMes)
        {
            CNO cno = new CNO("");
            if (МН == null || mn == null)
                return cno;
            try
            {
                if (SelectForm16.FiasProcessor == null)
                {
                    errMes += " Не инициализирован FIASProcessor; ";
                    return cno;
                }
                // This string carries names only, with no type suffixes, unlike the strings
                // Des_New matches against.
                var locationString = makeSearchStr(МН);
                // Если в месте нахождения указаны только Регион, Район и Город (без населеннго пункта)
                var addressCollection = SelectForm16.FiasProcessor.SearchAddressByString(AddressViewTypeSearch.AddressPartCustomRank, locationString, AddressViewType.Full);
                // Only the first result of either search is used, and later candidates are
                // ignored.
                if (addressCollection.Any())
                {
                    // RemoveAll changes this result's own part list, dropping every level deeper
                    // than MunCity before the record is built.
                    var rs = addressCollection.First();
                    // Обрезать до Уровня города. Уровни 6 и 7 не анализируются СГИОП
                    rs.AddressItem.AddressParts.RemoveAll(r => r.AddressLevel > AddressLevel.MunCity);
                    makeRecordMN(rs, ref mn, ref errMes, ref cno);
                    return cno;
                }

                // Полный поиск с Анализом.
                addressCollection = SelectForm16.FiasProcessor.SearchAddressByString(AddressViewTypeSearch.Full, locationString, AddressViewType.Full);

                // Fallback search. Its result is trimmed and converted the same way as the first.
                if (addressCollection.Any())
                {
                    var rs = addressCollection.First();
                    // Обрезать всё после города (если надо) Уровни 6 и 7 не анализируются СГИОП.
                    rs.AddressItem.AddressParts.RemoveAll(r => r.AddressLevel > AddressLevel.MunCity);
                    makeRecordMN(rs, ref mn, ref errMes, ref cno);
                    return cno;
                }
                // Reached only when both searches return nothing. mn is left as the caller passed
                // it.
                errMes += " Место нахождения не найдено в ФИАС; ";
                return cno;
            }
            catch (Exception ex)
            {
                errMes += " " + ex.Message;
                return cno;
            }
        }

        /// <summary>
        /// Расшифровка вида муниципального района
        /// </summary>
        /// <param name="MRaion_a">Вид муниципального района</param>
        /// <returns>Расшифровка вида муниципального района</returns>
        public static String ConvMRaion(String MRaion_a)
        {
            // Maps a municipal district type code to the abbreviation Des_New appends to the name.
            // Any other value, including null, gives "", so the name is then matched alone.
            switch (MRaion_a)
            {
                case "1": return "М.Р-Н";
                case "2": return "Г.О.";
                case "3": return "ВН.ТЕР.Г.";
                case "4": return "М.О.";
                case "5": return "Ф.Т.";
            }
            return "";
        }

        /// <summary>
        /// Расшифровка вида городского/сельского поселения
        /// </summary>
        /// <param name="CitySettlement_a">Вид городского/сельского поселения</param>
        /// <returns>Расшифровка вида городского/сельского поселения</returns>
        public static String ConvCitySettlement(String CitySettlement_a)
        {
            // Only the four codes shown are known. Anything else gives an empty suffix.
            switch (CitySettlement_a)
            {
                case "1": return "Г.П.";
                case "2": return "С.П.";
                case "3": return "МЕЖСЕЛ.ТЕР.";
                case "4": return "ВН.Р-Н";
            }
            return "";
        }

        /// <summary>
        /// Формирование строки для поиска
        /// </summary>
        /// <param name="МН">Место нахождения</param>
        /// <returns>Строка для поиска</returns>
        private static String makeSearchStr(Common_11.МестоФИАСТип МН)
        {
            // Parts are joined in hierarchy order, each followed by a space. Absent parts are
            // skipped.
            String res = "";
            if (МН.Регион != null)
                res += SelectForm16.FiasProcessor.GetRegions().Where(r => r.RegionCode == МН.Регион).FirstOrDefault() + " ";
            if (МН.МуниципРайон != null)
                res += МН.МуниципРайон.Наим + " ";
            if (МН.ГородСелПоселен != null)
                res += МН.ГородСелПоселен.Наим + " ";
            if (МН.НаселенПункт != null)
                res += МН.НаселенПункт.Наим + " ";
            // For example, a region, district "Подольский" and locality "Климовск" give the region
            // text followed by "ПОДОЛЬСКИЙ КЛИМОВСК". Trim removes the final space.
            return res.ToUpper().Trim();
        }

        /// <summary>
        /// Формирование записи RecordMN
        /// </summary>
        /// <param name="rs">Строка таблицы AddressWithAnalyzeResult</param>
        /// <param name="_adrrec">Запись в RecordMN</param>
        /// <param name="errMes">Сообщение об ошибках при десериализации</param>
        /// <param name="cno">Код НО</param>
        /// <returns>Код НО</returns>
        private static CNO makeRecordMN(AddressWithAnalyzeResult rs, ref RecordMN _adrrec, ref String errMes, ref CNO cno)
        {
            AddressItem Ai = rs.AddressItem;
            // This is the deepest FIAS part left after trimming. Its id and level become the
            // record's object.
            AddressPart addressLast = Ai.GetLastPartFias();
            if (addressLast == null)
            {
                // With no usable last part the whole record is cleared, so the caller gets an
                // empty record and a message.
                _adrrec.Clear();
                errMes += " LastPartFias пустой; ";
                return cno;
            }

            // Unlike Des_New, makeRecordMN does not clear the record first. Fields it does not set
            // keep the values the caller passed in.
            _adrrec.IdObject.Value = (long)addressLast.IdObject;
            _adrrec.ObjectLvl.Value = (int)addressLast.AddressLevel;
            _adrrec.Prz_MD.Value = 2;
            //пытаемся найти кладр последнего найденного объекта
            AddressPart addressLastKladr = Ai.AddressParts.Where(r => r.AddressDetails==null?false:!String.IsNullOrEmpty(r.AddressDetails.CladrCode))
                .OrderByDescending(r => r.AddressLevel).FirstOrDefault();
            // The KLADR code comes from the deepest part that has a non-empty CladrCode, which may
            // be shallower than the last part. If no part has one, Kod_kl23 keeps its previous
            // value.
            if (addressLastKladr != null)
            {
                _adrrec.Kod_kl23.Value = CsrBaseBisnessRules.GetKladr23ByKladr(addressLastKladr.AddressDetails.CladrCode);
            }
            Ai.AddressDetails = null; // Костыль. На этой стороне не нужно.
            var Ad = Ai.AddressDetails;
            if (Ad != null)
            {
                cno.CodeFL = Ad.IfnsCodeFl;
                cno.CodeUL = Ad.IfnsCodeUl;
            }
            // All eight name fields are reset, so levels missing from the trimmed address do not
            // keep stale values from the incoming record.
            _adrrec.Region.Value = _adrrec.Region_a.Value = 
            _adrrec.MRaion.Value = _adrrec.MRaion_a.Value = 
            _adrrec.Settelment.Value = _adrrec.Settelment_a.Value = 
            _adrrec.MGorod.Value = _adrrec.MGorod_a.Value = "";
            // These explicit casts throw InvalidCastException if the part has another type. Des's
            // catch then reports the exception message.
            AddressRegionObject re1 = (AddressRegionObject)Ai.GetAddressPartByRank(RankAddressObjectMun.Region);
            if (re1 != null)
            {
                _adrrec.Region.Value = re1.Name;
                _adrrec.Region_a.Value = re1.ShortTypeName;
            }

            // Each rank is looked up on its own, so a gap in the hierarchy leaves only that pair
            // of fields empty.
            AddressObject re2 = (AddressObject)Ai.GetAddressPartByRank(RankAddressObjectMun.MunRaion);
            if (re2 != null)
            {
                _adrrec.MRaion.Value = re2.Name;
                _adrrec.MRaion_a.Value = re2.ShortTypeName;
            }

            AddressObject re3 = (AddressObject)Ai.GetAddressPartByRank(RankAddressObjectMun.Settlement);
            if (re3 != null)
            {
                _adrrec.Settelment.Value = re3.Name;
                _adrrec.Settelment_a.Value = re3.ShortTypeName;
            }

            AddressObject re4 = (AddressObject)Ai.GetAddressPartByRank(RankAddressObjectMun.City);
            if (re4 != null)
            {
                _adrrec.MGorod.Value = re4.Name;
                _adrrec.MGorod_a.Value = re4.ShortTypeName;
            }

            // This is the same CNO the caller passed by ref, and Des discards the returned value.
            return cno;
        }
    }
}
