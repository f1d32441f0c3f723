/*
 * Encodes an upload continuation token as a length-prefixed byte array and decodes it from a
 * stream. ToBytes writes a 4-byte length, then DocumentKey, the record-number Guid, Data, a flag
 * byte and SavedDataLength, using BitConverter's machine byte order. FromStream checks the length,
 * reads exactly that many bytes through ReadBytes and takes the fields in the same order.
 * ObjectToken is not encoded.
 */
using System;
using System.IO;
using System.Reflection;
using LorreNor.Instrumentation;

namespace LorreNor.DocumentFlow
{
	/// <summary>
	/// Маркер непрерывности выгрузки
	/// </summary>
	[Serializable]
	[RealtimeMonitoringSnapshot(FieldFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)]
	public sealed class AttachesUploadToken
	{
		/// <summary>
		/// Маркер объекта ББД
		/// </summary>
		public string ObjectToken;

		/// <summary>
		/// Получены все данные
		/// </summary>
		public bool IsMetadataSaved;

		/// <summary>
		/// Длина сохранённой части данных(обновляется при каждом чтении, сохраняется в последнем ответе)
		/// </summary>
		public long SavedDataLength;

		/// <summary>
		/// Данные
		/// </summary>
		public byte[] Data;

		/// <summary>
		/// Номер записи внешней системы
		/// </summary>
		public DocumentRecordNumber DocumentRecordNumber;

		internal byte[] ToBytes()
		{
			// The size is 4 for the prefix, 8 for the key, 16 for the Guid, the Data bytes, 1 for
			// the flag and 8 for the saved length. With 10 bytes of Data that gives 47 bytes, and
			// the prefix stores 43 because it excludes itself.
			var result = new byte[4 + 8 + 16 + Data.Length + 1 + 8];
			var recordNumber = DocumentRecordNumber.RecordNumber.ToByteArray();
			var documentKey = BitConverter.GetBytes(DocumentRecordNumber.DocumentKey);
			var length = BitConverter.GetBytes(result.Length - 4);
			Array.Copy(length, 0, result, 0, length.Length);
			var idx = 4;
			Array.Copy(documentKey, 0, result, idx, documentKey.Length);
			idx += documentKey.Length;
			Array.Copy(recordNumber, 0, result, idx, recordNumber.Length);
			idx += recordNumber.Length;
			Array.Copy(Data, 0, result, idx, Data.Length);
			idx += Data.Length;
			result[idx++] = (byte)(IsMetadataSaved ? 1 : 0);
			var savedDataLength = BitConverter.GetBytes(SavedDataLength);
			Array.Copy(savedDataLength, 0, result, idx, savedDataLength.Length);

			return result;
		}

		internal static AttachesUploadToken FromStream(Stream stream)
		{
			var lengthBuf = ReadBytes(stream, 4);
			var byteCount = BitConverter.ToInt32(lengthBuf, 0);
			// The fixed part after the prefix is 33 bytes, so a shorter count cannot hold the
			// fields. Data may be empty.
			if (byteCount < 8 + 16 + 1 + 8)
				throw new InvalidDataException("Некорректная длина маркера выгрузки");
			var buf = ReadBytes(stream, byteCount);

			var offset = 0;
			var documentKey = BitConverter.ToInt64(buf, offset);
			offset += 8;
			var recordNumber = new byte[16];
			Array.Copy(buf, offset, recordNumber, 0, 16);
			offset += 16;
			var record = new Guid(recordNumber);
			var data = new byte[byteCount - 8 - 16 - 1 - 8];
			Array.Copy(buf, offset, data, 0, data.Length);
			offset += data.Length;
			// Only the byte 1 reads back as true, matching the 1 or 0 that ToBytes writes.
			var isMetadataSaved = buf[offset++] == 1;
			var savedDataLength = BitConverter.ToInt64(buf, offset);
			return new AttachesUploadToken
				{
					DocumentRecordNumber = new DocumentRecordNumber(record, documentKey),
					Data = data,
					IsMetadataSaved = isMetadataSaved,
					SavedDataLength = savedDataLength
				};
		}

		private static byte[] ReadBytes(Stream stream, int count)
		{
			using (var result = new MemoryStream())
			{
				var chunk = new byte[Math.Min(count, 81920)];
				while (result.Length < count)
				{
					// Stream.Read may return fewer bytes than asked, so the loop keeps reading
					// until count is reached and throws EndOfStreamException if the stream ends
					// first.
					var read = stream.Read(chunk, 0, (int)Math.Min(chunk.Length, count - result.Length));
					if (read <= 0)
						throw new EndOfStreamException();
					result.Write(chunk, 0, read);
				}
				return result.ToArray();
			}
		}
	}
}
