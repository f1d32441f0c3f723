using System;

namespace LorreNor.Communication
{
	/// <summary>
	/// Задает политику обработки исключений.
	/// </summary>
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface, AllowMultiple = false)]
	public class ExceptionHandlingPolicyAttribute: Attribute
	{
		/// <summary>
		/// Возвращает или задает политику обработки исключений сервера.
		/// </summary>
		public string ServerPolicy
		{
			get;
			set;
		}

		/// <summary>
		/// Возвращает или задает политику обработки исключений клиента.
		/// </summary>
		public string ClientPolicy
		{
			get;
			set;
		}
	}
}
