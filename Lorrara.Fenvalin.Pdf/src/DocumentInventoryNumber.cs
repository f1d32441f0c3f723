using System;
using System.Text;
using System.Text.RegularExpressions;

using LorreNor.GenericPlatform.Entities;

namespace Lorrara.Fenvalin.Pdf
{
    /// <summary>
    /// Инвентарный номер документа.
    /// </summary>
    /// <remarks>
    /// Класс неизменяемый.
    /// </remarks>
    [Serializable]
    [PublishedType("DocumentInventoryNumber", "1.0.0.0")]
    public sealed class DocumentInventoryNumber : GuidType, IEquatable<DocumentInventoryNumber>, IEquatable<Guid>
    {
        /// <summary>
        /// Drops every character that is not a hex digit, so braces, hyphens and spaces in the
        /// input are ignored.
        /// </summary>
        private static readonly Regex NonHexDigitRegex = new Regex("[^0-9a-fA-F]", RegexOptions.Compiled);

        /// <summary>
        /// Parameterless constructor leaves the value at the GuidType default, so it can hold an
        /// empty Guid that the other constructors reject.
        /// </summary>
        public DocumentInventoryNumber()
        { }

        /// <summary>
        /// Инициализирует экземпляр <see cref="DocumentInventoryNumber"/>.
        /// </summary>
        /// <param name="g">Guid инвентарного номера документа.</param>
        /// <exception cref="ArgumentException">Если <paramref name="g"/> равен <see cref="Guid.Empty"/>.</exception>
        public DocumentInventoryNumber(Guid g)
        {
            // Guid.Empty is rejected so a set inventory number always means a real value.
            TypedValue = g == Guid.Empty ? throw new ArgumentException("Указан пустой инвентарный номер!", nameof(g)) : g;
        }

        /// <summary>
        /// Инициализирует экземпляр <see cref="DocumentInventoryNumber"/>.
        /// </summary>
        /// <param name="s">Строка, середина GUID'а инвентарного номер документа.</param>
        /// <exception cref="ArgumentException">Если <paramref name="s"/> является парсируемой строкой, соответствующей полностью <see cref="Guid.Empty"/>.</exception>
        /// <exception cref="ArgumentNullException">Если <paramref name="s"/> равен <see langword="null"/>.</exception>
        /// <remarks>
        /// <para>Перед преобразованием в GUID все не hex-цифры исключаются из строки <paramref name="s"/>.</para>
        /// </remarks>
        public DocumentInventoryNumber(string s)
        {
            // An empty string is reported as ArgumentNullException, the same as null.
            if (string.IsNullOrEmpty(s))
            {
                throw new ArgumentNullException(nameof(s));
            }

            s = NonHexDigitRegex.Replace(s, string.Empty);
            // A string made only of separators or other non-hex characters ends up empty and is
            // also reported as null input.
            if (string.IsNullOrEmpty(s))
            {
                throw new ArgumentNullException(nameof(s));
            }

            // Guid.Parse throws FormatException when fewer or more than 32 hex digits remain, e.g.
            // a 31-digit input.
            var g = Guid.Parse(s);
            TypedValue = g == Guid.Empty 
                ? throw new ArgumentException("Указан пустой инвентарный номер!", nameof(s)) 
                : g;
        }

        /// <summary>
        /// Производит парсинг GUID'а.
        /// </summary>
        /// <param name="g">GUID.</param>
        /// <returns><see cref="DocumentInventoryNumber"/>.</returns>
        /// <exception cref="ArgumentException">Если <paramref name="g"/> равен <see cref="Guid.Empty"/>.</exception>
        public static DocumentInventoryNumber Parse(Guid g)
        {
            return new DocumentInventoryNumber(g);
        }

        /// <summary>
        /// Производит парсинг строки.
        /// </summary>
        /// <param name="s">Строка, середина GUID'а.</param>
        /// <returns><see cref="DocumentInventoryNumber"/>.</returns>
        /// <exception cref="ArgumentException">Если <paramref name="s"/> является парсируемой строкой, соответствующей полностью <see cref="Guid.Empty"/>.</exception>
        /// <exception cref="ArgumentNullException">Если <paramref name="s"/> равен <see langword="null"/>.</exception>
        /// <remarks>
        /// <para>Перед преобразованием в GUID все не hex-цифры исключаются из строки <paramref name="s"/>.</para>
        /// </remarks>
        public static DocumentInventoryNumber Parse(string s)
        {
            return new DocumentInventoryNumber(s);
        }

        /// <summary>
        /// Пытается распарсить GUID.
        /// </summary>
        /// <param name="g">GUID инвентарного номера документа.</param>
        /// <param name="inventoryNumber">Результат преобразования. Его значение будет <see langword="null"/> при невозможности преобразования.</param>
        /// <returns><see langword="true"/> - удалось преобразовать, <see langword="false"/> - не удалось.</returns>
        public static bool TryParse(Guid g, out DocumentInventoryNumber inventoryNumber)
        {
            // Set first so every false path leaves the out value null.
            inventoryNumber = null;
            if (g == Guid.Empty)
            {
                return false;
            }

            inventoryNumber = new DocumentInventoryNumber(g);
            return true;
        }

        /// <summary>
        /// Пытается распарсить строку.
        /// </summary>
        /// <param name="s">Строка, середина GUID'а инвентарного номера документа.</param>
        /// <param name="inventoryNumber">Результат преобразования. Его значение будет <see langword="null"/> при невозможности преобразования.</param>
        /// <returns><see langword="true"/> - удалось преобразовать, <see langword="false"/> - не удалось.</returns>
        /// <remarks>
        /// <para>Перед преобразованием в GUID все не hex-цифры исключаются из строки <paramref name="s"/>.</para>
        /// </remarks>
        public static bool TryParse(string s, out DocumentInventoryNumber inventoryNumber)
        {
            inventoryNumber = null;
            if (string.IsNullOrEmpty(s))
            {
                return false;
            }

            s = NonHexDigitRegex.Replace(s, string.Empty);
            if (string.IsNullOrEmpty(s))
            {
                return false;
            }
            // The non-throwing parse makes a wrong digit count return false rather than throw.
            if (!Guid.TryParse(s, out Guid g))
            {
                return false;
            }
            if (g == Guid.Empty)
            {
                return false;
            }

            inventoryNumber = new DocumentInventoryNumber(g);
            return true;
        }
        
        /// <summary>
        /// Преобразует текущее значение в его строковое представление.
        /// Представление - 32 шестнадцатеричных цифры без разделителей.
        /// </summary>
        public override string ToString()
        {
            // The "n" format gives 32 lowercase hex digits without hyphens or braces.
            return TypedValue.ToString("n");
        }

        /// <summary>
        /// Конвертирует текущие данные в форматированную строку.
        /// </summary>
        /// <param name="format">Строка форматирования.</param>
        public string ToString(string format)
        {
            return TypedValue.ToString(format);
        }

        /// <summary>
        /// Конвертирует текущие данные в форматированную строку.
        /// </summary>
        /// <param name="format">Строка форматирования.</param>
        /// <param name="provider">Поставщик форматирования.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            return TypedValue.ToString(format, provider);
        }

        /// <summary>
        /// Конвертирует текущие данные в строку для отображения: шестнадцатеричные цифры группами по 4, разделёнными пробелом.
        /// </summary>
        public string ToDisplayString()
        {
            // Inserts a space after every fourth character: 32 digits become 8 groups, "0123 4567
            // ... cdef", and TrimEnd drops the space left after the last group.
            var s = ToString();
            var grouped = new StringBuilder();
            var i = 0;
            var j = 0;
            for (; j < s.Length; j++)
            {
                grouped.Append(s[j]);
                if ((i - 3) % 4 == 0)
                {
                    grouped.Append(' ');
                }
                i++;
            }
            return grouped.ToString().TrimEnd();
        }

        /// <summary>
        /// Проверяет на равенство данной экземпляр с другим экземпляром этого же класса.
        /// </summary>
        /// <param name="other">Экземпляр класса для проверки на равенство с текущим.</param>
        /// <returns>True - в случае совпадения данных, false - в обратном случае.</returns>
        public bool Equals(DocumentInventoryNumber other)
        {
            // Compares the Guid values only, so two separate instances with the same value are
            // equal.
            return other != null && TypedValue == other.TypedValue;
        }

        /// <summary>
        /// Проверяет на равенство данной экземпляр с GUID.
        /// </summary>
        /// <param name="other">GUID для проверки на равенство с текущим.</param>
        /// <returns>True - в случае совпадения данных, false - в обратном случае.</returns>
        public bool Equals(Guid other)
        {
            return TypedValue.Equals(other);
        }

        /// <summary>
        /// Проверяет на равенство данной экземпляр с другим объектом (экземпляром этого же класса или GUID).
        /// </summary>
        /// <param name="obj">Объект для проверки на равенство с текущим.</param>
        /// <returns>True - в случае совпадения данных, false - в обратном случае.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // A boxed Guid compares equal to a number holding that value; Guid.Equals going the
            // other way is not symmetric with this.
            if (obj is Guid guid)
            {
                return TypedValue.Equals(guid);
            }
            return obj is DocumentInventoryNumber other && Equals(other);
        }

        /// <summary>
        /// Возвращает хэш-код для данного экземпляра.
        /// </summary>
        /// <returns>Хэш-код для данного экземпляра.</returns>
        public override int GetHashCode()
        {
            // Hashes the Guid alone, consistent with Equals for both instances and Guid values.
            return TypedValue.GetHashCode();
        }

        public static bool operator ==(DocumentInventoryNumber left, DocumentInventoryNumber right)
        {
            // The static object.Equals handles two nulls as equal and one null as unequal before
            // calling the override.
            return Equals(left, right);
        }

        public static bool operator ==(DocumentInventoryNumber left, Guid right)
        {
            // A null number never equals any Guid, including Guid.Empty.
            return left != null && left.TypedValue.Equals(right);
        }

        public static bool operator ==(Guid  left, DocumentInventoryNumber right)
        {
            return right != null && right.TypedValue.Equals(left);
        }

        public static bool operator !=(DocumentInventoryNumber left, DocumentInventoryNumber right)
        {
            return !Equals(left, right);
        }

        public static bool operator !=(DocumentInventoryNumber left, Guid right)
        {
            return left == null || !left.TypedValue.Equals(right);
        }

        public static bool operator !=(Guid left, DocumentInventoryNumber right)
        {
            return right == null || !right.TypedValue.Equals(left);
        }

        public static implicit operator Guid(DocumentInventoryNumber inventoryNumber)
        {
            // A null number converts to Guid.Empty, while converting Guid.Empty back throws, so
            // the round trip does not hold for null.
            return inventoryNumber == null ? Guid.Empty : inventoryNumber.TypedValue;
        }

        public static implicit operator DocumentInventoryNumber(Guid inventoryNumber)
        {
            // Implicit conversion throws ArgumentException for Guid.Empty.
            return Parse(inventoryNumber);
        }
    }
}
