/*
 * Typed value holders for int, long, decimal and date fields of a record, each bound to a
 * description object that supplies the default value, the flags, the old column name, validation
 * and, for the Spr variants, a dictionary (Spr). Values come in through ObjValue, AsString, AsInt,
 * AsFloat, AsDate, or GetValueFromOldDB from a data reader. They go out as display text, SQL
 * literals (AsDBString, AsDBOraString) or resolved dictionary records. Every class hands
 * validation to its description, passing the current Value. The Spr variants resolve their key
 * against the dictionary, trying the date in SprDateField first and then a lookup with no date,
 * and cache the last resolved display text.
 */
using System;
using System.Data;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
	/// <summary>
	/// Поле целочисленное
	/// </summary>
	[Serializable]
	public class IntField : CSRField
	{
        /// <summary>
        /// Zero doubles as the cleared and unset state; Clear, an empty AsString and a null or
        /// DBNull from the old database all set it to 0.
        /// </summary>
        public int Value;

        public override object ObjValue
        {
            get
            {
                return Value;
            }
            set
            {
                // The object must hold a boxed int; unboxing a boxed long or decimal throws
                // InvalidCastException.
                Value = (int)value;
            }
        }

        public override void SetDefault()
        {
            // The description stores the default as a long, and it is narrowed to int here.
            Value = (int)((DescLongField)this.Description).DefaultValue;
        }

        public IntField(DescLongField fielddesc) : base(fielddesc) { }

        public override string AsString
        {
            get
            {
                return Value.ToString();
            }

            set
            {
                // Spaces are stripped before parsing, so "1 234" becomes 1234; null or "" gives 0,
                // and non-numeric text lets Int32.Parse throw.
                Value = String.IsNullOrEmpty(value) ? 0 : Int32.Parse(value.Replace(" ", ""));
            }
        }

        public override long AsInt
        {
            get
            {
                return Value;
            }

            set
            {
                // The long is narrowed to int without a range check of its own.
                Value = (int)value; 
            }
        }

        public override DateTime AsDate
        {
            get
            {
                throw new ApplicationException("Доступ к полю " + ObjName + " как к дате невозможен");
            }
            set
            {
                throw new ApplicationException("Доступ к полю " + ObjName + " как к дате невозможен");
            }
        }

        /// <summary>
        /// GetOldFieldIndex picks the outcome: an index of 0 or more reads the column, -1 succeeds
        /// and leaves Value unchanged, and anything lower fails with a "field not found" error.
        /// Conversion failures are caught and returned as false with the exception text in error.
        /// </summary>
        public override bool GetValueFromOldDB(IDataReader reader, string prefix, out string error)
        {
            try
            {
                int i = GetOldFieldIndex(reader, prefix);
                
                if(i >= 0)
                {
                    object o = reader.GetValue(i);
                    // An empty string from the reader is mapped to null so that it gives 0 instead
                    // of failing in Convert.ChangeType.
                    if (o is string && (string)o == "")
                        o = null;
                    // A DBNull value is treated like null and becomes 0.
                    Value = o == null || o is DBNull ? 0: (int)Convert.ChangeType(o, typeof(int));
                }
                // -1 also counts as success here, so a column the reader lacks is not reported
                // when that index is returned.
                if (i >= -1)
                {
                    error = "";
                    return true;
                }
                else
                {
                    error = "Не найдено поле " + prefix + Description.OldName;
                    return false;
                }
            }
            catch (Exception e)
            {
                error = "Системный сбой при чтении поля " + prefix + Description.OldName + " " + e.ToString();
                return false;
            }
        }

        public override bool IsEmpty()
        {
            // With the ZeroBasedDict flag set, 0 is a real value and the field is never empty;
            // without it, 0 means empty.
            return Value == 0 && (Description.Flags & DescrFlags.ZeroBasedDict) == 0;
        }

        public override bool IsDefault()
        {
            return Value == (int)((DescLongField) Description).DefaultValue;
        }

        public override void Clear()
        {
            Value = 0;
        }

        public override ValidateRes Validate(System.Collections.Generic.List<ValidateError> errors, string path, bool oldNames)
        {
            return ((DescLongField)Description).Validate(Value, errors, path, oldNames);
        }

	}
    /// <summary>
    /// Поле целочисленное со справочной ссылкой
    /// </summary>
    [Serializable]
    public class IntFieldSpr : IntField
    {
        /// <summary>
        /// The description must be a DescLongFieldSpr, because Validate casts Description to that
        /// type.
        /// </summary>
        public IntFieldSpr(DescLongFieldSpr descr) : base(descr) { }

        /// <summary>
        /// sprValue is the key whose display text sits in sprString; null means nothing is cached
        /// yet.
        /// </summary>
        private long? sprValue;
        private string sprString = "";

        public override string ToString()
        {
            // Only a hit in the dictionary fills the cache, so a changed Value falls through to a
            // new lookup, and a key that was not found is looked up again on every call.
            if (sprValue != null && sprValue == Value)
                return sprString;

            try
            {
                if (IsEmpty() && (Description.Flags & DescrFlags.ZeroBasedDict) == 0)
                    return "";
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);
               
                CSRDictRecordSpr vrS = null;
                // A lookup with the date in SprDateField is tried first, and a miss there falls
                // back to the lookup by key alone, so a key with no record valid on that date can
                // still resolve.
                if (SprDateField != null && !SprDateField.IsEmpty())
                    vrS = Description.Spr.GetRecordByKey(Value, SprDateField.Value);
                if (vrS == null)
                    vrS = Description.Spr.GetRecordByKey(Value);
                if (vrS != null)
                {
                    sprString = vrS.ValueField.AsString;
                    sprValue = Value;
                    return sprString;
                }
                else
                {
                    // A miss is appended to the shared CSRDict.SprErrors log and the same message
                    // is returned as the display text instead of throwing.
                    string message = "Значение " + Value + " не найдено в " + Description.Spr.ObjName();
                    CSRDict.SprErrors += message + Environment.NewLine;
                    return message;
                }
                
            }
            catch (Exception e)
            {
                // Every failure, including a missing Spr, is rethrown as an ApplicationException
                // that keeps only the inner message.
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        /// <summary>
        /// Copies this field's NotValidateSpr onto the description before delegating, and the value
        /// stays set on the description afterwards. When SprDateField exists, its Value (possibly
        /// null) goes to the dated overload even if that field is empty.
        /// </summary>
        public override ValidateRes Validate(System.Collections.Generic.List<ValidateError> errors, string path, bool oldNames)
        {
            ((DescLongFieldSpr)Description).NotValidateSpr = NotValidateSpr;
            if(SprDateField != null)
                return ((DescLongFieldSpr)Description).Validate(Value, SprDateField.Value, errors, path, oldNames);
            else
                return ((DescLongFieldSpr)Description).Validate(Value, errors, path, oldNames);
             
        }

        /// <summary>
        /// Looks up only at the given date, with no fallback and no cache. Emptiness is checked
        /// only after a miss, so a zero key that exists in the dictionary still resolves.
        /// </summary>
        public override string ToString(DateTime date)
        {
            try
            {
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);
                var vRs = Description.Spr.GetRecordByKey(Value, date);
                if (vRs != null)
                    return vRs.ValueField.AsString;
                else
                {
                    if (IsEmpty())
                        return "";
                    string message = "Значение " + Value + " не найдено в " + Description.Spr.ObjName();
                    CSRDict.SprErrors += message + Environment.NewLine;
                    return message;
                }

            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        /// <summary>
        /// Follows the same lookup order as ToString(), but returns the record or null and writes
        /// nothing to SprErrors.
        /// </summary>
        public override CSRDictRecordSpr GetDictRecord()
        {
            try
            {
                if (IsEmpty() && (Description.Flags & DescrFlags.ZeroBasedDict) == 0)
                    return null;
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);
                CSRDictRecordSpr vRs = null;
                if (SprDateField != null && !SprDateField.IsEmpty())
                    vRs = Description.Spr.GetRecordByKey(Value, SprDateField.Value);
                if (vRs == null)
                    vRs = Description.Spr.GetRecordByKey(Value);
                return vRs;

            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }
        /// <summary>
        /// Uses only the given date, with no fallback to the lookup without a date.
        /// </summary>
        public override CSRDictRecordSpr GetDictRecord(DateTime date)
        {
            try
            {
                if (IsEmpty() && (Description.Flags & DescrFlags.ZeroBasedDict) == 0)
                    return null;
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);
                var vRs = Description.Spr.GetRecordByKey(Value, date);
                return vRs;

            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }
    }

    /// <summary>
    /// Поле длинного целого
    /// </summary>
    [Serializable]
    public class LongField : CSRField
    {
        /// <summary>
        /// Behaves like IntField with a 64-bit Value; IsEmpty here ignores the ZeroBasedDict flag.
        /// </summary>
        public long Value;

        public override object ObjValue
        {
            get
            {
                return Value;
            }
            set
            {
                Value = (long)value;
            }
        }

        public override void SetDefault()
        {
            Value = ((DescLongField)this.Description).DefaultValue;
        }

        public LongField(DescLongField fielddesc) : base(fielddesc) { }

        public override string AsString
        {
            get
            {
                return Value.ToString();
            }

            set
            {
                // Spaces and apostrophes are both stripped, so "1'234'567" parses as 1234567.
                Value = String.IsNullOrEmpty(value) ? 0 : Int64.Parse(value.Replace(" ", "").Replace("'", ""));
            }
        }

        public override long AsInt
        {
            get
            {
                return Value;
            }

            set
            {
                Value = value;
            }
        }

        public override DateTime AsDate
        {
            get
            {
                throw new ApplicationException("Доступ к полю " + ObjName + " как к дате невозможен");
            }
            set
            {
                throw new ApplicationException("Доступ к полю " + ObjName + " как к дате невозможен");
            }
        }

        /// <summary>
        /// Follows the same index rules as IntField.GetValueFromOldDB, but an empty string from the
        /// reader is passed to Convert.ChangeType, which makes it fail.
        /// </summary>
        public override bool GetValueFromOldDB(IDataReader reader, string prefix, out string error)
        {
            try
            {
                int i = GetOldFieldIndex(reader, prefix);

                if (i >= 0)
                {
                    object o = reader.GetValue(i);
                    Value = o == null || o is DBNull ? 0 : (long)Convert.ChangeType(o, typeof(long));
                }
                if (i >= -1)
                {
                    error = "";
                    return true;
                }
                else
                {
                    error = "Не найдено поле " + prefix + Description.OldName;
                    return false;
                }
            }
            catch (Exception e)
            {
                error = "Системный сбой при чтении поля " + prefix + Description.OldName + " " + e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Zero is empty whatever the flags say, which is why the Spr subclass tests ZeroBasedDict
        /// again before it treats 0 as having no lookup.
        /// </summary>
        public override bool IsEmpty()
        {
            return Value == 0;
        }

        public override bool IsDefault()
        {
            return Value == ((DescLongField) Description).DefaultValue;
        }

        public override void Clear()
        {
            Value = 0;
        }

        public override ValidateRes Validate(System.Collections.Generic.List<ValidateError> errors, string path, bool oldNames)
        {
            return ((DescLongField)Description).Validate(Value, errors, path, oldNames);
        }

    }

    /// <summary>
    /// Поле длинного целого со справочной ссылкой
    /// </summary>
    [Serializable]
    public class LongFieldSpr : LongField
    {
        public LongFieldSpr(DescLongFieldSpr descr) : base(descr) { }

        /// <summary>
        /// Caches the last resolved key and its display text, as in IntFieldSpr.
        /// </summary>
        private long? sprValue;
        private string sprString = "";

        /// <summary>
        /// Returns "" at once for 0 unless ZeroBasedDict is set; otherwise it looks up at the given
        /// date only, with no fallback and no cache.
        /// </summary>
        public override string ToString(DateTime date)
        {
            try
            {
                if (IsEmpty() && (Description.Flags & DescrFlags.ZeroBasedDict) == 0)
                    return "";
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);

                var vrS = Description.Spr.GetRecordByKey(Value, date);
                                
                if (vrS != null)
                    return vrS.ValueField.AsString;
                else
                {
                    if(IsEmpty())
                        return "";
                    // The miss message names the date, unlike the message of the parameterless
                    // ToString.
                    string message = "Значение "+ Value + " не найдено в " + Description.Spr.ObjName() +" на "+date.ToString();
                    CSRDict.SprErrors += message + Environment.NewLine;
                    return message;
                }

            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        /// <summary>
        /// Tries the SprDateField date, then the lookup with no date, and caches only successful
        /// lookups. A miss is logged to CSRDict.SprErrors and returned as the text.
        /// </summary>
        public override string ToString()
        {
            if (sprValue != null && sprValue == Value)
                return sprString;

            try
            {
                if (IsEmpty() && (Description.Flags & DescrFlags.ZeroBasedDict) == 0)
                    return "";
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);

                

                
                CSRDictRecordSpr vrS = null;
                if (SprDateField != null && !SprDateField.IsEmpty())
                    vrS = Description.Spr.GetRecordByKey(Value, SprDateField.Value);
                if (vrS == null)
                    vrS = Description.Spr.GetRecordByKey(Value);
                if (vrS != null)
                {
                    sprString = vrS.ValueField.AsString;
                    sprValue = Value;
                    return sprString;
                }
                else
                {
                    string message = "Значение " + Value + " не найдено в " + Description.Spr.ObjName();
                    CSRDict.SprErrors += message + Environment.NewLine;
                    return message;
                }
                
            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        /// <summary>
        /// Copies NotValidateSpr onto the shared description first, then validates with
        /// SprDateField's value when that field exists.
        /// </summary>
        public override ValidateRes Validate(System.Collections.Generic.List<ValidateError> errors, string path, bool oldNames)
        {
            ((DescLongFieldSpr)Description).NotValidateSpr = NotValidateSpr;
            if (SprDateField != null)
                return ((DescLongFieldSpr)Description).Validate(Value, SprDateField.Value, errors, path, oldNames);
            else
                return ((DescLongFieldSpr)Description).Validate(Value, errors, path, oldNames);

        }

        public override CSRDictRecordSpr GetDictRecord()
        {
            try
            {
                if (IsEmpty() && (Description.Flags & DescrFlags.ZeroBasedDict) == 0)
                    return null;
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);
                CSRDictRecordSpr vRs = null;
                if (SprDateField != null && !SprDateField.IsEmpty())
                    vRs = Description.Spr.GetRecordByKey(Value, SprDateField.Value);
                if (vRs == null)
                    vRs = Description.Spr.GetRecordByKey(Value);
                return vRs;

            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        public override CSRDictRecordSpr GetDictRecord(DateTime date)
        {
            try
            {
                if (IsEmpty() && (Description.Flags & DescrFlags.ZeroBasedDict) == 0)
                    return null;
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);
                var vRs = Description.Spr.GetRecordByKey(Value, date);
                return vRs;

            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        /// <summary>
        /// Passes findNearest straight to the dictionary lookup; how nearness is chosen is up to
        /// GetRecordByKey.
        /// </summary>
        public CSRDictRecordSpr GetDictRecord(DateTime date, bool findNearest)
        {
            try
            {
                if (IsEmpty() && (Description.Flags & DescrFlags.ZeroBasedDict) == 0)
                    return null;
                if (Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);
                var vRs = Description.Spr.GetRecordByKey(Value, date, findNearest);
                return vRs;

            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }
    }

    /// <summary>
    /// Поле традиционное плавающее
    /// </summary>
    [Serializable]
    public class FloatField : CSRField
    {
        /// <summary>
        /// Null means empty; unlike the integer fields, zero is a real value here.
        /// </summary>
        public decimal? Value;

        public override object ObjValue
        {
            get
            {
                return Value;
            }
            set
            {
                // A non-null object must be a boxed decimal; a boxed int or double throws on
                // unboxing.
                if (value == null)
                    Value = null;
                else
                    Value = (decimal)value;
            }
        }

        public override void SetDefault()
        {
            Value = ((DescFloatField)this.Description).DefaultValue;
        }

        public FloatField(DescFloatField fielddesc) : base(fielddesc) { }

        public override string AsString
        {
            get
            {
                if (Value == null) return "";
                if (Value == 0) return "0"; 
                // Prints at least one integer digit and up to 36 fractional digits with trailing
                // zeros dropped, so 12.50 gives "12.5". The decimal separator follows the current
                // culture.
                return Value.Value.ToString("###################################0.####################################");
            }

            set
            {
                // Ordinary and non-breaking spaces are removed first. Then "", "." or "," alone
                // sets null.
                value = value.Replace(" ", "").Replace("\x00A0", "");
                if (String.IsNullOrEmpty(value) || value == "." || value == ",")
                {
                    Value = null;
                } 
                else
                {
                    System.Globalization.NumberFormatInfo numberFormatInfo = new System.Globalization.NumberFormatInfo();
                    numberFormatInfo.NumberDecimalSeparator = ",";
                    // Each dot is turned into a comma and the text is parsed with a comma as the
                    // decimal separator, so "1.5" and "1,5" both give 1.5.
                    Value = String.IsNullOrEmpty(value) ? 0 : Decimal.Parse(value.Replace('.', ','), numberFormatInfo);
                }
            }
        }

        public override String AsDBString
        {
            get
            {
                // Commas in the base text become dots, so a comma-separated decimal is written
                // with a dot. A null Value or an empty base result gives the literal null.
                String res = base.AsDBString;
                if (Value != null && res != "")
                    return res.Replace(',', '.');
                else
                    return "null";
            }

        }

        public override String AsDBOraString
        {
            get
            {
                // Turns commas into dots as AsDBString does, but adds no special handling for
                // null.
                return base.AsDBOraString.Replace(',', '.');
            }
        }

        public override long AsInt
        {
            get
            {
                if (Value == null)
                    return 0;
                // The cast to long truncates toward zero: 3.9 gives 3 and -3.9 gives -3. A null
                // Value gives 0.
                return (long) (Value.Value);
            }

            set
            {
                Value = value; 
            }
        }
        public override decimal AsFloat
        {
            get
            {
                if (Value == null)
                    return 0;
                return (Value.Value);
            }

            set
            {
                Value = value;
            }
        }

        public override DateTime AsDate
        {
            get
            {
                throw new ApplicationException("Доступ к полю " + ObjName + " как к дате невозможен");
            }
            set
            {
                throw new ApplicationException("Доступ к полю " + ObjName + " как к дате невозможен");
            }
        }

        public override bool GetValueFromOldDB(IDataReader reader, string prefix, out string error)
        {
            try
            {
                int i = GetOldFieldIndex(reader, prefix);

                if (i >= 0)
                {
                    // A null or DBNull column gives 0, not null, so the field reads as non-empty
                    // afterwards.
                    object o = reader.GetValue(i);
 
                    // DBNull is treated like null.
                    Value = o == null || o is DBNull ? 0 : (decimal)Convert.ChangeType(o, typeof(decimal));
                }
                if (i >= -1)
                {
                    error = "";
                    return true;
                }
                else
                {
                    error = "Не найдено поле " + prefix + Description.OldName;
                    return false;
                }
            }
            catch (Exception e)
            {
                error = "Системный сбой при чтении поля " + prefix + Description.OldName + " " + e.ToString();
                return false;
            }
        }

        public override bool IsEmpty()
        {
            return Value == null;
        }

        public override bool IsDefault()
        {
            // Compares nullable values, so a null Value matches a null default.
            return Value == ((DescFloatField)Description).DefaultValue;
        }

        public override void Clear()
        {
            Value = null;
        }

        public override ValidateRes Validate(System.Collections.Generic.List<ValidateError> errors, string path, bool oldNames)
        {
            return ((DescFloatField)Description).Validate(Value, errors, path, oldNames);
        }

	}

    internal static class RusDateFormat
    {
        /// <summary>
        /// Returns CultureInfo for a runtime defined date format. Please be aware, that
        /// this CultureInfo doesn't represent a regional settings format. Date pattern will be
        /// dd.MM.yyyy in this format.
        /// </summary>
        public static System.Globalization.CultureInfo RussianD()
        {
            // CreateSpecificCulture returns a writable culture, which lets the short date pattern
            // be replaced.
            System.Globalization.CultureInfo format =
                System.Globalization.CultureInfo.CreateSpecificCulture("ru-RU");

            format.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";

            return format;
        }
        /// <summary>
        /// Built once when the type is initialised and shared by every DateField parse, so a change
        /// to this instance affects all of them.
        /// </summary>
        public static System.Globalization.CultureInfo DdmMyyyy = RussianD();
    }


	/// <summary>
	/// Поле Дата
	/// </summary>
	[Serializable]
	public class DateField : CSRField
	{
        public DateTime? Value;

        public override object ObjValue
        {
            get
            {
                return Value;
            }
            set
            {
                if (value == null)
                    Value = null;
                else
                    Value = (DateTime)value;
            }
        }

        public override void SetDefault()
        {
            Value = ((DescDateField)this.Description).DefaultValue;
        }

        public DateField(DescDateField fielddesc) : base(fielddesc) { }

        /// <summary>
        /// Строковое значение без ВРЕМЕНИ!
        /// </summary>
        public string GetShortString()
        {
            // Values at or before DateTimeExtension.MinDbDate print as "", like null.
            if (Value == null || Value <= DateTimeExtension.MinDbDate) return "";
            return Value.Value.ToString("dd.MM.yyyy");
        }
        public override string AsString
        {
            get
            {
                if (Value == null || Value <= DateTimeExtension.MinDbDate) return "";
                var date = Value.Value.ToString("dd.MM.yyyy H:mm:ss.fff");
                // A time of exactly midnight is cut to the first 10 characters, the dd.MM.yyyy
                // part; any other time keeps its H:mm:ss.fff part, for example " 14:07:09.250".
                if (date.EndsWith(" 0:00:00.000"))
                    return date.Substring(0, 10);
                return date;
            }

            set
            {
                // These strings are blank day, month and year patterns made only of dots and
                // spaces; they clear the value instead of being parsed.
                if (String.IsNullOrEmpty(value) || value == ".." || value == " . . " || value == "  .  .  ")
                {
                    Value = null;
                    return;
                }
                try
                {
                    // Text that is no date clears Value and is reported by the catch below.
                    Value = DateTime.Parse(value, RusDateFormat.DdmMyyyy, System.Globalization.DateTimeStyles.AllowLeadingWhite);
                }
                catch (Exception)
                {
                    Value = null;
                    // The value is cleared before the exception is thrown, so a caller that
                    // catches it sees an empty field.
                    throw new ApplicationException("Строка " + value + " не является допустимой для поля " + ObjName);
                }
            }
        }

        public override string AsDBString
        {
            get
            {
                // Writes a quoted literal in year, day, month order, with 24-hour time and one
                // digit of fractional seconds.
                if (Value == null)
                    return "null";
                else
                    return String.Format("'{0}'", AsDate.ToString("yyyy-dd-MM HH:mm:ss.f"));
            }
        }

        /// <summary>
        /// With the TimeStamp flag it emits TO_TIMESTAMP with fractional seconds, otherwise TO_DATE
        /// without them. In both cases the .NET pattern and the Oracle mask list the fields in the
        /// same year, day, month order.
        /// </summary>
        public override string AsDBOraString
        {
            get
            {
                if (Value == null)
                    return "null";
                else
                    if ((Description.Flags & DescrFlags.TimeStamp) != 0)
                        return String.Format("TO_TIMESTAMP('{0}','YYYY-DD-MM HH24:MI:SS.FF')", AsDate.ToString("yyyy-dd-MM HH:mm:ss.f"));
                    else
                        return String.Format("TO_DATE('{0}','YYYY-DD-MM HH24:MI:SS')", AsDate.ToString("yyyy-dd-MM HH:mm:ss"));
            }
        }

        public override long AsInt
        {
            get
            {
                // Both accessors always throw; a date field cannot be read or written as an
                // integer.
                throw new ApplicationException("Доступ к полю " + ObjName + " как к дате невозможен");
            }
            set
            {
                throw new ApplicationException("Доступ к полю " + ObjName + " как к дате невозможен");
            }
        }

        public override DateTime AsDate
        {
            get
            {
                // A null Value gives DateTime.MinValue instead of throwing.
                if (Value != null)
                    return (DateTime)Value;
                else
                    return DateTime.MinValue;
            }
            set
            {
                Value = value; 
            }
        }

        public override bool GetValueFromOldDB(IDataReader reader, string prefix, out string error)
        {
            try
            {
                int i = GetOldFieldIndex(reader, prefix);

                if (i >= 0)
                {
                    object o = reader.GetValue(i);
                    // A null or DBNull column gives the description's default, not null.
                    Value = o == null || o is DBNull ? ((DescDateField)Description).DefaultValue : (DateTime?)Convert.ChangeType(o, typeof(DateTime));
                }
                if (i >= -1)
                {
                    error = "";
                    return true;
                }
                else
                {
                    error = "Не найдено поле " + prefix + Description.OldName;
                    return false;
                }
            }
            catch (Exception e)
            {
                error = "Системный сбой при чтении поля " + prefix + Description.OldName + " " + e.ToString();
                return false;
            }
        }
        /// <summary>
        /// Emptiness uses this bound, while the string getters use DateTimeExtension.MinDbDate.
        /// </summary>
        static readonly DateTime minday18500101 = new DateTime(1850,1,1);
        public override bool IsEmpty()
        {
            // Null and any date on or before minday18500101 count as empty.
            return Value == null || Value <= minday18500101;
        }

        public override bool IsDefault()
        {
            // When both the default and Value lie past the year-3000 cutoff, they count as equal
            // even if the exact dates differ.
            if (((DescDateField)Description).DefaultValue > new DateTime(3000, 1, 1) && Value > new DateTime(3000, 1, 1))
                return true;

            return Value == ((DescDateField)Description).DefaultValue;
        }

        public override void Clear()
        {
            Value = null;
        }

        public override ValidateRes Validate(System.Collections.Generic.List<ValidateError> errors, string path, bool oldNames)
        {
            return ((DescDateField)Description).Validate(Value, errors, path, oldNames);
        }

	}
}
