/*
 * Maps each supported parameter type to string conversions, so that values can be written as text
 * and read back with culture-invariant formats. Each scalar TypeDefinition wraps three delegates:
 * a throwing parse, a formatter and a non-throwing try-parse. ListTypeDefinition reuses one scalar
 * definition to handle a list whose items are joined by a separator. Converters gathers every
 * definition in a read-only list, and SupportedTypes projects their CLR types in the same order,
 * so callers can find a definition by type and then serialize or deserialize through
 * ITypeDefinition. The file also holds constants for building a named pipe address and for message
 * names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace LorreNor.Management
{
	internal static class Definitions
	{
		/// <summary>
		/// Composite format for a Windows named pipe path; the string is verbatim, so formatting it
		/// with "." and "App" gives \\.\pipe\App.
		/// </summary>
		public const string NamedPipeAddress = @"\\{0}\pipe\{1}";
		public const string PipeNameSuffix = ".ManagementService";
		public const string HostNamePrefix = "LorreNor-Host";

		/// <summary>
		/// Описания типов передаваемых параметров
		/// </summary>
		public static readonly IList<ITypeDefinition> Converters = new ReadOnlyCollection<ITypeDefinition>(
			new List<ITypeDefinition>
			{
				PrivetConverters.BoolConverter,
				PrivetConverters.ByteConverter,
				PrivetConverters.CharConverter,
				PrivetConverters.DateTimeConverter,
				PrivetConverters.DateTimeOffsetConverter,
				PrivetConverters.DecimalConverter,
				PrivetConverters.DoubleConverter,
				PrivetConverters.GuidConverter,
				PrivetConverters.Int16Converter,
				PrivetConverters.Int32Converter,
				PrivetConverters.Int64Converter,
				PrivetConverters.SByteConverter,
				PrivetConverters.SingleConverter,
				PrivetConverters.StringConverter,
				PrivetConverters.TimeSpanConverter,
				PrivetConverters.UInt16Converter,
				PrivetConverters.UInt32Converter,
				PrivetConverters.UInt64Converter,
				PrivetConverters.UriConverter,
				PrivetConverters.VersionConverter,
				new ListTypeDefinition<sbyte>("sbyte[]", PrivetConverters.SByteConverter, ";"),
				new ListTypeDefinition<byte>("byte[]", PrivetConverters.ByteConverter, ";"),
				new ListTypeDefinition<short>("short[]", PrivetConverters.Int16Converter, ";"),
				new ListTypeDefinition<int>("int[]", PrivetConverters.Int32Converter, ";"),
				new ListTypeDefinition<long>("long[]", PrivetConverters.Int64Converter, ";"),
				new ListTypeDefinition<ushort>("ushort[]", PrivetConverters.UInt16Converter, ";"),
				new ListTypeDefinition<uint>("uint[]", PrivetConverters.UInt32Converter, ";"),
				new ListTypeDefinition<ulong>("ulong[]", PrivetConverters.UInt64Converter, ";"),
				new ListTypeDefinition<float>("single[]", PrivetConverters.SingleConverter, ";"),
				new ListTypeDefinition<decimal>("decimal[]", PrivetConverters.DecimalConverter, ";"),
				new ListTypeDefinition<double>("double[]", PrivetConverters.DoubleConverter, ";"),
				new ListTypeDefinition<Guid>("guid[]", PrivetConverters.GuidConverter, ";"),
			});

		/// <summary>
		/// Типы переаваемых параметров
		/// </summary>
		public static readonly IList<Type> SupportedTypes =
			new ReadOnlyCollection<Type>(Converters.Select(c => c.Type).ToList());

		/// <summary>
		/// Описания типов передаваемых параметров
		/// </summary>
		static class PrivetConverters
		{
			/// <summary>
			/// None of the scalar converters use the Type argument passed by TypeDefinition.
			/// bool.Parse ignores letter case, so "TRUE" reads as true and is written back as
			/// "true".
			/// </summary>
			public static readonly TypeDefinition<bool> BoolConverter =
				new TypeDefinition<bool>("bool", (s, t) => bool.Parse(s), o => o ? "true" : "false",
					(string s, Type t, out bool r) => bool.TryParse(s, out r));

			/// <summary>
			/// char.Parse needs exactly one character, so both "" and "ab" fail.
			/// </summary>
			public static readonly TypeDefinition<char> CharConverter =
				new TypeDefinition<char>("char", (s, t) => char.Parse(s), o => o.ToString(), (string s, Type t, out char r) => char.TryParse(s, out r));

			/// <summary>
			/// Identity in both directions, so null stays null and empty text stays empty; the try
			/// path can never fail.
			/// </summary>
			public static readonly TypeDefinition<string> StringConverter =
				new TypeDefinition<string>("string", (s, t) => s, o => o,
					(string s, Type t, out string r) =>
					{
						r = s;
						return true;
					});

			/// <summary>
			/// NumberStyles.Integer allows surrounding white space and a leading sign but no
			/// decimal point, so " -5 " gives -5 and "1.0" fails. Out-of-range text such as "40000"
			/// makes Parse throw OverflowException and TryParse return false.
			/// </summary>
			public static readonly TypeDefinition<short> Int16Converter =
				new TypeDefinition<short>("short", (s, t) => short.Parse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out short r) => short.TryParse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// Same styles as short; "2147483648" is one past int.MaxValue, so it overflows.
			/// </summary>
			public static readonly TypeDefinition<int> Int32Converter =
				new TypeDefinition<int>("int", (s, t) => int.Parse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out int r) => int.TryParse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// Same styles as short, over the full long range.
			/// </summary>
			public static readonly TypeDefinition<long> Int64Converter =
				new TypeDefinition<long>("long", (s, t) => long.Parse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out long r) => long.TryParse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// Unsigned parsers accept only surrounding white space, so a sign is rejected, while
			/// the signed parsers also accept a leading sign.
			/// </summary>
			public static readonly TypeDefinition<ushort> UInt16Converter =
				new TypeDefinition<ushort>("ushort", (s, t) => ushort.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out ushort r) => ushort.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// Like ushort, this rejects any sign; "4294967296" is one past uint.MaxValue and
			/// overflows.
			/// </summary>
			public static readonly TypeDefinition<uint> UInt32Converter =
				new TypeDefinition<uint>("uint", (s, t) => uint.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out uint r) => uint.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// Same white-space-only styles over the ulong range.
			/// </summary>
			public static readonly TypeDefinition<ulong> UInt64Converter =
				new TypeDefinition<ulong>("ulong", (s, t) => ulong.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out ulong r) => ulong.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// The range is -128 to 127, so "128" overflows while "-128" parses.
			/// </summary>
			public static readonly TypeDefinition<sbyte> SByteConverter =
				new TypeDefinition<sbyte>("sbyte", (s, t) => sbyte.Parse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out sbyte r) => sbyte.TryParse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// The range is 0 to 255; "256" overflows and "-1" is refused by the styles.
			/// </summary>
			public static readonly TypeDefinition<byte> ByteConverter =
				new TypeDefinition<byte>("byte", (s, t) => byte.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out byte r) => byte.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// Decimal parsing allows sign and point but no exponent or thousands separators, so
			/// "1e3" and "1,000" both fail.
			/// </summary>
			public static readonly TypeDefinition<decimal> DecimalConverter =
				new TypeDefinition<decimal>("decimal",
					(s, t) => decimal.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo), o => o.ToString(NumberFormatInfo.InvariantInfo),
					(string s, Type t, out decimal r) => decimal.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// RoundtripKind restores DateTimeKind from the text. A trailing Z gives Utc, an offset
			/// gives Local, and no suffix gives Unspecified.
			/// </summary>
			public static readonly TypeDefinition<DateTime> DateTimeConverter =
				new TypeDefinition<DateTime>("datetime",
					(s, t) => DateTime.ParseExact(s, DateTimeFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind), o => o.ToString(DateTimeFormat, DateTimeFormatInfo.InvariantInfo),
					(string s, Type t, out DateTime r) => DateTime.TryParseExact(s, DateTimeFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.RoundtripKind, out r));

			/// <summary>
			/// The "c" format leaves out the fraction when it is zero, so 90 minutes is written as
			/// "01:30:00". A negative span gets a leading minus sign.
			/// </summary>
			public static readonly TypeDefinition<TimeSpan> TimeSpanConverter =
				new TypeDefinition<TimeSpan>("timespan",
					(s, t) => TimeSpan.ParseExact(s, TimeSpanFormat, DateTimeFormatInfo.InvariantInfo), o => o.ToString(TimeSpanFormat, DateTimeFormatInfo.InvariantInfo),
					(string s, Type t, out TimeSpan r) => TimeSpan.TryParseExact(s, TimeSpanFormat, DateTimeFormatInfo.InvariantInfo, out r));

			/// <summary>
			/// The "o" format writes the offset, such as "+02:00", and parsing keeps that offset
			/// instead of converting the time to local.
			/// </summary>
			public static readonly TypeDefinition<DateTimeOffset> DateTimeOffsetConverter =
				new TypeDefinition<DateTimeOffset>("datetimeoffset",
					(s, t) => DateTimeOffset.ParseExact(s, DateTimeOffsetFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite), o => o.ToString(DateTimeOffsetFormat, DateTimeFormatInfo.InvariantInfo),
					(string s, Type t, out DateTimeOffset r) => DateTimeOffset.TryParseExact(s, DateTimeOffsetFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out r));

			/// <summary>
			/// Formatting writes lowercase hex digits, while the parse accepts either case.
			/// </summary>
			public static readonly TypeDefinition<Guid> GuidConverter =
				new TypeDefinition<Guid>("guid", (s, t) => Guid.ParseExact(s, GuidFormat), o => o.ToString(GuidFormat),
					(string s, Type t, out Guid r) => Guid.TryParseExact(s, GuidFormat, out r));

			public static readonly TypeDefinition<Uri> UriConverter =
				new TypeDefinition<Uri>("uri",
					(s, t) => s == null ? null : new Uri(s), o => o == null ? null : o.ToString(),
					(string s, Type t, out Uri r) =>
					{
						// Null text counts as success with a null result, which matches Parse
						// returning null.
						if (s == null)
						{
							r = null;
							return true;
						}

						// Relative text is accepted here, while the Uri constructor used in Parse
						// accepts only absolute text, so the two paths can disagree.
						return Uri.TryCreate(s, UriKind.RelativeOrAbsolute, out r);
					});

			/// <summary>
			/// Version.Parse needs two to four numeric components, so "1.2.3" parses and "1" fails.
			/// ToString writes back only the components that were present.
			/// </summary>
			public static readonly TypeDefinition<Version> VersionConverter =
				new TypeDefinition<Version>("version",
					(s, t) => s == null ? null : Version.Parse(s), o => o == null ? null : o.ToString(),
					 (string s, Type t, out Version r) =>
					{
						// Null is handled the same way as in UriConverter, as success with a null
						// result.
						if (s == null)
						{
							r = null;
							return true;
						}
						// Returns false for malformed text such as "1" or "1.x".
						return Version.TryParse(s, out r);
					});

			public static readonly TypeDefinition<float> SingleConverter =
				new TypeDefinition<float>("single",
					(s, t) =>
					{
						// Infinities are written as INF and -INF, so they are matched before the
						// culture-neutral parse.
						switch (s)
						{
							// Only the exact upper-case spellings are matched here; all other text
							// goes to float.Parse.
							case "-INF": return float.NegativeInfinity;
							case "INF": return float.PositiveInfinity;
							default: return float.Parse(s, NumberFormatInfo.InvariantInfo);
						}
					}, o =>
					{
						// NaN falls through to the "R" format below, which writes the invariant
						// NaN symbol.
						var d = o;
						if (float.IsNegativeInfinity(d)) return "-INF";
						if (float.IsPositiveInfinity(d)) return "INF";
						// The "R" format writes enough digits for the value to parse back to the
						// same float.
						return d.ToString("R", NumberFormatInfo.InvariantInfo);
					},
					(string s, Type t, out float r) =>
					{
						// These checks mirror the Parse switch, so both paths map the INF
						// spellings to the same infinities.
						if (s == "-INF")
						{
							r = float.NegativeInfinity;
							return true;
						}
						if (s == "INF")
						{
							r = float.PositiveInfinity;
							return true;
						}
						// The try path allows sign, point and exponent only, while Parse uses the
						// default float styles, so white space or thousands separators are
						// accepted by one path and refused by the other.
						return float.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, NumberFormatInfo.InvariantInfo, out r);
					});

			/// <summary>
			/// Uses the same scheme as SingleConverter: the INF spellings are matched first, and
			/// the invariant "R" format is used otherwise.
			/// </summary>
			public static readonly TypeDefinition<double> DoubleConverter =
				new TypeDefinition<double>("double",
					(s, t) =>
					{
						switch (s)
						{
							case "-INF": return double.NegativeInfinity;
							case "INF": return double.PositiveInfinity;
							default: return double.Parse(s, NumberFormatInfo.InvariantInfo);
						}
					}, o =>
					{
						var d = o;
						if (double.IsNegativeInfinity(d)) return "-INF";
						if (double.IsPositiveInfinity(d)) return "INF";
						// "R" gives text that parses back to the same double, so 0.1 is written as
						// "0.1".
						return d.ToString("R", NumberFormatInfo.InvariantInfo);
					},
					(string s, Type t, out double r) =>
					{
						if (s == "-INF")
						{
							r = double.NegativeInfinity;
							return true;
						}
						if (s == "INF")
						{
							r = double.PositiveInfinity;
							return true;
						}
						// AllowExponent makes "1e3" read as 1000. Because no white-space style is
						// set, " 1" fails here.
						return double.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, NumberFormatInfo.InvariantInfo, out r);
					});
		}

		/// <summary>
		/// Преобразователь типов передаваемых параметров.
		/// </summary>
		internal delegate TResult TryParseFunc<in T1, in T2, TValue, out TResult>(T1 arg1, T2 arg2, out TValue value);

		/// <summary>
		/// The shared contract for every entry in Converters. TypeName is a short label such as
		/// "int" or "guid[]", and Type is the CLR type that values must have. DeserializeValue
		/// throws on bad text, while TryDeserializeValue reports failure through its return value.
		/// </summary>
		public interface ITypeDefinition
		{
			string TypeName { get; }
			Type Type { get; }

			bool IsTypeOf(Type type);
			string SerializeValue(object value);
			object DeserializeValue(string value);
			bool TryDeserializeValue(string value, out object oValue);
		}

		/// <summary>
		/// Описание типа параметра
		/// </summary>
		internal class TypeDefinition<TType> : ITypeDefinition
		{
			private readonly string name;
			/// <summary>
			/// The throwing parse; it receives the text and the definition's Type.
			/// </summary>
			private readonly Func<string, Type, TType> fromStringConvertor;
			/// <summary>
			/// The non-throwing parse; it writes its result to the out argument and returns the
			/// success flag.
			/// </summary>
			private readonly TryParseFunc<string, Type, TType, bool> fromStringTryConvertor;
			/// <summary>
			/// Turns a typed value into text; it is used only by SerializeValue.
			/// </summary>
			private readonly Func<TType, string> toStringConvertor;

			/// <summary>
			/// The argument order is parse, format, try-parse, and every declaration in
			/// PrivetConverters passes its lambdas in that order.
			/// </summary>
			public TypeDefinition(string name, Func<string, Type, TType> fromStringConvertor, Func<TType, string> toStringConvertor, TryParseFunc<string, Type, TType, bool> fromStringTryConvertor)
			{
				this.name = name;
				this.fromStringConvertor = fromStringConvertor;
				this.toStringConvertor = toStringConvertor;
				this.fromStringTryConvertor = fromStringTryConvertor;
			}

			public string TypeName
			{
				get { return name; }
			}

			public Type Type
			{
				get { return typeof(TType); }
			}

			/// <summary>
			/// This is an exact type comparison, so int? does not match a definition for int, and a
			/// derived type does not match its base.
			/// </summary>
			public bool IsTypeOf(Type type)
			{
				return typeof(TType) == type;
			}

			public string SerializeValue(object value)
			{
				// The cast throws InvalidCastException when the value is not exactly TType, and a
				// null value for a value type throws NullReferenceException on unboxing.
				return toStringConvertor((TType)value);
			}

			/// <summary>
			/// Exceptions from the parse delegate, such as FormatException or OverflowException,
			/// reach the caller unchanged; the result is TType boxed as object.
			/// </summary>
			public object DeserializeValue(string value)
			{
				return fromStringConvertor(value, Type);
			}

			public bool TryDeserializeValue(string value, out object resVal)
			{
				TType typedValue;
				// The definition's own Type is passed through, so the delegate always sees
				// typeof(TType).
				var success = fromStringTryConvertor(value, Type, out typedValue);
				// On failure the out value is still assigned the type's default, so callers must
				// check the returned flag.
				resVal = typedValue;
				return success;
			}
		}

		/// <summary>
		/// Описание типа параметра
		/// </summary>
		internal class ListTypeDefinition<TType> : ITypeDefinition
		{
			/// <summary>
			/// Every list entry in Converters passes ";" here, and the same separator is used both
			/// to join and to split.
			/// </summary>
			private readonly string name;
			private readonly TypeDefinition<TType> baseTypeConverter;
			private readonly string separator;

			public ListTypeDefinition(string name, TypeDefinition<TType> baseTypeConverter, string separator)
			{
				this.name = name;
				this.baseTypeConverter = baseTypeConverter;
				this.separator = separator;
			}

			/// <summary>
			/// Each element is boxed and formatted by the scalar definition, so a list of 1, 2 and
			/// 3 becomes "1;2;3".
			/// </summary>
			private string ToStringConverter(IEnumerable<TType> value)
			{
				if (value == null)
					return null;

				// An empty list serializes to an empty string, which reads back as an empty
				// list.
				return string.Join(separator, value.Select(v => baseTypeConverter.SerializeValue(v)));
			}

			/// <summary>
			/// Null gives null and empty text gives an empty list; otherwise "1;2" gives a List
			/// containing 1 and 2. An element that fails to parse throws from the scalar
			/// definition.
			/// </summary>
			private object FromStringConverter(string value)
			{
				if (value == null)
					return null;
				if (value.Length == 0)
					return new List<TType>();

				// Splitting with StringSplitOptions.None keeps empty pieces, so "1;;2" gives three
				// elements and the empty one fails to parse for numeric types.
				var strings = value.Split(new[] { separator }, StringSplitOptions.None);
				var vals = new List<TType>(strings.Length);
				vals.AddRange(value.Split(new[] { separator }, StringSplitOptions.None).Select(s => (TType)baseTypeConverter.DeserializeValue(s)));
				// The list is returned as object, and its runtime type is List<TType>, which
				// matches Type.
				return vals;
			}

			private bool TryFromStringConverter(string value, out object result)
			{
				// Result is null on failure, and also on success when the input is null.
				result = null;

				if (value == null)
					return true;
				if (value.Length == 0)
				{
					result = new List<TType>();
					return true;
				}

				// Each piece is parsed by the scalar try path in order.
				var strings = value.Split(new[] { separator }, StringSplitOptions.None);
				var vals = new List<TType>(strings.Length);
				foreach (var s in strings)
				{
					object val;
					// Stops at the first bad piece and drops the elements already parsed, so
					// "1;x;3" returns false with a null result.
					if (!baseTypeConverter.TryDeserializeValue(s, out val))
						return false;
					vals.Add((TType)val);
				}
				result = vals;
				return true;
			}

			public string TypeName
			{
				get { return name; }
			}

			/// <summary>
			/// Only List&lt;TType&gt; matches; names such as "int[]" are labels, and an actual int
			/// array is not matched by IsTypeOf.
			/// </summary>
			public Type Type
			{
				get { return typeof(List<TType>); }
			}

			public bool IsTypeOf(Type type)
			{
				return Type == type;
			}

			public string SerializeValue(object value)
			{
				// The cast needs an IList of the element type; Type is List<TType>, so only that
				// list type reaches here through the lookup in ContextSerializer.
				return ToStringConverter((IList<TType>)value);
			}

			/// <summary>
			/// Delegates straight to FromStringConverter, so element parse exceptions propagate.
			/// </summary>
			public object DeserializeValue(string value)
			{
				return FromStringConverter(value);
			}

			/// <summary>
			/// The out value follows TryFromStringConverter: a list on success, and null on failure
			/// or for null input.
			/// </summary>
			public bool TryDeserializeValue(string value, out object resVal)
			{
				return TryFromStringConverter(value, out resVal);
			}
		}

		/// <summary>
		/// These are compile-time constants, so any code that references them has the values copied
		/// in when it is built.
		/// </summary>
		public static class MessageDeclaration
		{
			public const string ElmMessageName = "Message";
			public const string ElmSessionName = "Session";
			public const string ElmCommandName = "Command";
			public const string ElmContextName = "Context";
			public const string ElmItemName = "Item";
			public const string ElmResultName = "Result";
			public const string ElmExceptionName = "Exception";

			public const string AtrNameName = "name";
			public const string AtrAssemblyName = "assembly";
			public const string AtrTypeName = "type";
			public const string AtrSuccessName = "success";
		}

		/// <summary>
		/// The round-trip "o" format keeps the full tick precision and offset or kind information.
		/// </summary>
		const string DateTimeFormat = "o";

		/// <summary>
		/// Uses the same round-trip format as DateTime, so the offset is written explicitly, as in
		/// "+02:00".
		/// </summary>
		const string DateTimeOffsetFormat = "o";

		/// <summary>
		/// The "D" format is 32 hex digits in groups of 8-4-4-4-12 with hyphens and no braces.
		/// ParseExact refuses the braced form and the form without hyphens.
		/// </summary>
		const string GuidFormat = "D";

		/// <summary>
		/// The constant "c" format is culture-invariant, for example 1.02:03:04.5000000.
		/// </summary>
		const string TimeSpanFormat = "c";
	}
}
