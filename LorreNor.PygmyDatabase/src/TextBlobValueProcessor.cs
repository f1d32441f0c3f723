/*
 * Converts TextBlob column values. In text storage the value is the blob's text. In binary storage
 * it is a length-prefixed UTF-8 record where -1 marks null text and 0 marks empty text. Reading
 * always builds a BuildUpTextBlob, except for the null marker, which gives no blob at all.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    internal class TextBlobValueProcessor : ColumnValueProcessorBase<TextBlob>
    {
        /// <summary>
        /// Text storage holds the blob's text directly, and FromStorage wraps that text in a new
        /// BuildUpTextBlob.
        /// </summary>
        public override string ToStorage(TextBlob value) => value.GetText();
        public override TextBlob FromStorage(string value) => new BuildUpTextBlob(value);

        public override void WriteToBinary(TextBlob blob, DatabaseBinaryWriter binaryWriter)
        {
            // The null marker is chosen by the blob's text, not by whether the blob reference
            // itself is null.
            var value = blob.GetText();
            if (value == null)
            {
                binaryWriter.Write(-1);
            }
            else
            {
                var bytes = Encoding.UTF8.GetBytes(value);
                // The prefix counts UTF-8 bytes. For example, the text "ab" writes a length of 2
                // and then two bytes.
                binaryWriter.Write(bytes.Length);
                if (bytes.Length != 0)
                    binaryWriter.Write(bytes);
            }
        }

        public override TextBlob ReadFromBinary(DatabaseBinaryReader reader)
        {
            var byteCount = reader.ReadInt32();
            // Null text comes back as a null blob reference, not as a blob whose text is null.
            if (byteCount == -1)
                return null;

            // A length of 0 has no payload, so an empty-text blob is built without reading any
            // bytes.
            if (byteCount == 0)
                return new BuildUpTextBlob(string.Empty);

            var bytes = reader.ReadBytes(byteCount);
            var value = Encoding.UTF8.GetString(bytes);
            return new BuildUpTextBlob(value);
        }

        /// <summary>
        /// Ordering and both kinds of equality use the framework defaults for TextBlob, so strict
        /// and ordinary matching are the same.
        /// </summary>
        private static readonly IComparer<TextBlob> DefaultComparer = System.Collections.Generic.Comparer<TextBlob>.Default;
        private static readonly IEqualityComparer<TextBlob> DefaultEqualityComparer = System.Collections.Generic.EqualityComparer<TextBlob>.Default;
        private static readonly IEqualityComparer<TextBlob> DefaultStrictEqualityComparer = System.Collections.Generic.EqualityComparer<TextBlob>.Default;

        public override IComparer<TextBlob> Comparer => DefaultComparer;
        public override IEqualityComparer<TextBlob> StrictEqualityComparer => DefaultStrictEqualityComparer;
        public override IEqualityComparer<TextBlob> EqualityComparer => DefaultEqualityComparer;
    }
}
