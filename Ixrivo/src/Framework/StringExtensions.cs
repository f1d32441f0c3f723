using System;
using System.Collections.Generic;

namespace Ixrivo.Framework
{
    public static class StringExtensions
    {
        public static string Left(this string value, int index)
        {
            // A value no longer than index comes back unchanged, so "ab".Left(5) is "ab".
            if (string.IsNullOrEmpty(value) || value.Length <= index)
                return value;

            // "abcdef".Left(2) is "ab".
            return value.Substring(0, index);
        }
        public static string Right(this string value, int index)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= index)
                return value;

            // Takes the last index characters, so "abcdef".Right(2) is "ef".
            return value.Substring(value.Length - index);
        }
        public static string ToUpperFirstLetter(this string value)
        {
            // Null comes back as an empty string, not null.
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            // char.ToUpper uses the current culture.
            return char.ToUpper(value[0]) + value.Substring(1);
        }
        public static string ToLowerFirstLetter(this string value)
        {
            if (string.IsNullOrEmpty(value))
                return string.Empty;

            return char.ToLower(value[0]) + value.Substring(1);
        }
        /// <summary>
        /// Возвращает подстроку из строки str, разделенной на подстроки знаком ';'
        /// </summary>
        /// <param name="str">Строка, из которой выбирается подстрока</param>
        /// <param name="index">Порядковый номер подстроки, начиная с единицы</param>
        /// <returns>В случае, если из-за малой длины str (мальше, чем index) или пустой str подстроку выбрать невозможно, сама функция возвратит пустое значение, проверка на выход за границы строки не производится
        /// </returns>
        public static string GetSubstr(this string str, int index)
        {
            return GetSubstr(str, index, ';');
        }

        /// <summary>
        /// Возвращает подстроку из строки str, разделенной на подстроки знаком ';'
        /// </summary>
        /// <param name="str">Строка, из которой выбирается подстрока</param>
        /// <param name="index">Порядковый номер подстроки, начиная с единицы</param>
        /// <param name="separator">Разделитель на подстроки</param>
        /// <returns>В случае, если из-за малой длины str (мальше, чем index) или пустой str подстроку выбрать невозможно, сама функция возвратит пустое значение, проверка на выход за границы строки не производится
        /// </returns>
        public static string GetSubstr(this string str, int index, char separator)
        {
            // Whitespace-only input gives "" without splitting.
            if (str.Trim() == "")
                return "";
            // Empty parts are kept and parts are not trimmed, so "a;;c" with index 2 gives "".
            string[] strs = str.Split(separator);

            if (index > strs.Length || index < 1)
                return "";
            // The index is one-based, so "a;b;c" with index 2 gives "b".
            return strs[index - 1];
        }
        public static string RemoveLeft(this string value, int count)
        {
            if (string.IsNullOrEmpty(value))
                return value;

            // The count is capped at the length, so removing more characters than exist gives "".
            int index = ((count < value.Length) ? count : (value.Length));
            return value.Remove(0, index);
        }
        public static string IsNull(this string value, string sub)
        {
            // Only null is replaced; an empty string is returned as is.
            return value == null ? sub : value;
        }
    }
}
