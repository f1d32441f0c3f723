/*
 * Holds the support types for a KLADR import: a pair of counters for rows that loaded or failed,
 * an immutable progress message carrying the current record, the total and a step name, a lookup
 * over a list of SocrType entries, and a wrapper around one Jet OLE DB connection to an Access
 * file. The wrapper must be opened before ExecuteNonQuery is called, and its commands run without
 * a transaction.
 */
#region
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using SocialExplorer.IO.FastDBF;
#endregion
namespace Nabivalka.Import.KLADR
{
    public class InfoLoadItem
    {
        /// <summary>
        /// Callers increment these directly, and Clear resets both to zero before a new run.
        /// </summary>
        public int Goodcount;
        public int Badcount;

        public void Clear()
        {
            Goodcount = 0;
            Badcount = 0;
        }
    }

    public class LoadEventArgs : EventArgs
    {
        private readonly int currec;
        private readonly int reccount;
        private readonly string processname;

        public LoadEventArgs(int currec, int reccount, string processname)
        {
            this.currec = currec;
            this.reccount = reccount;
            this.processname = processname;
        }

        public int Currec
        {
            get { return currec; }
        }

        public int Reccount
        {
            get { return reccount; }
        }

        public string Processname
        {
            get { return processname; }
        }
    }

    public class SocrDict
    {
        public List<SocrType> Items;

        public SocrDict()
        {
            Items = new List<SocrType>();
        }

        /// <summary>
        /// Returns the Kodtst of a type whose SName equals sname, or -1 if none fits. With
        /// ignorelevel set, the last match wins. Otherwise a match whose Lvl equals lvl returns at
        /// once, and any other match serves as a fallback only when isactualobj is false. So for
        /// matches at levels 1 and 3 and lvl 2, the default call gives -1.
        /// </summary>
        public Int64 Search(string sname, int lvl, bool ignorelevel = true, bool isactualobj = true)
        {
            Int64 res = -1;
            foreach (var type in Items)
            {
                if (type.SName != sname)
                {
                    continue;
                }

                if (ignorelevel)
                {
                    res = Convert.ToInt64(type.Kodtst);
                }
                else
                {
                    if (!isactualobj)
                    {
                        res = Convert.ToInt64(type.Kodtst);
                    }

                    if (type.Lvl == lvl)
                    {
                        res = Convert.ToInt64(type.Kodtst);
                        break;
                    }
                }

            }

            return res;
        }
    }

    public class AccessDataMapper
    {
        private OleDbConnection con;

        /// <summary>
        /// Each call builds a new connection and returns false, swallowing the exception, if Open
        /// throws.
        /// </summary>
        public bool OpenConnection(string dbpath)
        {
            con =
                new OleDbConnection(
                    string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0}", dbpath));

            if (con.State != System.Data.ConnectionState.Open)
            {
                try
                {
                    con.Open();
                    return true;

                }
                catch (Exception)
                {
                    return false;
                }
            }

            return false;

        }

        public void ExecuteNonQuery(string commandtext)
        {
            var myAccessCommand = new OleDbCommand {Connection = con, CommandText = commandtext};
            myAccessCommand.ExecuteNonQuery();
        }

        public void CloseConnection()
        {
            if (con != null && con.State == System.Data.ConnectionState.Open)
            {
                con.Close();
            }
        }
    }
}
