using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	///		Трансформатор значения типа <typeref name="TIn" /> в <typeref name="TOut"/> по заданному правилу
	/// </summary>
	/// <typeparam name="TIn">Исходный тип</typeparam>
	/// <typeparam name="TOut">Результирующий тип</typeparam>
	internal sealed class GenericConverterTransformer<TIn, TOut> : IGenericConverterTransformer
	{
		private readonly Func<TIn, TOut> converter;

		/// <summary>
		/// The array is stored as is; the main pair is always at index 0.
		/// </summary>
		private GenericConverterTransformer(GenericConverterTypePair[] supportedTypeTransformations, Func<TIn, TOut> converter)
		{
			SupportedTypeTransformations = supportedTypeTransformations;
			this.converter = converter;
		}

		/// <summary>
		///		Создать правило трансформирования одного типа в другой
		/// </summary>
		/// <param name="converter">Метод преобразования</param>
		/// <returns>Трансформатор</returns>
		public static IGenericConverterTransformer CreateTransformer(Func<TIn, TOut> converter)
		{
			if (converter == null)
				throw new ArgumentNullException(nameof(converter));

			var mainType = new GenericConverterTypePair(typeof(TIn), typeof(TOut));
			return new GenericConverterTransformer<TIn, TOut>(new[] { mainType }, converter);
		}

		/// <summary>
		///		Создать правило трансформирования одного типа в типы, склоняемые к другому
		/// </summary>
		/// <param name="converter">Метод преобразования</param>
		/// <param name="extraTypes">Дополнительные склоняемые типы</param>
		/// <returns>Трансформатор</returns>
		public static IGenericConverterTransformer CreateFunction(Func<TIn, TOut> converter, params GenericConverterTypePair[] extraTypes)
		{
			if (converter == null)
				throw new ArgumentNullException(nameof(converter));
			if (extraTypes == null)
				throw new ArgumentNullException(nameof(extraTypes));

			var mainPair = new GenericConverterTypePair(typeof(TIn), typeof(TOut));
			// One slot more than the extras, for the main pair; with two extras the array has
			// three entries.
			var input = new GenericConverterTypePair[extraTypes.Length + 1];
			int ctr = 0;
			input[ctr++] = mainPair;

			foreach (var extraType in extraTypes)
			{
				// Every extra pair must be applicable to the main pair; otherwise creation throws
				// InvalidCastException with no message.
				if (!mainPair.IsApplicable(extraType))
					throw new InvalidCastException();

				input[ctr++] = extraType;
			}

			return new GenericConverterTransformer<TIn, TOut>(input, converter);
		}

		/// <summary>
		///		Поддерживаемые преобразования
		/// </summary>
		public IReadOnlyList<GenericConverterTypePair> SupportedTypeTransformations { get; }

		/// <summary>
		///		Конвертировать значение в другое
		/// </summary>
		/// <param name="value">Значение</param>
		/// <param name="convertedValue">Сконвертированное</param>
		/// <param name="errorMessage">Сообщение об ошибке</param>
		/// <returns>Успешно ли</returns>
		public bool TryConvert(object value, out object convertedValue, out string errorMessage)
		{
			try
			{
				// Cast and converter exceptions alike are turned into a false result with the
				// exception message; a failed cast of null to a value type also lands here.
				convertedValue = converter((TIn)value);
				errorMessage = null;
				return true;
			}
			catch (Exception e)
			{
				// On failure convertedValue holds default(TOut) boxed, e.g. 0 for int, not
				// necessarily null.
				convertedValue = default(TOut);
				errorMessage = e.Message;
				return false;
			}
		}
	}
}
