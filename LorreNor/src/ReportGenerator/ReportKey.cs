/*
 * Builds a report identifier in two fixed byte layouts: a 50-byte long key and a 21-byte short
 * key. Each property setter writes its value at fixed offsets into one or both arrays. The report
 * code is truncated to 16 UTF-8 bytes and reduced to a 4-byte Pearson hash. A second 4-byte
 * Pearson hash over all long-key bytes, plus an XML form of the extra key parts, fills the last
 * field of the short key. The long key is rendered as a dash-separated hex string, and equality
 * compares only the long-key bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

using LorreNor.Shared;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Класс представляет собой структуру, которая предназначена для содержания базового ключа отчета:
	/// - Код отчета.
	/// - Код создателя.
	/// </summary>
	public sealed class ReportKey : IEquatable<ReportKey>
	{
		/// <summary>
		/// Long layout by byte offset: service code 0, creator key 1–8, action hash 9–12, long
		/// action hash 13–20, instance key type 21, instance key 22–29, report code hash 30–33,
		/// report code 34–49, for 50 bytes in all.
		/// </summary>
		private const int LongServiceCodeByteId = 0;
		private const int LongUserKeyByteId = 1;
		private const int LongPrActionsHashByteId = 9;
		private const int LongPrActionsHashLongByteId = 13;
		private const int LongInstanceKeyTypeByteId = 21;
		private const int LongInstanceKeyByteId = 22;
		private const int LongReportCodeHashByteId = 30;
		private const int LongReportCodeByteId = 34;
		private const int LongReportKeySize = 50;

		/// <summary>
		/// Short layout: service code 0, creator key 1–8, action hash 9–12, report code hash 13–16,
		/// report key hash 17–20, for 21 bytes. The instance key, its type and the long action hash
		/// are absent here and reach the short key only through the report key hash.
		/// </summary>
		private const int ShortServiceCodeByteId = 0;
		private const int ShortUserKeyByteId = 1;
		private const int ShortPrActionsHashByteId = 9;
		private const int ShortReportCodeHashByteId = 13;
		private const int ShortReportKeyHashByteId = 17;
		private const int ShortReportKeySize = 21;

		#region Таблица обращения байта в двойное шестнадцатеричное число.

		private static readonly uint[] ByteToHexTable = PrepareByteToHexTable();

		/// <summary>
		/// Each entry packs the two uppercase hex characters of its index into one uint: the first
		/// character in the low 16 bits, the second in the high 16 bits. For index 171, "X2" gives
		/// "AB", so the entry is 'A' + ('B' &lt;&lt; 16).
		/// </summary>
		private static uint[] PrepareByteToHexTable()
		{
			uint[] result = new uint[256];
			for (int i = 0; i < 256; i++)
			{
				string s = i.ToString("X2");
				result[i] = s[0] + ((uint)s[1] << 16);
			}
			return result;
		}

		/// <summary>
		/// Each byte produces two chars: (char)val keeps the low 16 bits (the first character), and
		/// val &gt;&gt; 16 gives the second. For example, the byte 0x0F becomes '0','F'.
		/// </summary>
		private static char[] ByteArrayToHexViaLookup(byte[] bytes)
		{
			char[] result = new char[bytes.Length * 2];
			for (int i = 0; i < bytes.Length; i++)
			{
				var val = ByteToHexTable[bytes[i]];
				result[2 * i] = (char)val;
				result[2 * i + 1] = (char)(val >> 16);
			}
			return result;
		}

		/// <summary>
		/// Same conversion over a slice. It reads bytes[startIndex .. startIndex+length-1] and
		/// writes from position 0 of a new array of length*2 chars.
		/// </summary>
		private static char[] ByteArrayToHexViaLookup(byte[] bytes, int startIndex, int length)
		{
			char[] result = new char[length * 2];
			for (int i = 0, t = startIndex; i < length; i++, t++)
			{
				uint val = ByteToHexTable[bytes[t]];
				result[2 * i] = (char)val;
				result[2 * i + 1] = (char)(val >> 16);
			}
			return result;
		}

		#endregion

		private const string NameXmlAttributeName = "name";
		private const string ValueXmlAttributeName = "value";

		private const string ReportKeyPartXmlElementName = "P";
		private const string ReportKeyPartsXmlElementName = "ReportKeyParts";

		private readonly byte[] longReportKeyBytes;
		private readonly byte[] shortReportKeyBytes;
		private readonly Dictionary<string, string> reportKeyParts;

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="serviceCode">Код сервиса.</param>
		public ReportKey(byte serviceCode)
		{
			// Both arrays start zeroed, so any field never set reads as zero bytes in the key, its
			// hex string and its hashes.
			longReportKeyBytes = new byte[LongReportKeySize];
            shortReportKeyBytes = new byte[ShortReportKeySize];
			
			longReportKeyBytes[LongServiceCodeByteId] = serviceCode;
            shortReportKeyBytes[ShortServiceCodeByteId] = serviceCode;

			reportKeyParts = new Dictionary<string, string>();
			// Marks the report key hash as stale. ReportKeyHash, ShortReportKey and
			// GetLongReportKeyString call UpdateReportKeyHash while this flag is set.
			reportKeyHashNeedUpdate = true;
		}

		/// <summary>
		/// Код сервиса.
		/// </summary>
        public byte ServiceCode
        {
            get
            {
                return longReportKeyBytes[LongServiceCodeByteId];
            }
        }

		private string reportCode;
		/// <summary>
		/// Код отчета.
		/// </summary>
		public string ReportCode
		{
			get
			{
				return reportCode;
			}
			set
			{
				reportCode = value;
				// A null value reaches Encoding.UTF8.GetBytes here, which throws
				// ArgumentNullException.
				byte[] resultData = Encoding.UTF8.GetBytes(reportCode);
				
				// The 16-byte field is cleared first, so a shorter new code leaves no bytes from
				// an earlier, longer one. Codes over 16 UTF-8 bytes are cut off at 16.
				Array.Clear(longReportKeyBytes, LongReportCodeByteId, 16);
				Array.Copy(resultData, 0, longReportKeyBytes, LongReportCodeByteId, Math.Min(resultData.Length, 16));

                // The hash covers the whole 16-byte field, not the full code. Two codes that share
                // their first 16 UTF-8 bytes get the same ReportCodeHash and the same long-key
                // bytes.
                byte[] reportCodeHashBytes = PearsonHash.Calculate(4, longReportKeyBytes, LongReportCodeByteId, 16);
				
                Array.Copy(reportCodeHashBytes, 0, longReportKeyBytes, LongReportCodeHashByteId, 4);
                Array.Copy(reportCodeHashBytes, 0, shortReportKeyBytes, ShortReportCodeHashByteId, 4);

                // The same 4 hash bytes are copied into both layouts and read back as an Int32 in
                // the machine's byte order.
                reportCodeHash = BitConverter.ToInt32(reportCodeHashBytes, 0);

				reportKeyHashNeedUpdate = true;
			}
		}

		private int reportCodeHash;
		/// <summary>
		/// Хеш код кода отчета.
		/// </summary>
		public int ReportCodeHash
		{
			get
			{
				return reportCodeHash;
			}
		}

		private long creatorKey;
		/// <summary>
		/// Числовой ключ создателя.
		/// </summary>
		public long CreatorKey
		{
			get
			{
				return creatorKey;
			}
			set
			{
				creatorKey = value;
				// BitConverter writes bytes in machine order. On a little-endian machine,
				// CreatorKey = 1 is stored as 01 followed by seven 00 bytes.
				byte[] creatorKeyBytes = BitConverter.GetBytes(CreatorKey);

				Array.Copy(creatorKeyBytes, 0, longReportKeyBytes, LongUserKeyByteId, 8);
                Array.Copy(creatorKeyBytes, 0, shortReportKeyBytes, ShortUserKeyByteId, 8);
				
				reportKeyHashNeedUpdate = true;
			}
		}

		/// <summary>
		/// Шестнадцатеричная строка ключа создателя.
		/// </summary>
		public string CreatorKeyHex
		{
			get
			{
                // Renders the stored bytes, not the number. On a little-endian machine, CreatorKey
                // = 1 gives "0100000000000000" rather than "0000000000000001".
                return new string(ByteArrayToHexViaLookup(longReportKeyBytes, LongUserKeyByteId, 8));
			}
		}

		/// <summary>
		/// Тип ключа экземпляра.
		/// </summary>
		public byte InstanceKeyType
		{
			get
			{
				return longReportKeyBytes[LongInstanceKeyTypeByteId];
			}
			set
			{
				byte keyValue = value;

				// Written only to the long key, so it changes the short key only through the
				// report key hash.
				longReportKeyBytes[LongInstanceKeyTypeByteId] = keyValue;

				reportKeyHashNeedUpdate = true;
			}
		}

		private long instanceKey;
		/// <summary>
		/// Пользовательский ключ приватности.
		/// </summary>
		public long InstanceKey
		{
			get
			{
				return instanceKey;
			}
			set
			{
				instanceKey = value;

				byte[] instanceKeyData = BitConverter.GetBytes(InstanceKey);

				// Like InstanceKeyType, this occupies bytes 22–29 of the long key only.
				Array.Copy(instanceKeyData, 0, longReportKeyBytes, LongInstanceKeyByteId, 8);
				
				reportKeyHashNeedUpdate = true;
			}
		}

		private int prActionHash;
		/// <summary>
		/// Подсчитанный хеш для действий, сгенерированных в контейнере действий.
		/// </summary>
		public int PrActionHash
		{
			get
			{
				return prActionHash;
			}
			set
			{
				prActionHash = value;

				byte[] prActionHashBytes = BitConverter.GetBytes(prActionHash);
				
				// The 4 bytes go to offset 9 in both layouts, which share the same prefix up to
				// this field.
				Array.Copy(prActionHashBytes, 0, longReportKeyBytes, LongPrActionsHashByteId, 4);
                Array.Copy(prActionHashBytes, 0, shortReportKeyBytes, ShortPrActionsHashByteId, 4);
				
				reportKeyHashNeedUpdate = true;
			}
		}

		private long prActionHashLong;
		/// <summary>
		/// Дополнительный длинный хэш.
		/// </summary>
		public long PrActionHashLong
		{
			get
			{
				return prActionHashLong;
			}
			set
			{
				prActionHashLong = value;

				byte[] prActionHashLongBytes = BitConverter.GetBytes(prActionHashLong);

				// Stored only in the long key, at bytes 13–20. This shifts every later long-key
				// field relative to the short layout.
				Array.Copy(prActionHashLongBytes, 0, longReportKeyBytes, LongPrActionsHashLongByteId, 8);
				
				reportKeyHashNeedUpdate = true;
			}
		}

		private int reportKeyHash;
		/// <summary>
		/// Хеш ключа отчета.
		/// </summary>
		public int ReportKeyHash
		{
			get
			{
				// The hash is recomputed through UpdateReportKeyHash whenever the flag is set,
				// which it is after construction and after every setter.
				if (reportKeyHashNeedUpdate)
					UpdateReportKeyHash();

				return reportKeyHash;
			}
		}

        private bool reportKeyHashNeedUpdate;
        /// <summary>
        /// Сокращенный вариант кода отчета.
        /// </summary>
        public ShortReportKey ShortReportKey
        {
            get
            {
                // The hash is refreshed first, because bytes 17–20 of the short key are filled
                // only by UpdateReportKeyHash.
                if (reportKeyHashNeedUpdate)
                    UpdateReportKeyHash();
                
                return ShortReportKey.Create(shortReportKeyBytes);
            }
        }

        /// <summary>
        /// Добавляет дополнительную пару - ключ-значение к формированию хэша отчета.
        /// </summary>
        /// <param name="name">Имя ключа.</param>
        /// <param name="value">Значение ключа.</param>
        public void AddOrUpdateKeyPart(string name, string value)
		{
			#region Проверка аргументов.
			// An empty name is rejected. The value is stored as given and later written as an XML
			// attribute, so it takes part in the report key hash.
			if (string.IsNullOrEmpty(name)) throw new ArgumentException("Argument is null or empty", NameXmlAttributeName);
			#endregion

			// Setting a name that already exists replaces its value, so each name appears only
			// once in the serialized key parts.
			if (reportKeyParts.ContainsKey(name))
				reportKeyParts[name] = value;
			else
				reportKeyParts.Add(name, value);
		}

		/// <summary>
		/// Получает полную строку отчета 16-ричными числами.
		/// Формат: {Byte:ServiceTypeCode:Hex}-{Int64:ReportCreatorKey:Hex}-{Int32:PrActionHash:Hex}-{Int64:PrActionHashLong:Hex}-{Byte:InstanceKeyType:Hex}-{Int64:InstanceKey:Hex}-{Int32:ReportCodeHash:Hex}-{String:ServiceReportCode}.
		/// </summary>
		/// <returns>Строка ключа отчета.</returns>
		public string GetLongReportKeyString()
		{
			if (reportKeyHashNeedUpdate)
				UpdateReportKeyHash();

			// The 50 bytes become 100 hex chars. Each field starts at twice its byte offset:
			// creator key at 2 (16 chars), action hash at 18, long action hash at 26, instance
			// type at 42, instance key at 44, and report code hash at 60.
			char[] longReportKeyChars = ByteArrayToHexViaLookup(longReportKeyBytes);

			StringBuilder resultBuilder = new StringBuilder();
			resultBuilder.Append(longReportKeyChars, 0, 2); // ServiceCode.
			resultBuilder.Append('-');
            resultBuilder.Append(longReportKeyChars, 2, 16); // CreatorKey.
			resultBuilder.Append('-');
            resultBuilder.Append(longReportKeyChars, 18, 8); // PrActionHash.
			resultBuilder.Append('-');
            resultBuilder.Append(longReportKeyChars, 26, 16); // PrActionHashLong.
			resultBuilder.Append('-');
            resultBuilder.Append(longReportKeyChars, 42, 2); // InstanceKeyType.
			resultBuilder.Append('-');
            resultBuilder.Append(longReportKeyChars, 44, 16); // InstanceKey.
			resultBuilder.Append('-');
            resultBuilder.Append(longReportKeyChars, 60, 8); // ReportCodeHash.
			resultBuilder.Append('-');
			// The 16 report code bytes (chars 68–99) are not emitted; the original reportCode
			// string is appended instead, untruncated, with an empty value when it was never set.
			resultBuilder.Append(reportCode);

			return resultBuilder.ToString();
		}

		private void UpdateReportKeyHash()
		{
			// A 4-byte Pearson hash is fed first with all 50 long-key bytes, then with the XML
			// bytes of the key parts. So every long-key field and every part affects the result.
			PearsonHash reportKeyHash = PearsonHash.Create(4);

			reportKeyHash.AddToHash(longReportKeyBytes);

			using (MemoryStream memoryStream = new MemoryStream())
			{
				// The parts are written as <ReportKeyParts> with one <P name value/> child per
				// entry, in the dictionary's enumeration order, encoded as UTF-8.
				using (XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, Encoding.UTF8))
				{
					xmlTextWriter.WriteStartElement(ReportKeyPartsXmlElementName);

					foreach (KeyValuePair<string, string> pair in reportKeyParts)
					{
						xmlTextWriter.WriteStartElement(ReportKeyPartXmlElementName);
						xmlTextWriter.WriteAttributeString(NameXmlAttributeName, pair.Key);
						xmlTextWriter.WriteAttributeString(ValueXmlAttributeName, pair.Value);
						xmlTextWriter.WriteEndElement();
					}

					xmlTextWriter.WriteEndElement(); // ReportKeyPartsXmlElementName
				}

				// ToArray is read only after the writer's using block ends, because disposing the
				// writer flushes its buffered output into the stream first.
				reportKeyHash.AddToHash(memoryStream.ToArray());
			}

			byte[] reportKeyHashBytes = reportKeyHash.GetHashResult();

			// The result is written only into bytes 17–20 of the short key; the long key never
			// holds its own hash.
			Array.Copy(reportKeyHashBytes, 0, shortReportKeyBytes, ShortReportKeyHashByteId, 4);
			
			this.reportKeyHash = BitConverter.ToInt32(reportKeyHashBytes, 0);
		}
		#region Members of IEquatable<ReportKey>

		/// <summary>
		/// Compares an object of the current type with another object.
		/// </summary>
		/// <param name="other">The other object to compare</param>
		/// <returns>True if the objects are equal</returns>
		public bool Equals(ReportKey other)
		{
			if (other == null)
				return false;

			// Same-instance shortcut: == is not overloaded here, so this compares references.
			if (other == this)
				return true;

			// Only the long-key bytes are compared. Key parts, the report key hash and any report
			// code characters past the first 16 bytes do not affect equality.
			for (int i = 0; i < LongReportKeySize; i++)
				if (longReportKeyBytes[i] != other.longReportKeyBytes[i])
					return false;

			return true;
		}

		#endregion

		/// <summary>
		/// Возвращает полную строку ключа отчета.
		/// </summary>
		/// <returns>Строка ключа отчета.</returns>
		public override string ToString()
		{
			// Same text as GetLongReportKeyString, so ToString also refreshes the report key hash
			// when the flag is set.
			return GetLongReportKeyString();
		}
	}
}
