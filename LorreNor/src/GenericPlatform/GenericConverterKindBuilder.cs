using System;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	///		Класс инкапсулирует трансформеры из строки в другие объекты
	///		и другие функции, работающие с объектами
	/// </summary>
	internal sealed class GenericConverterKindBuilder
	{
		public GenericConverterKindBuilder(string functionParameters)
		{
		}

		/// <summary>
		/// Maps a retry count to the next time: above 100 gives three hours ahead, 26 to 100 one
		/// hour, otherwise fifteen minutes, all in UTC.
		/// </summary>
		DateTime TransformIntToTimeSpan(int tryCount)
		{
			if (tryCount > 100)
			{
				return DateTime.UtcNow.AddHours(+3);
			}

			if (tryCount > 25)
			{
				return DateTime.UtcNow.AddHours(+1);
			}

			return DateTime.UtcNow.AddMinutes(+15);
		}

		/// <summary>
		/// Uses the shared universal function instance, which ignores inType beyond its null check.
		/// </summary>
		static bool TryConvert(Type inType, Type outType, object inValue, out object outValue)
		{
			return UniversalGenericConverterFunction.Instance.TryConvert(inType, outType, inValue, out outValue);
		}
	}
}
