/*
 * Checks profiling names against length limits, a leading-letter rule and a rule allowing only
 * ASCII letters and digits. One overload appends each failure as a separate entry to the caller's
 * list, creating the list if it is null. The other builds a single message that starts with a
 * caller-supplied prefix and lists the offending characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Zenmeza.Diagnostics.Simple;

namespace Zenmeza.Diagnostics {
    internal static class ProfilingUnitBuilderValidators {
        /// <summary>
        /// With minCount 0, a null or empty field passes at once. Otherwise each failed check adds
        /// one entry, so a 60-character name with a lowercase first letter and maxCount 50 gets two
        /// entries.
        /// </summary>
        public static bool ValidateName(string fieldName, string field,  ref List<string> errors, int minCount, int maxCount) {
            bool isValid = true;

            if (minCount == 0 && string.IsNullOrEmpty(field)) {
                return true;
            }

            if (field.Length > maxCount) {
                if (errors == null) {
                    errors = new List<string>();
                }

                errors.Add("длина " + fieldName + " превышает " + maxCount + " символов.");
                isValid = false;
            }

            if (field.Length < minCount) {
                if (errors == null) {
                    errors = new List<string>();
                }

                errors.Add(fieldName + " должен содержать не менее " + minCount + " символов.");
                isValid = false;
            }

            // This test accepts any Unicode uppercase letter, but the loop below admits only ASCII
            // letters and digits, so a name starting with a non-Latin capital still fails there.
            if (!(Char.IsLetter(field, 0) && Char.IsUpper(field, 0))) {
                if (errors == null) {
                    errors = new List<string>();
                }

                errors.Add("В " + fieldName + " первый символ не является латинской заглавной буквой.");
                isValid = false;
            }

            for (int i = 0; i < field.Length; ++i) {
                char c = field[i];
                if ((c < '0' || c > '9') && (c < 'a' || c > 'z') && (c < 'A' || c > 'Z')) {
                    if (errors == null) {
                        errors = new List<string>();
                    }

                    errors.Add(fieldName + " содержит недопустимый символ (допустимы только латинские буквы и цифры).");
                    isValid = false;
                    // Stopping at the first bad character keeps this overload to a single such
                    // entry, however many bad characters the name holds.
                    break;
                }
            }

            return isValid;
        }

        public static bool ValidateName(string messagePrefix, string field, bool canBeNull, bool firstIsCapital, int minCount, int maxCount, out string message) {
            message = null;
            StringBuilder sb = new StringBuilder(messagePrefix);

            // Проверка на NULL.
            bool isValid = true;
            // Null is judged by canBeNull alone and empty by minCount. After that, a null or empty
            // field returns at once and carries a message only if one of these two checks failed.
            if (!canBeNull && field == null) {
                isValid = false;
                sb.Append("должно быть задано.");
            } else if (minCount > 0 && field != null && field.Length == 0) {
                isValid = false;
                sb.Append("должно быть задано не пустой строкой.");
            }
            if (string.IsNullOrEmpty(field)) {
                if (!isValid) {
                    message = sb.ToString();
                }
                return isValid;
            }

            // Проверка разрешенных размеров.
            if (field.Length < minCount) {
                isValid = false;
                sb.Append("должно быть не менне ");
                sb.Append(minCount);
                sb.Append(" символов, ");
            }
            if (field.Length > maxCount) {
                isValid = false;
                sb.Append("должно быть не более ");
                sb.Append(maxCount);
                sb.Append(" символов, ");
            }

            // Проверка первой буквы.
            if (firstIsCapital) {
                if (!(Char.IsLetter(field, 0) && Char.IsUpper(field, 0))) {
                    isValid = false;
                    sb.Append("должно начинаться с латинской заглавной буквы, ");
                }
            } else if (!Char.IsLetter(field, 0)) {
                isValid = false;
                sb.Append("должно начинаться с латинской буквы, ");
            }

            // Проверим остальные символы.
            int i = 0;
            // i is declared outside the loop so that the scan after it can resume past the first
            // bad character.
            for (; i < field.Length; ++i) {
                char c = field[i];
                if ((c < '0' || c > '9') && (c < 'a' || c > 'z') && (c < 'A' || c > 'Z')) {
                    isValid = false;
                    sb.Append("содержит недопустимый символ(ы): '");
                    sb.Append(c);
                    sb.Append("', ");
                    break;
                }
            }

            // Если ошибки не было, то завершаем работу.
            if (isValid) {
                return true;
            }

            // Есть ошибка.
            ++i;
            for (; i < field.Length; ++i) {
                char c = field[i];
                if ((c < '0' || c > '9') && (c < 'a' || c > 'z') && (c < 'A' || c > 'Z')) {
                    sb.Append("'");
                    sb.Append(c);
                    sb.Append("', ");
                }
            }

            // Завершим сообщение.
            sb.Length -= 2;
            sb.Append(".");

            message = sb.ToString();
            return false;
        }
    }
}
