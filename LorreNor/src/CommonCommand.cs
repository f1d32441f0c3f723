namespace LorreNor
{
    using System;

	/// <summary>
	/// Базовый класс для команд обмена сообщениями
	/// </summary>
	[Serializable]
	public abstract class CommonCommand
	{
		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="actionCode">Код типа сообытия</param>
		/// <param name="actionName">Человеко-понятное имя события</param>
		protected CommonCommand(int actionCode, string actionName)
		{
			// Both values can be set only here because the setters are private. Subclasses must
			// pass them through this constructor.
			ActionCode = actionCode;
			ActionName = actionName;
		}

        /// <summary>
        /// Человеко-понятное имя события
        /// </summary>
        public string ActionName { get; private set; }

        /// <summary>
        /// Код типа сообытия
        /// </summary>
        public int ActionCode { get; private set; }
	}
}
