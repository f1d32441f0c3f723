/*
 * Base for class-level catalog marker attributes that index UI units, plus helpers that check
 * element names and build Russian error messages. Each checker returns true with a null message
 * when the name passes. Otherwise it returns false with a message naming the rule and, where
 * found, the offending character and its position. Null and empty names fail first in every
 * checker. The checkers differ in whether the first character must be an ASCII letter and whether
 * the rest is tested against an allowed or a forbidden set.
 */
using System;
using System.Collections.Generic;
using LorreNor.Catalog;

namespace LorreNor.Ux.Catalog
{
    /// <summary>
    /// Several markers may sit on one class, and derived classes do not inherit them.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public abstract class UiUnitMarkerAttribute : LogicalCatalogTypeAttribute
    {
        /// <summary>
        /// Being internal and abstract, this can only be overridden by types that see internal
        /// members, so concrete markers are limited to them.
        /// </summary>
        internal abstract void MakeIndex(UiUnitMarkerAttributeIndexationContext context, IUiUnitIndexationLog log, UiUnitRecord unit);

        /// <summary>
        /// The internal constructor likewise limits who can derive.
        /// </summary>
        internal UiUnitMarkerAttribute()
        {
        }

        internal static void ValidateIndexBase(IUiUnitIndexationLog log, IList<UiUnitRecord> units)
        {
        }

        protected static class UnitNameChecker
        {
            /// <summary>
            /// Accepts only ASCII letters and digits, with a letter first. Example: "Form1" passes;
            /// "1Form" fails at the first character; "Form-1" fails at position 4.
            /// </summary>
            public static bool LatinLettersDigitsStartsWithLetter(string name, out string message)
            {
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

                char ch = name[0];
                // Only the ASCII letter ranges count, so accented or Cyrillic letters fail here.
                if ((ch < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z'))
                {
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение начинается с символа '" + ch + "', не являющегося латинской буквой. Имя элемента должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                    return false;
                }

                for (int i = 1; i < length; i++)
                {
                    ch = name[i];
                    // char.IsDigit accepts any Unicode decimal digit, not only 0 to 9.
                    if (((ch < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z')) && (!char.IsDigit(ch)))
                    {
                        message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение содержит символ '" + ch + "' в позиции [" + i + "], не являющийся латинской буквой или цифрой. Имя элемента должно быть непустым и состоять из латинских букв и цифр и начинаться с латинской буквы.";
                        return false;
                    }
                }

                // A null message goes with success.
                message = null;
                return true;
            }


            /// <summary>
            /// Same rule, but later characters may also be any of extraSymbols; the first must
            /// still be a letter. Example with '_': "a_b" passes, "_ab" fails.
            /// </summary>
            public static bool LatinLettersDigitsStartsWithLetter(string name, out string message, params char[] extraSymbols)
            {
                if (name == null)
                {
                    // The message lists each allowed extra symbol in quotes, separated by commas,
                    // e.g. '_' , '-'.
                    message = "Не задано имя элемента. Имя элемента должно быть непустым и состоять из латинских букв, цифр и символов '" + string.Join("' , '", extraSymbols) + "' и начинаться с латинской буквы.";
                    return false;
                }

                int length = name.Length;
                if (length < 1)
                {
                    message = "Задано пустое имя элемента. Имя элемента должно быть непустым и состоять из латинских букв, цифр и символов '" + string.Join("' , '", extraSymbols) + "' и начинаться с латинской буквы.";
                    return false;
                }

                char ch = name[0];
                if ((ch < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z'))
                {
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение начинается с символа '" + ch + "', не являющегося латинской буквой. Имя элемента должно быть непустым и состоять из латинских букв, цифр и символов '" + string.Join("' , '", extraSymbols) + "' и начинаться с латинской буквы.";
                    return false;
                }

                for (int i = 1; i < length; i++)
                {
                    ch = name[i];
                    // A character passes if it is an ASCII letter, a Unicode decimal digit or one
                    // of extraSymbols.
                    bool isValidChar = !((ch < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z')) ||
                                       (char.IsDigit(ch)) ||
                                       (Array.IndexOf(extraSymbols, ch) > -1);
                    if (!isValidChar)
                    {
                        message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение содержит символ '" + ch + "' в позиции [" + i + "], не являющийся латинской буквой, цифрой или допустимым символом. Имя элемента должно быть непустым и состоять из латинских букв, цифр и символов '" + string.Join("' , '", extraSymbols) + "' и начинаться с латинской буквы.";
                        return false;
                    }
                }

                message = null;
                return true;
            }


            /// <summary>
            /// Forbids only the given symbols, anywhere including the first character; every other
            /// character, letters of any script among them, is allowed.
            /// </summary>
            public static bool DoesNotContainInvalidSymbols(string name, out string message, params char[] invalidSymbols)
            {
                if (name == null)
                {
                    message = "Не задано имя элемента. Имя элемента должно быть непустым и не должно содержать запрещенных символов '" + string.Join("' , '", invalidSymbols) + "'.";
                    return false;
                }

                int length = name.Length;
                if (length < 1)
                {
                    message = "Задано пустое имя элемента. Имя элемента должно быть непустым и не должно содержать запрещенных символов '" + string.Join("' , '", invalidSymbols) + "'.";
                    return false;
                }

                // IndexOfAny gives the first forbidden position, which the message reports.
                // Example: "ab/c" with '/' reports position 2.
                int index = name.IndexOfAny(invalidSymbols);
                if (index > -1)
                {
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение содержит запрещенный символ '" + name[index] + "' в позиции [" + index + "]. Имя элемента должно быть непустым и не должно содержать запрещенных символов '" + string.Join("' , '", invalidSymbols) + "'.";
                    return false;
                }

                message = null;
                return true;
            }


            /// <summary>
            /// Requires an ASCII letter first, then forbids only invalidSymbols in the rest.
            /// </summary>
            public static bool StartsWithLetterDoesNotContainInvalidSymbols(string name, out string message, params char[] invalidSymbols)
            {
                if (name == null)
                {
                    message = "Не задано имя элемента. Имя элемента должно быть непустым, начинаться с латинской буквы и не должно содержать запрещенных символов '" + string.Join("' , '", invalidSymbols) + "'.";
                    return false;
                }

                int length = name.Length;
                if (length < 1)
                {
                    message = "Задано пустое имя элемента. Имя элемента должно быть непустым, начинаться с латинской буквы и не должно содержать запрещенных символов '" + string.Join("' , '", invalidSymbols) + "'.";
                    return false;
                }

                char ch = name[0];
                if ((ch < 'a' || ch > 'z') && (ch < 'A' || ch > 'Z'))
                {
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение начинается с символа '" + ch + "', не являющегося латинской буквой. Имя элемента должно быть непустым, начинаться с латинской буквы и не должно содержать запрещенных символов '" + string.Join("' , '", invalidSymbols) + "'.";
                    return false;
                }

                // The search starts at index 1, so the first character is judged only by the
                // letter rule above; a letter listed in invalidSymbols is still accepted there.
                int index = name.IndexOfAny(invalidSymbols, 1);
                if (index > -1)
                {
                    message = "Задано некорректное значение имени элемента [" + name + "]: заданное значение содержит запрещенный символ '" + name[index] + "' в позиции [" + index + "]. Имя элемента должно быть непустым, начинаться с латинской буквы и не должно содержать запрещенных символов '" + string.Join("' , '", invalidSymbols) + "'.";
                    return false;
                }

                message = null;
                return true;
            }
        }
    }

    /// <summary>
    /// Immutable pair of an integer key and a string value; neither is checked.
    /// </summary>
    public sealed class UiUnitProperty
    {
        public readonly int Key;
        public readonly string Value;

        public UiUnitProperty(int key, string value)
        {
            Key = key;
            Value = value;
        }
    }

    /// <summary>
    /// Its internal constructor lets only code that sees internal members apply it; at most once
    /// per class, not inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class UiUnitIndexValidatorAttribute : LogicalCatalogTypeAttribute
    {
        internal UiUnitIndexValidatorAttribute()
        {
        }
    }
}
