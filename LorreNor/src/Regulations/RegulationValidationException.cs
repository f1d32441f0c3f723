using System;
using System.Runtime.Serialization;


namespace LorreNor.Regulations
{
	/// <summary>
	/// Элемент регламента не прошел внутреннюю проверку.
	/// </summary>
	[Serializable]
	public class RegulationValidationException : Exception
	{
		/// <summary>
		/// Класс исключения с заданным элементом регламента, не прошедшем проверку.
		/// </summary>
		/// <param name="element">Элемент регламента, проверка которого не пройдена.</param>
		public RegulationValidationException(MetadataElement element)
			: this(element, "Ошибка проверки элемента.", null)
		{
		}

		/// <summary>
		/// Класс исключения с заданным элементом регламента, не прошедшем проверку и сообщением для генерируемого исключения.
		/// </summary>
		/// <param name="element">Элемент регламента, проверка которого не пройдена.</param>
		/// <param name="message">Описание проблемы.</param>
		public RegulationValidationException(MetadataElement element, string message)
			: this(element, message, null)
		{
		}

		/// <summary>
		/// Класс исключения с заданным элементом регламента, не прошедшем проверку, сообщением для генерируемого исключения и вложенным исключением.
		/// </summary>
		/// <param name="element">Элемент регламента, проверка которого не пройдена.</param>
		/// <param name="message">Описание проблемы.</param>
		/// <param name="inner">Вложенное исключение.</param>
		public RegulationValidationException(MetadataElement element, string message, Exception inner)
			: base(string.Format("{0}: {1} [{2}]. Ошибка: {3}", element.GetType().Name, element.Name, element.Id, message), inner)
		{
			// element must not be null, because the base message already reads its type, Name and
			// Id. A model named "Main" gives "RegulationModel: Main [id]. Ошибка: message".
			this.ElementId = element.Id;
		}

		/// <summary>
		/// Используется при десериализации класса исключения.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected RegulationValidationException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Идентификатор элемента метаданных, представленного в исключении.
		/// </summary>
		public Guid ElementId
		{
			// This is set only by the element constructors; the serialization constructor does not
			// assign it.
			get;
			private set;
		}
	}
}
