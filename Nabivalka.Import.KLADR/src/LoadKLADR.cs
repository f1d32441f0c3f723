/*
 * Loads a KLADR address classifier from a folder of DBF files (socrbase.dbf, kladr.dbf and
 * street.dbf, read with FastDBF) into the OLE DB tables TABBR, RG, DS, CT, CN and ST, using the
 * connection and transaction held in _con and _trans. Load runs the steps in a fixed order:
 * abbreviations first, filled either from socrbase.dbf or from the existing TABBR table, then
 * kladr.dbf objects, then streets. The object and street steps look up each row's abbreviation in
 * the shared SocrDict to get its IDA, so they depend on that first step. Each step clears its
 * target tables before inserting and reports progress through OnLoadEvent. A failure on one object
 * or street row is counted and logged, and the row is skipped; a DBF read failure or an
 * abbreviation error ends the whole load.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using SocialExplorer.IO.FastDBF;

namespace Nabivalka.Import.KLADR
{
    /// <summary>
    /// KLADR loader built on LoadKladrBase; the abbreviation dictionary is the only state it adds,
    /// and it lives as long as the instance.
    /// </summary>
    public class LoadKLADR : LoadKladrBase
    {
        /// <summary>
        /// In-memory abbreviation list, filled by LoadSocr or LoadTabbr and searched by level to
        /// find the IDA for each object and street row.
        /// </summary>
        private readonly SocrDict _socrDict;

        public LoadKLADR()
        {
            _socrDict = new SocrDict();
        }

        /// <summary>
        /// Returns true when all three steps finish and false with the exception message in error
        /// otherwise; per-row failures do not make it return false. An empty reglist means every
        /// region is loaded; add switches to keeping TABBR and deleting only the listed regions'
        /// rows. loadoktmno is accepted but not read here.
        /// </summary>
        public override bool Load(string path, out string error, bool ignorelevel = true, string reglist = "", bool loadinvalid = false, bool add = false, bool loadoktmno = false)
        {
            error = "";
            _ignoreLevel = ignorelevel;
            _loadinvalid = loadinvalid;
            // For example "77;50" becomes { "77", "50" }; null stands for "all regions" in
            // IsLoadRegion and ClearTable.
            _regions = reglist != "" ? reglist.Split(';') : null;
            _add = add;
            // The good and bad counters are reset so that the totals logged at the end cover only
            // this call.
            _kladrres.Clear();
            _streetres.Clear();

            WriteLog("Начало загрузки КЛАДР" + (_regions == null ? "" : "(" + reglist + ")"), true);
            try
            {
                // In add mode TABBR is kept as it is and only read into the dictionary; otherwise
                // it is emptied and refilled from socrbase.dbf.
                if (_add)
                {
                    LoadTabbr();
                }
                else
                {
                    LoadSocr(String.Format("{0}//socrbase.dbf", path));
                }

                // The DBF file names are fixed; path must be the folder that holds them, and a
                // missing file raises an exception that is handled by the catch below.
                LoadKladr(String.Format("{0}//kladr.dbf", path));
                LoadStreet(String.Format("{0}//street.dbf", path));
                WriteLog("Загрузка КЛАДР успешно завершена", true);
                WriteLog("Итого (загружено/не загружено):", false);
                WriteLog(String.Format("Объектов таблицы КЛАДР:{0}/{1}", _kladrres.Goodcount.ToString(), _kladrres.Badcount.ToString()), false);
                WriteLog(String.Format("Улиц:{0}/{1}", _streetres.Goodcount.ToString(), _streetres.Badcount.ToString()), false);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception that leaves a step ends up here, including a failed DBF read or a
                // missing column in socrbase.dbf; rows already inserted are not removed by this
                // method.
                error = ex.Message;
                WriteLog("Загрузка КЛАДР завершена с критической ошибкой:" + error, true);
                return false;
            }
        }

        /// <summary>
        /// Reads kladr.dbf row by row and sends each row to the RG, DS, CT or CN table according to
        /// the level GetAdrObjectType derives from its CODE.
        /// </summary>
        private void LoadKladr(string dbfpath)
        {
            var dbfFile = new DbfFile();
            dbfFile.Open(dbfpath, FileMode.Open);
            // One struct is reused for every row; the fields set below are overwritten each time,
            // while CodeAo and IdArea are never assigned and so are written to RG as 0.
            KladrType record = new KladrType();

            // All four object tables are emptied (or, in add mode with a region list, only the
            // listed regions' rows) before any row is read, so a failure later in this method
            // leaves them partly filled.
            ClearTable(_con, _trans, "RG");
            ClearTable(_con, _trans, "DS");
            ClearTable(_con, _trans, "CT");
            ClearTable(_con, _trans, "CN");

            try
            {
                var rec = new DbfRecord(dbfFile.Header);
                // GetStep sets how many rows pass between progress events; the modulo check at the
                // end of the loop uses it.
                var t = GetStep(Convert.ToInt32(dbfFile.Header.RecordCount));
                for (var i = 0; i < dbfFile.Header.RecordCount; ++i)
                {
                    // This throw is outside the per-row try, so a read error stops the whole file
                    // instead of being counted as a bad row.
                    if (!dbfFile.Read(i, rec))
                        throw new Exception(String.Format("Ошибка чтения записи #{0} в KLADR.DBF", i.ToString()));

                    // Set before the switch so that the catch can name the object type in its log
                    // line; if the failure happens earlier it logs Unknown.
                    var loadedType = TAddrObjectType.Unknown;
                    try
                    {
                        record.Name = rec[rec.FindColumn("NAME")].Trim();
                        record.Socr = rec[rec.FindColumn("SOCR")].Trim();
                        record.Code = rec[rec.FindColumn("CODE")].Trim();
                        record.Idx = rec[rec.FindColumn("INDEX")].Trim();
                        record.Gninmb = rec[rec.FindColumn("GNINMB")].Trim();
                        record.Uno = rec[rec.FindColumn("UNO")].Trim();
                        record.Ocatd = rec[rec.FindColumn("OCATD")].Trim();
                        record.Status = rec[rec.FindColumn("STATUS")].Trim();

                        // Rows that fail the actuality or region filter are skipped silently and
                        // count as neither good nor bad.
                        if (IsActualCode(record.Code) || _loadinvalid)
                        {
                            if (IsLoadRegion(record.Code))
                            {
                                loadedType = GetAdrObjectType(record.Code);
                                switch (loadedType)
                                {
                                    case TAddrObjectType.Region:
                                        // The level passed to Search matches the enum value of the
                                        // object type: 1 for Region through 4 for NasPunkt, and 5
                                        // is used for streets. The last argument tells Search
                                        // whether the code is actual; a result of -1 means no
                                        // abbreviation matched.
                                        record.Ida = _socrDict.Search(record.Socr, 1, _ignoreLevel, IsActualCode(record.Code));
                                        if (record.Ida == -1)
                                        {
                                            throw new Exception(String.Format("Сокращение \"{0}\" для объекта типа \"{1}\" не найдено", record.Socr, GetAdrTypeName(loadedType)));
                                        }
                                        InsertRegion(record, _con, _trans);
                                        break;
                                    case TAddrObjectType.Raion:
                                        record.Ida = _socrDict.Search(record.Socr, 2, _ignoreLevel, IsActualCode(record.Code));
                                        if (record.Ida == -1)
                                        {
                                            throw new Exception(String.Format("Сокращение \"{0}\" для объекта типа \"{1}\" не найдено", record.Socr, GetAdrTypeName(loadedType)));
                                        }
                                        InsertRaion(record, _con, _trans);
                                        break;
                                    case TAddrObjectType.City:
                                        record.Ida = _socrDict.Search(record.Socr, 3, _ignoreLevel, IsActualCode(record.Code));
                                        if (record.Ida == -1)
                                        {
                                            throw new Exception(String.Format("Сокращение \"{0}\" для объекта типа \"{1}\" не найдено", record.Socr, GetAdrTypeName(loadedType)));
                                        }
                                        InsertCity(record, _con, _trans);
                                        break;
                                    case TAddrObjectType.NasPunkt:
                                        record.Ida = _socrDict.Search(record.Socr, 4, _ignoreLevel, IsActualCode(record.Code));
                                        if (record.Ida == -1)
                                        {
                                            throw new Exception(String.Format("Сокращение \"{0}\" для объекта типа \"{1}\" не найдено", record.Socr, GetAdrTypeName(loadedType)));
                                        }
                                        InsertNasPunkt(record, _con, _trans);
                                        break;
                                    default:
                                        // A code that GetAdrObjectType does not map to levels 1 to
                                        // 4 is treated as a bad row, not skipped.
                                        throw new Exception(String.Format("Объект с кодом \"{0}\" не распознан", record.Code));
                                }
                                // Reached only after a successful insert.
                                _kladrres.Goodcount++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Insert errors from the database and abbreviation misses both land here;
                        // the loop then goes on with the next row.
                        _kladrres.Badcount++;
                        WriteLog(String.Format("Ошибка загрузки объекта КЛАДР \"{0}\" c кодом {1}:{2}", GetAdrTypeName(loadedType), record.Code, ex.Message), false);
                    }
                    // Progress uses the zero-based row index, so the first event reports 0 of
                    // RecordCount.
                    if (i % t == 0)
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbfFile.Header.RecordCount), "Загрузка kladr.dbf"));
                }
            }
            finally
            {
                dbfFile.Close();
            }
        }

        /// <summary>
        /// Reads street.dbf into ST in the same way as LoadKladr, with all rows treated as level 5.
        /// </summary>
        private void LoadStreet(string dbfpath)
        {
            var dbfFile = new DbfFile();
            dbfFile.Open(dbfpath, FileMode.Open);
            KladrType record = new KladrType();

            ClearTable(_con, _trans, "ST");
            try
            {
                var rec = new DbfRecord(dbfFile.Header);
                var t = GetStep(Convert.ToInt32(dbfFile.Header.RecordCount));
                for (var i = 0; i < dbfFile.Header.RecordCount; ++i)
                {
                    if (!dbfFile.Read(i, rec))
                        throw new Exception(String.Format("Ошибка чтения записи #{0} в STREET.DBF", i.ToString()));

                    try
                    {
                        record.Name = rec[rec.FindColumn("NAME")].Trim();
                        record.Socr = rec[rec.FindColumn("SOCR")].Trim();
                        record.Code = rec[rec.FindColumn("CODE")].Trim();
                        record.Idx = rec[rec.FindColumn("INDEX")].Trim();
                        record.Gninmb = rec[rec.FindColumn("GNINMB")].Trim();
                        record.Uno = rec[rec.FindColumn("UNO")].Trim();
                        record.Ocatd = rec[rec.FindColumn("OCATD")].Trim();
                        // The abbreviation lookup runs for every row, before the filters, but a -1
                        // result is only treated as an error for rows that pass both filters.
                        record.Ida = _socrDict.Search(record.Socr, 5, _ignoreLevel, IsActualCode(record.Code));
                        // Holds the raw CODE; InsertStreet writes KOD_KL23 from GetKodKl23(Code)
                        // and does not use this field.
                        record.KodKl23 = rec[rec.FindColumn("CODE")].Trim();

                        // Same filters as in LoadKladr: non-actual codes pass only when
                        // _loadinvalid is set, and the region must be in the list if there is one.
                        if (IsActualCode(record.Code) || _loadinvalid)
                        {
                            if (IsLoadRegion(record.Code))
                            {
                                if (record.Ida == -1)
                                {
                                    throw new Exception(String.Format("Сокращение \"{0}\" для объекта типа \"Улица\" не найдено", record.Socr));
                                }
                                InsertStreet(record, _con, _trans);
                                _streetres.Goodcount++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _streetres.Badcount++;
                        WriteLog(String.Format("Ошибка загрузки улицы c кодом {0}:{1}", record.Code, ex.Message), false);
                    }
                    if (i % t == 0)
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbfFile.Header.RecordCount), "Загрузка street.dbf"));
                }
            }
            finally
            {
                dbfFile.Close();
            }
        }

        /// <summary>
        /// Fills both the in-memory dictionary and TABBR from socrbase.dbf. There is no per-row
        /// catch, so a non-numeric LEVEL or KOD_T_ST throws and ends the whole Load call.
        /// </summary>
        private void LoadSocr(string dbfpath)
        {
            var dbfFile = new DbfFile();
            dbfFile.Open(dbfpath, FileMode.Open);
            SocrType socr = new SocrType();

            ClearTable(_con, _trans, "TABBR");

            try
            {
                var rec = new DbfRecord(dbfFile.Header);
                var t = GetStep(Convert.ToInt32(dbfFile.Header.RecordCount));
                for (var i = 0; i < dbfFile.Header.RecordCount; ++i)
                {
                    // Unlike the other two readers, a failed read here ends the loop quietly and
                    // keeps the abbreviations read so far.
                    if (!dbfFile.Read(i, rec))
                        break;
                    socr.Lvl = Convert.ToInt32(rec[rec.FindColumn("LEVEL")].Trim());
                    socr.SName = rec[rec.FindColumn("SCNAME")].Trim();
                    socr.FName = rec[rec.FindColumn("SOCRNAME")].Trim();
                    socr.Kodtst = rec[rec.FindColumn("KOD_T_ST")].Trim();
                    // The IDA is the numeric value of KOD_T_ST, so an entry read here gets the
                    // same Ida as it gets when read back from TABBR by LoadTabbr.
                    socr.Ida = Convert.ToInt32(socr.Kodtst);
                    // SocrType is a struct, so each Add stores a copy and reusing socr on the next
                    // row does not change entries already added.
                    _socrDict.Items.Add(socr);
                    InsertSocr(socr, _con, _trans);
                    if (i % t == 0)
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbfFile.Header.RecordCount), "Загрузка сокращений"));
                }
            }
            finally
            {
                dbfFile.Close();
            }
        }

        /// <summary>
        /// Add-mode source of abbreviations: reads the rows already in TABBR into the dictionary
        /// without writing anything.
        /// </summary>
        private void LoadTabbr()
        {
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM TABBR", _con, _trans);

            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr == null) return;

            var socr = new SocrType();
            while (dr.Read())
            {
                // Columns are read by position, so this relies on the table's column order being
                // IDA, LVL, SNAME, FNAME, KOD_T_ST, the same order InsertSocr writes.
                socr.Ida = Convert.ToInt32(dr[0]);
                socr.Lvl = Convert.ToInt32(dr[1]);
                socr.SName = dr[2].ToString();
                socr.FName = dr[3].ToString();
                socr.Kodtst = dr[4].ToString();
                _socrDict.Items.Add(socr);
            }
            dr.Close();
        }

        /// <summary>
        /// Builds a query filtered by SNAME and LVL and returns the integer ExecuteNonQuery gives,
        /// widened to long.
        /// </summary>
        private long GetIda(string sname, int lvl, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand("SELECT IDA FROM TABBR WHERE SNAME=@SNAME AND LVL=@LVL", con, trans);
            cmd.Parameters.Add(new OleDbParameter("@SNAME", sname));
            cmd.Parameters.Add(new OleDbParameter("@LVL", lvl));
            int result = cmd.ExecuteNonQuery();
            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Takes the last two characters of the code as a number; for "7720000000000" that is "00",
        /// giving 0. A code that is shorter than two characters or ends in non-digits throws.
        /// </summary>
        private int GetActCode(string code)
        {
            return Convert.ToInt32(code.Substring(code.Length - 2, 2));
        }

        /// <summary>
        /// In add mode with a region list, only rows whose CODE begins with a listed region are
        /// deleted. For example, "77;50" gives "DELETE FROM CT WHERE LEFT(CODE,2) IN ('77','50')".
        /// Entries that are not all digits are dropped from the IN list.
        /// </summary>
        protected override void ClearTable(OleDbConnection con, OleDbTransaction trans, string tablename)
        {
            // Without add mode or without a region list the whole table is emptied.
            string sql = string.Format("DELETE FROM {0}", tablename);
            var idfield = GetIdFieldByTable(tablename);
            if (_add && _regions != null && idfield != "")
            {
                // The region list is joined into quoted, comma-separated literals; the column name
                // comes from GetIdFieldByTable.
                sql = string.Format("{0} WHERE LEFT({1},2) IN ({2})", sql, idfield, _regions.Where(s => s.All(char.IsDigit)).Aggregate("", (current, s) => current == "" ? "'" + s + "'" : current + ",'" + s + "'"));
            }
            OleDbCommand cmd = new OleDbCommand(sql, con, trans);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one SproType into SPRO1. Empty Datan, Datadok and Datak strings become DBNull,
        /// except DTEND, which gets a fixed date instead. DTSTART and DATAN are both taken from
        /// Datan. CODE, KV and IDTABL are written as 0 and the file columns as empty strings, and
        /// Reg must parse as an integer or the insert throws.
        /// </summary>
        private void InsertSpro(SproType spro, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO SPRO1 (IDSPRO, DTSTART, DTEND, SONO, NOMR, KOD, " +
                                                "REG, VID, FUNK, SOUN, NAIM, NAIMK, ADRES, KLADR, TEL, EMAIL, CITE, KODV, NAIMV, " +
                                                "ADRESV, VIDDOK, ORGAN, NOMDOK, DATADOK, COMENT, DATAN, DATAK, CODE, KV, FILE_ID, FILE_ZAP, IDTABL) VALUES " +
                                                "(@IDSPRO, @DTSTART, @DTEND, @SONO, @NOMR, @KOD, @REG, @VID, @FUNK, @SOUN, @NAIM, @NAIMK, @ADRES, @KLADR, @TEL, @EMAIL, @CITE, " +
                                                "@KODV, @NAIMV, @ADRESV, @VIDDOK, @ORGAN, @NOMDOK, @DATADOK, @COMENT, @DATAN, @DATAK, @CODE, @KV, @FILE_ID, @FILE_ZAP, @IDTABL)", con, trans);
            cmd.Parameters.Add(new OleDbParameter("@IDSPRO", spro.Sono));
            cmd.Parameters.Add((String.IsNullOrEmpty(spro.Datan) ? new OleDbParameter("@DTSTART", DBNull.Value) : new OleDbParameter("@DTSTART", spro.Datan)));
            cmd.Parameters.Add((String.IsNullOrEmpty(spro.Datak) ? new OleDbParameter("@DTEND", new DateTime(3002, 1, 1)) : new OleDbParameter("@DTEND", spro.Datak)));
            cmd.Parameters.Add(new OleDbParameter("@SONO", spro.Sono));
            cmd.Parameters.Add(new OleDbParameter("@NOMR", spro.Nomr));
            cmd.Parameters.Add(new OleDbParameter("@KOD", spro.Kod));
            cmd.Parameters.Add(CreateOleDBParameter("@REG", OleDbType.Numeric, 2, Convert.ToInt32(spro.Reg)));
            cmd.Parameters.Add(new OleDbParameter("@VID", spro.Vid));
            cmd.Parameters.Add(new OleDbParameter("@FUNK", spro.Funk));
            cmd.Parameters.Add(new OleDbParameter("@SOUN", spro.Soun));
            cmd.Parameters.Add(new OleDbParameter("@NAIM", spro.Naim));
            cmd.Parameters.Add(new OleDbParameter("@NAIMK", spro.Naimk));
            cmd.Parameters.Add(new OleDbParameter("@ADRES", spro.Adres));
            cmd.Parameters.Add(new OleDbParameter("@KLADR", spro.Kladr));
            cmd.Parameters.Add(new OleDbParameter("@TEL", spro.Tel));
            cmd.Parameters.Add(new OleDbParameter("@EMAIL", spro.Email));
            cmd.Parameters.Add(new OleDbParameter("@CITE", spro.Cite));
            cmd.Parameters.Add(new OleDbParameter("@KODV", spro.Kodv));
            cmd.Parameters.Add(new OleDbParameter("@NAIMV", spro.Naimv));
            cmd.Parameters.Add(new OleDbParameter("@ADRESV", spro.Adresv));
            cmd.Parameters.Add(new OleDbParameter("@VIDDOK", spro.Viddok));
            cmd.Parameters.Add(new OleDbParameter("@ORGAN", spro.Organ));
            cmd.Parameters.Add(new OleDbParameter("@NOMDOK", spro.Nomdok));
            cmd.Parameters.Add((String.IsNullOrEmpty(spro.Datadok) ? new OleDbParameter("@DATADOK", DBNull.Value) : new OleDbParameter("@DATADOK", spro.Datadok)));
            cmd.Parameters.Add(new OleDbParameter("@COMENT", spro.Coment));
            cmd.Parameters.Add((String.IsNullOrEmpty(spro.Datan) ? new OleDbParameter("@DATAN", DBNull.Value) : new OleDbParameter("@DATAN", spro.Datan)));
            cmd.Parameters.Add((String.IsNullOrEmpty(spro.Datak) ? new OleDbParameter("@DATAK", DBNull.Value) : new OleDbParameter("@DATAK", spro.Datak)));
            cmd.Parameters.Add(CreateOleDBParameter("@CODE", OleDbType.Numeric, 2, 0));
            cmd.Parameters.Add(CreateOleDBParameter("@KV", OleDbType.Numeric, 5, 0));
            cmd.Parameters.Add(new OleDbParameter("@FILE_ID", ""));
            cmd.Parameters.Add(new OleDbParameter("@FILE_ZAP", ""));
            cmd.Parameters.Add(CreateOleDBParameter("@IDTABL", OleDbType.Numeric, 5, 0));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one region into RG. Both CODE and CODE1 get the first two characters of the
        /// code, for example "77" from "7700000000000", and ACT comes from its last two digits.
        /// </summary>
        private void InsertRegion(KladrType region, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO RG (IDR, NAME, IDA, CODE, IDX, GNINMB, OCATD, CODEAO, IDAREA, CODE1, ACT) VALUES (" +
                "@IDR, @NAME, @IDA, @CODE, @IDX, @GNINMB, @OCATD, @CODEAO, @IDAREA, @CODE1, @ACT)", con, trans);
            cmd.Parameters.Add(new OleDbParameter("@IDR", GetCode(region.Code)));
            cmd.Parameters.Add(new OleDbParameter("@NAME", region.Name));
            cmd.Parameters.Add(new OleDbParameter("@IDA", region.Ida));
            cmd.Parameters.Add(new OleDbParameter("@CODE", region.Code.Substring(0, 2)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", region.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", region.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", region.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@CODEAO", region.CodeAo));
            cmd.Parameters.Add(new OleDbParameter("@IDAREA", region.IdArea));
            cmd.Parameters.Add(new OleDbParameter("@CODE1", region.Code.Substring(0, 2)));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(region.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts one district into DS, linking it to its region through IDR, which GetParentCode
        /// derives from the district's own code.
        /// </summary>
        private void InsertRaion(KladrType raion, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO DS (IDD, IDA, IDR, NAME, " +
                "SOCR, CODE, IDX, GNINMB, OCATD, UNO, STATUS, ACT) VALUES (" +
                "@IDD, @IDA, @IDR, @NAME, @SOCR, @CODE, @IDX, @GNINMB, @OCATD, @UNO, @STATUS, @ACT)", con, trans);
            cmd.Parameters.Add(new OleDbParameter("@IDD", GetCode(raion.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDA", raion.Ida));
            cmd.Parameters.Add(new OleDbParameter("@IDR", GetParentCode(raion.Code, TAddrObjectType.Region)));
            cmd.Parameters.Add(new OleDbParameter("@NAME", raion.Name));
            cmd.Parameters.Add(new OleDbParameter("@SOCR", raion.Socr));
            cmd.Parameters.Add(new OleDbParameter("@CODE", GetShortCode(raion.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", raion.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", raion.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", raion.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@UNO", raion.Uno));
            cmd.Parameters.Add(new OleDbParameter("@STATUS", raion.Status));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(raion.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts a city into CT, linking it to its district through IDD, so the chain RG to DS to
        /// CT to CN is built from codes alone and no lookups are made.
        /// </summary>
        private void InsertCity(KladrType city, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO CT (IDC, IDA, IDD, NAME, " +
                "SOCR, CODE, IDX, GNINMB, OCATD, UNO, STATUS, ACT) VALUES (" +
                "@IDC, @IDA, @IDD, @NAME, @SOCR, @CODE, @IDX, @GNINMB, @OCATD, @UNO, @STATUS, @ACT)", con, trans);
            cmd.Parameters.Add(new OleDbParameter("@IDC", GetCode(city.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDA", city.Ida));
            cmd.Parameters.Add(new OleDbParameter("@IDD", GetParentCode(city.Code, TAddrObjectType.Raion)));
            cmd.Parameters.Add(new OleDbParameter("@NAME", city.Name));
            cmd.Parameters.Add(new OleDbParameter("@SOCR", city.Socr));
            cmd.Parameters.Add(new OleDbParameter("@CODE", GetShortCode(city.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", city.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", city.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", city.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@UNO", city.Uno));
            cmd.Parameters.Add(new OleDbParameter("@STATUS", city.Status));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(city.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts a settlement into CN, linking it to its city through IDC; it also stores the
        /// widened code from GetKodKl23.
        /// </summary>
        private void InsertNasPunkt(KladrType nasp, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO CN (IDN, IDA, IDC, NAME, SOCR, " +
                "CODE, IDX, GNINMB, UNO, OCATD, STATUS, ACT, KOD_KL23) VALUES (" +
                "@IDN, @IDA, @IDC, @NAME, @SOCR, @CODE, @IDX, @GNINMB, @UNO, @OCATD, @STATUS, @ACT, @KOD_KL23)", con, trans);
            cmd.Parameters.Add(new OleDbParameter("@IDN", GetCode(nasp.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDA", nasp.Ida));
            cmd.Parameters.Add(new OleDbParameter("@IDC", GetParentCode(nasp.Code, TAddrObjectType.City)));
            cmd.Parameters.Add(new OleDbParameter("@NAME", nasp.Name));
            cmd.Parameters.Add(new OleDbParameter("@SOCR", nasp.Socr));
            cmd.Parameters.Add(new OleDbParameter("@CODE", GetShortCode(nasp.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", nasp.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", nasp.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@UNO", nasp.Uno));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", nasp.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@STATUS", nasp.Status));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(nasp.Code)));
            cmd.Parameters.Add(new OleDbParameter("@KOD_KL23", GetKodKl23(nasp.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts a street into ST. IDN is always written as an empty string, so the street is not
        /// linked to a settlement row here.
        /// </summary>
        private void InsertStreet(KladrType street, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO ST (IDS, IDA, IDN, NAME, SOCR, " +
                "CODE, IDX, GNINMB, UNO, OCATD, ACT, KOD_KL23) VALUES (" +
                "@IDS, @IDA, @IDN, @NAME, @SOCR, @CODE, @IDX, @GNINMB, @UNO, @OCATD, @ACT, @KOD_KL23)", con, trans);
            cmd.Parameters.Add(new OleDbParameter("@IDS", StrToCode(street.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDA", street.Ida));
            cmd.Parameters.Add(new OleDbParameter("@IDN", ""));
            cmd.Parameters.Add(new OleDbParameter("@NAME", street.Name));
            cmd.Parameters.Add(new OleDbParameter("@SOCR", street.Socr));
            cmd.Parameters.Add(new OleDbParameter("@CODE", GetShortCode(street.Code)));
            cmd.Parameters.Add(new OleDbParameter("@IDX", street.Idx));
            cmd.Parameters.Add(new OleDbParameter("@GNINMB", street.Gninmb));
            cmd.Parameters.Add(new OleDbParameter("@UNO", street.Uno));
            cmd.Parameters.Add(new OleDbParameter("@OCATD", street.Ocatd));
            cmd.Parameters.Add(new OleDbParameter("@ACT", GetActCode(street.Code)));
            cmd.Parameters.Add(new OleDbParameter("@KOD_KL23", GetKodKl23(street.Code)));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Writes one abbreviation to TABBR. IDA is KOD_T_ST parsed as an integer, and LVL is
        /// stored as text.
        /// </summary>
        private void InsertSocr(SocrType socr, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand("INSERT INTO TABBR (IDA, LVL, SNAME, FNAME, KOD_T_ST) VALUES " +
                "(@IDA, @LVL, @SNAME, @FNAME, @KOD_T_ST)", con, trans);
            cmd.Parameters.Add(CreateOleDBParameter("@IDA", OleDbType.Numeric, Convert.ToInt32(socr.Kodtst), 3, 0));
            cmd.Parameters.Add(CreateOleDBParameter("@LVL", OleDbType.VarChar, 5, Convert.ToString(socr.Lvl)));
            cmd.Parameters.Add(CreateOleDBParameter("@SNAME", OleDbType.VarChar, 10, socr.SName));
            cmd.Parameters.Add(CreateOleDBParameter("@FNAME", OleDbType.VarChar, 29, socr.FName));
            cmd.Parameters.Add(CreateOleDBParameter("@KOD_T_ST", OleDbType.VarChar, 3, socr.Kodtst));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs a statement without parameters in the current transaction and ignores the row
        /// count.
        /// </summary>
        private void ExecuteCommand(string commandtext, OleDbConnection con, OleDbTransaction trans)
        {
            OleDbCommand cmd = new OleDbCommand(commandtext, con, trans);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// These three helpers format the same five abbreviation values as SQL literals, in the
        /// shape of a full INSERT, a VALUES tuple and a SELECT of one row.
        /// </summary>
        private string GetInsertSocrCommandText(SocrType socr)
        {
            return String.Format("INSERT INTO TABBR (IDA, LVL, SNAME, FNAME, KOD_T_ST) VALUES " +
                "({0}, '{1}', '{2}', '{3}', '{4}');", socr.Kodtst, Convert.ToString(socr.Lvl), socr.SName, socr.FName, socr.Kodtst);
        }

        private string GetInsertSocrCommandArgs(SocrType socr)
        {
            return String.Format("({0}, '{1}', '{2}', '{3}', '{4}')", socr.Kodtst, Convert.ToString(socr.Lvl), socr.SName, socr.FName, socr.Kodtst);
        }

        private string GetInsertSocrCommandArgs2(SocrType socr)
        {
            return String.Format("SELECT TOP 1 {0} AS IDA, '{1} AS LVL', '{2}' AS SNAME, '{3}' AS FNAME, '{4}' AS KOD_T_ST FROM RG", socr.Kodtst, Convert.ToString(socr.Lvl), socr.SName, socr.FName, socr.Kodtst);
        }

        /// <summary>
        /// Encodes the text to bytes with code page 866 and decodes those bytes with code page
        /// 1251, so each character is reread as the character with the same byte in the other code
        /// page.
        /// </summary>
        private string AsciiToAnsi(string ascii)
        {
            Byte[] bDOS = Encoding.GetEncoding(866).GetBytes(ascii);
            return Encoding.GetEncoding(1251).GetString(bDOS);
        }
        /// <summary>
        /// Reads the single byte at offset 29 of the DBF header, the language driver byte in the
        /// dBASE header layout; the file is opened read-only with read sharing.
        /// </summary>
        private byte GetDbfCodepage(string fileName)
        {
            byte result;
            using (var fs = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                fs.Seek(29, SeekOrigin.Begin);
                result = Convert.ToByte(fs.ReadByte());
            }
            return result;
        }

        /// <summary>
        /// True only when the header byte equals 201.
        /// </summary>
        private bool IsAnsiDbf(string dbf)
        {
            int codepage = Convert.ToInt32(GetDbfCodepage(dbf));
            return (codepage == 201);
        }

        /// <summary>
        /// Widens a code by inserting zero blocks. Codes under 11 characters come back unchanged.
        /// From 11 to 14 characters the result is the first 8 characters, "0000", then characters 8
        /// to 10: "7720000012300" becomes "772000000000123" (15 characters), and anything after the
        /// eleventh character is dropped. Codes of 15 or more characters get a further "0000" and
        /// characters 11 to 14, giving 23 characters.
        /// </summary>
        private string GetKodKl23(string code)
        {
            if (code.Length < 11) return code;
            if (code.Length < 15)
            {
                return code.Substring(0, 8) + "0000" + code.Substring(8, 3);
            }
            return code.Substring(0, 8) + "0000" + code.Substring(8, 3) + "0000" + code.Substring(11, 4);
        }

        /// <summary>
        /// Every table is cleared by its CODE column, whatever the table name.
        /// </summary>
        private string GetIdFieldByTable(string tablename)
        {
            return "CODE";
        }
    }
}
