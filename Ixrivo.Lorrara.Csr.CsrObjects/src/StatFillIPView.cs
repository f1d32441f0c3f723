/*
 * Converts StatFillIPViewRecord instances into serializable StatFillIPView objects by copying the
 * Value of their Ogrn, Name and Status fields. The list method calls the single converter for each
 * element and drops nulls, so the output can be shorter than the input.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
        [Serializable]
        public class StatFillIPView: StatFillView
        {
            public StatFillIPView() { }

            public static StatFillIPView ToStatFillIPView(StatFillIPViewRecord StatFillIPViewRecord)
            {
                // A null record yields null, which ToStatFillIPViews then skips.
                if (StatFillIPViewRecord == null) return null;
                return new StatFillIPView { Ogrn = StatFillIPViewRecord.Ogrn.Value, Name = StatFillIPViewRecord.Name.Value, Status = StatFillIPViewRecord.Status.Value };
            }

            public static List<StatFillIPView> ToStatFillIPViews(IEnumerable<StatFillIPViewRecord> StatFillIPViewRecords)
            {
                var res = new List<StatFillIPView>();
                // The sequence itself must not be null, because foreach would throw on it.
                foreach (var statFillIPViewRecord in StatFillIPViewRecords)
                {
                    var StatFillIPView = ToStatFillIPView(statFillIPViewRecord);
                    if (StatFillIPView != null) res.Add(StatFillIPView);
                }
                return res;
            }
        }
}
