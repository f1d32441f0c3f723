/*
 * A serializable data object for a branch or representative office's OGRN, update date and
 * incoming document id, with static converters from EARetroScanRecord values.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class EARetroScan
    {

        public string Ogrn { get; set; }

        //дата обновления записи филиала/представительства
        public DateTime UpdateDate { get; set; }

        //идентификатор вх.документа
        public long IdVx { get; set; }

        /// <summary>
        /// The constructor sets Ogrn to empty and UpdateDate to the local current time; the
        /// converter's object initializer overwrites both.
        /// </summary>
        public EARetroScan()
        {
            Ogrn = string.Empty;
            UpdateDate = DateTime.Now;
        }

        public static EARetroScan ToEARetroScan(EARetroScanRecord eaRetroScanRecord)
        {
            if (eaRetroScanRecord == null)
            {
                return null;
            }
            // Copies the Value of each record field; UpdateDate needs a second .Value to reach the
            // DateTime.
            return new EARetroScan { Ogrn = eaRetroScanRecord.Ogrn.Value, UpdateDate = eaRetroScanRecord.UpdateDate.Value.Value, IdVx = eaRetroScanRecord.IdVx.Value };
              }

        public static List<EARetroScan> ToEARetroScans(IEnumerable<EARetroScanRecord> eaRetroScanRecords)
        {
            var result = new List<EARetroScan>();

            // Null records are dropped and the order of the rest is kept; a null sequence throws.
            foreach (var eaRetroScanRecord in eaRetroScanRecords)
            {
                var ea = ToEARetroScan(eaRetroScanRecord);

                if (ea != null)
                {
                    result.Add(ea);
                }
            }

            return result;
        }

    }
}
