/*
 * Defines a Record with three string fields, Ogrn, Name and Status, described by
 * DescTableStatFillULView. It builds such records from StatFillULView objects, singly or as a
 * list, which is the reverse of StatFillULView.ToStatFillULView.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class StatFillULViewRecord : Record
    {
        public readonly StringField Ogrn = new StringField(DescTableStatFillULView.Ogrn);

        public readonly StringField Name = new StringField(DescTableStatFillULView.Name);

        public readonly StringField Status = new StringField(DescTableStatFillULView.Status);

        public StatFillULViewRecord()
            : base(DescTableStatFillULView.Description)
        {
            // Each field instance is created by its initializer before this body runs and is
            // handed to the base Record here, in this order.
            AddField(Ogrn);
            AddField(Name);
            AddField(Status);
        }

        public static StatFillULViewRecord ToStatFillULViewRecord(StatFillULView statFillULView)
        {
            if (statFillULView == null) return null;
            // The nested initializers write into Value on the readonly fields already registered
            // by the constructor, rather than assigning new fields.
            return new StatFillULViewRecord
            {
               
                Ogrn = { Value = statFillULView.Ogrn },
                Name = { Value = statFillULView.Name },
                Status = { Value = statFillULView.Status }
            };
        }

        public static List<StatFillULViewRecord> ToStatFillULViewRecords(IEnumerable<StatFillULView> exportErrorViews)
        {
            var res = new List<StatFillULViewRecord>();
            // Null views produce no record and are skipped, while a null sequence throws.
            foreach (var statFillULView in exportErrorViews)
            {
                var exportErrorViewRecord = ToStatFillULViewRecord(statFillULView);
                if (exportErrorViewRecord != null) res.Add(exportErrorViewRecord);
            }
            return res;
        }
    }

}
