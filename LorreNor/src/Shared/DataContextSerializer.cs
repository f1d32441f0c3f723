using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;

namespace LorreNor.Shared {
	/// <summary>
	/// Расширения для сереализации/десериализации контекстных объектов <see cref="IDataManager"/>, <see cref="IDataContext"/> и <see cref="IDataContextItem"/>.
	/// </summary>
	public static class DataContextSerializer {
		/// <summary>
		/// Выполняет сериализацию контекста в бинарном формате.
		/// </summary>
		/// <param name="context">Объект-контекст, который надо сериализовать.</param>
		/// 
		/// <returns>
		/// Возвращает массив байтов содержащий сериализованный объект контекста.
		/// </returns>
		public static byte[] SerializeBinary(this IDataContext context) {
			byte[] result;

			BinaryFormatter formatter = new BinaryFormatter();
			using(MemoryStream stream = new MemoryStream()) {
				formatter.Serialize(stream, context.GetFlatContext());
				result = stream.ToArray();
				stream.Close();
			}

			return result;
		}

		/// <summary>
		/// Выполняет десериализацию контекста из бинарного формата.
		/// </summary>
		/// <param name="buffer">Массив байтов, представляющий сериализованный контекст объект данных.</param>
		/// 
		/// <returns>
		/// <see cref="IDataContext"/> представляющий объект из сериализованных данных.
		/// </returns>
		public static IDataContext DeserializeBinary(byte[] buffer) {
			FlatDataContext so;

			BinaryFormatter formatter = new BinaryFormatter();
			// The binder rejects any type outside the allowed set during deserialization, so the
			// stream can only build the flat form's own types and plain values.
			formatter.Binder = new FlatContextBinder();
			using(MemoryStream stream = new MemoryStream(buffer)) {
				// A stream whose root is not a FlatDataContext gives null here, and the method
				// returns null.
				so = formatter.Deserialize(stream) as FlatDataContext;
				stream.Close();
			}

			if(so == null) return null;
			return so.GetDataContext();
		}

		/// <summary>
		/// Сериализует объект представляющий контекст данных в XML-строку.
		/// </summary>
		/// <param name="context">Объект <see cref="IDataContext"/>.</param>
		/// 
		/// <returns>
		/// XML-строка указанного объекта.
		/// </returns>
		/// 
		/// <remarks>
		/// Данный метод преобразует только контекст данных <see cref="IDataContext"/> вместе с сопутствующими объектами <see cref="IDataContextItem"/>.
		/// <para>При преобразовании объектов любого IoC-контейнера (<see cref="Message"/> или <see cref="LorreNor.Communications.SET"/>), необходимо преобразовать оба объекта отдельно.</para>
		/// Сериализация объектов <see cref="IDataManager"/> не имеет смысла, так как она приведет к переопределению контекста данных на получателе.
		/// </remarks>
		public static string Serialize(this IDataContext context) {
			FlatDataContext so = context.GetFlatContext();
			if(so == null) return null;

			return so.SerializeFlatContext();
		}

		/// <summary>
		/// Десериализует XML, преобразуя его в объект контекста данных <see cref="IDataContext"/>.
		/// </summary>
		/// <param name="xml">Объект чтения XML, содержащий сериализованные объекты контекста.</param>
		///  
		/// <returns>
		/// Контекст данных <see cref="IDataContext"/>.
		/// </returns>
		public static IDataContext Deserialize(System.Xml.XmlReader xml) {
			FlatDataContext so = DeserializeFlatContext(xml);
			if(so == null) return null;

			return so.GetDataContext();
		}

		/// <summary>
		/// Десериализует XML-строку, преобразуя ее в объект контекста данных <see cref="IDataContext"/>.
		/// </summary>
		/// <param name="xml">XML-строка, представляющая сериализованные объекты контекста.</param>
		///  
		/// <returns>
		/// Контекст данных <see cref="IDataContext"/>.
		/// </returns>
		public static IDataContext Deserialize(string xml) {
			return Deserialize(XmlReader.Create(new StringReader(xml)));
		}

		public static FlatDataContext DeserializeFlatContext(XmlReader reader) {
			if(reader == null) return null;

			FlatDataContext result = new FlatDataContext();
			// Everything before the root element "d" is skipped. With no "d" the reader runs to
			// the end and an empty FlatDataContext comes back.
			reader.ReadToFollowing("d");
			while(reader.Read()) {
				if(reader.NodeType == XmlNodeType.Element) {
					switch(reader.LocalName) {
					case "a":
						// The "i" attribute is never read. Entries are indexed by document order,
						// so the writer's order must match the indices stored in "a", "p", "t" and
						// "m".
						if(reader.MoveToAttribute("n")) result.Assemblies.Add(reader.Value);
						break;
					case "t":
						FlatDataContext.FlatType type = new FlatDataContext.FlatType();
						ProcessTypesAttribute(type, reader);
						result.Types.Add(type);
						break;
					case "c":
						FlatDataContext.FlatContext context = new FlatDataContext.FlatContext();
						ProcessContextsAttribute(context, reader);
						result.Contexts.Add(context);
						break;
					case "m":
						FlatDataContext.FlatContextItem item = new FlatDataContext.FlatContextItem();
						ProcessContextItemsAttribute(item, reader);
						result.ContextItems.Add(item);
						break;
					}
				}
			}

			return result;
		}

		public static string SerializeFlatContext(this FlatDataContext flatObject) {
			string result;
			using(StringWriter writer = new StringWriter()) {
				using(XmlTextWriter xmlWriter = new XmlTextWriter(writer)) {
					xmlWriter.WriteStartDocument();
					xmlWriter.WriteStartElement("d");

					// Each list restarts numbering at 0. "i" is for readability only, and readers
					// use position.
					int counter = 0;
					foreach(string assemblyName in flatObject.Assemblies) {
						xmlWriter.WriteStartElement("a");
						xmlWriter.WriteAttributeString("i", string.Format("{0}", counter++));
						xmlWriter.WriteAttributeString("n", assemblyName);
						xmlWriter.WriteEndElement();
					}

					counter = 0;
					foreach(FlatDataContext.FlatType type in flatObject.Types) {
						xmlWriter.WriteStartElement("t");
						xmlWriter.WriteAttributeString("i", string.Format("{0}", counter++));
						xmlWriter.WriteAttributeString("n", type.Name);
						// A negative Assembly means no assembly entry, and the attribute is left
						// out.
						if(type.Assembly >= 0) xmlWriter.WriteAttributeString("a", string.Format("{0}", type.Assembly));
						xmlWriter.WriteEndElement();
					}

					counter = 0;
					foreach(FlatDataContext.FlatContext serializableContext in flatObject.Contexts) {
						xmlWriter.WriteStartElement("c");
						xmlWriter.WriteAttributeString("i", string.Format("{0}", counter++));
						xmlWriter.WriteAttributeString("n", serializableContext.Name);
						xmlWriter.WriteAttributeString("t", string.Format("{0}", serializableContext.ContextType));
						if(serializableContext.HideParentContext) xmlWriter.WriteAttributeString("h", "1");
						if(serializableContext.Parent >= 0) xmlWriter.WriteAttributeString("p", string.Format("{0}", serializableContext.Parent));
						if(serializableContext.Items.Count > 0) {
							// Item indices are joined with commas, for example 0,2,5. The reader
							// splits them with empty entries removed.
							string ids = serializableContext.Items
								.Select(t => t.ToString())
								.Aggregate("", (string sum, string curr) => sum + (string.IsNullOrWhiteSpace(sum) ? curr : "," + curr));
							xmlWriter.WriteAttributeString("m", ids);
						}
						xmlWriter.WriteEndElement();
					}

					counter = 0;
					foreach(FlatDataContext.FlatContextItem serializedItem in flatObject.ContextItems) {
						xmlWriter.WriteStartElement("m");
						xmlWriter.WriteAttributeString("i", string.Format("{0}", counter++));
						xmlWriter.WriteAttributeString("n", serializedItem.Name);
						// A null value is written without "v", so it reads back as null.
						if(serializedItem.Value != null) xmlWriter.WriteAttributeString("v", serializedItem.Value);
						xmlWriter.WriteAttributeString("t", string.Format("{0}", serializedItem.ContextItemType));
						xmlWriter.WriteAttributeString("p", string.Format("{0}", serializedItem.ValueType));
						if(serializedItem.IsReadOnly) xmlWriter.WriteAttributeString("r", "1");
						xmlWriter.WriteEndElement();
					}

					xmlWriter.WriteEndElement();
					// Closing the XML writer flushes the buffered output before the StringWriter
					// text is taken below.
					xmlWriter.Close();
				}
				result = writer.ToString();
				writer.Close();
			}

			return result;
		}

		/// <summary>
		/// Преобразует переданный контекст данных в плоский сериализуемый объект.
		/// </summary>
		public static FlatDataContext GetFlatContext(this IDataContext context) {
			List<IDataContext> contexts = new List<IDataContext>();
			List<IDataContextItem> contextItems = new List<IDataContextItem>();
			FlatDataContext result = new FlatDataContext();

			GetSerializationContext(context, contexts, contextItems, result);
			return result;
		}

		private static void ProcessContextItemsAttribute(FlatDataContext.FlatContextItem item, XmlReader reader) {
			while(reader.MoveToNextAttribute()) {
				switch(reader.LocalName) {
				case "n":
					item.Name = reader.Value;
					break;
				case "v":
					item.Value = reader.Value;
					break;
				case "t":
					item.ContextItemType = int.Parse(reader.Value);
					break;
				case "p":
					item.ValueType = int.Parse(reader.Value);
					break;
				case "r":
					item.IsReadOnly = true;
					break;
				}
			}
		}

		private static void ProcessContextsAttribute(FlatDataContext.FlatContext context, XmlReader reader) {
			while(reader.MoveToNextAttribute()) {
				switch(reader.LocalName) {
				case "n":
					context.Name = reader.Value;
					break;
				case "t":
					context.ContextType = int.Parse(reader.Value);
					break;
				case "p":
					context.Parent = int.Parse(reader.Value);
					break;
				case "h":
					context.HideParentContext = true;
					break;
				case "m":
					// Any non-numeric index makes int.Parse throw a FormatException, so malformed
					// input fails instead of being skipped.
					context.Items.AddRange(reader.Value.Split(new char[]{','}, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse));
					break;
				}
			}
		}

		private static void ProcessTypesAttribute(FlatDataContext.FlatType type, XmlReader reader) {
			while(reader.MoveToNextAttribute()) {
				switch(reader.LocalName) {
				case "n":
					type.Name = reader.Value;
					break;
				case "a":
					type.Assembly = int.Parse(reader.Value);
					break;
				}
			}
		}

		/// <summary>
		/// Создает объект представления контекста данных для дальнейшей сериализации и получает его индекс в списке.
		/// </summary>
		private static int GetSerializationContext(IDataContext context, List<IDataContext> contexts, List<IDataContextItem> contextItems, FlatDataContext so) {
			// Определяем что такой контекст уже сериализован
			int index = contexts.IndexOf(context);
			if(index >= 0) return index;

			// The context is registered before its parent and items are walked, so a cycle that
			// leads back to it finds it at line 281 and takes its index.
			contexts.Add(context);
			FlatDataContext.FlatContext serializableContext = new FlatDataContext.FlatContext(context);

			// Adding to so.Contexts before the recursion fixes this context's slot, so its index
			// matches the position in contexts. Example: a child visited first gets 0, and its
			// parent gets 1.
			so.Contexts.Add(serializableContext);
			serializableContext.ContextType = so.InsertType(context.GetType());

			// Обрабатываем родителя
			if(context.ParentContext != null) {
				serializableContext.Parent = GetSerializationContext(context.ParentContext, contexts, contextItems, so);
			}

			// Обрабатываем объекты, помещеные в контекст
			foreach(IDataContextItem contextItem in context) {
				serializableContext.Items.Add(GetSerializationContextItem(contextItem, contexts, contextItems, so));
			}

			// Recursion adds more entries after this one, so the index is looked up again. It
			// equals the position of the Add above because both lists grow together.
			return so.Contexts.IndexOf(serializableContext);
		}

		/// <summary>
		/// Создает объект сериализации объекта в контексте данных.
		/// </summary>
		/// 
		/// <exception cref="InvalidCastException">Данный объект содержется в контексте но не сериализуем методом <see cref="TypeConverter.ConvertToInvariantString(object)"/>.
		/// Для устранения исключения, сделайте его наследуемым от <see cref="LorreNor.ComponentModel.FlexibleReadOnlyTypeConverter"/> или используйте другой тип объектов.</exception>
		private static int GetSerializationContextItem(IDataContextItem contextItem, List<IDataContext> contexts, List<IDataContextItem> contextItems, FlatDataContext so) {
			// Определяем был ли такой объект уже сериализован
			int index = contextItems.IndexOf(contextItem);
			if(index >= 0) return index;

			// Items are registered before their values are walked, so an item whose value leads
			// back to itself gets an index and does not recurse forever.
			contextItems.Add(contextItem);
			FlatDataContext.FlatContextItem serializedItem = new FlatDataContext.FlatContextItem(contextItem);
			so.ContextItems.Add(serializedItem);

			// Отмечаем, что сохраняем объект этого типа в контексте
			serializedItem.ContextItemType = so.InsertType(contextItem.GetType());
			serializedItem.ValueType = so.InsertType(contextItem.ItemType);

			// Обрабатываем значение
			object addValue = contextItem.ItemValue;
			// Вдруг значение само контекст
			if(contextItem.ItemValue is IDataContext) {
				// A nested context or item is stored as its int index in the flat lists. The int
				// then goes through the converter like any other value.
				addValue = GetSerializationContext(contextItem.ItemValue as IDataContext, contexts, contextItems, so);
			} else if(contextItem.ItemValue is IDataContextItem) {
				addValue = GetSerializationContextItem(contextItem.ItemValue as IDataContextItem, contexts, contextItems, so);
			}

			// A null ItemValue makes addValue null, and it is stored with a null Value
			// without going through a converter.
			if(addValue == null) {
				serializedItem.Value = null;
				return so.ContextItems.IndexOf(serializedItem);
			}
			TypeConverter converter = TypeDescriptor.GetConverter(addValue.GetType());
			string sValue = converter.ConvertToInvariantString(addValue);
			// A converter with no real conversion returns the type's full name. That is taken as a
			// sign that the value cannot be written as text, and strings are exempt because their
			// text can equal anything.
			if(!(addValue is string) && sValue == addValue.GetType().FullName) {
				throw new InvalidCastException(string.Format("Невозможно сериализовать тип {0}", sValue));
			}

			serializedItem.Value = sValue;
			return so.ContextItems.IndexOf(serializedItem);
		}

		/// <summary>
		/// Ограничивает набор типов, допустимых при бинарной десериализации плоского контекста.
		/// </summary>
		private sealed class FlatContextBinder : SerializationBinder {
			public override Type BindToType(string assemblyName, string typeName) {
				Type type = Type.GetType(typeName + ", " + assemblyName, false);
				if(type == null || !IsAllowed(type)) {
					throw new SerializationException(string.Format("Тип {0} не допускается при десериализации", typeName));
				}
				return type;
			}

			/// <summary>
			/// Allowed types are primitives, enums, strings, arrays of allowed types, types from
			/// the FlatDataContext assembly, and mscorlib generic collections whose type arguments
			/// are all allowed. Any other type name in the stream stops deserialization.
			/// </summary>
			private static bool IsAllowed(Type type) {
				if(type.IsArray) return IsAllowed(type.GetElementType());
				if(type.IsPrimitive || type.IsEnum || type == typeof(string)) return true;
				if(type.Assembly == typeof(FlatDataContext).Assembly) return true;
				if(type.IsGenericType && type.Namespace == "System.Collections.Generic" && type.Assembly == typeof(object).Assembly) {
					return type.GetGenericArguments().All(IsAllowed);
				}
				return false;
			}
		}
	}
}
