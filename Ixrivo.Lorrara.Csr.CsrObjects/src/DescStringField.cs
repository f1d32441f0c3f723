/*
 * Describes a string field by its minimum and maximum length and a default value, and checks a
 * string against it through ValidateNull and the virtual Validate. Validate first handles the
 * NotValidate flag, null or empty input and the length bounds, then applies each character rule
 * whose flag bit is set: RusSymbolsLatChars, Latin, RomeDigits and LatinNoRome, in that order.
 * Several flags can be set at once, and each of their rules runs in turn. Every check adds at most
 * one ValidateError and returns Error at the first failure. Subclasses call this Validate first
 * and run their own checks only when it returns Ok.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class DescStringField : Description
    {
        /// <summary>
        /// Validate never reads DefaultValue, so an empty value is not replaced by it during
        /// validation.
        /// </summary>
        public String DefaultValue
        { get; set; }
        /// <summary>
        /// MinLen and MaxLen are set only by the constructors; Validate compares them with
        /// value.Length, counted in UTF-16 chars.
        /// </summary>
        public Int32 MinLen { get; private set; }
        public Int32 MaxLen { get; private set; }

        public DescStringField(string name, string alias, string userAlias
            , string comment, Int32 minLength, Int32 maxLength, String defValue = "")
            : base(name, alias, userAlias, comment)
        {
            MinLen = minLength;
            MaxLen = maxLength;
            DefaultValue = defValue;
        }

        /// <summary>
        /// This overload passes flags to the base, and the INN field subclasses use it, so their
        /// flags drive both these checks and their own error codes.
        /// </summary>
        public DescStringField(string name, string alias, string userAlias
            , string comment, Int32 minLength, Int32 maxLength, String defValue, DescrFlags flags)
            : base(name, alias, userAlias, comment, flags)
        {
            MinLen = minLength;
            MaxLen = maxLength;
            DefaultValue = defValue;
        }
        public override bool ValidateNull(Object value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            // A required string with MinLen 0 still passes as null; emptiness is only an error
            // when a minimum length is set.
            if (value == null && (Flags & DescrFlags.Nullable) == 0 &&  MinLen > 0)
            {
                errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), 100));
                return false;
            }
            return true;
        }

        public virtual ValidateRes Validate(String value, List<ValidateError> errors, string path, Boolean oldNames)
        {
            // NotValidate returns before the null check as well, so even a required empty value
            // passes.
            if ((Flags & DescrFlags.NotValidate) > 0)
                return ValidateRes.Ok;
            // The path already includes the annotation and name here, so the messages below append
            // ErrorName a second time.
            path = path + Annotation + " (" + (oldNames ? OldName : Name) + ")";
            // Null and empty are treated alike; they skip the length and alphabet checks below.
            if( string.IsNullOrEmpty(value))
            {
                if (!ValidateNull(null, errors, path, oldNames))
                    return ValidateRes.Error;
                return ValidateRes.Ok;
            }
            else
            {
                // MaxLen is checked before MinLen; with MaxLen 0 every non-empty value fails with
                // code 103.
                if (value.Length > MaxLen)
                {
                    errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), 103
                        , sLocalValue: value, sServerValue: "максимальная допустимая длина = " + MaxLen));
                    return ValidateRes.Error;
                }

                // This branch only runs for non-empty values, so this check never returns here.
                if (value == "" && ((Flags & DescrFlags.AllowWhiteSpace) > 0))
                    return ValidateRes.Ok;

                // Example: MinLen 3 and value "ab" give 2 < 3, so the error gets code 104 under
                // ValidateAsError and 604 otherwise.
                if (value.Length < MinLen)
                {
                    //4 для данных из цсис - не ошибка          
                    errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), 
                        ((Flags & DescrFlags.ValidateAsError) > 0) ? 104 : 604, sLocalValue: value
                        , sServerValue: "минимальная допустимая длина = " + MinLen));
                   // Both codes 104 and 604 return Error here.
                   return ValidateRes.Error;
                }
            }
            // The flag blocks are independent ifs. With RusSymbolsLatChars and Latin both set,
            // "Анна" passes this block and then fails the Latin block with code 214.
            if ((Flags & DescrFlags.RusSymbolsLatChars) > 0)
            {
                for(Int32 i =0; i < value.Length;i++)
                {
                    Char c = value[i];
                    // 'А'..'я' is the Unicode range U+0410 to U+044F, which holds the basic
                    // Cyrillic capitals and small letters; Ё and ё lie outside it and are listed
                    // separately. Digits are not allowed, so "Дом 5" fails with code 207.
                    if ((c < 'А' || c > 'я') && c != 'Ё' && c != 'ё')
                        if (c != ' ' && c != '-' && c.ToString() != "'" && c.ToString() != "." && c != 'I' && c != 'V' 
                            && c != ',' && c != '(' && c != ')' && c != '/')
                        {
                            // The character rules pass path without the ErrorName suffix that the
                            // length errors append.
                            errors.Add(new ValidateError(Flags, path, 207, value));
                            return ValidateRes.Error;
                        }
                }

                if (value.Length > 0)
                {
                    Char c = value[0];
                    // A value may not start with a dot or a Roman numeral letter.
                    if (c.ToString() == "." || c == 'I' || c == 'V')
                    {
                        errors.Add(new ValidateError(Flags, path, 210, value));
                        return ValidateRes.Error;
                    }
                    // An opening bracket may start a value, but a closing one may not; "-Анна"
                    // fails with code 211.
                    if (c == '-' || c.ToString() == "'" || c == ',' || c == ')' || c == '/')
                    {
                        errors.Add(new ValidateError(Flags, path, 211, value));
                        return ValidateRes.Error;
                    }
                    // A value may end with a dot or a closing bracket; "Анна," fails with code
                    // 211.
                    c = value[value.Length - 1];
                    // A value may not end with a separator or an opening bracket.
                    if (c == '-' || c.ToString() == "'" || c == ',' || c == '(' || c == '/')
                    {
                        errors.Add(new ValidateError(Flags, path, 211, value));
                        return ValidateRes.Error;
                    }
                    // Any doubled separator fails with code 212, for example "А..Б" or two spaces
                    // in a row.
                    if (   value.IndexOf("  ") > -1 || value.IndexOf("..") > -1 || value.IndexOf("''") > -1
                        || value.IndexOf("--") > -1 || value.IndexOf(",,") > -1 || value.IndexOf("((") > -1
                        || value.IndexOf("))") > -1 || value.IndexOf("//") > -1)
                    {
                        errors.Add(new ValidateError(Flags, path, 212, value));
                        return ValidateRes.Error;
                    }
                    // Two different separators side by side fail with code 213, for example
                    // "А.-Б". Space is in none of these pairs, so "А. -Б" passes this check.
                    if (   value.IndexOf(".-") > -1 || value.IndexOf("-.") > -1 || value.IndexOf("-'") > -1 || value.IndexOf("'-") > -1
                        || value.IndexOf(".'") > -1 || value.IndexOf("'.") > -1 || value.IndexOf(".,") > -1 || value.IndexOf(",.") > -1
                        || value.IndexOf("-,") > -1 || value.IndexOf(",-") > -1 || value.IndexOf(",'") > -1 || value.IndexOf("',") > -1
                        || value.IndexOf(".)") > -1 || value.IndexOf(").") > -1 || value.IndexOf("-)") > -1 || value.IndexOf(")-") > -1
                        || value.IndexOf(")'") > -1 || value.IndexOf("')") > -1 || value.IndexOf(",)") > -1 || value.IndexOf("),") > -1
                        || value.IndexOf(".(") > -1 || value.IndexOf("(.") > -1 || value.IndexOf("('") > -1 || value.IndexOf("'(") > -1
                        || value.IndexOf(",(") > -1 || value.IndexOf("(,") > -1 || value.IndexOf("()") > -1 || value.IndexOf(")(") > -1
                        || value.IndexOf("/'") > -1 || value.IndexOf("'/") > -1 || value.IndexOf("./") > -1 || value.IndexOf("/.") > -1
                        || value.IndexOf(",/") > -1 || value.IndexOf("/,") > -1 || value.IndexOf("/-") > -1 || value.IndexOf("-/") > -1
                        || value.IndexOf("/)") > -1 || value.IndexOf(")/") > -1 || value.IndexOf("/)") > -1 || value.IndexOf("(/") > -1)
                    {
                        errors.Add(new ValidateError(Flags, path, 213, value));
                        return ValidateRes.Error;
                    }
                    // Compares the counts of "(" and ")" only; order is not checked, so ")("
                    // passes here and is caught by the pair check above.
                    if(value.Replace("(", "").Length != value.Replace(")", "").Length)
                    {
                        errors.Add(new ValidateError(Flags, path, 215, value));
                        return ValidateRes.Error;
                    }
                }
            }

            // In Latin mode only Cyrillic letters, guillemets and line breaks are rejected; digits
            // and other punctuation pass.
            if ((Flags & DescrFlags.Latin) > 0)
            {
                for(Int32 i =0; i < value.Length; i++)
                {
                    Char c = value[i];
                    // Cyrillic letters fail with code 214, which LatinNoRome also uses.
                    if ((c >= 'А' && c <= 'Я') || (c >= 'а' && c <= 'я') || c == 'Ё' || c == 'ё')
                    {
                        errors.Add(new ValidateError(Flags, path, 214, value));
                        return ValidateRes.Error;
                    }
                    // Guillemets fail with code 222 and CR or LF with code 221; the RomeDigits
                    // block repeats both checks.
                    if (c == '«' || c == '»')
                    {
                        errors.Add(new ValidateError(Flags, path, 222, value));
                        return ValidateRes.Error;
                    }
                    if (c == '\r' || c == '\n')
                    {
                        errors.Add(new ValidateError(Flags, path, 221, value));
                        return ValidateRes.Error;
                    }
                 }
            }
            // Example: "XIV" passes, while "Book" fails with code 209 at 'B'.
            if ((Flags & DescrFlags.RomeDigits) > 0)
            {
                for (Int32 i = 0; i < value.Length; i++)
                {
                    Char c = value[i];
                    // In this mode the only Latin letters allowed are the Roman numeral letters I,
                    // V, X, L, C, D, M; other characters are not limited.
                    if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'))
                        if (c != 'I' && c != 'X' && c != 'V' && c != 'M' && c != 'C' && c != 'L' && c != 'D')
                        {
                            errors.Add(new ValidateError(Flags, path, 209, value));
                            return ValidateRes.Error;
                        }
                    if (c == '«' || c == '»')
                    {
                        errors.Add(new ValidateError(Flags, path, 222, value));
                        return ValidateRes.Error;
                    }
                    if (c == '\r' || c == '\n')
                    {
                        errors.Add(new ValidateError(Flags, path, 221, value));
                        return ValidateRes.Error;
                    }

                }
            }
            // Example: "Anna-Maria" passes, while "O'Neil" fails with code 214 at the apostrophe.
            if ((Flags & DescrFlags.LatinNoRome) > 0)
            {
                for (Int32 i = 0; i < value.Length; i++)
                {
                    Char c = value[i];
                    // Only Latin letters, space and hyphen are allowed; digits fail as well.
                    if ((c < 'A' || c > 'Z') && (c < 'a' || c > 'z'))
                    {
                        if (c != ' ' && c != '-')
                        {
                            errors.Add(new ValidateError(Flags, path, 214, value));
                            return ValidateRes.Error;
                        }
                    }
                }
            }
            // Reached only when every enabled rule has passed, or when the value was non-empty and
            // no character flag was set.
            return ValidateRes.Ok;
        }
    }
}
