/*
 * Maps export and validation errors onto a Record whose eight typed fields follow the
 * DescTableExportError description. The constructor registers the fields with the base Record. The
 * static converters fill each field's Value through nested object initializers and return null for
 * null input.
 */
using System;
using System.Collections.Generic;

namespace Ixrivo.Lorrara.Csr.CsrObjects {

    [Serializable]
    public class ExportErrorRecord : Record {

        /// <summary>
        /// The fields are readonly, yet the converters can still set them: an initializer such as
        /// ExportErrorId = { Value = x } assigns to the existing field object instead of replacing
        /// it.
        /// </summary>
        public readonly LongField ExportErrorId = new LongField(DescTableExportError.ExportErrorId);
        public readonly LongField IdObject = new LongField(DescTableExportError.IdObject);
        public readonly LongField Kode = new LongField(DescTableExportError.Kode);
        public readonly StringField Position = new StringField(DescTableExportError.Position);
        public readonly StringField Value = new StringField(DescTableExportError.Value);
        public readonly StringField Value1 = new StringField(DescTableExportError.Value1);
        public readonly StringField Value2 = new StringField(DescTableExportError.Value2);
        public readonly DateField ErrDateTime = new DateField(DescTableExportError.ErrDateTime);

        /// <summary>
        /// Field initializers run before the base constructor, so every field already exists when
        /// AddField registers it here, in this order.
        /// </summary>
        public ExportErrorRecord() : base(DescTableExportError.Description) {
            AddField(ExportErrorId);
            AddField(IdObject);
            AddField(Kode);
            AddField(Position);
            AddField(Value);
            AddField(Value1);
            AddField(Value2);
            AddField(ErrDateTime);
        }

        
        public static ExportErrorRecord ToExportErrorRecord(ExportError exportError ) {
            if (exportError == null) {
                return null;
            }
            return new ExportErrorRecord { ExportErrorId = { Value = exportError.ExportErrorId }, IdObject = { Value = exportError.IdObject }, Kode = { Value = exportError.Kode }, Position = { Value = exportError.Position }, Value = { Value = exportError.Value }, Value1 = { Value = exportError.Value1 }, Value2 = { Value = exportError.Value2 }, ErrDateTime = { Value = exportError.ErrDateTime } };
        }

        /// <summary>
        /// Builds a record from a validation error: ExportErrorId is 0, Value1 takes the error's
        /// Value2, Value2 takes its Value3, and ErrDateTime is the local current time. Inside the
        /// initializer, IdObject on the left is the new record's field and IdObject on the right is
        /// the parameter.
        /// </summary>
        public static ExportErrorRecord ToExportErrorRecord(ValidateError exportError, long IdObject)
        {
            if (exportError == null)
            {
                return null;
            }
            return new ExportErrorRecord { ExportErrorId = { Value = 0 }, IdObject = { Value = IdObject }, Kode = { Value = exportError.Kode }, Position = { Value = exportError.Position }, Value = { Value = exportError.Value }, Value1 = { Value = exportError.Value2 }, Value2 = { Value = exportError.Value3 }, ErrDateTime = { Value = DateTime.Now } };
        }

        public static List<ExportErrorRecord> ToExportErrorRecords(IEnumerable<ExportError> exportErrors) {
            var result = new List<ExportErrorRecord>();

            foreach (var exportError in exportErrors) {
                var ea = ToExportErrorRecord(exportError);

                if (ea != null) {
                    result.Add(ea);
                }
            }

            return result;
        }

    }
}
