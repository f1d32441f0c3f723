/*
 * Provides shared plumbing for loaders that move KLADR address codes and the pipe-delimited SPRO
 * text file into a Jet database over OLE DB. OpenConnection must run first, because LoadSpro,
 * InsertSpro and ClearTable all use the _con it stores; _trans, which this class never assigns, is
 * passed unchanged to every command. Load and ClearTable are virtual no-ops here, so derived
 * loaders supply the real KLADR import and table emptying. Progress goes out through the OnLoad
 * event. The protected helpers classify KLADR code strings by length and zero segments and turn
 * them into numeric-string ids.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;

namespace Nabivalka.Import.KLADR
{
    public class LoadKladrBase
    {
        /// <summary>
        /// Raised once per processed SPRO line with the running count and the total, so a caller
        /// can drive a progress display.
        /// </summary>
        public event LoadEventHandler OnLoad;

        protected OleDbConnection _con;
        protected OleDbTransaction _trans;
        /// <summary>
        /// Defaults to true in the constructor; this class only stores it for derived loaders.
        /// </summary>
        protected bool _ignoreLevel;
        protected bool _loadinvalid;
        protected string[] _regions;
        /// <summary>
        /// Created once in the constructor and never replaced; derived loaders fill this and
        /// _streetres in place.
        /// </summary>
        protected readonly InfoLoadItem _kladrres;
        protected readonly InfoLoadItem _streetres;
        protected bool _add;
        protected bool _loadoktmo;

        public LoadKladrBase()
        {
            _ignoreLevel = true;
            _loadinvalid = false;
            _kladrres = new InfoLoadItem();
            _streetres = new InfoLoadItem();
        }

        /// <summary>
        /// Raises OnLoad only when a handler is attached, so loading works without subscribers.
        /// </summary>
        protected virtual void OnLoadEvent(LoadEventArgs e)
        {
            if (OnLoad != null)
            {
                OnLoad(this, e);
            }
        }

        /// <summary>
        /// The base version does nothing and reports success with an empty error; derived loaders
        /// override it with the actual import.
        /// </summary>
        public virtual bool Load(string path, out String error, bool ignorelevel = true, string reglist = "", bool loadinvalid = false, bool add = false, bool loadoktmo = false)
        {
            error = "";
            return true;
        }

        /// <summary>
        /// Получить версию и дату архива
        /// </summary>
        /// <param name="spropath">Путь к СПРО</param>
        /// <param name="ver">Версия</param>
        /// <param name="datever">Дата</param>
        /// <param name="errmsg">Сообщениге об ошибке</param>
        /// <returns>Успешность выполнения</returns>
        public bool GetSproVer(string spropath, out string ver, out string datever, out string errmsg)
        {
            // All out values are set first so every return path, including the catch, leaves them
            // defined.
            errmsg = "";
            ver = "";
            datever = "";

            try
            {
                FileStream fs = new FileStream(spropath, FileMode.Open);
                StreamReader sr = new StreamReader(fs, Encoding.GetEncoding(866));

                try
                {
                    string line = sr.ReadLine();

                    // Reading stops at end of file or at the first empty line, so rows after a
                    // blank line are never examined.
                    while (!String.IsNullOrEmpty(line))
                    {
                        string[] buffer = line.Split(new char[] { '|' });

                        // Only a line with exactly four fields is taken as the version record; all
                        // other lines are skipped. The first such line wins.
                        if (buffer.Length == 4)
                        {
                            ver = buffer[0];
                            // Field 1 is read as YYYYMMDD and rearranged to DD.MM.YYYY from
                            // characters 6–7, 4–5 and 0–3. A field shorter than 8 characters
                            // throws, which the outer catch turns into false plus the message.
                            datever = buffer[1].Substring(6, 2) + "." + buffer[1].Substring(4, 2) + "." + buffer[1].Substring(0, 4);

                            return true;
                        }

                        line = sr.ReadLine();
                    }

                    // Reached when no four-field line exists before the end or a blank line.
                    return false;
                }
                finally
                {
                    sr.Close();
                    fs.Close();
                }
            }
            catch (Exception e)
            {
                errmsg = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Загрузка СПРО
        /// </summary>
        /// <param name="spropath">Путь к СПРО</param>
        /// <param name="errmsg">Возвращаемая ошибка</param>
        /// <returns>Успешность выполнения</returns>
        public bool LoadSpro(string spropath, out string errmsg)
        {
            // The error stays empty on success; on any exception it carries the exception message
            // and the method returns false.
            errmsg = "";

            try
            {
                // ClearTable is empty in this class, so SPRO1 is only emptied when a derived
                // loader overrides it.
                ClearTable(_con, _trans, "SPRO1");
                FileStream fs = new FileStream(spropath, FileMode.Open);
                StreamReader sr = new StreamReader(fs, Encoding.GetEncoding(866));
                // One SproType instance is reused for every row; each insert reads its fields
                // before the next line overwrites them.
                SproType spro = new SproType();
                int count = 0;
                int max = 0;

                try
                {
                    string line = sr.ReadLine();
                    // The first pass only counts lines up to the first empty one, giving max as
                    // the progress total.
                    while (!String.IsNullOrEmpty(line))
                    {
                        line = sr.ReadLine();
                        max++;
                    }
                    // The stream is rewound and the reader's buffer dropped before the second
                    // pass, which inserts the rows.
                    fs.Position=0;
                    sr.DiscardBufferedData();
                    line = sr.ReadLine();

                    while (!String.IsNullOrEmpty(line))
                    {
                        string[] buffer = line.Split(new char[] { '|' });

                        // Four-field lines have the same shape GetSproVer treats as the version
                        // record, and they are not inserted. Every other line is read as a
                        // 24-field row. A line with fewer fields throws, and the whole load stops
                        // with false.
                        if (buffer.Length != 4)
                        {
                            spro.Sono = buffer[0];
                            spro.Nomr = buffer[1];
                            spro.Kod = buffer[2];
                            spro.Reg = buffer[3];
                            spro.Vid = buffer[4];
                            spro.Funk = buffer[5];
                            spro.Soun = buffer[6];
                            spro.Naim = buffer[7];
                            spro.Naimk = buffer[8];
                            spro.Adres = buffer[9];
                            spro.Kladr = buffer[10];
                            spro.Tel = buffer[11];
                            spro.Email = buffer[12];
                            spro.Cite = buffer[13];
                            spro.Kodv = buffer[14];
                            spro.Naimv = buffer[15];
                            spro.Adresv = buffer[16];
                            spro.Viddok = buffer[17];
                            spro.Organ = buffer[18];
                            spro.Nomdok = buffer[19];
                            spro.Datadok = buffer[20];
                            spro.Datan = buffer[21];
                            spro.Datak = buffer[22];
                            spro.Coment = buffer[23];

                            InsertSpro(spro, _con, _trans);
                        }
                        // Skipped lines are still counted, so count reaches max at the last line
                        // and progress matches the first pass.
                        count++;
                        this.OnLoadEvent(new LoadEventArgs(count, max, "Загрузка СПРО"));

                        line = sr.ReadLine();
                    }
                }
                finally
                {
                    sr.Close();
                    fs.Close();
                }
                return true;
            }
            catch (Exception e)
            {
                errmsg = e.Message;
                return false;
            }
        }

        private void InsertSpro(SproType spro, OleDbConnection con, OleDbTransaction trans)
        {
            // OLE DB binds these parameters by position, not by name, so the Parameters.Add calls
            // below must follow the placeholder order exactly. Reordering them would put values in
            // the wrong columns.
            OleDbCommand cmd = new OleDbCommand("INSERT INTO SPRO1 (IDSPRO, DTSTART, DTEND, SONO, NOMR, KOD, REG, VID, " +
                                             "FUNK, SOUN, NAIM, NAIMK, ADRES, KLADR, TEL, EMAIL, CITE, KODV, NAIMV, ADRESV, " +
                                             "VIDDOK, ORGAN, NOMDOK, DATADOK, COMENT, DATAN, DATAK, CODE, KV, FILE_ID, FILE_ZAP, IDTABL) VALUES (" +
                                             "@IDSPRO, @DTSTART, @DTEND, @SONO, @NOMR, @KOD, " +
                                             "@REG, @VID, @FUNK, @SOUN, @NAIM, @NAIMK, @ADRES, @KLADR, @TEL, @EMAIL, @CITE, @KODV, @NAIMV, @ADRESV, " +
                                             "@VIDDOK, @ORGAN, @NOMDOK, @DATADOK, @COMENT, @DATAN, @DATAK, @CODE, @KV, @FILE_ID, @FILE_ZAP, @IDTABL)", con, trans);
            // IDSPRO gets the same value as SONO.
            cmd.Parameters.Add(new OleDbParameter("@IDSPRO", spro.Sono));

            // DTSTART and DATAN both come from Datan. An empty string is stored as NULL rather
            // than an empty date.
            if (String.IsNullOrEmpty(spro.Datan))
            {   
                cmd.Parameters.Add(new OleDbParameter("@DTSTART", DBNull.Value));
            }
            else
            {
                cmd.Parameters.Add(new OleDbParameter("@DTSTART", spro.Datan));
            }
            if (String.IsNullOrEmpty(spro.Datak))
            {
                // DTEND differs from DATAK: when Datak is empty it gets a fixed constant DateTime
                // instead of NULL.
                cmd.Parameters.Add(new OleDbParameter("@DTEND", new DateTime(3002,01,01)));
            }
            else
            {
                cmd.Parameters.Add(new OleDbParameter("@DTEND", spro.Datak));
            }
            cmd.Parameters.Add(new OleDbParameter("@SONO", spro.Sono));
            cmd.Parameters.Add(new OleDbParameter("@NOMR", spro.Nomr));
            cmd.Parameters.Add(new OleDbParameter("@KOD", spro.Kod));
            // Convert.ToInt32 throws on an empty or non-numeric region, which aborts the whole
            // SPRO load.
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
            if (String.IsNullOrEmpty(spro.Datadok))
            {
                cmd.Parameters.Add(new OleDbParameter("@DATADOK", DBNull.Value));
            }
            else
            {
                cmd.Parameters.Add(new OleDbParameter("@DATADOK", spro.Datadok));
            }
            cmd.Parameters.Add(new OleDbParameter("@COMENT", spro.Coment));
            if (String.IsNullOrEmpty(spro.Datan))
            {   
                cmd.Parameters.Add(new OleDbParameter("@DATAN", DBNull.Value));
            }
            else
            {
                cmd.Parameters.Add(new OleDbParameter("@DATAN", spro.Datan));
            }
            if (String.IsNullOrEmpty(spro.Datak))
            {
                cmd.Parameters.Add(new OleDbParameter("@DATAK", DBNull.Value));
            }
            else
            {
                cmd.Parameters.Add(new OleDbParameter("@DATAK", spro.Datak));
            }
            // CODE, KV and IDTABL are always zero, and FILE_ID and FILE_ZAP are always empty
            // strings, for SPRO rows.
            cmd.Parameters.Add(CreateOleDBParameter("@CODE", OleDbType.Numeric, 2, 0));
            cmd.Parameters.Add(CreateOleDBParameter("@KV", OleDbType.Numeric, 5, 0));
            cmd.Parameters.Add(new OleDbParameter("@FILE_ID", ""));
            cmd.Parameters.Add(new OleDbParameter("@FILE_ZAP", ""));
            cmd.Parameters.Add(CreateOleDBParameter("@IDTABL", OleDbType.Numeric, 5, 0));
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// This overload takes the value before precision and scale, while the other takes size
        /// before value. Overload resolution therefore depends on argument order and types.
        /// </summary>
        protected OleDbParameter CreateOleDBParameter(string name, OleDbType oledbtype, object value, byte precision, byte scale)
        {
            OleDbParameter prm = new OleDbParameter()
            {
                ParameterName = name,
                OleDbType = oledbtype,
                Precision = precision,
                Scale = scale,
                Value = value
            };
            return prm;
        }

        protected OleDbParameter CreateOleDBParameter(string name, OleDbType oledbtype, int size, object value)
        {
            OleDbParameter prm = new OleDbParameter()
            {
                ParameterName = name,
                OleDbType = oledbtype,
                Size = size,
                Value = value
            };
            return prm;
        }

        /// <summary>
        /// Открыть соединение
        /// </summary>
        /// <param name="dbpath">Путь к БД</param>
        /// <param name="error">Возвращаемая ошибка</param>
        /// <returns>Успешность выполнения</returns>
        public bool OpenConnection(string dbpath, out string error)
        {
            error = "";

            // Each call builds a new Jet 4.0 connection and replaces _con. If Open fails, the
            // unopened connection stays in _con.
            _con = new OleDbConnection(String.Format(
                    "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source={0}", dbpath));

            try
            {
                _con.Open();
                return true;
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Does nothing when no connection was ever opened or it is already closed.
        /// </summary>
        public void CloseConnection()
        {
            if (_con != null)
            {
                if (_con.State == ConnectionState.Open)
                {
                    _con.Close();
                }
            }
        }

        /// <summary>
        /// Получить тип объекта КЛАДР
        /// </summary>
        /// <param name="code">Код объекта</param>
        /// <returns>Тип объекта</returns>
        protected TAddrObjectType GetAdrObjectType(string code)
        {
            // 11–13 characters is an object code with up to two trailing digits. Zero segments
            // pick the level: digits 2–10 zero gives Region, 5–10 gives Raion, 8–10 gives City.
            // For example, "7700100000000" has "001000000" at 2–10 but "000000" at 5–10, so it is
            // a Raion.
            if ( code.Length >= 11 && code.Length <= 13)
            {
                if (code.Substring(2, 9) == "000000000")
                {
                    return TAddrObjectType.Region;
                }

                if (code.Substring(5, 6) == "000000")
                {
                    return TAddrObjectType.Raion;
                }

                if (code.Substring(8, 3) == "000")
                {
                    return TAddrObjectType.City;
                }

                return TAddrObjectType.NasPunkt;
            }
            else
            {
                // Length alone decides streets (15–17) and houses (19–21); any other length is
                // Unknown.
                if (code.Length >= 15 && code.Length <= 17)
                {
                    return TAddrObjectType.Street;
                }
                else
                {
                    if (code.Length >= 19 && code.Length <= 21)
                    {
                        return TAddrObjectType.Dom;
                    }
                }
            }
            
            return TAddrObjectType.Unknown;
        }

        /// <summary>
        /// Returns the parent id only when the child's segment for that parent level is non-zero.
        /// Otherwise, or for other types, it returns an empty string. For example, with child
        /// "7700100000000" and Raion, "001" is non-zero, so "77001" padded to 11 digits gives
        /// "77001000000".
        /// </summary>
        protected string GetParentCode(string childcode, TAddrObjectType parenttype)
        {
            switch (parenttype)
            {
                case TAddrObjectType.Region:
                    // Parents are padded to the 11-digit short code, the id GetCode gives the parent
                    // itself: "77" becomes "77000000000". A leading 0 is dropped by StrToCode.
                    return StrToCode(childcode.Substring(0, 2).PadRight(11, '0'));
                case TAddrObjectType.Raion:
                    if (childcode.Substring(2, 3) != "000")
                    { return StrToCode(childcode.Substring(0, 5).PadRight(11, '0')); }
                    break;
                case TAddrObjectType.City:
                    if (childcode.Substring(5, 3) != "000")
                    { return StrToCode(childcode.Substring(0, 8).PadRight(11,'0')); }
                    break;
                case TAddrObjectType.NasPunkt:
                    if (childcode.Substring(8, 3) != "000")
                    { return StrToCode(childcode.Substring(0, 11)); }
                    break;
                case TAddrObjectType.Street:
                    if (childcode.Substring(11, 4) != "0000")
                    { return StrToCode(childcode.Substring(0, 11).PadRight(4,'0')); }
                    break;
            }

            return "";
        }

        /// <summary>
        /// Parsing as Int64 drops leading zeros, so "0100000000000" becomes "100000000000".
        /// Non-digit input throws.
        /// </summary>
        protected string StrToCode(string code)
        {
            return Convert.ToInt64(code).ToString();
        }

        /// <summary>
        /// An actual code, one ending in "00", loses those two digits before conversion. Others
        /// keep them. For example, "0100000000000" gives "1000000000", and "0100000000051" gives
        /// "100000000051".
        /// </summary>
        protected string GetCode(string s)
        {
            if (IsActualCode(s))
            {
                return StrToCode(GetShortCode(s));
            }
            else
            {
                return StrToCode(s);
            }
        }

        /// <summary>
        /// Compares the last two characters; a code shorter than two characters throws.
        /// </summary>
        protected bool IsActualCode(string code)
        {
            return code.Substring(code.Length - 2, 2) == "00";
        }

        protected string GetShortCode(string code)
        {
            return code.Substring(0, code.Length - 2);
        }

        protected virtual void ClearTable(OleDbConnection con, OleDbTransaction trans, string tablename)
        {
        }

        /// <summary>
        /// Appends to a fixed log path in code page 1251. Any failure, including opening the file,
        /// is swallowed so logging never stops a load.
        /// </summary>
        protected void WriteLog(string message, bool time = true)
        {
            try
            {
                StreamWriter sw = new StreamWriter(@"c:\\LoadKladr.log", true, Encoding.GetEncoding(1251));
                try
                {
                    if (time)
                    {
                        sw.WriteLine("{0} {1}->{2}", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), message);
                    }
                    else
                    {
                        sw.WriteLine(message);
                    }
                    
                }
                finally
                {
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Returns 100 for counts above 1000 and 10 otherwise; exactly 1000 gives 10.
        /// </summary>
        protected int GetStep(int count)
        {
            if (count > 1000) return 100;

            return 10;
        }

        /// <summary>
        /// A null or empty region list means every region is loaded. The comparison is numeric on
        /// the code's first two digits, so a list entry "7" matches code prefix "07". A non-numeric
        /// entry or prefix throws.
        /// </summary>
        protected bool IsLoadRegion(string code)
        {
            if (_regions == null) return true;
            if (!_regions.Any()) return true;

            return _regions.Any(region => Convert.ToInt32(code.Substring(0, 2)) == Convert.ToInt32(region));
        }

        /// <summary>
        /// Maps each level to its Russian display label; Unknown and any other value give an empty
        /// string.
        /// </summary>
        protected string GetAdrTypeName(TAddrObjectType type)
        {
            switch (type)
            {
                case TAddrObjectType.Region:
                    return "Регион";
                case TAddrObjectType.Raion: 
                    return "Район";
                case TAddrObjectType.City: 
                    return "Город";
                case TAddrObjectType.NasPunkt:
                    return "Нас.пункт";
                case TAddrObjectType.Street: 
                    return "Улица";
                case TAddrObjectType.Dom:
                    return "Дом";
                default:
                    return "";
            }
        }
    }
}
