using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Представляет коллекцию связок с данными заявки на формирование отчета.
	/// </summary>
	public sealed class ReportRequestCorrelations : IEnumerable<KeyValuePair<string, string>>
	{
		#region Xml serialization related constants

		/// <summary>
		/// Ключ в сериализованном Xml представлении связок с данными заявки на формирование отчета.
		/// </summary>
		private const string KeyXmlAttributeName = "key";

		/// <summary>
		/// Значение в сериализованном Xml представлении связок с данными заявки на формирование отчета.
		/// </summary>
		private const string ValueXmlAttributeName = "value";

		/// <summary>
		/// Наименование сериализованного Xml представления связки с данными заявки на формирование отчета.
		/// </summary>
		private const string CorrelationXmlElementName = "C";

		/// <summary>
		/// Наименование сериализованного Xml представления коллекции связок с данными заявки на формирование отчета.
		/// </summary>
		private const string CorrelationsXmlElementName = "ReportRequestCorrelations";

		#endregion

		/// <summary>
		/// Связки с данными заявки на формирование отчета.
		/// </summary>
		private readonly Dictionary<string, string> correlations;

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ReportRequestCorrelations"/>.
		/// </summary>
		public ReportRequestCorrelations() : this(new Dictionary<string, string>())
		{
		}

		/// <summary>
		/// Инициализировать экземпляр класса <see cref="ReportRequestCorrelations"/>.
		/// </summary>
		/// <param name="correlations">Связки с данными заявки на формирование отчета.</param>
		private ReportRequestCorrelations(Dictionary<string, string> correlations)
		{
			this.correlations = correlations;
		}

		/// <summary>
		/// Выполнить десериализацию коллекции связок с данными заявки на формирование отчета.
		/// </summary>
		/// <param name="reader">Экземпляр класса <see cref="XmlTextReader"/>, осуществляющего чтение
		/// Xml представления коллекции связок с данными заявки на формирование отчета.</param>
		/// <returns>Коллекция связок с данными заявки на формирование отчета.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="reader"/> == null.</exception>
		/// <exception cref="System.Xml.XmlException">Исключительная ситуация при работе с xml представлением объекта.</exception>
		public static ReportRequestCorrelations Deserialize(XmlTextReader reader)
		{
			#region Preconditions

			if (reader == null)
				throw new ArgumentNullException("reader");

			#endregion

			// Reading skips forward to the first ReportRequestCorrelations element; if there is
			// none, an empty collection is returned and no error is raised.
			bool correlationsDetected = false;
			Dictionary<string, string> resultDictionary = new Dictionary<string, string>();

			while (reader.Read())
			{
				if (reader.NodeType != XmlNodeType.Element)
					continue;

				if (CorrelationsXmlElementName.Equals(reader.LocalName))
				{
					correlationsDetected = true;
					break;
				}
			}

			// Пустая коллекция.
			if (!correlationsDetected)
				return new ReportRequestCorrelations(resultDictionary);

			// After the root is found, every later node named C is taken, even one that lies past
			// the root's closing tag.
			while (reader.Read())
			{
				if (!CorrelationXmlElementName.Equals(reader.LocalName))
					continue;

				// Moving onto attributes works only for elements; nodes with no attributes,
				// including end tags, are skipped.
				if (!reader.MoveToFirstAttribute())
					continue;

				string key = null;
				string value = null;
				do
				{
					// Attributes other than key and value are ignored; a missing value attribute
					// leaves the value null.
					switch (reader.LocalName)
					{
						case KeyXmlAttributeName:
							key = reader.Value;
							break;
						case ValueXmlAttributeName:
							value = reader.Value;
							break;
					}
				} while (reader.MoveToNextAttribute());

				// Entries with an empty or missing key are dropped; a repeated key makes
				// Dictionary.Add throw, and the error propagates to the caller.
				if (!string.IsNullOrEmpty(key))
					resultDictionary.Add(key, value);
			}

			return new ReportRequestCorrelations(resultDictionary);
		}

		/// <summary>
		/// Выполнить десериализацию коллекции связок с данными заявки на формирование отчета.
		/// </summary>
		/// <param name="reader">Экземпляр класса <see cref="XmlTextReader"/>, осуществляющего чтение
		/// Xml представления коллекции связок с данными заявки на формирование отчета.</param>
		/// <param name="keyPredicate">Предикат, проверяющий должен ли ключ быть включен в коллекцию,
		/// либо будет отброшен как неподходящий. Если null - будут включены все ключи.</param>
		/// <returns>Коллекция связок с данными заявки на формирование отчета.</returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="reader"/> == null.</exception>
		/// <exception cref="System.Xml.XmlException">Исключительная ситуация при работе с xml представлением объекта.</exception>
		public static ReportRequestCorrelations Deserialize(XmlTextReader reader, Predicate<string> keyPredicate)
		{
			#region Preconditions

			if (reader == null)
				throw new ArgumentNullException("reader");

			#endregion

			bool correlationsDetected = false;
			Dictionary<string, string> resultDictionary = new Dictionary<string, string>();

			while (reader.Read())
			{
				if (reader.NodeType != XmlNodeType.Element)
					continue;

				if (CorrelationsXmlElementName.Equals(reader.LocalName))
				{
					correlationsDetected = true;
					break;
				}
			}

			// Пустая коллекция.
			if (!correlationsDetected)
				return new ReportRequestCorrelations(resultDictionary);

			while (reader.Read())
			{
				if (!CorrelationXmlElementName.Equals(reader.LocalName))
					continue;

				if (!reader.MoveToFirstAttribute())
					continue;

				string key = null;
				string value = null;
				do
				{
					switch (reader.LocalName)
					{
						case KeyXmlAttributeName:
							key = reader.Value;
							break;
						case ValueXmlAttributeName:
							value = reader.Value;
							break;
					}
				} while (reader.MoveToNextAttribute());

				// Same reading as the overload without a predicate, except that keys the predicate
				// rejects are skipped before they are added, so a rejected duplicate does not
				// throw.
				if (!string.IsNullOrEmpty(key))
				{
					if (keyPredicate != null && !keyPredicate(key))
					{
						continue;
					}
					resultDictionary.Add(key, value);
				}
			}

			return new ReportRequestCorrelations(resultDictionary);
		}

		/// <summary>
		/// Выполнить десериализацию коллекции связок с данными заявки на формирование отчета.
		/// </summary>
		/// <param name="correlations">Сериализованная связка с данными заявки на формирование отчета.</param>
		/// <param name="keyPredicate">Предикат, проверяющий должен ли ключ быть включен в коллекцию,
		/// либо будет отброшен как неподходящий. Если null - будут включены все ключи.</param>
		/// <param name="correlationCollection">Коллекция связок с данными заявки на формирование отчета.</param>
		/// <param name="exception">Исключительная ситуация. Если не имело место исключительной ситуации значение <collection>null</collection>.</param>
		/// <returns><collection>true</collection> - если процедура десериализации успешно выполнена, иначе - <collection>false</collection>.</returns>
		public static bool TryDeserialize(string correlations, Predicate<string> keyPredicate, out ReportRequestCorrelations correlationCollection, out Exception exception)
		{
			// An empty string is reported through the out exception as ArgumentNullException and
			// is never thrown.
			if (string.IsNullOrEmpty(correlations))
			{
				correlationCollection = null;
				exception = new ArgumentNullException("correlations");
				return false;
			}

			try
			{
				using (StringReader strReader = new StringReader(correlations))
				{
					using (XmlTextReader reader = new XmlTextReader(strReader))
					{
						// DTDs are ignored and no resolver is set, so the reader does not fetch
						// external entities or schemas.
						reader.DtdProcessing = DtdProcessing.Ignore;
						reader.XmlResolver = null;
						correlationCollection = keyPredicate != null ?
							Deserialize(reader, keyPredicate) : Deserialize(reader);
					}
				}

				exception = null;
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				correlationCollection = null;
				return false;
			}
		}

		/// <summary>
		/// Выполнить десериализацию коллекции связок с данными заявки на формирование отчета.
		/// </summary>
		/// <param name="correlations">Сериализованная связка с данными заявки на формирование отчета.</param>
		/// <param name="correlationCollection">Коллекция связок с данными заявки на формирование отчета.</param>
		/// <param name="exception">Исключительная ситуация. Если не имело место исключительной ситуации значение <collection>null</collection>.</param>
		/// <returns><collection>true</collection> - если процедура десериализации успешно выполнена, иначе - <collection>false</collection>.</returns>
		public static bool TryDeserialize(string correlations, out ReportRequestCorrelations correlationCollection, out Exception exception)
		{
			if (string.IsNullOrEmpty(correlations))
			{
				correlationCollection = null;
				exception = new ArgumentNullException("correlations");
				return false;
			}

			try
			{
				using (StringReader strReader = new StringReader(correlations))
				{
					using (XmlTextReader reader = new XmlTextReader(strReader))
					{
						reader.DtdProcessing = DtdProcessing.Ignore;
						reader.XmlResolver = null;
						correlationCollection = Deserialize(reader);
					}
				}

				exception = null;
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				correlationCollection = null;
				return false;
			}
		}

		/// <summary>
		/// Выполнить сериализацию коллекции связок с данными заявки на формирование отчета.
		/// </summary>
		/// <param name="writer">Экземпляр класса <see cref="XmlTextWriter"/>, осуществляющего запись
		/// Xml представления коллекции связок с данными заявки на формирование отчета.</param>
		/// <param name="correlations">Коллекция связок с данными заявки на формирование отчета.</param>
		/// <exception cref="System.ArgumentNullException"><paramref name="writer"/> == null, <paramref name="correlations"/> == null.</exception>
		/// <exception cref="System.Xml.XmlException">Исключительная ситуация при работе с xml представлением объекта.</exception>
		public static void Serialize(XmlTextWriter writer, ReportRequestCorrelations correlations)
		{
			#region Preconditions

			if (writer == null)
				throw new ArgumentNullException("writer");

			if (correlations == null)
				throw new ArgumentNullException("correlations");

			#endregion

			// The element and attribute names used here have to match the constants that
			// Deserialize looks for, or a round trip loses the data.
			writer.WriteStartElement(CorrelationsXmlElementName);
			foreach (KeyValuePair<string, string> pair in correlations)
			{
				writer.WriteStartElement(CorrelationXmlElementName);
				writer.WriteAttributeString(KeyXmlAttributeName, pair.Key);
				writer.WriteAttributeString(ValueXmlAttributeName, pair.Value);
				writer.WriteEndElement();
			}
			writer.WriteEndElement();
		}

		/// <summary>
		/// Добавить связку с данными заявки на формирование отчета.
		/// </summary>
		/// <param name="key">Ключ связки с данными заявки на формирование отчета.</param>
		/// <param name="value">Значение связки с данными заявки на формирование отчета.</param>
		public void Add(string key, string value)
		{
			// A duplicate key throws here as well, following Dictionary.Add.
			correlations.Add(key, value);
		}

		/// <summary>
		/// Получить значение связки по ключу.
		/// </summary>
		/// <param name="key">Ключ связки с данными заявки на формирование отчета.</param>
		/// <param name="value">Значение связки с данными заявки на формирование отчета.</param>
		/// <returns>Значение связки.</returns>
		public bool TryGetValue(string key, out string value)
		{
			return correlations.TryGetValue(key, out value);
		}

		#region Implementation of IEnumerable<KeyValuePair<string,string>>

		/// <summary>
		/// Получить перечислитель пар связок с данными заявки на формирование отчета.
		/// </summary>
		/// <returns>Экземпляр класса <see cref="IEnumerator"/>.</returns>
		public IEnumerator<KeyValuePair<string, string>> GetEnumerator()
		{
			return correlations.GetEnumerator();
		}

		/// <summary>
		/// Получить перечислитель элементов коллекции.
		/// </summary>
		/// <returns>Экземпляр класса <see cref="IEnumerator"/>.</returns>
		IEnumerator IEnumerable.GetEnumerator()
		{
			return correlations.GetEnumerator();
		}

		#endregion
	}
}
