/*
 * Holds a text value in memory and reports null and empty from the string itself, not from a
 * stored size. GetBytes produces UTF-8 bytes through BuildUpBinaryBlob.ToBytes, which puts the
 * UTF-8 preamble first, so "ab" gives 3 + 2 = 5 bytes.
 */
using System;
using System.IO;

namespace LorreNor.PygmyDatabase
{
    /// <summary>Представляет текстовое расширение объекта <see cref="BuildUpBinaryBlob"/>.</summary>
    public sealed class BuildUpTextBlob : TextBlob
    {
        /// <summary>Строка с содержимым объекта <see cref="BuildUpTextBlob"/>.</summary>
        readonly string text;

        /// <summary>Инициализирует новый экземпляр класса <see cref="BuildUpTextBlob"/>.</summary>
        /// <param name="value">Строка.</param>
        public BuildUpTextBlob(string value)
        {
            text = value;
        }

        public override Boolean IsNull { get { return text == null; } }

        public override Boolean IsEmpty { get { return text != null && text.Length == 0; } }

        public override Boolean IsNullOrEmpty { get { return string.IsNullOrEmpty(text); } }

        public override Byte[] GetBytes()
        {
            // Null text gives a null array, which BuildUpBinaryBlob.CreateDataBlob turns into a
            // NULL blob. Empty text gives the shared zero-length array with no preamble, which
            // becomes an EMPTY blob.
            if (text == null) return null;
            if (text.Length == 0) return BinaryBlob.ZeroBytes;
            return BuildUpBinaryBlob.ToBytes(text);
        }

        public override String GetText()
        {
            return text;
        }

        public override TextReader OpenReader()
        {
            if (text != null) return new StringReader(text);
            throw new InvalidOperationException("Нельзя открывать поток, когда храниться null значение.");
        }
    }
}
