/*
 * Defines a Record with three string fields, Ogrn, Name and Status, described by
 * DescTableStatFillIPView. It converts StatFillIPView objects into such records, singly or as a
 * list, which is the reverse of StatFillIPView.ToStatFillIPView.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class StatFillIPViewRecord : Record
    {
        public readonly StringField Ogrn = new StringField(DescTableStatFillIPView.Ogrn);

        public readonly StringField Name = new StringField(DescTableStatFillIPView.Name);

        public readonly StringField Status = new StringField(DescTableStatFillIPView.Status);

        public StatFillIPViewRecord()
            : base(DescTableStatFillIPView.Description)
        {
            // The field initializers run before this body, so the three fields already exist when
            // they are registered with the base Record here, in this order.
            AddField(Ogrn);
            AddField(Name);
            AddField(Status);
        }

        public static StatFillIPViewRecord ToStatFillIPViewRecord(StatFillIPView StatFillIPView)
        {
            if (StatFillIPView == null) return null;
            // The nested initializers set Value on the existing readonly fields instead of
            // replacing them. The fields that receive the data are therefore the ones the
            // constructor registered.
            return new StatFillIPViewRecord
            {

                Ogrn = { Value = StatFillIPView.Ogrn },
                Name = { Value = StatFillIPView.Name },
                Status = { Value = StatFillIPView.Status }
            };
        }

        public static List<StatFillIPViewRecord> ToStatFillIPViewRecords(IEnumerable<StatFillIPView> exportErrorViews)
        {
            var res = new List<StatFillIPViewRecord>();
            // Null views are skipped, while a null sequence throws.
            foreach (var StatFillIPView in exportErrorViews)
            {
                var exportErrorViewRecord = ToStatFillIPViewRecord(StatFillIPView);
                if (exportErrorViewRecord != null) res.Add(exportErrorViewRecord);
            }
            return res;
        }
    }

}
