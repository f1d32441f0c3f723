/*
 * Translates PropertyTypes values into what scripting and type lookup need: ToTypeName gives the
 * lowercase name a script command uses, and IsArrayType tells array kinds from scalar ones. Each
 * is an extension method built on one switch with no default branch, so any value not listed falls
 * through to ArgumentOutOfRangeException, and a new enum member must be added to both switches.
 * TypePropertyMetadata matches the ToTypeName result against converter type names, so these
 * strings must stay equal to those names.
 */
using System;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Вспомогательный helper свойств для типов регламентов.
	/// </summary>
	public static class PropertyTypesHelper
	{
		/// <summary>
		/// Имя типа, как используется в команде сценария.
		/// </summary>
		/// <param name="type">Тип</param>
		public static string ToTypeName(this PropertyTypes type)
		{
			// Scalar kinds map to one lowercase keyword, e.g. DateTimeOffset gives
			// "datetimeoffset" and Single gives "single", not "float".
			switch (type)
			{
				case PropertyTypes.Bool:
					return "bool";
				case PropertyTypes.Byte:
					return "byte";
				case PropertyTypes.Char:
					return "char";
				case PropertyTypes.DateTime:
					return "datetime";
				case PropertyTypes.DateTimeOffset:
					return "datetimeoffset";
				case PropertyTypes.Decimal:
					return "decimal";
				case PropertyTypes.Double:
					return "double";
                case PropertyTypes.Guid:
                    return "guid";
				case PropertyTypes.Short:
					return "short";
				case PropertyTypes.Int:
					return "int";
				case PropertyTypes.Long:
					return "long";
				case PropertyTypes.SByte:
					return "sbyte";
				case PropertyTypes.Single:
					return "single";
				case PropertyTypes.String:
					return "string";
				case PropertyTypes.TimeSpan:
					return "timespan";
				case PropertyTypes.UShort:
					return "ushort";
				case PropertyTypes.UInt:
					return "uint";
				case PropertyTypes.ULong:
					return "ulong";
                case PropertyTypes.Uri:
			        return "uri";
                case PropertyTypes.Version:
			        return "version";
                // Array kinds use the element keyword followed by "[]", e.g. IntArray gives
                // "int[]"; only twelve numeric and guid array kinds are listed, with no bool,
                // char, string or date arrays.
                case PropertyTypes.SByteArray:
                    return "sbyte[]";
                case PropertyTypes.ByteArray:
                    return "byte[]";
                case PropertyTypes.ShortArray:
                    return "short[]";
                case PropertyTypes.IntArray:
                    return "int[]";
                case PropertyTypes.LongArray:
                    return "long[]";
                case PropertyTypes.UShortArray:
                    return "ushort[]";
                case PropertyTypes.UIntArray:
                    return "uint[]";
                case PropertyTypes.ULongArray:
                    return "ulong[]";
                case PropertyTypes.SingleArray:
                    return "single[]";
                case PropertyTypes.DecimalArray:
                    return "decimal[]";
                case PropertyTypes.DoubleArray:
                    return "double[]";
                case PropertyTypes.GuidArray:
                    return "guid[]";
			}
			// Reached only by a value with no case above, such as an undefined integer cast to
			// PropertyTypes.
			throw new ArgumentOutOfRangeException("type");
		}

        /// <summary>
        /// Является ли тип массивом.
        /// </summary>
        /// <param name="type">Тип</param>
	    public static bool IsArrayType(this PropertyTypes type)
	    {
	        // This split must agree with ToTypeName: every kind returning false has a plain name,
	        // and every kind returning true has a name ending in "[]".
	        switch (type)
	        {
	            case PropertyTypes.Bool:
	            case PropertyTypes.Byte:
	            case PropertyTypes.Char:
				case PropertyTypes.DateTime:
				case PropertyTypes.DateTimeOffset:
				case PropertyTypes.Decimal:
				case PropertyTypes.Double:
	            case PropertyTypes.Guid:
				case PropertyTypes.Short:
				case PropertyTypes.Int:
				case PropertyTypes.Long:
				case PropertyTypes.SByte:
	            case PropertyTypes.Single:
				case PropertyTypes.String:
				case PropertyTypes.TimeSpan:
				case PropertyTypes.UShort:
				case PropertyTypes.UInt:
				case PropertyTypes.ULong:
	            case PropertyTypes.Uri:
				case PropertyTypes.Version:
	                return false;
                case PropertyTypes.SByteArray:
                case PropertyTypes.ByteArray:
                case PropertyTypes.ShortArray:
                case PropertyTypes.IntArray:
                case PropertyTypes.LongArray:
                case PropertyTypes.UShortArray:
                case PropertyTypes.UIntArray:
                case PropertyTypes.ULongArray:
                case PropertyTypes.SingleArray:
                case PropertyTypes.DecimalArray:
                case PropertyTypes.DoubleArray:
                case PropertyTypes.GuidArray:
	                return true;
	        }
            // As in ToTypeName, an unlisted value throws rather than being treated as scalar.
            throw new ArgumentOutOfRangeException("type");
	    }

	}
}
