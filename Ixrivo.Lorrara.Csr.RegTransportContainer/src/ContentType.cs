/*
 * Maps file-content kinds to shared instances keyed by code, and turns strings such as codes or
 * file extensions back into those instances. Each private construction registers itself in the
 * shared dictionary. The explicit string cast searches that dictionary by code and then falls back
 * to an extension switch. ToString gives the code back, so Unknown prints as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>
    /// Класс для описания типов содержимого блоков таблицы записей файла обмена.
    /// </summary>
    [Serializable]
    public sealed class ContentType
    {
        public readonly string Code;
        public readonly string Desc;

        private ContentType(string code, string desc)
        {
            this.Code = code;
            this.Desc = desc;

            // This is an indexer assignment, so a repeated code replaces the earlier entry instead
            // of throwing.
            _instance[code] = this;
        }

        // преобразование в строку
        public override string ToString()
        {
            return this.Code;
        }

        // преобразование из строки
        public static explicit operator ContentType(string code)
        {
            // Null, empty and any casing of "Unknown" all give Unknown before the string is
            // touched, so the Replace below never sees null.
            if (string.IsNullOrEmpty(code) || string.Compare(code, "Unknown", StringComparison.OrdinalIgnoreCase) == 0)
                return ContentType.Unknown;

            // Dots are stripped, so ".PDF" becomes "pdf". A lone "." becomes empty and then
            // matches Unknown, whose code is empty.
            string code2 = code.Replace(".", "").ToLower();

            var ress = _instance.Where(d => String.Compare(d.Value.Code, code2, StringComparison.OrdinalIgnoreCase) == 0);
            if (ress.Any())
                return ress.First().Value;

            // This is reached only when no code matched, so in practice "tif", "jpeg", "doc",
            // "docx", "xls" and "xlsx" land here; "doc" and "docx" both give MsWord.
            switch (code2)
            {
                case "xml":
                    return ContentType.Xml;
                case "rtf":
                    return ContentType.Rtf;
                case "tif":
                case "tiff":
                    return ContentType.Tiff;
                case "doc":
                case "docx":
                    return ContentType.MsWord;
                case "xls":
                case "xlsx":
                    return ContentType.MsExcel;
                case "pdf":
                    return ContentType.Pdf;
                case "jpg":
                case "jpeg":
                    return ContentType.Jpg;
            }

            throw new InvalidCastException(string.Format("Значение {0} не удалось преобразовать к типу {1}", code, typeof(ContentType)));
        }

        //*******************************************************************
        // ТИПЫ СОДЕРЖИМОГО ФАЙЛА
        //*******************************************************************

        static readonly Dictionary<string, ContentType> _instance = new Dictionary<string, ContentType>();

        /// <summary>
        /// The dictionary declared just above must stay ahead of these fields, because static
        /// initializers run in textual order and each constructor call writes into it.
        /// </summary>
        public static readonly ContentType Unknown = new ContentType("", "При выборе unknown тип содержимого будет взят из расширения файла");

        public static readonly ContentType Xml = new ContentType("xml", "Документ в формате XML");

        public static readonly ContentType Rtf = new ContentType("rtf", "Документ в формате RTF");

        public static readonly ContentType Tiff = new ContentType("tiff", "Документ в формате TIFF");

        public static readonly ContentType MsWord = new ContentType("ms-word", "Документ в формате Microsoft Word");

        public static readonly ContentType MsExcel = new ContentType("ms-excel", "Документ в формате Microsoft Excel");

        public static readonly ContentType Pdf = new ContentType("pdf", "Документ в формате PDF");

        public static readonly ContentType Jpg = new ContentType("jpg", "Документ в формате jpeg");

        public static readonly ContentType Ods = new ContentType("ods", "Документ в формате ods");
    }
}
