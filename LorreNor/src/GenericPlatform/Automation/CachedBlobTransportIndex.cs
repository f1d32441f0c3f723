/*
 * Serializable descriptor for a blob sent outside the JSON body: the same metadata as the
 * container plus the byte length and the position in the CachedBlobIndex, but no content.
 * HttpInvoker uses BlobLength to cut each blob out of the raw bytes that follow the JSON, so the
 * length must equal the number of bytes actually written.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using GalveBex.BlobInfrastructure;

namespace LorreNor.GenericPlatform.Automation
{
    [Serializable]
    sealed class CachedBlobTransportIndex : ISerializable
    {
        public readonly string BlobName;
        public readonly string Extension;
        public readonly DateTime CreateDateUtc;
        public readonly DateTime ModifyDateUtc;
        /// <summary>
        /// Number of content bytes. A reader takes exactly this many bytes from the shared stream
        /// for this blob, so a wrong value misaligns every later blob.
        /// </summary>
        public readonly long BlobLength;
        /// <summary>
        /// Position of the blob in the sender's CachedBlobIndex, as assigned by
        /// CachedBlobIndex.Add.
        /// </summary>
        public readonly int Index;

        public CachedBlobTransportIndex(string blobName, string extension, DateTime createDateUtc, DateTime modifyDateUtc, long blobLength, int index)
        {
            BlobName = blobName;
            Extension = extension;
            CreateDateUtc = createDateUtc;
            ModifyDateUtc = modifyDateUtc;
            BlobLength = blobLength;
            Index = index;
        }

        public CachedBlobTransportIndex(SerializationInfo info, StreamingContext context)
        {
            BlobName = info.GetString("n");
            Extension = info.GetString("e");
            CreateDateUtc = info.GetDateTime("cd");
            ModifyDateUtc = info.GetDateTime("md");
            BlobLength = info.GetInt64("l");
            Index = info.GetInt32("i");
        }

        public CachedBlobTransportIndex(CachedBlobInfo blobInfo, long blobLength, int index) : this(blobInfo.BlobName, blobInfo.Extension, blobInfo.CreateDateUtc, blobInfo.ModifyDateUtc, blobLength, index)
        {
        }

        /// <summary>
        /// Keys "l" and "i" add length and position to the metadata keys, and they must match the
        /// reading constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("n", BlobName);
            info.AddValue("e", Extension);
            info.AddValue("cd", CreateDateUtc);
            info.AddValue("md", ModifyDateUtc);
            info.AddValue("l", BlobLength);
            info.AddValue("i", Index);
        }
    }
}
