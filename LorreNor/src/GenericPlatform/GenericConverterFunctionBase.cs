using System;
using System.Diagnostics;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	///		Базовый класс для объекта, выполняющего функции по приему запроса конвертирвания
	///		из одного объекта в другой
	/// </summary>
	/// <remarks>
	///		Вызывающий код может быть любым, пользуя этот интефейс можно:
	///		Преобразовать объект в строку.
	///		Преобразовать строку к какому-то датавремени
	///		Преобразовать другие объекты между собой
	/// </remarks>
	[DebuggerDisplay("Function: {FunctionName}")]
	internal abstract class GenericConverterFunctionBase : IGenericConverterFunction
	{
		/// <summary>
		///		Создает объект, работающий с объектами
		/// </summary>
		/// <param name="functionName">
		///		Имя функции. 
		///		Используется в отладочной информацименитов. Общая рекомендация: Не знаешь, что написать - напиши имя класса
		///	</param>
		/// <exception cref="ArgumentException"><paramref name="functionName"/> - не определен</exception>
		protected GenericConverterFunctionBase(string functionName)
		{
			// Whitespace-only names are rejected too, since the name feeds the debugger display.
			if (string.IsNullOrWhiteSpace(functionName))
				throw new ArgumentException("Value cannot be null or whitespace.", nameof(functionName));

			FunctionName = functionName;
		}

		/// <summary>
		///		Имя функции. 
		///		Используется в отладочной информации
		/// </summary>
		public string FunctionName { get; }

		/// <summary>
		///		Сконвертировать значение к указанному типу.
		///	</summary>
		/// <param name="outType">Результирующий тип</param>
		/// <param name="inValue">Входящее значение</param>
		/// <param name="outValue">Выходящее значение</param>
		/// <returns>Получилось ли произвести конвертизацию</returns>
		/// <exception cref="ArgumentNullException"><paramref name="outType"/> - не определен</exception>
		public bool TryConvert(Type outType, object inValue, out object outValue)
		{
			if (outType == null)
				throw new ArgumentNullException(nameof(outType));

			// Both overloads share the null handling below; inType is only validated, never passed
			// on.
			return TryConvertWithCheck(inValue, outType, out outValue);
		}

		/// <summary>
		///		Сконвертировать значение к указанному типу.
		/// </summary>
		/// <param name="inType">Исходный тип</param>
		/// <param name="outType">Результирующий тип</param>
		/// <param name="inValue">Входящее значение</param>
		/// <param name="outValue">Выходящее значение</param>
		/// <returns>Получилось ли произвести конвертизацию</returns>
		/// <remarks>
		///		Поиск конвертера при вызове методов делегируется базовому классу. 
		///		В реализации этого интефейса можно просто бросать <see cref="NotSupportedException" />.
		///		Если используется в качестве функции, то она должна быть готова ко всему любому.
		/// </remarks>
		/// <exception cref="ArgumentNullException"></exception>
		public bool TryConvert(Type inType, Type outType, object inValue, out object outValue)
		{
			if (inType == null)
				throw new ArgumentNullException(nameof(inType));
			if (outType == null)
				throw new ArgumentNullException(nameof(outType));

			return TryConvertWithCheck(inValue, outType, out outValue);
		}

		private bool TryConvertWithCheck(object inValue, Type outType, out object outValue)
		{
			// A null input converts to null for reference types and for Nullable<T>.
			if (inValue == null)
			{
				outValue = null;
				return !outType.IsValueType || Nullable.GetUnderlyingType(outType) != null;
			}

			// Implementations are only ever called with a non-null value.
			return TryChangeTypeInternal(outType, inValue, out outValue);
		}

		/// <summary>
		///		Изменить тип к указанному.
		/// </summary>
		/// <param name="outType">Результирующий тип</param>
		/// <param name="inValue">Входящее значение</param>
		/// <param name="outValue">Выходящее значение</param>
		/// <returns>Получилось ли произвести конвертизацию</returns>
		/// <remarks>Значение входящего параметра не может быть null</remarks>
		protected abstract bool TryChangeTypeInternal(Type outType, object inValue, out object outValue);
	}
}
