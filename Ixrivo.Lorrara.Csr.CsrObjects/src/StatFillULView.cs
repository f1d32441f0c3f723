/*
 * Converts StatFillULViewRecord instances into serializable StatFillULView objects by copying the
 * Value of their Ogrn, Name and Status fields. The list method applies the single converter to
 * each element and keeps only non-null results.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class StatFillULView : StatFillView
    {
        public StatFillULView() { }

        public static StatFillULView ToStatFillULView(StatFillULViewRecord statFillULViewRecord)
        {
            // A null record gives null, which ToStatFillULViews leaves out of its list.
            if (statFillULViewRecord == null) return null;
            return new StatFillULView { Ogrn = statFillULViewRecord.Ogrn.Value, Name = statFillULViewRecord.Name.Value, Status = statFillULViewRecord.Status.Value };
        }     
        public static List<StatFillULView> ToStatFillULViews(IEnumerable<StatFillULViewRecord> statFillULViewRecords)
        {
            var res = new List<StatFillULView>();
            // A null sequence throws here, because foreach cannot enumerate it.
            foreach (var statFillULViewRecord in statFillULViewRecords)
            {
                var StatFillULView = ToStatFillULView(statFillULViewRecord);
                if (StatFillULView != null) res.Add(StatFillULView);
            }
            return res;
        }
    }
}
