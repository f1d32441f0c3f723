/*
 * Defines a serializable record with three typed fields, an id, Ogrn and update date, each built
 * from a column description of DescTableEARetroScan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Ретроконверсия электронного архива</summary>
    [Serializable]
    public class EARetroScanRecord : Record
    {
        public readonly LongField IdVx = new LongField(DescTableEARetroScan.IdVx);
        public readonly StringField Ogrn = new StringField(DescTableEARetroScan.Ogrn);
        public readonly DateField UpdateDate = new DateField(DescTableEARetroScan.UpdateDate);

        /// <summary>
        /// Uses the default DescTableEARetroScan description, so callers need not pass a table.
        /// </summary>
        public EARetroScanRecord() : this(DescTableEARetroScan.Description) { }

        public EARetroScanRecord(DescTable table) : base(table)
        {
            // Registers the fields with the base record in order: id, Ogrn, update date.
            AddField(IdVx);
            AddField(Ogrn);
            AddField(UpdateDate);
        }
    }
}
