/*
 * Base for catalog unit markers. Each subclass supplies MakeIndex. The nested UnitNameChecker
 * holds four static name checks, and each returns true with a null message or false with a Russian
 * explanation. Every check first rejects null and empty names. Then they split: two require an
 * ASCII Latin first letter and allow only ASCII letters, digits and optional extra symbols after
 * it, one only forbids a given set of characters anywhere, and one requires the Latin first letter
 * and forbids the set in the rest. Letters are tested by ASCII range, so Cyrillic or accented
 * letters fail the letter rules.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

namespace LorreNor.Catalog.Units
{
    /// <summary>
    /// Маркер элементов справочника.
    /// </summary>
    public abstract class UnitMarkerAttribute : LogicalCatalogTypeAttribute
    {
        /// <summary>
        /// Each concrete marker implements indexing of one unit record, with an indexation context
        /// and a log to report to.
        /// </summary>
        internal abstract void MakeIndex(UnitMarkerAttributeIndexationContext context, IUnitIndexationLog log, UnitRecord unit);

        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="UnitMarkerAttribute"/>.
        /// </summary>
        internal UnitMarkerAttribute()
            : base(false)
        {
        }

        internal static void ValidateIndexBase(IUnitIndexationLog log, IList<UnitRecord> units)
        {
        }

        /// <summary>
        /// Валидатор имен элементов.
        /// </summary>
        protected static class UnitNameChecker
        {
            /// <summary>
            /// Выполняет проверку имени на соответствие требованиям:
            /// - непустое
            /// - состоит только из латинских букв и цифр
            /// - первый символ является латинской буквой.
            /// </summary>
            /// <param name="name">Имя.</param>
            /// <param name="message">Сообщение с причиной несоответствия или <see langword="null"/>, если имя соответствует.</param>
            /// <returns><see langword="true"/>, если имя соответствует; иначе <see langword="false"/>.</returns>
            [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison", Justification = "Only Latin letters")]
            public static bool LatinLettersDigitsStartsWithLetter(string name, out string message)
            {
                // Null and empty names are told apart so the message says whether the name was
                // missing or blank.
                if (name == null)
                {
                    message = "Не задано имя элемента. Имя элемента должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                    return false;
                }

                int length = name.Length;

                if (length < 1)
                {
                    message = "Задано пустое имя элемента. Имя элемента должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                    return false;
                }

                // The first character is checked on its own because it must be a letter, while
                // later characters may also be digits.
                var c = name[0];

                // Only the ASCII ranges a-z and A-Z count as letters, so a name starting with 'é'
                // or a Cyrillic letter is rejected.
                if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z'))
                {
                    message = string.Format(
                        "Задано некорректное значение имени элемента [{0}]: заданное значение начинается с символа '{1}', не являющегося латинской буквой. Имя элемента должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.",
                        name,
                        c);
                    return false;
                }

                // The loop starts at 1 because index 0 was already checked, and it stops at the
                // first bad character.
                for (var i = 1; i < length; i++)
                {
                    c = name[i];

                    // char.IsDigit accepts any Unicode decimal digit, not only 0-9. For "ab-c" the
                    // '-' fails at i = 2, and the message reports position [2], counted from zero.
                    if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z') && !char.IsDigit(c))
                    {
                        message = string.Format(
                            "Задано некорректное значение имени элемента [{0}]: заданное значение содержит символ '{1}' в позиции [{2}], не являющийся латинской буквой или цифрой. Имя элемента должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.",
                            name,
                            c,
                            i);
                        return false;
                    }
                }

                // The message is set to null only when every character has passed.
                message = null;
                return true;
            }

            /// <summary>
            /// Выполняет проверку имени на соответствие требованиям:
            /// - непустое
            /// - состоит только из латинских букв и цифр и дополнительных символов
            /// - первый символ является латинской буквой.
            /// </summary>
            /// <param name="name">Имя.</param>
            /// <param name="message">Сообщение с причиной несоответствия или <see langword="null"/>, если имя соответствует.</param>
            /// <param name="extraSymbols">Дополнительные разрешенные символы.</param>
            /// <returns><see langword="true"/>, если имя соответствует; иначе <see langword="false"/>.</returns>
            [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison", Justification = "Only Latin letters")]
            public static bool LatinLettersDigitsStartsWithLetter(string name, out string message, params char[] extraSymbols)
            {
                // When called with no extra symbols, C# binds to the two-argument overload above,
                // because a call in normal form is preferred over an expanded params form.
                if (name == null)
                {
                    // The symbols are joined with "' , '" inside the outer quotes, so '-' and '.'
                    // render as '-' , '.' in the message.
                    message = "Не задано имя элемента. Имя элемента должно быть непустым и состоять из латинских букв, цифр и символов '" 
                        + string.Join<char>("' , '", extraSymbols) 
                        + "' и начинаться с латинской буквы.";
                    return false;
                }

                int length = name.Length;

                if (length < 1)
                {
                    message = "Задано пустое имя элемента. Имя элемента должно быть непустым и состоять из латинских букв, цифр и символов '" 
                        + string.Join<char>("' , '", extraSymbols) 
                        + "' и начинаться с латинской буквы.";
                    return false;
                }

                char c = name[0];

                // The extra symbols do not relax the first-character rule. With '_' allowed, "a_b"
                // passes but "_ab" still fails here.
                if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z'))
                {
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение начинается с символа '" + c
                        + "', не являющегося латинской буквой. Имя элемента должно быть непустым и состоять из латинских букв, цифр и символов '"
                        + string.Join<char>("' , '", extraSymbols) 
                        + "' и начинаться с латинской буквы.";
                    return false;
                }

                for (var i = 1; i < length; i++)
                {
                    c = name[i];

                    // A character passes if it is an ASCII letter, a decimal digit or any of the
                    // extra symbols. Array.IndexOf returns -1 when it is not among them.
                    if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z') && !char.IsDigit(c) && Array.IndexOf(extraSymbols, c) < 0)
                    {
                        message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение содержит символ '" + c
                            + "' в позиции [" + i
                            + "], не являющийся латинской буквой, цифрой или допустимым символом. Имя элемента должно быть непустым и состоять из латинских букв, цифр и символов '"
                            + string.Join<char>("' , '", extraSymbols) 
                            + "' и начинаться с латинской буквы.";
                        return false;
                    }
                }

                message = null;
                return true;
            }

            /// <summary>
            /// Выполняет проверку имени на соответствие требованиям:
            /// - непустое
            /// - не содержит указанных запрещенных символов.
            /// </summary>
            /// <param name="name">Имя.</param>
            /// <param name="message">Сообщение с причиной несоответствия или <see langword="null"/>, если имя соответствует.</param>
            /// <param name="invalidSymbols">Запрещенные символы.</param>
            /// <returns><see langword="true"/>, если имя соответствует; иначе <see langword="false"/>.</returns>
            [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison")]
            public static bool DoesNotContainInvalidSymbols(string name, out string message, params char[] invalidSymbols)
            {
                // This check has no first-character rule, and any character outside invalidSymbols
                // is allowed, including spaces and non-Latin letters.
                if (name == null)
                {
                    message = "Не задано имя элемента. Имя элемента должно быть непустым и не должно содержать запрещенных символов '"
                        + string.Join<char>("' , '", invalidSymbols) 
                        + "'.";
                    return false;
                }

                int length = name.Length;

                if (length < 1)
                {
                    message = "Задано пустое имя элемента. Имя элемента должно быть непустым и не должно содержать запрещенных символов '"
                        + string.Join<char>("' , '", invalidSymbols) 
                        + "'.";
                    return false;
                }

                // IndexOfAny returns the zero-based index of the first character found in the set.
                // With '/' forbidden, "a/b" gives i = 1. An empty set finds nothing, so any
                // non-empty name passes.
                int i = name.IndexOfAny(invalidSymbols);

                if (i > -1)
                {
                    // The reported character and position are those of the first forbidden
                    // character only, even if there are more.
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение содержит запрещенный символ '" + name[i]
                        + "' в позиции [" + i
                        + "]. Имя элемента должно быть непустым и не должно содержать запрещенных символов '"
                        + string.Join<char>("' , '", invalidSymbols) 
                        + "'.";
                    return false;
                }

                message = null;
                return true;
            }

            /// <summary>
            /// Выполняет проверку имени на соответствие требованиям:
            /// - непустое
            /// - не содержит указанных запрещенных символов
            /// - первый символ является латинской буквой.
            /// </summary>
            /// <param name="name">Имя.</param>
            /// <param name="message">Сообщение с причиной несоответствия или <see langword="null"/>, если имя соответствует.</param>
            /// <param name="invalidSymbols">Запрещенные символы.</param>
            /// <returns><see langword="true"/>, если имя соответствует; иначе <see langword="false"/>.</returns>
            [SuppressMessage("Microsoft.Globalization", "CA1309:UseOrdinalStringComparison")]
            public static bool StartsWithLetterDoesNotContainInvalidSymbols(string name, out string message, params char[] invalidSymbols)
            {
                if (name == null)
                {
                    message = "Не задано имя элемента. Имя элемента должно быть непустым, начинаться с латинской буквы и не должно содержать запрещенных символов '"
                        + string.Join<char>("' , '", invalidSymbols) 
                        + "'.";
                    return false;
                }

                int length = name.Length;

                if (length < 1)
                {
                    message = "Задано пустое имя элемента. Имя элемента должно быть непустым, начинаться с латинской буквы и не должно содержать запрещенных символов '"
                        + string.Join<char>("' , '", invalidSymbols) 
                        + "'.";
                    return false;
                }

                // The first character must be an ASCII Latin letter before the forbidden set is
                // checked at all.
                var c = name[0];

                if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z'))
                {
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение начинается с символа '" + c
                        + "', не являющегося латинской буквой. Имя элемента должно быть непустым, начинаться с латинской буквы и не должно содержать запрещенных символов '"
                        + string.Join<char>("' , '", invalidSymbols) 
                        + "'.";
                    return false;
                }

                // The search starts at index 1 because index 0 is already known to be a letter.
                // For a one-character name, a start equal to the length is allowed and returns -1.
                // A forbidden letter in the first position is therefore not caught: with 'a'
                // forbidden, "ab" passes.
                var i = name.IndexOfAny(invalidSymbols, 1);

                if (i > -1)
                {
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение содержит запрещенный символ '" + name[i]
                        + "' в позиции [" + i
                        + "]. Имя элемента должно быть непустым, начинаться с латинской буквы и не должно содержать запрещенных символов '"
                        + string.Join<char>("' , '", invalidSymbols) 
                        + "'.";
                    return false;
                }

                message = null;
                return true;
            }
        }
    }
}
