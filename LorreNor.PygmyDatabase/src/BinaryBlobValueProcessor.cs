/*
 * Converts BinaryBlob column values to and from two storage forms: a Base64 string and a binary
 * record that starts with an Int32 length. WriteToBinary and ReadFromBinary must stay in step,
 * because the reader uses that length to decide whether a null, an empty blob or a run of bytes
 * follows. Ordering and equality use the framework defaults for BinaryBlob.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.PygmyDatabase
{
    [Serializable]
    internal class BinaryBlobValueProcessor : ColumnValueProcessorBase<BinaryBlob>
    {
        /// <summary>
        /// Base64 keeps any bytes as text. For example, the bytes 0x00 0xFF become "AP8=".
        /// FromStorage decodes the text back and wraps the bytes with CreateDataBlob.
        /// </summary>
        public override string ToStorage(BinaryBlob value) => Convert.ToBase64String(value.GetBytes());
        public override BinaryBlob FromStorage(string value)
        {
            var bytes = Convert.FromBase64String(value);
            return BuildUpBinaryBlob.CreateDataBlob(bytes);
        }

        public override void WriteToBinary(BinaryBlob blob, DatabaseBinaryWriter binaryWriter)
        {
            // A null reference and a blob flagged IsNull both write the same null marker, so after
            // a round trip the two cases cannot be told apart.
            var bytes = blob == null || blob.IsNull ? null : blob.GetBytes();
            if (bytes == null)
            {
                // -1 is the null marker, and ReadFromBinary maps it back to a null reference.
                binaryWriter.Write(-1);
            }
            else
            {
                binaryWriter.Write(bytes.Length);
                // An empty blob writes only the 0 length and no payload; ReadFromBinary turns this
                // into CreateEmptyBlob.
                if (bytes.Length != 0)
                    binaryWriter.Write(bytes);
            }
        }

        public override BinaryBlob ReadFromBinary(DatabaseBinaryReader reader)
        {
            var byteCount = reader.ReadInt32();
            if (byteCount == -1)
                return null;

            if (byteCount == 0)
                return BuildUpBinaryBlob.CreateEmptyBlob();

            // For a positive count, exactly that many bytes follow the length. For example, a
            // length of 3 is followed by three bytes.
            var bytes = reader.ReadBytes(byteCount);
            return BuildUpBinaryBlob.CreateDataBlob(bytes);
        }

        private static readonly IComparer<BinaryBlob> DefaultComparer = System.Collections.Generic.Comparer<BinaryBlob>.Default;
        private static readonly IEqualityComparer<BinaryBlob> DefaultEqualityComparer = System.Collections.Generic.EqualityComparer<BinaryBlob>.Default;
        /// <summary>
        /// Strict and non-strict equality share the same default comparer, so blobs have no looser
        /// kind of match.
        /// </summary>
        private static readonly IEqualityComparer<BinaryBlob> DefaultStrictEqualityComparer = System.Collections.Generic.EqualityComparer<BinaryBlob>.Default;

        public override IComparer<BinaryBlob> Comparer => DefaultComparer;
        public override IEqualityComparer<BinaryBlob> StrictEqualityComparer => DefaultStrictEqualityComparer;
        public override IEqualityComparer<BinaryBlob> EqualityComparer => DefaultEqualityComparer;
    }

}
