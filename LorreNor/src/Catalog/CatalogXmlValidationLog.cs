/*
 * Writes validation results as an XML tree under a root element supplied by the caller.
 * BeginValidation creates a detached scope element and keeps it in the scope's LogStateCell.
 * AddMessage appends message elements to that element, or to the root when the scope has none.
 * EndValidation then attaches the scope element to its parent scope's element or to the root.
 * Because a child is attached only when it ends, it follows any messages its parent logged before
 * then. Subjects are rendered by reflection in FillElement, and exceptions as their type and full
 * text.
 */
using System.Xml.Linq;
using LorreNor.Validation;

namespace LorreNor.Catalog
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;
	
	public sealed class CatalogXmlValidationLog : IValidationLog
	{
		#region Static Fields

		/// <summary>
		/// Open generic form, closed at run time over a dictionary interface's argument types.
		/// </summary>
		private static readonly Type GenericKeyValuePairType = typeof(KeyValuePair<,>); 

		#endregion

		#region Instance Fields

		/// <summary>
		/// Receives every top-level scope, and any message or scope whose own or parent scope holds
		/// no XElement.
		/// </summary>
		private readonly XElement rootElement;

		#endregion

		#region Constructors And Destructor

		public CatalogXmlValidationLog(XElement rootElement)
		{
			if (rootElement == null) throw new ArgumentNullException("rootElement");
			this.rootElement = rootElement;
		}

		#endregion

		#region Properties

		public XElement RootElement
		{
			get { return rootElement; }
		}

		#endregion

		#region IValidationLog Members

		/// <summary>
		/// The new element is not attached here; EndValidation attaches it. BeginValidation must
		/// therefore run first for a scope's messages to land inside its element.
		/// </summary>
		void IValidationLog.BeginValidation(IValidationScope scope)
		{
			var logElement = new XElement("scope");
			scope.LogStateCell = logElement;

			var scopeDescription = scope.Description;

			var subjectInfo = scope.SubjectInfo;
			var subject = subjectInfo.SubjectWeakReference;
			var subjectDescription = subjectInfo.Description;

			logElement.SetAttributeValue("description", scopeDescription);
			
			// When the parent scope has the same subject reference, compared with ==, the subject
			// is not rendered again and only the description is kept.
			if (scope.Parent != null && scope.Parent.SubjectInfo.SubjectWeakReference == subject)
			{
				logElement.SetAttributeValue("description", scopeDescription);
				return;
			}
			
			// A subject element is added only when there is a subject or a non-blank description.
			if (subject != null || !string.IsNullOrWhiteSpace(subjectDescription)) 
				logElement.Add(CreateSubjectElement(subject, subjectDescription));
		}

		void IValidationLog.AddMessage(IValidationScope scope, IValidationStatement item)
		{
			var messageElement = new XElement("message");
			messageElement.SetAttributeValue("type", item.EntryType.ToString());
			if (!string.IsNullOrWhiteSpace(item.ValidationMessage)) messageElement.SetElementValue("text", item.ValidationMessage);
			if (item.Exception != null) messageElement.Add(CreateExceptionElement(item.Exception));

			// The as cast makes a missing element, or a LogStateCell holding anything else, fall
			// back to the root instead of throwing.
			var scopeElement = scope.LogStateCell as XElement;
			if (scopeElement == null) rootElement.Add(messageElement);
			else scopeElement.Add(messageElement);
		}

		void IValidationLog.EndValidation(IValidationScope scope)
		{
			var logElement = scope.LogStateCell as XElement;
			// A scope whose state cell holds no XElement was not begun through this log, so
			// nothing is attached.
			if (logElement == null) return;

			if (scope.Parent == null) rootElement.Add(logElement);
			else
			{
				var parentLogElement = scope.Parent.LogStateCell as XElement;
				if (parentLogElement == null) rootElement.Add(logElement);
				else parentLogElement.Add(logElement);
			}
		}
		#endregion

		#region Static Methods

		#region Private Methods

		/// <summary>
		/// Recursively renders a value. Null becomes an isNull attribute. Dictionaries become pair
		/// elements, and lists and collections become item elements. Primitives, strings, DateTime
		/// and types become text, and enums become their name plus numeric value. Generic
		/// dictionaries and collections are rendered like the non-generic ones. Anything else is
		/// rendered as its public non-indexed properties, unless it is already being rendered on
		/// the path to it (a back-reference, e.g. to a parent): then it gets an isCycle attribute.
		/// </summary>
		private static void FillElement(XElement element, object o, List<object> path)
		{
			if (o == null)
			{
				element.SetAttributeValue("isNull", true);
				return;
			}

			// The non-generic checks run in the order IDictionary, IList, ICollection, and the
			// first match decides. A type implementing both IDictionary and ICollection is
			// therefore rendered as pairs.
			var dictionary = o as IDictionary;
			if (dictionary != null)
			{
				foreach (DictionaryEntry pair in dictionary)
				{
					var pairElement = new XElement("pair");
					pairElement.SetAttributeValue("key", pair.Key.ToString());
					FillElement(pairElement, pair.Value, path);
					element.Add(pairElement);
				}
			}
			else
			{
				var list = o as IList;
				if (list != null)
				{
					var count = list.Count;
					for (var i = 0; i < count; i++)
					{
						var item = new XElement("item");
						var value = list[i];
						FillElement(item, value, path);
						element.Add(item);
					}
				}
				else
				{
					var collection = o as ICollection;
					if (collection != null)
					{
						foreach (var i in collection)
						{
							var item = new XElement("item");
							FillElement(item, i, path);
							element.Add(item);
						}
					}
					else
					{
						var objectType = o.GetType();
						// String is not an ICollection, so it reaches this point and is written as
						// text rather than as its properties.
						if (objectType.IsPrimitive || objectType == typeof(string) || objectType == typeof(DateTime) || o is Type)
						{
							element.SetValue(o);
							return;
						}

						if (objectType.IsEnum)
						{
							// Example: a constant named Read with value 1 gives "Read (1)". A
							// value with no named constant makes GetName return null, so only "
							// (1)"-style text with the number remains.
							var value = Convert.ChangeType(o, typeof(long));
							element.SetValue(Enum.GetName(objectType, o) + " (" + value + ')');
							return;
						}

						// Only reached by objects implementing none of the non-generic collection
						// interfaces. The first generic IDictionary<,> or ICollection<> in the
						// order GetInterfaces reports decides the rendering.
						var interfaces = objectType.GetInterfaces();
						var len = interfaces.Length;
						for (var i = 0; i < len; i++)
						{
							var @interface = interfaces[i];
							if (!@interface.IsGenericType) continue;

							var genericInterface = @interface.GetGenericTypeDefinition();
							if (typeof(IDictionary<,>) == genericInterface)
							{
								var items = (IEnumerable)o;
								// The KeyValuePair type is closed over the dictionary interface's
								// generic arguments, so the Key and Value properties can be read
								// through reflection.
								var kvpType = GenericKeyValuePairType.MakeGenericType(@interface.GetGenericArguments());
								foreach (var pair in items)
								{
									var pairElement = new XElement("pair");
									pairElement.SetAttributeValue("key", kvpType.GetProperty("Key").GetValue(pair, null).ToString());
									FillElement(pairElement, kvpType.GetProperty("Value").GetValue(pair, null), path);
									element.Add(pairElement);
								}

								return;
							}

							if (typeof(ICollection<>) == genericInterface)
							{
								var items = (IEnumerable)o;
								foreach (var item in items)
								{
									var itemElement = new XElement("item");
									FillElement(itemElement, item, path);
									element.Add(itemElement);
								}

								return;
							}
						}

						// Set before the cycle check, so a cycle element still names its type.
						element.SetAttributeValue("type", objectType.AssemblyQualifiedName);
						// ReferenceEquals means distinct but equal objects are not treated as
						// cycles. Boxed value types never match an earlier entry.
						if (path.Exists(p => ReferenceEquals(p, o)))
						{
							element.SetAttributeValue("isCycle", true);
							return;
						}

						// A copy holding only the ancestors, so an object reached again through a
						// sibling branch is rendered again, not marked as a cycle.
						path = new List<object>(path) { o };
						var properties = objectType.GetProperties(BindingFlags.Public | BindingFlags.Instance);
						var length = properties.Length;
						for (var i = 0; i < length; i++)
						{
							var property = properties[i];
							var propertyType = property.PropertyType;
							// Indexers are skipped because GetValue would need index arguments.
							if (property.GetIndexParameters().Length > 0) continue;

							var propertyElement = new XElement("prop");
							propertyElement.SetAttributeValue("name", property.Name);
							// A throwing getter is recorded inside the property element. The
							// finally block adds the element even on the null-value continue.
							try
							{
								var value = property.GetValue(o, null);
								if (value == null)
								{
									propertyElement.SetAttributeValue("isNull", true);
									continue;
								}

								// The check uses the declared property type. A property declared
								// as object that holds an int still goes through FillElement,
								// which writes it as text.
								if (propertyType.IsPrimitive || propertyType == typeof(string)) propertyElement.SetValue(value);
								else FillElement(propertyElement, value, path);
							}
							catch (Exception e)
							{
								propertyElement.SetAttributeValue("hasException", true);
								propertyElement.Add(CreateExceptionElement(e));
							}
							finally
							{
								element.Add(propertyElement);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A non-blank string subject is written as plain text. Any other non-null subject is
		/// rendered in full, starting with an empty cycle path.
		/// </summary>
		private static XElement CreateSubjectElement(object subject, string subjectDescription)
		{
			var subjectElement = new XElement("subject");
			if (!string.IsNullOrWhiteSpace(subjectDescription)) subjectElement.SetAttributeValue("description", subjectDescription);

			var subjectText = subject as string;
			if (!string.IsNullOrWhiteSpace(subjectText)) subjectElement.SetValue(subjectText);
			else if (subject != null)
				// дополняем информацию о проверяемом объекте для уточнения места сбоя
			{
				FillElement(subjectElement, subject, new List<object>());
			}

			return subjectElement;
		}

		/// <summary>
		/// The type attribute holds the Type's ToString, its full name. The text holds
		/// exception.ToString, which includes the stack trace and any inner exceptions.
		/// </summary>
		private static XElement CreateExceptionElement(Exception exception)
		{
			var exceptionElement = new XElement("exception");
			exceptionElement.SetAttributeValue("type", exception.GetType());
			exceptionElement.SetValue(exception.ToString());
			return exceptionElement;
		}

		#endregion 
		#endregion
	}
}
