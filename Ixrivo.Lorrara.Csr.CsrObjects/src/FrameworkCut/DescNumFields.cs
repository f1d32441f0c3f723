/*
 * Describes integer, dictionary-backed integer and string, decimal and date fields, and validates
 * a value against each description by appending coded ValidateError entries to the caller's list.
 * Every Validate first honours the NotValidate flag. It then sends an empty value (0, null, or a
 * date at or before MinDbDate) to the inherited ValidateNull, and otherwise checks the range. The
 * dictionary variants run the base check first and pass only Ok, non-empty values to SprCheck,
 * which looks the key up in the description's Spr, at a date when one is given.
 */
using System;
using System.Collections.Generic;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Описание целочисленного поля (int/long): диапазон и значение по умолчанию.</summary>
    [Serializable]
    public class DescLongField : Description
    {
        public long MinValue { get; private set; }
        public long MaxValue { get; private set; }
        public long DefaultValue { get; set; }

        public DescLongField(string name, string alias, string userAlias, string comment, long minValue, long maxValue, long defValue, DescrFlags flags = DescrFlags.None)
            : base(name, alias, userAlias, comment, flags)
        {
            MinValue = minValue;
            MaxValue = maxValue;
            DefaultValue = defValue;
        }

        /// <summary>0 — пустое значение (кроме справочников с нулевым ключом); пустое при MinValue &gt; 0 проверяется на обязательность.</summary>
        public virtual ValidateRes Validate(long value, List<ValidateError> errors, string path, bool oldNames)
        {
            // Flags is a bit mask; NotValidate skips every check, including the required-value
            // check through ValidateNull.
            if ((Flags & DescrFlags.NotValidate) > 0)
                return ValidateRes.Ok;
            // Zero counts as empty only when MinValue is positive and the dictionary has no zero
            // key. Example: MinValue 1, value 0, no ZeroBasedDict goes to ValidateNull instead of
            // giving error 102. With MinValue 0, zero passes the range check as Ok.
            if (value == 0 && (Flags & DescrFlags.ZeroBasedDict) == 0 && MinValue > 0)
                return ValidateNull(null, errors, path, oldNames) ? ValidateRes.Ok : ValidateRes.Error;
            if (value > MaxValue || value < MinValue)
            {
                // Code 101 means above the maximum and 102 means below the minimum, and the
                // violated bound is the second value. Example: MaxValue 99, value 150 adds 101
                // with "150" and "99".
                errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), value > MaxValue ? 101 : 102, value.ToString(),
                    (value > MaxValue ? MaxValue : MinValue).ToString()));
                return ValidateRes.Error;
            }
            return ValidateRes.Ok;
        }
    }

    /// <summary>Описание целочисленного поля со ссылкой на справочник.</summary>
    [Serializable]
    public class DescLongFieldSpr : DescLongField
    {
        public DescLongFieldSpr(string name, string alias, string userAlias, string comment, long minValue, long maxValue, long defValue, ICSRDict spr, DescrFlags flags = DescrFlags.None)
            : base(name, alias, userAlias, comment, minValue, maxValue, defValue, flags)
        {
            Spr = spr;
        }

        /// <summary>
        /// The range 0..long.MaxValue with default 0 lets any non-negative key through the base
        /// check, so the dictionary lookup decides; a negative key gets 102.
        /// </summary>
        public DescLongFieldSpr(string name, string alias, string userAlias, string comment, ICSRDict spr, DescrFlags flags = DescrFlags.None)
            : this(name, alias, userAlias, comment, 0, long.MaxValue, 0, spr, flags)
        {
        }

        public override ValidateRes Validate(long value, List<ValidateError> errors, string path, bool oldNames)
        {
            // Passing a null date makes SprCheck look the key up without a date.
            return Validate(value, null, errors, path, oldNames);
        }

        /// <summary>Проверка диапазона и наличия значения в справочнике (на дату, если она задана).</summary>
        public ValidateRes Validate(long value, DateTime? date, List<ValidateError> errors, string path, bool oldNames)
        {
            var res = base.Validate(value, errors, path, oldNames);
            // The lookup is skipped when the base check did not return Ok, or when 0 is an empty
            // value rather than a zero-based key; res is then whatever the base check returned.
            if (res != ValidateRes.Ok || (value == 0 && (Flags & DescrFlags.ZeroBasedDict) == 0))
                return res;
            return SprCheck.Check(this, value, date, errors, path, oldNames);
        }
    }

    /// <summary>Проверка значения по справочнику описания (коды 105, 106, 616).</summary>
    internal static class SprCheck
    {
        public static ValidateRes Check(Description d, object key, DateTime? date, List<ValidateError> errors, string path, bool oldNames)
        {
            // Незагруженный справочник проверить нельзя.
            if (d.NotValidateSpr || d.Spr == null || (d.Spr.RecordCount() == 0 && !d.Spr.IsLoadedAll))
                return ValidateRes.Ok;
            // pos is the error position: the caller's path plus this field's error name.
            string pos = path + "." + d.ErrorName(oldNames);
            // A dated lookup happens only for dates later than MinDbDate. A key valid at the date
            // is Ok; a key that exists but is not valid at that date is only a warning (616); a
            // key absent from the dictionary is error 106.
            if (date != null && date > DateTimeExtension.MinDbDate)
            {
                if (d.Spr.GetRecordByKey(key, date) != null)
                    return ValidateRes.Ok;
                if (d.Spr.GetRecordByKey(key) != null)
                {
                    errors.Add(new ValidateError(d.Flags, pos, 616, key.ToString(), date.Value.ToString("dd.MM.yyyy"), null, d.Spr.ObjName()));
                    return ValidateRes.Warning;
                }
                errors.Add(new ValidateError(d.Flags, pos, 106, key.ToString(), date.Value.ToString("dd.MM.yyyy"), null, d.Spr.ObjName()));
                return ValidateRes.Error;
            }
            if (d.Spr.GetRecordByKey(key) != null)
                return ValidateRes.Ok;
            // Without a date, a missing key gives error 105.
            errors.Add(new ValidateError(d.Flags, pos, 105, key.ToString(), null, null, d.Spr.ObjName()));
            return ValidateRes.Error;
        }
    }

    /// <summary>Описание строкового поля со ссылкой на справочник.</summary>
    [Serializable]
    public class DescStringFieldSpr : DescStringField
    {
        public DescStringFieldSpr(string name, string alias, string userAlias, string comment, int minLength, int maxLength, string defValue, ICSRDict spr, DescrFlags flags = DescrFlags.None)
            : base(name, alias, userAlias, comment, minLength, maxLength, defValue, flags)
        {
            Spr = spr;
        }

        public ValidateRes Validate(string value, DateTime? date, List<ValidateError> errors, string path, bool oldNames)
        {
            var res = base.Validate(value, errors, path, oldNames);
            // Empty strings end here with the base result, so required-value handling stays with
            // the base check and no lookup is made.
            if (res != ValidateRes.Ok || string.IsNullOrEmpty(value) || (Flags & DescrFlags.NotValidate) > 0)
                return res;
            // With SprByKode and a fully loaded dictionary, the value is first matched by code; if
            // that fails, it still falls through to the key lookup in SprCheck.
            if ((Flags & DescrFlags.SprByKode) > 0 && Spr != null && Spr.IsLoadedAll)
            {
                if (Spr.GetRecordByKode(value) != null)
                    return ValidateRes.Ok;
            }
            return SprCheck.Check(this, value, date, errors, path, oldNames);
        }
    }

    /// <summary>Описание дробного поля.</summary>
    [Serializable]
    public class DescFloatField : Description
    {
        public decimal MinValue { get; private set; }
        public decimal MaxValue { get; private set; }
        public decimal? DefaultValue { get; set; }

        public DescFloatField(string name, string alias, string userAlias, string comment, decimal minValue, decimal maxValue, decimal? defValue = null, DescrFlags flags = DescrFlags.None)
            : base(name, alias, userAlias, comment, flags)
        {
            MinValue = minValue;
            MaxValue = maxValue;
            DefaultValue = defValue;
        }

        public virtual ValidateRes Validate(decimal? value, List<ValidateError> errors, string path, bool oldNames)
        {
            if ((Flags & DescrFlags.NotValidate) > 0)
                return ValidateRes.Ok;
            // Only null counts as empty for decimals; zero goes through the range check, unlike
            // integer fields.
            if (value == null)
                return ValidateNull(null, errors, path, oldNames) ? ValidateRes.Ok : ValidateRes.Error;
            if (value > MaxValue || value < MinValue)
            {
                errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), value > MaxValue ? 101 : 102, value.ToString(),
                    (value > MaxValue ? MaxValue : MinValue).ToString()));
                return ValidateRes.Error;
            }
            return ValidateRes.Ok;
        }
    }

    /// <summary>Описание поля даты.</summary>
    [Serializable]
    public class DescDateField : Description
    {
        public DateTime? MinValue { get; private set; }
        /// <summary>
        /// With MaxIsNow set, the getter returns the current time and ignores the stored maxValue;
        /// the setter always writes the backing field.
        /// </summary>
        public DateTime? MaxValue { get { return MaxIsNow ? DateTime.Now : maxValue; } private set { maxValue = value; } }
        private DateTime? maxValue;
        /// <summary>Верхняя граница — текущий момент, взятый при каждой проверке (а не при загрузке класса).</summary>
        public bool MaxIsNow { get; set; }
        public DateTime? DefaultValue { get; set; }

        public DescDateField(string name, string alias, string userAlias, string comment, DateTime? minValue = null, DateTime? maxValue = null, DateTime? defValue = null, DescrFlags flags = DescrFlags.None)
            : base(name, alias, userAlias, comment, flags)
        {
            MinValue = minValue;
            MaxValue = maxValue;
            DefaultValue = defValue;
        }

        /// <summary>
        /// This overload takes flags as its seventh argument and leaves the default value null.
        /// </summary>
        public DescDateField(string name, string alias, string userAlias, string comment, DateTime? minValue, DateTime? maxValue, DescrFlags nullable)
            : this(name, alias, userAlias, comment, minValue, maxValue, null, nullable)
        {
        }

        /// <summary>Пустая дата (null или не позже MinDbDate) проверяется на обязательность, иначе — на диапазон.</summary>
        public virtual ValidateRes Validate(DateTime? value, List<ValidateError> errors, string path, bool oldNames)
        {
            if ((Flags & DescrFlags.NotValidate) > 0)
                return ValidateRes.Ok;
            // Dates at or before MinDbDate count as empty, the same as null.
            if (value == null || value <= DateTimeExtension.MinDbDate)
                return ValidateNull(null, errors, path, oldNames) ? ValidateRes.Ok : ValidateRes.Error;
            if ((MaxValue != null && value > MaxValue) || (MinValue != null && value < MinValue))
            {
                // over chooses the code and bound: 107 with MaxValue when the date is later than
                // the maximum, otherwise 108 with MinValue. Both dates are formatted as
                // dd.MM.yyyy.
                bool over = MaxValue != null && value > MaxValue;
                errors.Add(new ValidateError(Flags, path + "." + ErrorName(oldNames), over ? 107 : 108, value.Value.ToString("dd.MM.yyyy"),
                    (over ? MaxValue : MinValue).Value.ToString("dd.MM.yyyy")));
                return ValidateRes.Error;
            }
            return ValidateRes.Ok;
        }
    }
}
