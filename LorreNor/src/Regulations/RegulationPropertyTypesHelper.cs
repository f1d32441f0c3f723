/*
 * Extension methods on RegulationPropertyTypes that translate each supported property type into a
 * lowercase type name and say whether it holds an array. Both methods switch over the same 32
 * members: 20 scalar types and 12 array types. Any value with no case in a switch, such as an
 * integer cast to the enum, throws ArgumentOutOfRangeException rather than returning a default. A
 * member added to the enum therefore needs a case in both methods, or each call with it will
 * throw.
 */
using System;


namespace LorreNor.Regulations
{
	/// <summary>
	/// Список поддерживаемых типов.
	/// </summary>
	public static class RegulationPropertyTypesHelper
	{
		/// <summary>
		/// Метод для получения строковых представлений типов свойств.
		/// </summary>
		/// <param name="type">Перечисление, содержащее типы.</param>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="type"/> has an invalid value.</exception>
		public static string ToTypeName(this RegulationPropertyTypes type)
		{
			// Each name is the scalar name in lowercase, so Single gives "single" rather than the
			// C# keyword "float". Array members give the element name followed by "[]".
			switch (type)
			{
				case RegulationPropertyTypes.Bool:
					return "bool";

				case RegulationPropertyTypes.Byte:
					return "byte";

				case RegulationPropertyTypes.Char:
					return "char";

				case RegulationPropertyTypes.DateTime:
					return "datetime";

				case RegulationPropertyTypes.DateTimeOffset:
					return "datetimeoffset";

				case RegulationPropertyTypes.Decimal:
					return "decimal";

				case RegulationPropertyTypes.Double:
					return "double";

				case RegulationPropertyTypes.Guid:
					return "guid";

				case RegulationPropertyTypes.Short:
					return "short";

				case RegulationPropertyTypes.Int:
					return "int";

				case RegulationPropertyTypes.Long:
					return "long";

				case RegulationPropertyTypes.SByte:
					return "sbyte";

				case RegulationPropertyTypes.Single:
					return "single";

				case RegulationPropertyTypes.String:
					return "string";

				case RegulationPropertyTypes.TimeSpan:
					return "timespan";

				case RegulationPropertyTypes.UShort:
					return "ushort";

				case RegulationPropertyTypes.UInt:
					return "uint";

				case RegulationPropertyTypes.ULong:
					return "ulong";

				case RegulationPropertyTypes.Uri:
					return "uri";
				// Version is the last scalar case; every case after it is an array type.
				case RegulationPropertyTypes.Version:
					return "version";

				// For example, IntArray gives "int[]", which is the "int" from the Int case plus
				// brackets.
				case RegulationPropertyTypes.SByteArray:
					return "sbyte[]";

				case RegulationPropertyTypes.ByteArray:
					return "byte[]";

				case RegulationPropertyTypes.ShortArray:
					return "short[]";

				case RegulationPropertyTypes.IntArray:
					return "int[]";

				case RegulationPropertyTypes.LongArray:
					return "long[]";

				case RegulationPropertyTypes.UShortArray:
					return "ushort[]";

				case RegulationPropertyTypes.UIntArray:
					return "uint[]";

				case RegulationPropertyTypes.ULongArray:
					return "ulong[]";

				case RegulationPropertyTypes.SingleArray:
					return "single[]";

				case RegulationPropertyTypes.DecimalArray:
					return "decimal[]";

				case RegulationPropertyTypes.DoubleArray:
					return "double[]";

				case RegulationPropertyTypes.GuidArray:
					return "guid[]";

				// Only values with no case reach this branch, so the method never returns null or
				// an empty string.
				default:
					throw new ArgumentOutOfRangeException("type");
			}
		}

		/// <summary>
		/// Получить значение, указывающее, является ли текущий тип массивом.
		/// </summary>
		/// <param name="type">Текущий тип.</param>
		/// <returns><b>true</b>, если текущий тип массивом; в противном случае — <b>false</b>.</returns>
		/// <exception cref="ArgumentOutOfRangeException"><paramref name="type"/> has an invalid value.</exception>
		public static bool IsArrayType(this RegulationPropertyTypes type)
		{
			// This has the same member set as ToTypeName, split by the "[]" suffix that ToTypeName
			// gives. For example, IsArrayType is true for GuidArray, whose name is "guid[]", and
			// false for Guid, whose name is "guid".
			switch (type)
			{
				case RegulationPropertyTypes.Bool:
				case RegulationPropertyTypes.Byte:
				case RegulationPropertyTypes.Char:
				case RegulationPropertyTypes.DateTime:
				case RegulationPropertyTypes.DateTimeOffset:
				case RegulationPropertyTypes.Decimal:
				case RegulationPropertyTypes.Double:
				case RegulationPropertyTypes.Guid:
				case RegulationPropertyTypes.Short:
				case RegulationPropertyTypes.Int:
				case RegulationPropertyTypes.Long:
				case RegulationPropertyTypes.SByte:
				case RegulationPropertyTypes.Single:
				case RegulationPropertyTypes.String:
				case RegulationPropertyTypes.TimeSpan:
				case RegulationPropertyTypes.UShort:
				case RegulationPropertyTypes.UInt:
				case RegulationPropertyTypes.ULong:
				case RegulationPropertyTypes.Uri:
				case RegulationPropertyTypes.Version:
					// String and Uri count as scalars here, even though a string is a sequence of
					// characters.
					return false;
				case RegulationPropertyTypes.SByteArray:
				case RegulationPropertyTypes.ByteArray:
				case RegulationPropertyTypes.ShortArray:
				case RegulationPropertyTypes.IntArray:
				case RegulationPropertyTypes.LongArray:
				case RegulationPropertyTypes.UShortArray:
				case RegulationPropertyTypes.UIntArray:
				case RegulationPropertyTypes.ULongArray:
				case RegulationPropertyTypes.SingleArray:
				case RegulationPropertyTypes.DecimalArray:
				case RegulationPropertyTypes.DoubleArray:
				case RegulationPropertyTypes.GuidArray:
					return true;

				// An unknown value throws here instead of being treated as a scalar, so the caller
				// learns that the type is not supported.
				default:
					throw new ArgumentOutOfRangeException("type");
			}
		}
	}
}
