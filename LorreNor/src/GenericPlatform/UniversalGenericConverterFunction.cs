/*
 * Converts a value to a requested type. Same-type and subclass values pass through unchanged, Guid
 * gets its own string and byte-array handling, and every other case goes to Convert.ChangeType
 * with the invariant culture. Conversion failures return false with a null output instead of
 * throwing. The single instance is registered under the name "Universal".
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace LorreNor.GenericPlatform
{
    [DebuggerDisplay("UniversalFunction")]
    internal sealed class UniversalGenericConverterFunction : GenericConverterFunctionBase
    {
        public const string UniversalDataConverterFunctionName = "Universal";

        /// <summary>
        /// The private constructor makes this the only instance.
        /// </summary>
        public static readonly IGenericConverterFunction Instance = new UniversalGenericConverterFunction();

        private UniversalGenericConverterFunction()
            : base(UniversalDataConverterFunctionName)
        {
        }

        protected override bool TryChangeTypeInternal(Type outType, object inValue, out object outValue)
        {
            // Calls GetType on inValue, so this method relies on inValue being non-null when it is
            // reached.
            Type inType = inValue.GetType();

            // Является ли входной тип подтипом выходного типа?
            if (inType == outType || inType.IsSubclassOf(outType))
            {
                outValue = inValue;
                return true;
            }

            // Работаем с Guid
            if (inType == typeof(Guid))
            {
                if (outType == typeof(string))
                {
                    // The "N" format gives 32 hex digits with no hyphens or braces. Other Guid
                    // targets fall through to ChangeType below.
                    outValue = ((Guid)inValue).ToString("N");
                    return true;
                }

                if (outType == typeof(byte[]))
                {
                    outValue = ((Guid)inValue).ToByteArray();
                    return true;
                }
            }

            if (outType == typeof(Guid))
            {
                if (inType == typeof(string))
                {
                    // A string that fails to parse returns false at once, and ChangeType is not
                    // tried.
                    if (Guid.TryParse((string)inValue, out Guid newGuid))
                    {
                        outValue = newGuid;
                        return true;
                    }

                    outValue = null;
                    return false;
                }
                else if (inType == typeof(byte[]))
                {
                    byte[] guidArray = (byte[])inValue;
                    // Only 16-byte arrays, the size of a Guid, are accepted; any other length
                    // returns false without calling the constructor.
                    if (guidArray.Length != Guid.Empty.ToByteArray().Length)
                    {
                        outValue = null;
                        return false;
                    }

                    try
                    {
                        outValue = new Guid(guidArray);
                        return true;
                    }
                    catch (ArgumentException)
                    {
                        outValue = null;
                        return false;
                    }
                }
            }

            // Ничего не сможем сделать, попытаемся решить задачу перевода с помощью стандартного механизма
            try
            {
                // Any failure here, such as a value that cannot be converted, becomes false with a
                // null output. For example, "12" converted to int gives 12.
                outValue = Convert.ChangeType(inValue, outType, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                outValue = null;
                return false;
            }
        }
    }
}
