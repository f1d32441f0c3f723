/*
 * Serializable carrier for one blob: its name, extension, UTC creation and modification times, and
 * its whole content as an in-memory byte array. The second constructor copies the metadata out of
 * a CachedBlobInfo. The key names written by GetObjectData are the ones the (SerializationInfo,
 * StreamingContext) constructor reads back, so both must change together.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    sealed class CachedBlobTransportContainer : ISerializable
    {
        public readonly string BlobName;
        public readonly string Extension;
        public readonly DateTime CreateDateUtc;
        public readonly DateTime ModifyDateUtc;
        /// <summary>
        /// Holds the complete blob content in memory, unlike CachedBlobTransportIndex, which
        /// carries only its length.
        /// </summary>
        public readonly byte[] Buffer;

        public CachedBlobTransportContainer(string blobName, string extension, DateTime createDateUtc, DateTime modifyDateUtc, byte[] buffer)
        {
            BlobName = blobName;
            Extension = extension;
            CreateDateUtc = createDateUtc;
            ModifyDateUtc = modifyDateUtc;
            Buffer = buffer;
        }

        public CachedBlobTransportContainer(SerializationInfo info, StreamingContext context)
        {
            BlobName = info.GetString("n");
            Extension = info.GetString("e");
            CreateDateUtc = info.GetDateTime("cd");
            ModifyDateUtc = info.GetDateTime("md");
            Buffer = (byte[])info.GetValue("b", typeof(byte[]));
        }

        public CachedBlobTransportContainer(GalveBex.BlobInfrastructure.CachedBlobInfo blobInfo, byte[] buffer) : this(blobInfo.BlobName, blobInfo.Extension, blobInfo.CreateDateUtc, blobInfo.ModifyDateUtc, buffer)
        {
        }

        /// <summary>
        /// Keys "n", "e", "cd", "md" and "b" must match the reading constructor exactly. The array
        /// is written with its type given explicitly.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("n", BlobName);
            info.AddValue("e", Extension);
            info.AddValue("cd", CreateDateUtc);
            info.AddValue("md", ModifyDateUtc);
            info.AddValue("b", Buffer, typeof(byte[]));
        }
    }
}
