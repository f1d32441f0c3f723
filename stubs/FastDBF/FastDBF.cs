// Stand-in for the FastDBF dBase library, which no package registry serves: a small reader of
// dBase III (.dbf) files with only the members the KLADR loaders call. Text is decoded with the
// file's code page: language driver 0xC9 (201) means Windows-1251, anything else DOS cp866, the
// code page of the KLADR files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SocialExplorer.IO.FastDBF
{
    public class DbfColumn
    {
        public string Name;
        public int Offset, Length;
    }

    public class DbfHeader
    {
        public long RecordCount;
        public int HeaderLength, RecordLength;
        public Encoding Encoding;
        public readonly List<DbfColumn> Columns = new List<DbfColumn>();

        internal static DbfHeader Read(Stream s)
        {
            var r = new BinaryReader(s);
            byte[] b = r.ReadBytes(32);
            if (b.Length < 32) throw new InvalidDataException("Не заголовок файла dBase");
            var h = new DbfHeader
            {
                RecordCount = BitConverter.ToUInt32(b, 4),
                HeaderLength = BitConverter.ToUInt16(b, 8),
                RecordLength = BitConverter.ToUInt16(b, 10),
                Encoding = Encoding.GetEncoding(b[29] == 0xC9 ? 1251 : 866)
            };
            int offset = 1; // byte 0 of a record is its deletion flag
            for (byte[] d = r.ReadBytes(32); d.Length == 32 && d[0] != 0x0D; d = r.ReadBytes(32))
            {
                int n = Array.IndexOf(d, (byte)0, 0, 11);
                h.Columns.Add(new DbfColumn { Name = Encoding.ASCII.GetString(d, 0, n < 0 ? 11 : n), Offset = offset, Length = d[16] });
                offset += d[16];
            }
            return h;
        }
    }

    public class DbfRecord
    {
        private readonly DbfHeader header;
        internal readonly byte[] Data;

        public DbfRecord(DbfHeader header)
        {
            this.header = header;
            Data = new byte[header.RecordLength];
        }

        /// <summary>The column's text as stored (padded, not trimmed).</summary>
        public string this[int index]
        {
            get { var c = header.Columns[index]; return header.Encoding.GetString(Data, c.Offset, c.Length); }
        }

        /// <summary>Index of the column named name (case-insensitive), or -1.</summary>
        public int FindColumn(string name)
        {
            return header.Columns.FindIndex(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }
    }

    public class DbfFile
    {
        private FileStream stream;
        public DbfHeader Header { get; private set; }

        public void Open(string path, FileMode mode)
        {
            stream = new FileStream(path, mode, FileAccess.Read, FileShare.Read);
            try { Header = DbfHeader.Read(stream); }
            catch { Close(); throw; }
        }

        /// <summary>Reads record number index (0-based) into rec; false past the end of the data.</summary>
        public bool Read(int index, DbfRecord rec)
        {
            if (index < 0 || index >= Header.RecordCount) return false;
            stream.Position = Header.HeaderLength + (long)index * Header.RecordLength;
            int read = 0, n;
            while (read < rec.Data.Length && (n = stream.Read(rec.Data, read, rec.Data.Length - read)) > 0) read += n;
            return read == rec.Data.Length;
        }

        public void Close()
        {
            if (stream != null) stream.Dispose();
            stream = null;
        }
    }
}
