/*
 * Extends ExportErrorRecord with name, SPRO id and count fields from DescTableExportErrorView, and
 * converts ExportErrorView objects into such records.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects {

    [Serializable]
    public class ExportErrorRecordView : ExportErrorRecord {

        public readonly StringField Name = new StringField(DescTableExportErrorView.Name);
        public readonly LongField IdSpro = new LongField(DescTableExportErrorView.IdSpro);
        public readonly LongField Cnt = new LongField(DescTableExportErrorView.Cnt);

        /// <summary>
        /// The implicit base constructor call first registers the eight inherited fields, so these
        /// three follow them for eleven fields in all; the only description passed to Record is
        /// still DescTableExportError.Description.
        /// </summary>
        public ExportErrorRecordView() {
            AddField(Name);
            AddField(IdSpro);
            AddField(Cnt);
        }

        /// <summary>
        /// Returns null for null input, which ToExportErrorRecordViews then drops.
        /// </summary>
        public static ExportErrorRecordView ToExportErrorRecordView(ExportErrorView exportError) {
            if (exportError == null) {
                return null;
            }
            // Name is taken from exportError.Value, the same source as the Value field.
            var exportErrorRecordView = new ExportErrorRecordView {
                ExportErrorId = { Value = exportError.ExportErrorId },
                IdObject = { Value = exportError.IdObject },
                Kode = { Value = exportError.Kode },
                Position = { Value = exportError.Position },
                Value = { Value = exportError.Value },
                Value1 = { Value = exportError.Value1 },
                Value2 = { Value = exportError.Value2 },
                ErrDateTime = { Value = exportError.ErrDateTime },
                Name = { Value = exportError.Value },
                IdSpro = { Value = exportError.IdSpro },
                Cnt = { Value = exportError.Cnt }
            };

            return exportErrorRecordView;
        }

        public static List<ExportErrorRecordView> ToExportErrorRecordViews(IEnumerable<ExportErrorView> exportErrors) {
            var result = new List<ExportErrorRecordView>();

            // Null entries are skipped and the order of the rest is kept; a null sequence throws.
            foreach (var exportError in exportErrors) {
                var ea = ToExportErrorRecordView(exportError);

                if (ea != null) {
                    result.Add(ea);
                }
            }

            return result;
        }
            
     }
}
