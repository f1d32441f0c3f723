/*
 * Refills Access tables from KLADR dBase files. Load sets the run options and resets the counters,
 * then reads kladr.dbf, plan.dbf, street.dbf and, on request, oktmonm.dbf in that order. Each
 * loader first clears its target tables and then walks every record, trimming it into one reused
 * KladrTypeN, filtering it and writing it with a parameterized INSERT on the connection and
 * transaction kept by LoadKladrBase. A failure on one record is counted and logged and the loop
 * goes on, while a failure to open or read a file ends the whole load, which Load reports through
 * its error output. Progress is raised through OnLoadEvent every step records.
 */
#region
using System;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using SocialExplorer.IO.FastDBF;
#endregion

namespace Nabivalka.Import.KLADR
{
    public class LoadKLADRN : LoadKladrBase
    {
        /// <summary>
        /// These are the per-run totals for plan.dbf and oktmonm.dbf; the kladr and street totals
        /// are base-class fields. Load clears all four, so figures never carry over between calls.
        /// </summary>
        protected readonly InfoLoadItem _planres;
        protected readonly InfoLoadItem _oktmores;

        /// <summary>
        /// The counters are created once and reused by every Load call.
        /// </summary>
        public LoadKLADRN()
        {
            _planres = new InfoLoadItem();
            _oktmores = new InfoLoadItem();
        }

        #region ILoadKLADR

        /// <summary>
        /// Returns true once every requested file has been processed, even if some records failed,
        /// since those only show in the counters and the log. Returns false, with the exception
        /// message in error, when a loader throws.
        /// </summary>
        public override bool Load(string path, out string error, bool ignorelevel = true, string reglist = "",
                                  bool loadinvalid = false, bool add = false, bool loadoktmo = false)
        {
            error = "";

            // These options are stored in base-class fields that ClearTable and the loaders read,
            // so they must be set before any loader runs.
            _ignoreLevel = ignorelevel;
            _loadinvalid = loadinvalid;
            // reglist is split on ';' without trimming, so "01;77" gives {"01","77"}, and an empty
            // string means all regions. A null reglist reaches Split and throws here, outside the
            // try, so it is not reported through error.
            _regions = reglist != "" ? reglist.Split(';') : null;
            _add = add;
            _loadoktmo = loadoktmo;

            _kladrres.Clear();
            _streetres.Clear();
            _planres.Clear();
            _oktmores.Clear();

            WriteLog("Начало загрузки КЛАДР" + (_regions == null ? "" : "(" + reglist + ")"), true);

            try
            {
                // The order fixes when each table group is cleared and refilled. An exception in
                // one loader skips every loader after it, and their tables are left as they were.
                LoadKladr($"{path}//kladr.dbf");
                LoadPlan($"{path}//plan.dbf");
                LoadStreet($"{path}//street.dbf");
                if (loadoktmo)
                {
                    LoadOKTMO($"{path}//oktmonm.dbf");
                }

                // Totals are written only on success. The OKTMO line is printed even when that
                // file was skipped, and then it reads 0/0 after the reset above.
                WriteLog("Загрузка КЛАДР успешно завершена", true);
                WriteLog("Итого (загружено/не загружено):", false);
                WriteLog($"Объектов таблицы КЛАДР:{_kladrres.Goodcount}/{_kladrres.Badcount}", false);
                WriteLog($"Объектов таблицы ПЛАН:{_planres.Goodcount}/{_planres.Badcount}", false);
                WriteLog($"Улиц:{_streetres.Goodcount}/{_streetres.Badcount}", false);
                WriteLog($"OKTMO:{_oktmores.Goodcount}/{_oktmores.Badcount}", false);
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                WriteLog("Загрузка КЛАДР завершена с критической ошибкой:" + error, true);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Fills the four level tables KLN_RG, KLN_RN, KLN_CT and KLN_CN from one file. The target
        /// table for each record is chosen from the type that GetAdrObjectType derives from its
        /// code.
        /// </summary>
        private void LoadKladr(string dbfpath)
        {
            var dbf = new DbfFile();
            // Open runs before the try, so a missing file throws straight to Load and the finally
            // is never reached.
            dbf.Open(dbfpath, FileMode.Open);

            var entry = new KladrTypeN();

            // The tables are cleared before any record is read. With add and a region list, only
            // those regions' rows are removed (see ClearTable).
            ClearTable(_con, _trans, "KLN_RG");
            ClearTable(_con, _trans, "KLN_RN");
            ClearTable(_con, _trans, "KLN_CT");
            ClearTable(_con, _trans, "KLN_CN");

            try
            {
                var dbfrec = new DbfRecord(dbf.Header);

                // GetStep sets how often progress is raised. With a step of 1000, events fire at
                // records 0, 1000, 2000 and so on, so the last event may report an index below
                // RecordCount.
                int step = GetStep(Convert.ToInt32(dbf.Header.RecordCount));
                for (int i = 0; i < dbf.Header.RecordCount; i++)
                {
                    // A record that can't be read is not a per-record error: the exception passes
                    // the inner catch and aborts the whole load.
                    if (!dbf.Read(i, dbfrec))
                    {
                        throw new Exception(string.Format("Ошибка чтения записи #{0} в KLADR.DBF", i));
                    }

                    // The type is reset to Unknown for every record, so the error log names
                    // Unknown when a failure happens before the type is resolved.
                    TAddrObjectType objecttype = TAddrObjectType.Unknown;
                    try
                    {
                        // entry is shared across iterations, and every field the inserts use is
                        // overwritten here before it is written out.
                        entry.Name = dbfrec[dbfrec.FindColumn("NAME")].Trim();
                        entry.Socr = dbfrec[dbfrec.FindColumn("SOCR")].Trim();
                        entry.Code = dbfrec[dbfrec.FindColumn("CODE")].Trim();
                        entry.Index = dbfrec[dbfrec.FindColumn("INDEX")].Trim();
                        entry.Uno = dbfrec[dbfrec.FindColumn("UNO")].Trim();
                        entry.Ocatd = dbfrec[dbfrec.FindColumn("OCATD")].Trim();
                        entry.Status = dbfrec[dbfrec.FindColumn("STATUS")].Trim();
                        entry.Oktmo = dbfrec[dbfrec.FindColumn("OKTMO")].Trim();
                        entry.IfnsFl = dbfrec[dbfrec.FindColumn("IFNSFL")].Trim();
                        entry.UnoFl = dbfrec[dbfrec.FindColumn("UNOFL")].Trim();
                        entry.DivType = dbfrec[dbfrec.FindColumn("DIVTYPE")].Trim();
                        entry.Gninmb = dbfrec[dbfrec.FindColumn("GNINMB")].Trim();

                        //пропускаем неактуальные
                        if (this.IsActualCode(entry.Code) || _loadinvalid)
                        {
                            // A record skipped as non-actual or outside the chosen regions counts
                            // toward neither total. IsActualCode still runs even when invalid
                            // records are allowed, because it is evaluated before _loadinvalid.
                            if (IsLoadRegion(entry.Code))
                            {
                                objecttype = GetAdrObjectType(entry.Code);
                                switch (objecttype)
                                {
                                    case TAddrObjectType.Region:
                                        InsertRegion(entry, _con, _trans);
                                        break;
                                    case TAddrObjectType.Raion:
                                        InsertRaion(entry, _con, _trans);
                                        break;
                                    case TAddrObjectType.City:
                                        InsertCity(entry, _con, _trans);
                                        break;
                                    case TAddrObjectType.NasPunkt:
                                        InsertNasPunkt(entry, _con, _trans);
                                        break;
                                    default:
                                        // An unrecognised type throws, so the record is counted as
                                        // bad and logged instead of being dropped without trace.
                                        throw new Exception(string.Format("Объект с кодом \"{0}\" не распознан", entry.Code));
                                }
                                // This is reached only after the insert returned, so an insert
                                // that throws adds to Badcount instead.
                                _kladrres.Goodcount++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _kladrres.Badcount++;
                        WriteLog(string.Format("Ошибка загрузки объекта КЛАДР \"{0}\" c кодом {1}:{2}",
                                               GetAdrTypeName(objecttype), entry.Code, ex.Message), false);
                    }

                    if (i%step == 0)
                    {
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbf.Header.RecordCount), "Загрузка kladr.dbf"));
                    }
                }
            }
            finally
            {
                // The file is closed both after a full pass and when a read error aborts the loop.
                dbf.Close();
            }
        }

        /// <summary>
        /// Copies plan.dbf into KLN_PLAN and also reads PLAN1. Unlike the kladr and street loaders,
        /// it applies no actuality check, so only the region filter decides which records are
        /// inserted.
        /// </summary>
        private void LoadPlan(string dbfpath)
        {
            var dbf = new DbfFile();
            dbf.Open(dbfpath, FileMode.Open);

            var entry = new KladrTypeN();

            ClearTable(_con, _trans, "KLN_PLAN");

            try
            {
                var dbfrec = new DbfRecord(dbf.Header);

                int step = GetStep(Convert.ToInt32(dbf.Header.RecordCount));
                for (int i = 0; i < dbf.Header.RecordCount; i++)
                {
                    if (!dbf.Read(i, dbfrec))
                    {
                        throw new Exception(string.Format("Ошибка чтения записи #{0} в PLAN.DBF", i));
                    }

                    try
                    {
                        entry.Name = dbfrec[dbfrec.FindColumn("NAME")].Trim();
                        entry.Socr = dbfrec[dbfrec.FindColumn("SOCR")].Trim();
                        entry.Code = dbfrec[dbfrec.FindColumn("CODE")].Trim();
                        entry.Index = dbfrec[dbfrec.FindColumn("INDEX")].Trim();
                        entry.Uno = dbfrec[dbfrec.FindColumn("UNO")].Trim();
                        entry.Ocatd = dbfrec[dbfrec.FindColumn("OCATD")].Trim();
                        entry.Status = dbfrec[dbfrec.FindColumn("STATUS")].Trim();
                        entry.Oktmo = dbfrec[dbfrec.FindColumn("OKTMO")].Trim();
                        entry.IfnsFl = dbfrec[dbfrec.FindColumn("IFNSFL")].Trim();
                        entry.UnoFl = dbfrec[dbfrec.FindColumn("UNOFL")].Trim();
                        entry.Plan1 = dbfrec[dbfrec.FindColumn("PLAN1")].Trim();
                        entry.DivType = dbfrec[dbfrec.FindColumn("DIVTYPE")].Trim();
                        entry.Gninmb = dbfrec[dbfrec.FindColumn("GNINMB")].Trim();

                        if (IsLoadRegion(entry.Code))
                        {
                            InsertPlan(entry, _con, _trans);
                            _planres.Goodcount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        _planres.Badcount++;
                        WriteLog(string.Format("Ошибка загрузки записи в таблице PLAN с кодом {0}:{1}", entry.Code, ex.Message), false);
                    }

                    if (i%step == 0)
                    {
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbf.Header.RecordCount), "Загрузка plan.dbf"));
                    }
                }
            }
            finally
            {
                dbf.Close();
            }
        }

        /// <summary>
        /// Copies street.dbf into KLN_ST with the same actuality and region filters as LoadKladr.
        /// STATUS is not read here, and InsertStreet has no STATUS column.
        /// </summary>
        private void LoadStreet(string dbfpath)
        {
            var dbf = new DbfFile();
            dbf.Open(dbfpath, FileMode.Open);

            var entry = new KladrTypeN();

            ClearTable(_con, _trans, "KLN_ST");

            try
            {
                var dbfrec = new DbfRecord(dbf.Header);

                int step = GetStep(Convert.ToInt32(dbf.Header.RecordCount));
                for (int i = 0; i < dbf.Header.RecordCount; i++)
                {
                    if (!dbf.Read(i, dbfrec))
                    {
                        throw new Exception(string.Format("Ошибка чтения записи #{0} в STREET.DBF", i));
                    }

                    try
                    {
                        entry.Name = dbfrec[dbfrec.FindColumn("NAME")].Trim();
                        entry.Socr = dbfrec[dbfrec.FindColumn("SOCR")].Trim();
                        entry.Code = dbfrec[dbfrec.FindColumn("CODE")].Trim();
                        entry.Index = dbfrec[dbfrec.FindColumn("INDEX")].Trim();
                        entry.Gninmb = dbfrec[dbfrec.FindColumn("GNINMB")].Trim();
                        entry.Uno = dbfrec[dbfrec.FindColumn("UNO")].Trim();
                        entry.Ocatd = dbfrec[dbfrec.FindColumn("OCATD")].Trim();
                        entry.Oktmo = dbfrec[dbfrec.FindColumn("OKTMO")].Trim();
                        entry.IfnsFl = dbfrec[dbfrec.FindColumn("IFNSFL")].Trim();
                        entry.UnoFl = dbfrec[dbfrec.FindColumn("UNOFL")].Trim();
                        entry.Plan1 = dbfrec[dbfrec.FindColumn("PLAN1")].Trim();
                        entry.DivType = dbfrec[dbfrec.FindColumn("DIVTYPE")].Trim();

                        //пропускаем неактуальные
                        if (this.IsActualCode(entry.Code) || _loadinvalid)
                        {
                            if (IsLoadRegion(entry.Code))
                            {
                                InsertStreet(entry, _con, _trans);
                                _streetres.Goodcount++;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        _streetres.Badcount++;
                        WriteLog(string.Format("Ошибка загрузки улицы c кодом {0}:{1}", entry.Code, ex.Message), false);
                    }

                    if (i % step == 0)
                    {
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbf.Header.RecordCount), "Загрузка street.dbf"));
                    }
                }
            }
            finally
            {
                dbf.Close();
            }
        }

        /// <summary>
        /// Loads OKTMO names from oktmonm.dbf, taking FULLNAME as NAME and SCNAME as SOCR. No
        /// actuality or region filter is applied; only the code test below selects records.
        /// </summary>
        private void LoadOKTMO(string dbfpath)
        {
            var dbf = new DbfFile();
            dbf.Open(dbfpath, FileMode.Open);

            var entry = new KladrTypeN();

            ClearTable(_con, _trans, "OKTMO");

            try
            {
                var dbfrec = new DbfRecord(dbf.Header);

                int step = GetStep(Convert.ToInt32(dbf.Header.RecordCount));
                for (int i = 0; i < dbf.Header.RecordCount; i++)
                {
                    if (!dbf.Read(i, dbfrec))
                    {
                        throw new Exception(string.Format("Ошибка чтения записи #{0} в OKTMONM.DBF", i));
                    }

                    try
                    {
                        // Only these four columns are read, and InsertOKTMO uses no other entry
                        // field.
                        entry.Code = dbfrec[dbfrec.FindColumn("CODE")].Trim();
                        entry.Name = dbfrec[dbfrec.FindColumn("FULLNAME")].Trim();
                        entry.Socr = dbfrec[dbfrec.FindColumn("SCNAME")].Trim();
                        entry.Act = dbfrec[dbfrec.FindColumn("ACT")].Trim();

                        // Keeps only 8-character codes whose 4th and 5th characters are not "00"
                        // and whose ACT is "00". For example, "45301000" with ACT "00" is inserted
                        // because Substring(3,2) is "01", while "45000000" is skipped. The length
                        // test comes first, so Substring never runs on a shorter code.
                        if (entry.Code.Length == 8 && entry.Code.Substring(3, 2) != "00" && entry.Act == "00")
                        {
                            InsertOKTMO(entry, _con, _trans);
                            _oktmores.Goodcount++;
                        }
                    }
                    catch (Exception ex)
                    {
                        _oktmores.Badcount++;
                        WriteLog(string.Format("Ошибка загрузки OKTMO с кодом {0}:{1}", entry.Code, ex.Message), false);
                    }

                    if (i % step == 0)
                    {
                        OnLoadEvent(new LoadEventArgs(i, Convert.ToInt32(dbf.Header.RecordCount), "Загрузка oktmonm.dbf"));
                    }
                }
            }
            finally
            {
                dbf.Close();
            }
        }

        #region вставка записей функции

        /// <summary>
        /// Region rows store only the first two characters of the code in CODE, while RECORD_ID and
        /// VERSION_ID both take GetCode of the full code. A code shorter than two characters throws
        /// in Substring, and the caller counts that record as bad.
        /// </summary>
        private void InsertRegion(KladrTypeN region, OleDbConnection con, OleDbTransaction trans)
        {
            // The OLE DB provider binds parameters by position rather than by name, so the order
            // of Parameters must match the order of the placeholders in the statement.
            var oleDbComm = new OleDbCommand(
                "INSERT INTO KLN_RG (RECORD_ID, VERSION_ID, NAME, SOCR, CODE, OCATD, STATUS, OKTMO, DIVTYPE) VALUES (@RECORD_ID, @VERSION_ID, @NAME, @SOCR, @CODE, @OCATD, @STATUS, @OKTMO, @DIVTYPE)", con,
                trans)
                                {
                                    Parameters =
                                        {
                                            new OleDbParameter("@RECORD_ID", GetCode(region.Code)),
                                            new OleDbParameter("@VERSION_ID", GetCode(region.Code)),
                                            new OleDbParameter("@NAME", region.Name),
                                            new OleDbParameter("@SOCR", region.Socr),
                                            new OleDbParameter("@CODE", region.Code.Substring(0, 2)),
                                            new OleDbParameter("@OCATD", region.Ocatd),
                                            new OleDbParameter("@STATUS", region.Status),
                                            new OleDbParameter("@OKTMO", region.Oktmo),
                                            new OleDbParameter("@DIVTYPE", region.DivType)
                                        }
                                };
            oleDbComm.ExecuteNonQuery();
        }

        /// <summary>
        /// Uses the same column set as the region insert, but keeps the full code in CODE.
        /// </summary>
        private void InsertRaion(KladrTypeN raion, OleDbConnection con, OleDbTransaction trans)
        {
            var oleDbComm = new OleDbCommand(
                "INSERT INTO KLN_RN (RECORD_ID, VERSION_ID, NAME, SOCR, CODE, OCATD, STATUS, OKTMO, DIVTYPE) VALUES (@RECORD_ID, @VERSION_ID, @NAME, @SOCR, @CODE, @OCATD, @STATUS, @OKTMO, @DIVTYPE)", con,
                trans)
                                {
                                    Parameters =
                                        {
                                            new OleDbParameter("@RECORD_ID", GetCode(raion.Code)),
                                            new OleDbParameter("@VERSION_ID", GetCode(raion.Code)),
                                            new OleDbParameter("@NAME", raion.Name),
                                            new OleDbParameter("@SOCR", raion.Socr),
                                            new OleDbParameter("@CODE", raion.Code),
                                            new OleDbParameter("@OCATD", raion.Ocatd),
                                            new OleDbParameter("@STATUS", raion.Status),
                                            new OleDbParameter("@OKTMO", raion.Oktmo),
                                            new OleDbParameter("@DIVTYPE", raion.DivType)
                                        }
                                };
            oleDbComm.ExecuteNonQuery();
        }

        private void InsertCity(KladrTypeN city, OleDbConnection con, OleDbTransaction trans)
        {
            var oleDbComm = new OleDbCommand(
                "INSERT INTO KLN_CT (RECORD_ID, VERSION_ID, NAME, SOCR, CODE, OCATD, STATUS, OKTMO, DIVTYPE) VALUES (@RECORD_ID, @VERSION_ID, @NAME, @SOCR, @CODE, @OCATD, @STATUS, @OKTMO, @DIVTYPE)", con,
                trans)
                                {
                                    Parameters =
                                        {
                                            new OleDbParameter("@RECORD_ID", GetCode(city.Code)),
                                            new OleDbParameter("@VERSION_ID", GetCode(city.Code)),
                                            new OleDbParameter("@NAME", city.Name),
                                            new OleDbParameter("@SOCR", city.Socr),
                                            new OleDbParameter("@CODE", city.Code),
                                            new OleDbParameter("@OCATD", city.Ocatd),
                                            new OleDbParameter("@STATUS", city.Status),
                                            new OleDbParameter("@OKTMO", city.Oktmo),
                                            new OleDbParameter("@DIVTYPE", city.DivType)
                                        }
                                };
            oleDbComm.ExecuteNonQuery();
        }

        private void InsertNasPunkt(KladrTypeN nasp, OleDbConnection con, OleDbTransaction trans)
        {
            // [INDEX] is bracketed because INDEX is a reserved word in Access SQL. The parameter
            // keeps the bare name, since only its position matters.
            var oleDbComm = new OleDbCommand(
                "INSERT INTO KLN_CN (RECORD_ID, VERSION_ID, NAME, SOCR, CODE, [INDEX], GNINMB, UNO, OCATD, STATUS, OKTMO, IFNSFL, UNOFL, DIVTYPE) VALUES (@RECORD_ID, @VERSION_ID, @NAME, @SOCR, @CODE, @INDEX, @GNINMB, @UNO, @OCATD, @STATUS, @OKTMO, @IFNSFL, @UNOFL, @DIVTYPE)",
                con, trans)
                                {
                                    Parameters =
                                        {
                                            new OleDbParameter("@RECORD_ID", GetCode(nasp.Code)),
                                            new OleDbParameter("@VERSION_ID", GetCode(nasp.Code)),
                                            new OleDbParameter("@NAME", nasp.Name),
                                            new OleDbParameter("@SOCR", nasp.Socr),
                                            new OleDbParameter("@CODE", nasp.Code),
                                            new OleDbParameter("@INDEX", nasp.Index),
                                            new OleDbParameter("@GNINMB", nasp.Gninmb),
                                            new OleDbParameter("@UNO", nasp.Uno),
                                            new OleDbParameter("@OCATD", nasp.Ocatd),
                                            new OleDbParameter("@STATUS", nasp.Status),
                                            new OleDbParameter("@OKTMO", nasp.Oktmo),
                                            new OleDbParameter("@IFNSFL", nasp.IfnsFl),
                                            new OleDbParameter("@UNOFL", nasp.UnoFl),
                                            new OleDbParameter("@DIVTYPE", nasp.DivType)
                                        }
                                };
            oleDbComm.ExecuteNonQuery();
        }

        /// <summary>
        /// The identifiers come from StrToCode, not from GetCode as in the level inserts, and both
        /// ID columns receive the same value.
        /// </summary>
        private void InsertPlan(KladrTypeN plan, OleDbConnection con, OleDbTransaction trans)
        {
            var oleDbComm = new OleDbCommand(
                "INSERT INTO KLN_PLAN (RECORD_ID, VERSION_ID, NAME, SOCR, CODE, [INDEX], GNINMB, UNO, OCATD, STATUS, OKTMO, IFNSFL, UNOFL, PLAN1, DIVTYPE) VALUES (@RECORD_ID, @VERSION_ID, @NAME, @SOCR, @CODE, @INDEX, @GNINMB, @UNO, @OCATD, @STATUS, @OKTMO, @IFNSFL, @UNOFL, @PLAN1, @DIVTYPE)",
                con, trans)
                                {
                                    Parameters =
                                        {
                                            new OleDbParameter("@RECORD_ID", StrToCode(plan.Code)),
                                            new OleDbParameter("@VERSION_ID", StrToCode(plan.Code)),
                                            new OleDbParameter("@NAME", plan.Name),
                                            new OleDbParameter("@SOCR", plan.Socr),
                                            new OleDbParameter("@CODE", plan.Code),
                                            new OleDbParameter("@INDEX", plan.Index),
                                            new OleDbParameter("@GNINMB", plan.Gninmb),
                                            new OleDbParameter("@UNO", plan.Uno),
                                            new OleDbParameter("@OCATD", plan.Ocatd),
                                            new OleDbParameter("@STATUS", plan.Status),
                                            new OleDbParameter("@OKTMO", plan.Oktmo),
                                            new OleDbParameter("@IFNSFL", plan.IfnsFl),
                                            new OleDbParameter("@UNOFL", plan.UnoFl),
                                            new OleDbParameter("@PLAN1", plan.Plan1),
                                            new OleDbParameter("@DIVTYPE", plan.DivType)
                                        }
                                };
            oleDbComm.ExecuteNonQuery();
        }

        /// <summary>
        /// Works like InsertPlan but has no STATUS column, and RECORD_ID and VERSION_ID again share
        /// the StrToCode value.
        /// </summary>
        private void InsertStreet(KladrTypeN street, OleDbConnection con, OleDbTransaction trans)
        {
            var oleDbComm = new OleDbCommand(
                "INSERT INTO KLN_ST (RECORD_ID, VERSION_ID, NAME, SOCR, CODE, [INDEX], GNINMB, UNO, OCATD, OKTMO, IFNSFL, UNOFL, PLAN1, DIVTYPE) VALUES (@RECORD_ID, @VERSION_ID, @NAME, @SOCR, @CODE, @INDEX, @GNINMB, @UNO, @OCATD, @OKTMO, @IFNSFL, @UNOFL, @PLAN1, @DIVTYPE)",
                con, trans)
                                {
                                    Parameters =
                                        {
                                            new OleDbParameter("@RECORD_ID", StrToCode(street.Code)),
                                            new OleDbParameter("@VERSION_ID", StrToCode(street.Code)),
                                            new OleDbParameter("@NAME", street.Name),
                                            new OleDbParameter("@SOCR", street.Socr),
                                            new OleDbParameter("@CODE", street.Code),
                                            new OleDbParameter("@INDEX", street.Index),
                                            new OleDbParameter("@GNINMB", street.Gninmb),
                                            new OleDbParameter("@UNO", street.Uno),
                                            new OleDbParameter("@OCATD", street.Ocatd),
                                            new OleDbParameter("@OKTMO", street.Oktmo),
                                            new OleDbParameter("@IFNSFL", street.IfnsFl),
                                            new OleDbParameter("@UNOFL", street.UnoFl),
                                            new OleDbParameter("@PLAN1", street.Plan1),
                                            new OleDbParameter("@DIVTYPE", street.DivType)
                                        }
                                };
            oleDbComm.ExecuteNonQuery();
        }

        /// <summary>
        /// RECORD_ID, VERSION_ID and SYSTEM_ID all receive the same StrToCode value of the OKTMO
        /// code.
        /// </summary>
        private void InsertOKTMO(KladrTypeN oktmo, OleDbConnection con, OleDbTransaction trans)
        {
            var oleDbComm = new OleDbCommand(
                "INSERT INTO OKTMO (RECORD_ID, VERSION_ID, NAME, SOCR, CODE, SYSTEM_ID) VALUES (@RECORD_ID, @VERSION_ID, @NAME, @SOCR, @CODE, @SYSTEM_ID)", 
                con, trans)
                                {
                                    Parameters =
                                        {
                                            new OleDbParameter("@RECORD_ID", StrToCode(oktmo.Code)),
                                            new OleDbParameter("@VERSION_ID", StrToCode(oktmo.Code)),
                                            new OleDbParameter("@NAME", oktmo.Name),
                                            new OleDbParameter("@SOCR", oktmo.Socr),
                                            new OleDbParameter("@CODE", oktmo.Code),
                                            new OleDbParameter("@SYSTEM_ID", StrToCode(oktmo.Code))
                                        }
                                };
            oleDbComm.ExecuteNonQuery();

        }

        #endregion

        /// <summary>
        /// Deletes every row of tablename or, when add is set and a region list was given, only the
        /// rows whose ID field starts with one of those region codes. Without add, a run limited to
        /// some regions still empties the whole table. tablename is placed into the SQL text as
        /// given.
        /// </summary>
        protected override void ClearTable(OleDbConnection con, OleDbTransaction trans, string tablename)
        {
            var sql = string.Format("DELETE FROM {0}", tablename);

            string idfield = GetIdFieldByTable(tablename);

            // KLN_RG stores just the two-character region code in CODE, and LEFT(CODE,2) still
            // matches it. For OKTMO the same prefix test is applied, although its inserts are not
            // filtered by region.
            if (_add && _regions != null && idfield != "")
            {
                // Region entries are trimmed, and anything empty or not all digits is dropped
                // before being written into the SQL text. For example, reglist "01; 77;x" on
                // KLN_ST gives "DELETE FROM KLN_ST WHERE LEFT(CODE,2) IN ('01','77')".
                sql = string.Format("{0} WHERE LEFT({1},2) IN ({2})", sql, idfield,
                    _regions.Select(s => s.Trim())
                            .Where(s => s.Length > 0 && s.All(ch => ch >= '0' && ch <= '9'))
                            .Aggregate("", (current, s) => current == "" ? "'" + s + "'" : current + ",'" + s + "'"));
            }

            // If no region entry survives the digit check, the IN list comes out empty. The delete
            // runs on the same connection and transaction as the inserts that follow.
            var ocomm = new OleDbCommand(sql, con, trans);
            ocomm.ExecuteNonQuery();

        }

        /// <summary>
        /// Ignores tablename and returns CODE for every table, so the ID-field check in ClearTable
        /// always passes.
        /// </summary>
        private string GetIdFieldByTable(string tablename)
        {
            return "CODE";
        }
    }
}
