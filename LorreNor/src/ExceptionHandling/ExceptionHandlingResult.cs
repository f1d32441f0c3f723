using System;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace LorreNor.ExceptionHandling
{
	/// <summary>
	/// Базовый класс результата работы обработки исключения.
	/// </summary>
	/// <remarks>
	/// <para>Результаты работы обработчиков исключения могут быть использованы на других уровнях
	/// приложения для выработки согласованных действий по обработке исключения.
	/// </para>
	/// </remarks>
	[Serializable]
	public abstract class ExceptionHandlingResult : IExceptionHandlingResult
	{
		internal WeakReference OwnerReference;

		
		public bool IsRegistered
		{
			get
			{
				return OwnerReference != null;
			}
		}

		public bool IsHandled
		{
			get;
			set;
		}

		public string UserMessage
		{
			get;
			set;
		}

		/// <summary>
		/// Copies attributes of the root element onto public writable properties with the same
		/// name, case-sensitively. Example: IsHandled="true" sets IsHandled. Attributes with no
		/// matching property are ignored.
		/// </summary>
		public virtual void ApplyConfig(string xmlElement)
		{
			if (string.IsNullOrEmpty(xmlElement))
				return;
			var element = XElement.Parse(xmlElement);
			
			var properties = GetType().GetProperties();
			foreach (var property in properties)
			{
				if (!property.CanWrite || property.IsDefined(typeof(XmlIgnoreAttribute), true))
				{
					continue;
				}

				var attribute = element.Attribute(property.Name);
				if (attribute == null)
				{
					continue;
				}

				try
				{
					// Convert.ChangeType uses the current culture. A value that cannot be
					// converted leaves the property unchanged and raises no error.
					var value = Convert.ChangeType(attribute.Value, property.PropertyType);
					property.SetValue(this, value, null);
				}
				catch
				{
				}
			}
		}
	}
}
