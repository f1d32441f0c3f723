/*
 * Maps a fixed set of .NET scalar types and List<T> collections to text aliases, and converts
 * their values to and from invariant-culture strings. The public Converters list holds one
 * ITypeDefinition per alias. Scalar entries are TypeDefinition<T> instances from
 * PrivateConverters, built from parse, try-parse and format delegates. List entries wrap an
 * element converter and join the items with ';', or quote each item for strings. LegalTypes is
 * derived from Converters, and IsValidType and ValidateType look up a type or a case-insensitive
 * alias there. Callers use SerializeValue to get text and DeserializeValue or TryDeserializeValue
 * to get the value back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace LorreNor.ProcessFlow
{
    /// <summary>
    /// Определение поддерживаемых типов для DataContainer-а.
    /// </summary>
    public static class DataContainerDefinitions
    {
        /// <summary>
        /// Коллекция типов, поддерживаемых контрактом данных.
        /// </summary>
        public static readonly IList<ITypeDefinition> Converters = new ReadOnlyCollection<ITypeDefinition>(new List<ITypeDefinition>
        {
            // примитивные типы
            PrivateConverters.BoolConverter,
            PrivateConverters.ByteConverter,
            PrivateConverters.CharConverter,
            PrivateConverters.DateTimeConverter,
            PrivateConverters.DateTimeOffsetConverter,
            PrivateConverters.DecimalConverter,
            PrivateConverters.DoubleConverter,
            PrivateConverters.GuidConverter,
            PrivateConverters.Int16Converter,
            PrivateConverters.Int32Converter,
            PrivateConverters.Int64Converter,
            PrivateConverters.SByteConverter,
            PrivateConverters.SingleConverter,
            PrivateConverters.StringConverter,
            PrivateConverters.TimeSpanConverter,
            PrivateConverters.UInt16Converter,
            PrivateConverters.UInt32Converter,
            PrivateConverters.UInt64Converter,
            PrivateConverters.UriConverter,
            PrivateConverters.VersionConverter,
            // не примитивные
            new ListTypeDefinition<sbyte>("sbyte[]", PrivateConverters.SByteConverter, ";"),
            new StringListTypeDefinition("string[]", ';'),
            new ListTypeDefinition<byte>("byte[]", PrivateConverters.ByteConverter, ";"),
            new ListTypeDefinition<short>("short[]", PrivateConverters.Int16Converter, ";"),
            new ListTypeDefinition<int>("int[]", PrivateConverters.Int32Converter, ";"),
            new ListTypeDefinition<long>("long[]", PrivateConverters.Int64Converter, ";"),
            new ListTypeDefinition<ushort>("ushort[]", PrivateConverters.UInt16Converter, ";"),
            new ListTypeDefinition<uint>("uint[]", PrivateConverters.UInt32Converter, ";"),
            new ListTypeDefinition<ulong>("ulong[]", PrivateConverters.UInt64Converter, ";"),
            new ListTypeDefinition<float>("single[]", PrivateConverters.SingleConverter, ";"),
            new ListTypeDefinition<decimal>("decimal[]", PrivateConverters.DecimalConverter, ";"),
            new ListTypeDefinition<double>("double[]", PrivateConverters.DoubleConverter, ";"),
            new ListTypeDefinition<Guid>("guid[]", PrivateConverters.GuidConverter, ";")
        });

        /// <summary>
        /// Round-trip ISO 8601 pattern; DateTimeConverter pairs it with
        /// DateTimeStyles.RoundtripKind so the Kind (UTC, local or unspecified) written by ToString
        /// is restored when the text is parsed.
        /// </summary>
        private const string DateTimeFormat = "o";
        /// <summary>
        /// The round-trip pattern for DateTimeOffset writes the offset, and parse and format share
        /// it, so a value reads back with the same offset it was written with.
        /// </summary>
        private const string DateTimeOffsetFormat = "o";
        /// <summary>
        /// Guid layout of 32 hex digits in hyphen-separated groups without braces; ParseExact and
        /// TryParseExact reject any other layout, so braced or digits-only GUID text fails to load.
        /// </summary>
        private const string GuidFormat = "D";
        /// <summary>
        /// Invariant constant TimeSpan format, [-][d.]hh:mm:ss[.fffffff]; for example one day and
        /// two hours writes as 1.02:00:00 and parses back exactly.
        /// </summary>
        private const string TimeSpanFormat = "c";
        
        /// <summary>
        /// Список типов, поддерживаемых контрактом данных.
        /// </summary>
        public static readonly ICollection<Type> LegalTypes = new ReadOnlyCollection<Type>(new List<Type>(Converters.Select(c => c.Type)));

        /// <summary>
        /// Метод проверки типов.
        /// </summary>
        /// <param name="type">Тип для проверки.</param>
        /// <returns>Признак - тип поддерживается/не поддерживается.</returns>
        public static bool IsValidType(Type type)
        {
            // Uses exact Type equality against the registered types, so for the list aliases only
            // List<T> matches, and typeof(int[]) or IList<int> returns false. LegalTypes is filled
            // from Converters by a static initializer, and these run in textual order, so
            // Converters must stay declared above LegalTypes or the type initializer would fail on
            // a null list.
            return LegalTypes.Contains(type);
        }

        /// <summary>
        /// Метод проверки типов.
        /// </summary>
        /// <param name="name">Имя типа для проверки.</param>
        /// <param name="error">Ошибка, если такой тип не найден.</param>
        /// <returns>Признак - тип поддерживается/не поддерживается.</returns>
        public static bool ValidateType(string name, out Exception error)
        {
            // An empty alias also throws ArgumentNullException instead of being reported through
            // error.
            if (String.IsNullOrEmpty(name)) throw new ArgumentNullException("name");

            // The alias match ignores case with ordinal rules, so "INT" or "Guid[]" finds the int
            // or guid[] entry; aliases in Converters are distinct, so at most one entry can match.
            var res = (from ITypeDefinition c in Converters where String.Compare(c.TypeName, name, StringComparison.OrdinalIgnoreCase) == 0 select c).FirstOrDefault();
            // An unknown alias does not throw: the KeyNotFoundException is handed back through
            // error, and error being null doubles as the success flag returned below.
            error = res == null ? new KeyNotFoundException(String.Format("Тип с именем [{0}] не поддерживается контрактами данных ProcessFlow.", name)) : null;
            return error == null;
        }

        /// <summary>
        /// Метод проверки типов.
        /// </summary>
        /// <param name="type">Тип .Net для проверки.</param>
        /// <param name="error">Ошибка, если такой тип не найден.</param>
        /// <returns>Признак - тип поддерживается/не поддерживается.</returns>
        public static bool ValidateType(Type type, out Exception error)
        {
            // Null is a caller error and throws, unlike an unsupported type, which is reported
            // through error.
            if (type == null) throw new ArgumentNullException("type");
            // A type not marked serializable fails at once with InvalidOperationException rather
            // than through error; for serializable types the lookup below decides.
            if (!type.IsSerializable || !type.IsSerializable) throw new InvalidOperationException(String.Format(".Net тип: [{0}] не поддерживается контрактами данных ProcessFlow. Поддерживается ограниченный список простых типов.", type));

            // IsTypeOf compares by exact equality, so derived types are not found. A List<T> whose
            // element type has no list entry, e.g. List<bool>, is not found either.
            var res = (from ITypeDefinition c in Converters where c.IsTypeOf(type) select c).FirstOrDefault();
            // The assembly-qualified name in the message identifies the exact type together with
            // its assembly.
            error = res == null ? new KeyNotFoundException(String.Format(".Net тип [{0}] не поддерживается контрактами данных ProcessFlow.", type.AssemblyQualifiedName)) : null;
            return error == null;
        }

        // List<>
        internal class ListTypeDefinition<TType> : ITypeDefinition
        {
            /// <summary>
            /// Alias returned by TypeName, such as "int[]".
            /// </summary>
            private readonly string name;
            /// <summary>
            /// Scalar converter applied to each element; its text must never contain the separator,
            /// or one item would split into two on read.
            /// </summary>
            private readonly TypeDefinition<TType> baseTypeConverter;
            /// <summary>
            /// Text placed between items; each list entry in Converters passes ";".
            /// </summary>
            private readonly string separator;
            public ListTypeDefinition(string name, TypeDefinition<TType> baseTypeConverter, string separator)
            {
                this.name = name;
                this.baseTypeConverter = baseTypeConverter;
                this.separator = separator;
            }

            /// <summary>
            /// Formats each element with the element converter and joins them; for [1, 2, 3] with
            /// ";" the result is "1;2;3", and an empty list gives "".
            /// </summary>
            private string ToStringConverter(IEnumerable<TType> value)
            {
                // A null list stays null, which is distinct from the empty string written for an
                // empty list.
                if (value == null) return null; // null return value
                return String.Join(separator, from v in value select baseTypeConverter.SerializeValue(v));
            }

            private object FromStringConverter(string value)
            {
                if (value == null) return null; // null return value
                // Empty text means an empty list, not one element parsed from ""; without this
                // check Split would yield a single empty piece, and Int32.Parse("") would throw
                // FormatException.
                if (value.Length == 0) return new List<TType> {};
                // StringSplitOptions.None keeps empty pieces, so "1;;2" or a trailing "1;2;" hands
                // an empty string to the element parser, which throws for the numeric and guid
                // element types.
                var q = value.Split(new[] { separator }, StringSplitOptions.None);
                var r = new List<TType>(q.Length);
                // Exceptions from the element parser, such as FormatException or
                // OverflowException, propagate unchanged; e.g. "1;x" for int[] fails on the second
                // item and no list is returned.
                r.AddRange(from s in q select (TType)baseTypeConverter.DeserializeValue(s));
                return r;
            }

            /// <summary>
            /// Non-throwing counterpart of FromStringConverter with the same rules for null and
            /// empty text.
            /// </summary>
            private bool TryFromStringConverter(string value, out object result)
            {
                result = null; 
                // Null text counts as success with a null result.
                if (value == null) return true;
                if (value.Length == 0) 
                {
                    result = new List<TType> {};
                    return true;
                }
                var q = value.Split(new[] { separator }, StringSplitOptions.None);
                var r = new List<TType>(q.Length);
                object item;
                foreach (var s in q)
                {
                    // Stops at the first element that fails and returns false; result stays null
                    // rather than holding the items parsed so far.
                    if (!baseTypeConverter.TryDeserializeValue(s, out item))
                        return false;
                    // The element converter hands back its TType result boxed as object, so this
                    // cast unboxes it.
                    r.Add((TType)item);
                }
                result = r;
                return true;
            }

            #region ITypeDefinition Members

            /// <summary>Псевдоним типа данных.</summary>
            public string TypeName
            {
                get { return name; }
            }

            /// <summary>Тип данных .Net.</summary>
            public Type Type
            {
                // The runtime type is List<TType> whatever the alias says, and this is the type
                // that LegalTypes and ValidateType(Type) see.
                get { return typeof(List<TType>); }
            }

            /// <summary>Проверка конкретного типа .Net на соответствие типу данных DataContainer-а.</summary>
            public bool IsTypeOf(Type type)
            {
                // Exact equality with List<TType>, so arrays of TType and subclasses of the list
                // don't match.
                return Type == type; 
            }

            /// <summary>
            /// Конвертирует значение объекта в строку.
            /// </summary>
            /// <param name="value">Сериализуемое значение.</param>
            /// <returns>Строковое представление объекта.</returns>
            /// <exception cref="InvalidCastException">Ошибка приведения типа.</exception>
            /// <exception cref="InvalidOperationException">Ошибка недопустимой операции.</exception>
            public string SerializeValue(object value)
            {
                // The cast accepts any IList<TType>, including a TType array, even though Type
                // reports List<TType>; any other object throws InvalidCastException.
                return ToStringConverter((IList<TType>)value);
                
            }

            /// <summary>
            /// Конвертирует значение строки в объект.
            /// </summary>
            /// <param name="value">Десериализуемое значение.</param>
            /// <returns>Объект, полученный из строки.</returns>
            /// <exception cref="FormatException">Ошибка формата значения value.</exception>
            /// <exception cref="InvalidOperationException">Ошибка недопустимой операции.</exception>
            public object DeserializeValue(string value)
            {
                // Returns a List<TType> boxed as object, or null for null text.
                return FromStringConverter(value);
            }

            public bool TryDeserializeValue(string value, out object resVal)
            { 
                return TryFromStringConverter(value, out resVal);
            }

            #endregion
        }
        
        /// <summary>
        /// Контракт данных, определющий тип параметра.
        /// </summary>
        public interface ITypeDefinition
        {
            /// <summary>Псевдоним типа данных.</summary>
            string TypeName { get; }
            /// <summary>Тип данных .Net.</summary>
            Type Type { get; }
            /// <summary>Проверка конкретного типа .Net на соответствие типу данных DataContainer-а.</summary>
            bool IsTypeOf(Type type);

            /// <summary>
            /// Конвертирует значение объекта в строку.
            /// </summary>
            /// <param name="value">Сериализуемое значение.</param>
            /// <returns>Строковое представление объекта.</returns>
            /// <exception cref="InvalidCastException">Ошибка приведения типа.</exception>
            /// <exception cref="InvalidOperationException">Ошибка недопустимой операции.</exception>
            string SerializeValue(Object value);
            /// <summary>
            /// Конвертирует значение строки в объект.
            /// </summary>
            /// <param name="value">Десериализуемое значение.</param>
            /// <returns>Объект, полученный из строки.</returns>
            /// <exception cref="FormatException">Ошибка формата значения value.</exception>
            /// <exception cref="InvalidOperationException">Ошибка недопустимой операции.</exception>
            Object DeserializeValue(string value);

            /// <summary>
            /// Non-throwing parse: returns false for malformed text instead of raising, and puts
            /// the parsed value, or null, in oValue.
            /// </summary>
            bool TryDeserializeValue(string value, out object oValue);
        }

        /// <summary>
        /// Func cannot declare out parameters, so this delegate shape is what lets the
        /// TryParse-style lambdas in PrivateConverters be stored; the second argument receives the
        /// target Type.
        /// </summary>
        internal delegate TResult TryParseFunc<in T1, in T2, TValue, out TResult>(T1 arg1, T2 arg2, out TValue value);

        /// <summary>
        /// Класс определения типа данных, недостающего в перечне <see cref="PrivateConverters">стандартных конвертеров типов DataContainer</see>.
        /// </summary>
        /// <typeparam name="TType">Тип данных.</typeparam>
        internal class TypeDefinition<TType> : ITypeDefinition
        {
            /// <summary>
            /// Alias returned by TypeName, such as "int".
            /// </summary>
            private readonly string name;
            /// <summary>
            /// Throwing parser, called with the text and typeof(TType). In PrivateConverters the
            /// signed integer parsers allow surrounding whitespace and a leading sign, while the
            /// unsigned ones allow only whitespace, so "+5" parses as int but fails as uint.
            /// Decimal accepts sign and decimal point but no exponent or group separators, so "1e3"
            /// fails.
            /// </summary>
            private readonly Func<string, Type, TType> fromStringConvertor;
            /// <summary>
            /// Non-throwing parser with the same inputs, used by TryDeserializeValue.
            /// </summary>
            private readonly TryParseFunc<string, Type, TType, bool> fromStringTryConvertor;
            /// <summary>
            /// Formatter for the stored text; the numeric formatters use invariant culture, so '.'
            /// is the decimal point whatever the current culture.
            /// </summary>
            private readonly Func<TType, string> toStringConvertor;
             
            public TypeDefinition(
                string name,
                Func<string, Type, TType> fromStringConvertor,
                Func<TType, string> toStringConvertor, TryParseFunc<string, Type, TType, bool> fromStringTryConvertor)
            {
                this.name = name;
                this.fromStringConvertor = fromStringConvertor;
                this.toStringConvertor = toStringConvertor;
                this.fromStringTryConvertor = fromStringTryConvertor;
            }

            #region ITypeDefinition Members

            /// <summary>Псевдоним типа данных.</summary>
            public string TypeName
            {
                get { return name; }
            }

            /// <summary>Тип данных .Net.</summary>
            public Type Type
            {
                get { return typeof(TType); }
            }

            /// <summary>Проверка конкретного типа .Net на соответствие типу данных DataContainer-а.</summary>
            public bool IsTypeOf(Type type)
            {
                return typeof(TType) == type;
            }

            /// <summary>
            /// Конвертирует значение объекта в строку.
            /// </summary>
            /// <param name="value">Сериализуемое значение.</param>
            /// <returns>Строковое представление объекта.</returns>
            /// <exception cref="InvalidCastException">Ошибка приведения типа.</exception>
            /// <exception cref="InvalidOperationException">Ошибка недопустимой операции.</exception>
            public string SerializeValue(object value)
            {
                // Casting object to TType unboxes value types, so null for a value-type alias such
                // as int throws NullReferenceException, and a boxed value of another type, e.g. a
                // long for int, throws InvalidCastException.
                return toStringConvertor((TType)value);
            }

            /// <summary>
            /// Конвертирует значение строки в объект <typeparamref name="TType"/>.
            /// </summary>
            /// <param name="value">Десериализуемое значение.</param>
            /// <returns>Объект, полученный из строки.</returns>
            /// <exception cref="FormatException">Ошибка формата значения value.</exception>
            /// <exception cref="InvalidOperationException">Ошибка недопустимой операции.</exception>
            public object DeserializeValue(string value)
            {
                // The parsed value is boxed; for reference types such as string, Uri or Version it
                // may be null.
                return fromStringConvertor(value, Type);
            }

            public bool TryDeserializeValue(string value, out object resVal)
            {
                TType result;
                // On failure the standard TryParse methods leave default(TType) in result, e.g. 0
                // for int, so callers must check the return value rather than resVal.
                var r = fromStringTryConvertor(value, Type, out result);
                resVal = result;
                return r;
            }
            #endregion
        }

        /// <summary>
        /// Alias for List&lt;string&gt; that wraps each item in double quotes, doubles any quotes
        /// inside it and writes null items as a bare marker, so items may contain the separator.
        /// </summary>
        internal class StringListTypeDefinition : ITypeDefinition
        {
            /// <summary>
            /// Marker for a null item; because real items are always quoted, an unquoted '-' cannot
            /// be confused with item text.
            /// </summary>
            private const string nullConst = "-";

            private readonly string name;
            /// <summary>
            /// Single separator character; the Converters entry passes ';'.
            /// </summary>
            private readonly char separator;
            public StringListTypeDefinition(string name, char separator)
            {
                this.name = name;
                this.separator = separator;
            }

            private string ToStringConverter(IEnumerable<string> value)
            {
                if (value == null) return null; // null return value
                // Example: the list [a;b, null, x"y] becomes "a;b";-;"x""y", so the separator
                // inside the first item is protected by the quotes; an empty list gives "".
                return String.Join(new string(separator, 1), from v in value select (v == null) ? nullConst : String.Concat("\"", v.Replace("\"", "\"\""), "\""));
            }

            private object FromStringConverter(string value)
            {
                if (value == null) return null; // null return value
                object res;
                // Malformed text is raised here as ArgumentException.
                if (!TryFromStringConverter(value, out res))
                    throw new ArgumentException("Параметр value не является списком строк.");
                return res;
            }

            /// <summary>
            /// Single pass over the characters with two modes. Outside quotes only a quote, the
            /// separator or '-' may appear, and any other character, such as an unquoted letter or
            /// a space, makes the whole parse return false. Inside quotes every character is
            /// copied, including the separator; a quote either closes the item or, when doubled,
            /// adds one literal quote.
            /// </summary>
            private bool TryFromStringConverter(string value, out object result)
            {
                result = null; 
                if (value == null) return true;
                var strings = new List<string>();
                var buf = new StringBuilder();
                // True while outside quotes and false while inside a quoted item.
                bool outsideQuotes = true;
                int i = 0;
                while (i < value.Length)
                {
                    char c = value[i];
                    if (outsideQuotes)
                    {
                        // An opening quote switches to in-quote mode and starts the item with an
                        // empty buffer.
                        if (c == '\"')
                        {
                            outsideQuotes = false;
                            buf.Length = 0;
                        }
                        else if (c == separator)
                        {
                            // A separator outside quotes completes the quoted item that closed
                            // just before it; a quoted item's text is flushed here rather than at
                            // its closing quote, except for the very last item.
                            strings.Add(buf.ToString());
                            buf.Length = 0;
                        }
                        else if (c == nullConst[0])
                        {
                            // The null marker adds a null item straight away, without touching
                            // buf.
                            strings.Add(null);
                            // Skips the character after '-', which in well-formed text is the
                            // separator, so that separator does not add a second item; at the end
                            // of the text there is nothing to skip. E.g. -;"b" gives [null, b].
                            if (i < value.Length - 1) ++i;
                        }
                        else return false;
                    }
                    else if (c == '\"')
                    {
                        // A quote inside an item is either the first half of an escaped pair or
                        // the closing quote.
                        if (i < value.Length - 1)
                        {
                            // Doubled quote: append one quote and step over the second, so x""y
                            // inside an item reads as x"y.
                            if (value[i + 1] == '\"')
                            {
                                buf.Append(c);
                                ++i;
                            }
                            else
                                outsideQuotes = true;
                        }
                        else
                        {
                            // A quote that is the last character closes the final item, which has
                            // no separator after it, so the item is added here; e.g. "a";"b" adds
                            // a at the ';' and b at this point.
                            strings.Add(buf.ToString());
                            buf.Length = 0;
                        }
                    }
                    else
                        buf.Append(c);
                    // Advances past the current character; branches that used a second character
                    // already moved i once.
                    ++i;
                }
                // Empty text yields an empty list, since the loop adds nothing.
                result = strings;
                return true;
            }

            #region ITypeDefinition Members

            /// <summary>Псевдоним типа данных.</summary>
            public string TypeName
            {
                get { return name; }
            }

            /// <summary>Тип данных .Net.</summary>
            public Type Type
            {
                get { return typeof(List<string>); }
            }

            /// <summary>Проверка конкретного типа .Net на соответствие типу данных DataContainer-а.</summary>
            public bool IsTypeOf(Type type)
            {
                return Type == type;
            }

            /// <summary>
            /// Конвертирует значение объекта в строку.
            /// </summary>
            /// <param name="value">Сериализуемое значение.</param>
            /// <returns>Строковое представление объекта.</returns>
            /// <exception cref="InvalidCastException">Ошибка приведения типа.</exception>
            /// <exception cref="InvalidOperationException">Ошибка недопустимой операции.</exception>
            public string SerializeValue(object value)
            {
                // Accepts any IList<string>, including string[]; any other object throws
                // InvalidCastException.
                return ToStringConverter((IList<string>)value);

            }

            /// <summary>
            /// Конвертирует значение строки в список строк.
            /// </summary>
            /// <param name="value">Десериализуемое значение.</param>
            /// <returns>Объект, полученный из строки.</returns>
            /// <exception cref="FormatException">Ошибка формата значения value.</exception>
            /// <exception cref="InvalidOperationException">Ошибка недопустимой операции.</exception>
            public object DeserializeValue(string value)
            {
                return FromStringConverter(value);
            }

            public bool TryDeserializeValue(string value, out object resVal)
            {
                // Uses the same parser as DeserializeValue but reports malformed text by returning
                // false.
                return TryFromStringConverter(value, out resVal);
            }
            #endregion
        }

        /// <summary>
        /// Статический класс, содержащий конвертеры типов по умолчанию для DataContainer-а.
        /// </summary>
        private static class PrivateConverters
        {
            #region Bool

            /// <summary>Конвертер типа <see cref="bool"/>.</summary>
            public static readonly TypeDefinition<bool> BoolConverter =
                new TypeDefinition<bool>("bool", (s, t) => Boolean.Parse(s), o => o ? "true" : "false", (string s, Type t, out bool r) => Boolean.TryParse(s, out r));
            #endregion // Bool

            #region Char

            /// <summary>Конвертер типа <see cref="char"/>.</summary>
            public static readonly TypeDefinition<char> CharConverter =
                new TypeDefinition<char>("char", (s, t) => Char.Parse(s), o => o.ToString(CultureInfo.InvariantCulture), (string s, Type t, out char r) => Char.TryParse(s, out r));
            #endregion // Char

            #region String

            /// <summary>Конвертер типа <see cref="string"/>.</summary>
            public static readonly TypeDefinition<string> StringConverter =
                new TypeDefinition<string>("string", (s, t) => s, o => o, (string s, Type t, out string r) =>
                    { r = s;  return true; });

            #endregion // String

            #region Int16

            /// <summary>Конвертер типа <see cref="short"/>.</summary>
            public static readonly TypeDefinition<short> Int16Converter =
                new TypeDefinition<short>("short", (s, t) => Int16.Parse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out  short r)=> Int16.TryParse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out r));

            #endregion // Int16

            #region Int32

            /// <summary>Конвертер типа <see cref="int"/>.</summary>
            public static readonly TypeDefinition<int> Int32Converter =
                new TypeDefinition<int>("int", (s, t) => Int32.Parse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out  int r) => Int32.TryParse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out r));

            #endregion // Int32

            #region Int64

            /// <summary>Конвертер типа <see cref="long"/>.</summary>
            public static readonly TypeDefinition<long> Int64Converter =
                new TypeDefinition<long>("long", (s, t) => Int64.Parse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out  long r) => Int64.TryParse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out r));

            #endregion // Int64

            #region UInt16

            /// <summary>Конвертер типа <see cref="ushort"/>.</summary>
            public static readonly TypeDefinition<ushort> UInt16Converter =
                new TypeDefinition<ushort>("ushort", (s, t) => UInt16.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out  ushort r) => UInt16.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out r));

            #endregion // UInt16

            #region UInt32

            /// <summary>Конвертер типа <see cref="uint"/>.</summary>
            public static readonly TypeDefinition<uint> UInt32Converter =
                new TypeDefinition<uint>("uint", (s, t) => UInt32.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out  uint r) => UInt32.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out r));

            #endregion // UInt32

            #region UInt64

            /// <summary>Конвертер типа <see cref="ulong"/>.</summary>
            public static readonly TypeDefinition<ulong> UInt64Converter =
                new TypeDefinition<ulong>("ulong", (s, t) => UInt64.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out  ulong r) => UInt64.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out r));

            #endregion // UInt64

            #region SByte

            /// <summary>Конвертер типа <see cref="sbyte"/>.</summary>
            public static readonly TypeDefinition<sbyte> SByteConverter =
                new TypeDefinition<sbyte>("sbyte", (s, t) => SByte.Parse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out sbyte r) => SByte.TryParse(s, NumberStyles.Integer, NumberFormatInfo.InvariantInfo, out r));

            #endregion // SByte

            #region Byte

            /// <summary>Конвертер типа <see cref="byte"/>.</summary>
            public static readonly TypeDefinition<byte> ByteConverter =
                new TypeDefinition<byte>("byte", (s, t) => Byte.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out byte r) => Byte.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite, NumberFormatInfo.InvariantInfo, out r));

            #endregion // Byte

            #region Decimal

            /// <summary>Конвертер типа <see cref="decimal"/>.</summary>
            public static readonly TypeDefinition<decimal> DecimalConverter =
                new TypeDefinition<decimal>("decimal", (s, t) => Decimal.Parse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo), o => o.ToString(null, NumberFormatInfo.InvariantInfo), (string s, Type t, out decimal r) => Decimal.TryParse(s, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, NumberFormatInfo.InvariantInfo, out r));

            #endregion // Decimal

            #region DateTime

            /// <summary>Конвертер типа <see cref="DateTime"/>.</summary>
            public static readonly TypeDefinition<DateTime> DateTimeConverter =
                new TypeDefinition<DateTime>(
                    "datetime",
                    (s, t) => DateTime.ParseExact(s, DateTimeFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind),
                    o => o.ToString(DateTimeFormat, DateTimeFormatInfo.InvariantInfo),
                    (string s, Type t, out DateTime r) => DateTime.TryParseExact(s, DateTimeFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.RoundtripKind, out r));

            #endregion // DateTime

            #region TimeSpan

            /// <summary>Конвертер типа <see cref="TimeSpan"/>.</summary>
            public static readonly TypeDefinition<TimeSpan> TimeSpanConverter =
                new TypeDefinition<TimeSpan>("timespan", (s, t) => TimeSpan.ParseExact(s, TimeSpanFormat, DateTimeFormatInfo.InvariantInfo), o => o.ToString(TimeSpanFormat, DateTimeFormatInfo.InvariantInfo), (string s, Type t, out TimeSpan r) => TimeSpan.TryParseExact(s, TimeSpanFormat, DateTimeFormatInfo.InvariantInfo, out r));

            #endregion // TimeSpan

            #region DateTimeOffset

            /// <summary>Конвертер типа <see cref="DateTimeOffset"/>.</summary>
            public static readonly TypeDefinition<DateTimeOffset> DateTimeOffsetConverter =
                new TypeDefinition<DateTimeOffset>("datetimeoffset", (s, t) => DateTimeOffset.ParseExact(s, DateTimeOffsetFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AllowLeadingWhite | DateTimeStyles.AllowTrailingWhite), o => o.ToString(DateTimeOffsetFormat, DateTimeFormatInfo.InvariantInfo), (string s, Type t, out DateTimeOffset r) => DateTimeOffset.TryParseExact(s, DateTimeOffsetFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out r));

            #endregion // DateTimeOffset

            #region Guid

            /// <summary>Конвертер типа <see cref="Guid"/>.</summary>
            public static readonly TypeDefinition<Guid> GuidConverter =
                new TypeDefinition<Guid>("guid", (s, t) => Guid.ParseExact(s, GuidFormat), o => o.ToString(GuidFormat), (string s, Type t, out Guid r) => Guid.TryParseExact(s, GuidFormat, out r));

            #endregion // Guid

            #region Uri

            /// <summary>Конвертер типа <see cref="Uri"/>.</summary>
            public static readonly TypeDefinition<Uri> UriConverter =
                new TypeDefinition<Uri>(
                    "uri", (s, t) => s == null ? null : new Uri(s, UriKind.RelativeOrAbsolute), o => o == null ? null : o.ToString(), (string s, Type t, out Uri r) => { if (s == null) { r = null; return true; } return Uri.TryCreate(s, UriKind.RelativeOrAbsolute, out r); });
            #endregion // Uri

            #region Version

            /// <summary>Конвертер типа <see cref="Version"/>.</summary>
            public static readonly TypeDefinition<Version> VersionConverter =
                new TypeDefinition<Version>(
                    "version", (s, t) => s == null ? null : Version.Parse(s), o => o == null ? null : o.ToString(), (string s, Type t, out Version r) => { if (s == null) { r = null; return true; } return Version.TryParse(s, out r); }
                                    );
            #endregion // Version

            #region Single

            /// <summary>Конвертер типа <see cref="float"/>.</summary>
            public static readonly TypeDefinition<float> SingleConverter =
                new TypeDefinition<float>("single",
                (s, t) =>
                {
                    // INF and -INF are checked before numeric parsing because they are the exact
                    // tokens the formatter below writes for the infinities; the match is
                    // case-sensitive, so "inf" goes on to float.Parse.
                    if (s == "-INF")
                        return float.NegativeInfinity;
                    if (s == "INF")
                        return float.PositiveInfinity;
                    // float.Parse with only a format provider uses the default Float and
                    // AllowThousands styles under invariant culture.
                    return float.Parse(s, NumberFormatInfo.InvariantInfo);
                },
                 (o) =>
                 {
                     // Infinities get the fixed tokens; other values, NaN included, are written
                     // with "R", the round-trip format, so parsing the text gives back the same
                     // float, e.g. 0.1f writes as 0.1.
                     float d = o;
                     if (float.IsNegativeInfinity(d))
                         return "-INF";
                     if (float.IsPositiveInfinity(d))
                         return "INF";
                     return d.ToString("R", NumberFormatInfo.InvariantInfo);

                 },
                (string s, Type t, out float r) =>
                {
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
                    // Apart from the tokens, accepts a leading sign, a decimal point and an
                    // exponent, e.g. "-1.5E3"; surrounding whitespace or group separators make it
                    // return false.
                    return  Single.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, NumberFormatInfo.InvariantInfo, out r);
                });

            #endregion // Single

            #region Double

            /// <summary>Конвертер типа <see cref="double"/>.</summary>
            public static readonly TypeDefinition<double> DoubleConverter =
                new TypeDefinition<double>(
                 "double",
                (s, t) =>
                    {
                        // Same token handling as the single converter: exact, case-sensitive INF
                        // and -INF map to the infinities before Double.Parse runs.
                        if (s == "-INF")
                            return double.NegativeInfinity;
                        if (s == "INF")
                            return double.PositiveInfinity;

                        // Default Float and AllowThousands styles under invariant culture, so '.'
                        // is the decimal point and ',' is a group separator.
                        return Double.Parse(s, NumberFormatInfo.InvariantInfo);
                    },
                    (o) =>
                    {
                        double d = o;
                        if (double.IsNegativeInfinity(d))
                            return "-INF";
                        if (double.IsPositiveInfinity(d))
                            return "INF";
                        // "R" round-trip formatting, so 0.1 writes as 0.1 and reads back to the
                        // identical double; NaN is written as the invariant NaN symbol.
                        return d.ToString("R", NumberFormatInfo.InvariantInfo);

                    }
                    , 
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
                        // The try path allows only sign, decimal point and exponent, so text such
                        // as " 1.5" or "1,000" returns false.
                        return Double.TryParse(s, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, NumberFormatInfo.InvariantInfo, out r);
                    }
                );

            #endregion // Double
            
        }
    }
}
