using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Principal;
using System.Text;
using UniversalPlatform.Security.Audit;

namespace LorreNor.SecurityAudit
{
	/// <summary>
	/// Представляет сервис создания и чтения записей аудита
	/// </summary>
	[Obsolete("Используйте UniversalPlatform.Security.AuditService", false)]
	public sealed class AuditService
	{
		#region EntryInfo

		/// <summary>
		/// Содержит сведения о записи аудита
		/// </summary>
		public sealed class EntryInfo : IEquatable<EntryInfo>
		{
			private readonly Guid eventId;
			private readonly string sourceName;
			private readonly string eventName;
			private readonly string callerMemberName;

			/// <summary>
			/// Создает экземпляр сведений о записи аудита
			/// </summary>
			/// <param name="eventId">Идентификатор события</param>
			/// <param name="sourceName">Имя подсистемы, в которой произошло событие</param>
			/// <param name="eventName">Код события</param>
			/// <param name="callerMemberName">Автоматически заполняемый компонентом дополнительный атрибут записи аудита</param>
			/// <exception cref="ArgumentException"><paramref name="eventId"/> является <see langword="Guid.Empty"/></exception>
			/// <exception cref="ArgumentException">
			/// Параметр <paramref name="sourceName"/> равен <see langword="null"/>, пустой, состоит только из пробелов или содержит недопустимые символы.
			/// </exception>
			/// <exception cref="ArgumentException">
			/// Параметр <paramref name="eventName"/> равен <see langword="null"/>, пустой, состоит только из пробелов или содержит недопустимые символы.
			/// </exception>
			/// <exception cref="ArgumentException">
			/// Параметр <paramref name="callerMemberName"/> равен <see langword="null"/>, пустой, состоит только из пробелов или содержит недопустимые символы.
			/// </exception>
			internal EntryInfo(Guid eventId, string sourceName, string eventName, string callerMemberName)
			{
				// An empty identifier would make every token compare equal, since equality rests
				// on the identifier alone.
				if (eventId == Guid.Empty)
					throw new ArgumentException("Идентификатор не может быть Guid.Empty", nameof(eventId));

				// Only the event name may contain non-ASCII letters; source and caller names are
				// limited to printable ASCII.
				TokenInternals.CheckInfoPart(sourceName, false, nameof(sourceName));
				TokenInternals.CheckInfoPart(eventName, true, nameof(eventName));
				TokenInternals.CheckInfoPart(callerMemberName, false, nameof(callerMemberName));

				this.eventId = eventId;
				this.sourceName = sourceName;
				this.eventName = eventName;
				this.callerMemberName = callerMemberName;
			}

			internal static EntryInfo CreateFromToken(string token)
			{
				// Throws ArgumentException for any malformed, overlong or checksum-failing token.
				return TokenInternals.CreateEntryFromToken(token);
			}

			/// <summary>
			/// Идентификатор события
			/// </summary>
			public Guid EventId
			{
				get { return eventId; }
			}

			/// <summary>
			/// Имя подсистемы, в которой произошло событие
			/// </summary>
			public string SourceName
			{
				get { return sourceName; }
			}

			/// <summary>
			/// Код события
			/// </summary>
			public string EventName
			{
				get { return eventName; }
			}

			/// <summary>
			/// Автоматически заполняемый компонентом дополнительный атрибут записи аудита
			/// </summary>
			public string CallerMemberName
			{
				get { return callerMemberName; }
			}

			public string GetToken()
			{
				return TokenInternals.GetToken(this);
			}

			/// <summary>
			/// Equality and hash use the event id only; two entries with the same id but other
			/// names are treated as equal.
			/// </summary>
			public bool Equals(EntryInfo other)
			{
				if (ReferenceEquals(other, null)) return false;
				if (ReferenceEquals(this, other)) return true;
				return eventId.Equals(other.eventId);
			}

			public override bool Equals(object obj)
			{
				if (ReferenceEquals(obj, null)) return false;
				if (ReferenceEquals(this, obj)) return true;
				// Exact type check; the class is sealed, so this only filters out other types.
				if (obj.GetType() != GetType()) return false;
				return Equals((EntryInfo)obj);
			}

			public override int GetHashCode()
			{
				return eventId.GetHashCode();
			}

			/// <summary>
			/// Проверяет объекты на равенство
			/// </summary>
			/// <param name="left"></param>
			/// <param name="right"></param>
			/// <returns></returns>
			public static bool operator ==(EntryInfo left, EntryInfo right)
			{
				return Equals(left, right);
			}

			/// <summary>
			/// Проверяет объекты на не равенство
			/// </summary>
			/// <param name="left"></param>
			/// <param name="right"></param>
			/// <returns></returns>
			public static bool operator !=(EntryInfo left, EntryInfo right)
			{
				return !Equals(left, right);
			}

			private static class TokenInternals
			{
				private const string TokenPrefix = "AuditService.EntryInfo:";

				/// <summary>
				/// Rejects null, blank and values over 128 characters. Characters 32..126 always
				/// pass; other letters and digits pass only when allowAnyLetters is set. A newline
				/// is always rejected, which keeps the token separators unambiguous.
				/// </summary>
				public static void CheckInfoPart(string partValue, bool allowAnyLetters, string partName)
				{
					if (string.IsNullOrWhiteSpace(partValue))
						throw new ArgumentException("Строка должна быть непустой.", partName);

					if (partValue.Length > 128)
						throw new ArgumentException("Строка должна быть не длиннее 128 символов.", partName);

					foreach (var c in partValue)
					{
						if (c >= 32 &&
							c <= 126)
							continue;

						if (allowAnyLetters &&
							char.IsLetterOrDigit(c))
							continue;

						if (allowAnyLetters)
							throw new ArgumentException("Строка должна содержать только буквы или символы из диапазона [32..126].", partName);
						else
							throw new ArgumentException("Строка должна содержать только символы из диапазона [32..126].", partName);
					}
				}

				public static string GetToken(EntryInfo entry)
				{
					var eventIdString = entry.eventId.ToString("N");
					// Room for the 32-char "N" form of the id, three parts and 3 newline
					// separators; the last part has no trailing separator.
					var hashBuffer = new char[eventIdString.Length + entry.sourceName.Length + entry.eventName.Length + entry.callerMemberName.Length + 3];

					var index = 0;
					eventIdString.CopyTo(0, hashBuffer, index, eventIdString.Length);
					index += eventIdString.Length;
					hashBuffer[index++] = '\n';

					entry.sourceName.CopyTo(0, hashBuffer, index, entry.sourceName.Length);
					index += entry.sourceName.Length;
					hashBuffer[index++] = '\n';

					entry.eventName.CopyTo(0, hashBuffer, index, entry.eventName.Length);
					index += entry.eventName.Length;
					hashBuffer[index++] = '\n';

					entry.callerMemberName.CopyTo(0, hashBuffer, index, entry.callerMemberName.Length);

					// The token is "AuditService.EntryInfo:" + hex of a 16-byte hash + ":" + hex
					// of the UTF-8 data. Example: 40 data bytes give 32 + 1 + 80 characters after
					// the prefix.
					var data = Encoding.UTF8.GetBytes(hashBuffer);

					var hash = Hash(data);

					var hashString = Hex(hash);
					var dataString = Hex(data);

					var result =
						new StringBuilder(TokenPrefix.Length + hashString.Length + 1 + dataString.Length)
							.Append(TokenPrefix)
							.Append(hashString)
							.Append(':')
							.Append(dataString)
							.ToString();

					return result;
				}

				public static EntryInfo CreateEntryFromToken(string token)
				{
					if (token == null)
						throw new ArgumentNullException(nameof(token));

					// Caps token length before decoding so oversized input is refused early.
					if (token.Length > 1000)
						throw new ArgumentException("Слишком длинный токен", nameof(token));

					if (!token.StartsWith(TokenPrefix, StringComparison.Ordinal))
						throw new ArgumentException("Неверный формат токена (префикс не найден)", nameof(token));

					var index = TokenPrefix.Length;
					var subindex = token.IndexOf(':', index);
					if (subindex < 0)
						throw new ArgumentException("Неверный формат токена", nameof(token));

					// The hash part is whatever lies between the prefix and the first colon; its
					// length is checked only by the hash comparison.
					var hash = UnHex(token, index, subindex - index);
					subindex++;
					
					var data = UnHex(token, subindex, token.Length - subindex);
					// The checksum is verified before parsing so tampered or truncated data fails
					// with a single message.
					if (!CheckHash(data, hash))
						throw new ArgumentException("Неверный формат токена (нарушена контрольная сумма)", nameof(token));

					var dataString = Encoding.UTF8.GetString(data);

					index = dataString.IndexOf('\n');
					if (index < 0)
						throw new ArgumentException("Неверный формат токена", nameof(token));
					subindex = dataString.IndexOf('\n', index + 1);
					if (subindex < 0)
						throw new ArgumentException("Неверный формат токена", nameof(token));

					// Exactly three newlines are expected; any further newline would land in the
					// caller name and be rejected by the constructor.
					var subindex2 = dataString.IndexOf('\n', subindex + 1);
					if (subindex2 < 0)
						throw new ArgumentException("Неверный формат токена", nameof(token));

					var eventIdString = dataString.Substring(0, index);
					index++;
					var sourceName = dataString.Substring(index, subindex - index);
					subindex++;
					var eventName = dataString.Substring(subindex, subindex2 - subindex);
					subindex2++;
					var callerMemberName = dataString.Substring(subindex2);

					Guid eventId;
					if (!Guid.TryParseExact(eventIdString, "N", out eventId))
						throw new ArgumentException("Неверный формат токена", nameof(token));

					// The constructor checks the decoded parts again, so a token that passes the
					// checksum still obeys the same rules as a new entry.
					return new EntryInfo(eventId, sourceName, eventName, callerMemberName);
				}

				private static byte[] Hash(byte[] data)
				{
					return LorreNor.Shared.PearsonHash.Calculate(16, data);
				}

				private static bool CheckHash(byte[] data, byte[] hash)
				{
					// Must match the 16-byte length used in Hash, otherwise valid tokens never
					// verify.
					Span<byte> buffer = stackalloc byte[16];
					LorreNor.Shared.PearsonHash.Calculate(data, buffer);

					return buffer.SequenceEqual(hash);
				}

				private static char[] Hex(byte[] data)
				{
					var result = new char[data.Length * 2];

					var index = 0;
					foreach (var b in data)
					{
						result[index++] = HexAlphabet[(b >> 4)];
						result[index++] = HexAlphabet[(b & 0x0F)];
					}
					return result;
				}

				/// <summary>
				/// Accepts upper- and lowercase hex; odd counts are refused so the loop reading two
				/// characters at a time never goes past the range.
				/// </summary>
				private static byte[] UnHex(string str, int index, int count)
				{
					if ((count & 0x01) != 0)
						throw new ArgumentException("Hex-представление должно иметь четное количество символов", nameof(count));

					var result = new byte[count / 2];

					int n;
					char ch;
					var strIndex = index;
					var strEndIndex = index + count;
					var resIndex = 0;

					while (strIndex < strEndIndex)
					{
						ch = str[strIndex++];
						if ((ch >= '0') && (ch <= '9'))
							n = ch - '0';
						else if ((ch >= 'a') && (ch <= 'f'))
							n = ch - 'a' + 10;
						else if ((ch >= 'A') && (ch <= 'F'))
							n = ch - 'A' + 10;
						else
							throw new ArgumentException("Некорректный символ в Hex-представлении", nameof(str));
						n <<= 4;

						ch = str[strIndex++];
						if ((ch >= '0') && (ch <= '9'))
							n += ch - '0';
						else if ((ch >= 'a') && (ch <= 'f'))
							n += ch - 'a' + 10;
						else if ((ch >= 'A') && (ch <= 'F'))
							n += ch - 'A' + 10;
						else
							throw new ArgumentException("Некорректный символ в Hex-представлении", nameof(str));

						result[resIndex++] = (byte)n;
					}

					return result;
				}

				private static readonly char[] HexAlphabet = new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f'};
			}
		}

		#endregion

		/// <summary>
		/// Создает запись аудита, которая будет записана в журнал аудита
		/// </summary>
		/// <typeparam name="TSource">Тип компонента, записывающего событие аудита</typeparam>
		/// <param name="eventName">Код события</param>
		/// <param name="callerMemberName">Имя вызывающего члена. Заполняется автоматически</param>
		public static AuditService.Entry CreateEntry<TSource>(string eventName, [CallerMemberName] string callerMemberName = null)
		{
			// A blank event name is reported as ArgumentNullException, not ArgumentException.
			if (string.IsNullOrWhiteSpace(eventName))
				throw new ArgumentNullException(nameof(eventName));

			// Null only when a caller passes it explicitly; the attribute fills it in otherwise.
			if (callerMemberName == null)
				throw new ArgumentNullException(nameof(callerMemberName));

			return new EntryProxy<TSource>(eventName, callerMemberName);
		}

		/// <summary>
		/// Представляет запись аудита, которая будет записана в журнал аудита
		/// </summary>
		public abstract class Entry
		{
			#region Overrides

			internal abstract bool TryWriteInternal(EntryInfo entryInfo, Dictionary<string, HashSet<string>> columnValues, HashSet<string> relatedUsers, HashSet<EntryInfo> relations, IServiceProvider serviceProvider);
			#endregion

			private readonly EntryInfo entryInfo;
			private readonly Dictionary<string, HashSet<string>> columnValues;
			private readonly HashSet<string> relatedUsers;
			private readonly HashSet<EntryInfo> relations;

			internal Entry(string sourceName, string eventName, string callerMemberName)
			{
				// Each entry gets a fresh id, so tokens from different entries never compare
				// equal.
				entryInfo = new EntryInfo(Guid.NewGuid(), sourceName, eventName, callerMemberName);
				// Column names and values are compared case-insensitively, so values differing
				// only in case collapse to one.
				columnValues = new Dictionary<string, HashSet<string>>(StringComparer.OrdinalIgnoreCase);
				relatedUsers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				relations = new HashSet<EntryInfo>();
			}

			/// <summary>
			/// Данные, которые записаны в запись аудита
			/// </summary>
			public EntryInfo EntryInfo
			{
				get { return entryInfo; }
			}

			/// <summary>
			/// Добавляет строковый фрагмент данных в событие аудита
			/// </summary>
			/// <remarks>В случае записи в БД длина столбца ограничена столбцом AuditEvent.Value, который имеет размер 255 символов unicode</remarks>
			/// <param name="columnName">Имя фрагмента данных. В случае записи в БД фрагмент будет записан в таблицу AuditEvent в столбец с этим именем, если он существует.</param>
			/// <param name="values">Значения, которые будут записаны в фрагмент данных</param>
			/// <exception cref="ArgumentNullException">Параметр <paramref name="columnName"/> равен <see langword="null"/> или состоит только из пробелов</exception>
			/// <exception cref="ArgumentNullException">Параметр <paramref name="values"/> равен <see langword="null"/></exception>
			public Entry AddEventData(string columnName, params string[] values)
			{
				return AddEventData(columnName, (IEnumerable<string>)values);
			}

			/// <summary>
			/// Добавляет строковый фрагмент данных в событие аудита
			/// </summary>
			/// <remarks>В случае записи в БД длина столбца ограничена столбцом AuditEvent.Value, который имеет размер 255 символов unicode</remarks>
			/// <param name="columnName">Имя фрагмента данных. В случае записи в БД фрагмент будет записан в таблицу AuditEvent в столбец с этим именем, если он существует.</param>
			/// <param name="values">Значения, которые будут записаны в фрагмент данных</param>
			/// <exception cref="ArgumentNullException">Параметр <paramref name="columnName"/> равен <see langword="null"/> или состоит только из пробелов</exception>
			/// <exception cref="ArgumentNullException">Параметр <paramref name="values"/> равен <see langword="null"/></exception>
			public Entry AddEventData(string columnName, IEnumerable<string> values)
			{
				if (string.IsNullOrWhiteSpace(columnName))
					throw new ArgumentNullException(nameof(columnName));
				if (values == null)
					throw new ArgumentNullException(nameof(values));

				HashSet<string> valueSet;
				if (!columnValues.TryGetValue(columnName, out valueSet))
				{
					columnValues.Add(columnName, valueSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase));
				}

				// Blank values are skipped silently; a column with only blank values still appears
				// with an empty set.
				foreach (var v in values)
				{
					if (!string.IsNullOrWhiteSpace(v))
						valueSet.Add(v);
				}

				return this;
			}

			/// <summary>
			/// Добавляет строковый фрагмент данных в событие аудита
			/// </summary>
			/// <remarks>В случае записи в БД длина столбца ограничена столбцом AuditEvent.Value, который имеет размер 255 символов unicode</remarks>
			/// <param name="columnName">Имя фрагмента данных. В случае записи в БД фрагмент будет записан в таблицу AuditEvent в столбец с этим именем, если он существует.</param>
			/// <param name="value">Значение, которое будет записано в фрагмент данных</param>
			/// <exception cref="ArgumentNullException">Параметр <paramref name="columnName"/> равен <see langword="null"/> или состоит только из пробелов</exception>
			public Entry AddEventData(string columnName, string value)
			{
				if (string.IsNullOrWhiteSpace(columnName))
					throw new ArgumentNullException(nameof(columnName));

				// Blank values are ignored without creating the column.
				if (string.IsNullOrWhiteSpace(value))
					return this;

				HashSet<string> valueSet;
				if (!columnValues.TryGetValue(columnName, out valueSet))
				{
					columnValues.Add(columnName, valueSet = new HashSet<string>(StringComparer.OrdinalIgnoreCase));
				}

				valueSet.Add(value);

				return this;
			}

			/// <summary>
			/// Добавляет имя пользователя, связанно с данным событием
			/// </summary>
			public Entry AddRelatedUser(string userName)
			{
				// No null check here; user names are deduplicated case-insensitively.
				relatedUsers.Add(userName);
				return this;
			}

			/// <summary>
			/// Добавляет сведения о событии, которое связано с данным событием
			/// </summary>
			/// <param name="relatedEntryInfo">Сведения о связанном событии</param>
			/// <exception cref="ArgumentNullException">
			/// <para>Параметр <paramref name="relatedEntryInfo"/> равен <see langword="null"/></para>
			/// </exception>
			public Entry AddRelatedEventInfo(EntryInfo relatedEntryInfo)
			{
				if (ReferenceEquals(relatedEntryInfo, null))
					throw new ArgumentNullException(nameof(relatedEntryInfo));

				// Duplicate relations collapse because EntryInfo equality is by event id.
				relations.Add(relatedEntryInfo);
				return this;
			}

			/// <summary>
			/// Добавляет токен с информацией о событии, которое связано с данным событием
			/// </summary>
			/// <param name="relatedEntryInfoToken">Строка, содержащая токен с сведениями о связанном событии</param>
			/// <exception cref="ArgumentNullException">
			/// <para>Параметр <paramref name="relatedEntryInfoToken"/> равен <see langword="null"/> или пустая строка</para>
			/// </exception>
			public Entry AddRelatedEventInfo(string relatedEntryInfoToken)
			{
				if (string.IsNullOrEmpty(relatedEntryInfoToken))
					throw new ArgumentNullException(nameof(relatedEntryInfoToken));

				// A malformed token throws ArgumentException from the parser.
				var relatedEntry = EntryInfo.CreateFromToken(relatedEntryInfoToken);

				relations.Add(relatedEntry);
				return this;
			}

			/// <summary>
			/// Записывает событие в журнал аудита
			/// </summary>
			/// <param name="serviceProvider">Коллекция сервисов, используемых процессом записи события</param>
			/// <returns>Возвращает true, если событие записано успешно</returns>
			public bool TryWrite(IServiceProvider serviceProvider)
			{
				return TryWriteInternal(entryInfo, columnValues, relatedUsers, relations, serviceProvider);
			}

			/// <summary>
			/// Записывает событие в журнал аудита
			/// </summary>
			/// <param name="serviceProvider">Коллекция сервисов, используемых процессом записи события</param>
			public void Write(IServiceProvider serviceProvider)
			{
				// Turns a failed write into SecurityException for callers that must not continue
				// without an audit record.
				if (!TryWrite(serviceProvider))
					throw new SecurityException("Не удалось записать событие аудита");
			}
		}

		#region EntryProxy

		private sealed class EntryProxy<TSource> : Entry
		{
			private readonly string eventName;
			/// <summary>
			/// Declared once per closed generic type, since static fields of a generic class are
			/// separate for each TSource.
			/// </summary>
			private static SecurityAuditActivity securityAuditActivity = SecurityAuditActivity.Declare<AuditService>("Execute", "События сервиса протоколирования действий", ActivityParameterBuilderAction);
			private readonly string callerMemberName;

			private static void ActivityParameterBuilderAction(SecurityAuditParameterBuilder builder)
			{
				builder.AddParameter(SecurityAuditParameterType.String, "dn", "Код прикладной подсистемы");
				builder.AddParameter(SecurityAuditParameterType.String, "dd", "Имя прикладной подсистемы");
			}

			/// <summary>
			/// The source name is always "SecurityAudit" regardless of TSource.
			/// </summary>
			public EntryProxy(string eventName, string callerMemberName) : base("SecurityAudit", eventName, callerMemberName)
			{
				this.eventName = eventName;
				this.callerMemberName = callerMemberName;
			}

			internal override bool TryWriteInternal(EntryInfo entryInfo, Dictionary<string, HashSet<string>> columnValues, HashSet<string> relatedUsers, HashSet<EntryInfo> relations, IServiceProvider serviceProvider)
			{
				var newEntry = UniversalPlatform.Security.Audit.SecurityAuditService.CreateEntry<AuditService>(serviceProvider, securityAuditActivity, eventName, callerMemberName: callerMemberName);
				// When the platform chooses not to record this event, the write counts as success.
				if (!newEntry.ShouldWrite)
					return true; // Regard as success if no entries was written

				foreach (var ru in relatedUsers)
				{
					newEntry.AddRelatedUser(ru, ru);
				}

				// Each column is declared as a string attribute with an empty description before
				// values can be attached.
				var attributes = columnValues.Keys.Select(q => new SecurityAuditAttribute(SecurityAuditParameterType.String, q, string.Empty)).ToArray();
				var attributeSettings = newEntry.DeclareAttributes(attributes);

				foreach (var attribute in columnValues)
				{
					ISecurityAuditAttributeSettings attributeSetting;
					// Columns the platform did not accept are dropped without an error.
					if (attributeSettings.TryGetValue(attribute.Key, out attributeSetting))
						newEntry.AddAttributeValue(attributeSetting, attribute.Value);
				}

				// Relations gathered on the entry are not passed to the platform entry here.
				return newEntry.TryWrite(true);
			}
		}

		#endregion

		#region EntryEventType

		public sealed class EntryEventType
		{
			private EntryEventType(int id, string name)
			{
				Name = name;
				Id = id;
			}

			public static IEnumerable<EntryEventType> GetAll()
			{
				// Reads every public static field by reflection, so any new static field of
				// another type would break the cast.
				return typeof(EntryEventType).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly).Select(f => f.GetValue(null)).Cast<EntryEventType>();
			}

			public int Id { get; private set; }

			public string Name { get; private set; }

			public override string ToString()
			{
				return Name;
			}

			public override bool Equals(object obj)
			{
				var other = obj as EntryEventType;
				if (other == null)
					return false;

				// Both checks are always evaluated; equality rests on Id, so two instances sharing
				// an Id compare equal.
				bool typeEquals = GetType().Equals(obj.GetType());
				bool idEquals = Id.Equals(other.Id);
				return typeEquals & idEquals;
			}

			public override int GetHashCode()
			{
				// The hash is reference-based while Equals compares by Id, so equal instances may
				// hash differently in sets and dictionaries.
				return base.GetHashCode();
			}

			public static EntryEventType Authorize = new EntryEventType(1, "Authorize");
			public static EntryEventType View = new EntryEventType(2, "View");
			public static EntryEventType Session = new EntryEventType(3, "Session");
			public static EntryEventType Export = new EntryEventType(4, "Export");
			public static EntryEventType Request = new EntryEventType(5, "Request");
			public static EntryEventType Update = new EntryEventType(6, "Update");
		}

		#endregion

	}

}
