/*
 * Defines the field layer of the record model: an abstract CSRField that every typed field
 * extends, plus a string field, a dictionary-backed string field and a GUID field. Each field
 * holds one value and exposes it through parallel AsString, AsInt, AsDate and AsFloat views.
 * AsFloat defaults to AsInt, so setting 3.9 through it stores 3. Loading always goes through
 * AsString: the GetValueFrom* methods find a column by the descriptor's Name or OldName, turn the
 * cell into trimmed text and assign it, so each subclass's AsString setter does the parsing.
 * Validation and defaults come from the descriptor in Description, and dictionary fields resolve
 * codes through Description.Spr.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Базовый класс для полей
    /// </summary>
    [Serializable]
    public abstract class CSRField : CSRBaseObject
    {
        /// <summary>
        /// Значение поля
        /// </summary>
        public abstract String AsString { get; set; }
        /// <summary>
        /// Значение поля
        /// </summary>
        public abstract Int64 AsInt { get; set; }
        
        /// <summary>
        /// Значение поля
        /// </summary>
        public abstract DateTime AsDate { get; set; }

        /// <summary>Значение поля как число (у FloatField — дробное, у прочих — через AsInt).</summary>
        public virtual decimal AsFloat { get { return AsInt; } set { AsInt = (long)value; } }

        /// <summary>
        /// Поле со значением справочной даты (если заполнено, то при получении справочного значения будет использоваться это значение,
        /// в противном случае справочное значение будет браться по текущей дате
        /// </summary>
        public DateField SprDateField = null;
        /// <summary>
        /// StringFieldSpr.Validate copies this onto the descriptor just before it validates, so it
        /// must be set before Validate is called to have any effect.
        /// </summary>
        public bool NotValidateSpr = false;


        /// <summary>
        /// Untyped access to the stored value; the base keeps its own auto-property, while
        /// StringField and GuidField redirect it to their Value field.
        /// </summary>
        public virtual Object ObjValue { get; set; }

        //Очистка поля
        public abstract void Clear();

        /// <summary>
        /// Результат проверки значений поля
        /// </summary>
        public ValidateRes ValRez;
        public ValidateError ValidateError = null;


        /// <summary>
        /// Defaults to the plain text form; StringFieldSpr replaces it with the dictionary text for
        /// the stored code.
        /// </summary>
        public override string ToString()
        {
            return AsString;
        }
        /// <summary>
        /// Получение строкового значения
        /// </summary>
        public virtual String ToString(DateTime date)
        {
            // The date is ignored here; only the dictionary field passes it on to its lookup.
            return AsString;
        }
        /// <summary>
        /// Получение справочного значения
        /// </summary>
        public virtual CSRDictRecordSpr GetDictRecord(DateTime date)
        {
            // Non-dictionary fields refuse, with the field's ObjName in the message; of the
            // classes shown, only StringFieldSpr overrides both overloads.
            throw new Exception("Поле " + this.ObjName + " не справочное");
        }
        /// <summary>
        /// Получение справочного значения
        /// </summary>
        public virtual CSRDictRecordSpr GetDictRecord()
        {
            throw new Exception("Поле " + this.ObjName + " не справочное");
        }


        /// <summary>
        /// Возвращает признак пустого значения
        /// </summary>
        public abstract Boolean IsDefault();

        /// <summary>
        /// Устанавливает значения по умолчанию
        /// </summary>
        public abstract void SetDefault();

        /// <summary>
        /// Возвращает строку поля в формате для SQL
        /// </summary>
        public virtual String AsDBString
        {
            // The base SQL form is the raw text without quoting; StringField and GuidField
            // override it to add quotes and to return the null keyword for missing values.
            get
            {
                return this.AsString;
            }
        }
        /// <summary>
        /// Возвращает строку поля в формате для Oracle
        /// </summary>
        public virtual String AsDBOraString
        {
            get
            {
                return this.AsString;
            }
        }

        /// <summary>
        /// Метод принимает на вход ссылку на объект ДАТАРИДЕР, ИМЯ ПОЛЯ
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="prefix"></param>
        /// <returns></returns>
        protected Int32 GetOldFieldIndex(IDataReader reader, string prefix)
        {
            string oldname;
            // A dotted OldName replaces the prefix entirely: OldName "Adr.Kod" becomes "ADR_KOD"
            // whatever the prefix, while "Kod" with prefix "a_" becomes "A_KOD"; both sides of the
            // comparison below are uppercased, so matching ignores case.
            if (this.Description.OldName.Contains("."))
                oldname = this.Description.OldName.Replace('.', '_').ToUpper();
            else
                oldname = (prefix + this.Description.OldName).ToUpper();

            // Columns are scanned in order and the first case-insensitive name match wins.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.GetName(i).ToUpper() == oldname)
                {
                    // A database null yields -1 instead of an index, which tells the GetValueFrom*
                    // callers to leave the field's current value untouched rather than clear it.
                    if (reader.IsDBNull(i))
                        return -1;

                    return i;
                }
            }
            // A missing column is an error, not a null; the GetValueFrom* callers catch this and
            // rethrow it wrapped.
            throw new ApplicationException("Поле " + oldname + " не найдено");
        }

        /// <summary>
        /// Метод принимает на вход ссылку на объект ДАТАРИДЕР, ИМЯ ПОЛЯ
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="prefix"></param>
        /// <returns></returns>
        protected Int32 GetFieldIndex(IDataReader reader, string prefix)
        {
            string name;
            if (this.Description.Name.Contains("."))
                name = this.Description.Name.Replace('.', '_').ToUpper();
            else
                name = (prefix + this.Description.Name).ToUpper();
            // Same naming rule as GetOldFieldIndex but built from Name, and unlike that lookup a
            // name over 30 characters is cut to its first 29, so a 31-character name is compared
            // as 29 characters.
            if (name.Length > 30)
                name = name.Substring(0, 29);

            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (reader.GetName(i).ToUpper() == name)
                {
                    if (reader.IsDBNull(i))
                        return -1;

                    return i;
                }
            }
            throw new ApplicationException("Поле " + name + " не найдено");
        }

        /// <summary>
        /// Метод принимает на вход ссылку на строку DataRow, ИМЯ ПОЛЯ
        /// </summary>
        /// <param name="dataRow"></param>
        /// <param name="prefix"></param>
        /// <returns></returns>
        protected Int32 GetFieldIndex(DataRow dataRow, string prefix)
        {
            string name;
            if (this.Description.Name.Contains("."))
                name = this.Description.Name.Replace('.', '_').ToUpper();
            else
                name = (prefix + this.Description.Name).ToUpper();
            // Same 29-character cut as the reader overload, so both Name-based lookups match a
            // long name against the same column text.
            if (name.Length > 30)
                name = name.Substring(0, 29);

            // A DataRow does not carry column names itself, so they come from its owning table's
            // column collection.
            DataColumnCollection colls = dataRow.Table.Columns;
            for (int i = 0; i < colls.Count; i++)
            {
                if (colls[i].ColumnName.ToUpper() == name)
                {
                    // dataRow.IsNull(i) reports DBNull cells, giving the same -1 signal as the
                    // reader overload.
                    if (dataRow.IsNull(i))
                        return -1;

                    return i;
                }
            }
            throw new ApplicationException("Поле " + name + " не найдено");
        }

        /// <summary>
        /// Заполнение информации о поле из БД
        /// </summary>
        /// <param name="reader">Результирующий набор данных</param>
        /// <param name="prefix">Префикс полей в рекордсете</param>
        public virtual Boolean GetValueFromOldDB(System.Data.IDataReader reader, String prefix, out String error)
        {
            // Declared outside the try so the catch can quote whatever text was read; it stays
            // empty when the failure happens during the lookup.
            string value = "";
            try
            {
                Int32 index = this.GetOldFieldIndex(reader, prefix);
                if (index >= 0)
                {
                    Object o = reader.GetValue(index);
                    // TrimEnd with an empty array removes trailing white-space, so padded text
                    // such as "12  " reaches the subclass's AsString setter as "12".
                    value = (o == null) ? "" : o.ToString().TrimEnd(new char[]{});
                    this.AsString = value;
                }
                // Both a found value and a database null count as success; error is only assigned
                // here because every failure leaves through an exception instead.
                if (index >= -1)
                {
                    error = "";
                    return true;
                }
                else
                    throw new Exception("Не найдено поле " + prefix + this.Description.OldName);
            }
            catch (Exception e)
            {
                // Any failure, including a missing column or a parse error inside the subclass's
                // AsString setter, is rethrown as a plain Exception whose text carries the
                // prefixed OldName, the read value and the full inner exception text.
                throw new Exception("Системный сбой при чтении поля " + prefix + this.Description.OldName + " '" + value + "' " + e.ToString());
            }
                
        }


        /// <summary>
        /// Заполнение информации о поле из БД
        /// </summary>
        /// <param name="reader">Результирующий набор данных</param>
        /// <param name="prefix">Префикс полей в рекордсете</param>
        public virtual Boolean GetValueFromDB(System.Data.IDataReader reader, String prefix)
        {
            try
            {
                // Returns true for both a found value and a database null; a missing column or a
                // failed conversion ends in the catch below.
                Int32 index = this.GetFieldIndex(reader, prefix);
                if (index >= 0)
                {
                    Object o = reader.GetValue(index);
                    // The setter does the type conversion, so for a GuidField a cell whose text is
                    // not a GUID fails here and is reported by the catch.
                    this.AsString = (o == null) ? "" : o.ToString().TrimEnd(new char[] { });
                }
                if (index >= -1)
                    return true;
                else
                    throw new Exception("Не найдено поле " + prefix + this.Description.Name);
            }
            catch (Exception e)
            {
                // The original exception is kept only as text, through e.ToString(), inside the
                // new message.
                throw new Exception("Системный сбой при чтении поля " + prefix + this.Description.Name + " " + e.ToString());
            }
        }

        /// <summary>
        /// Заполнение информации о поле из DataRow
        /// </summary>
        /// <param name="dataRow">Текущая запись</param>
        /// <param name="prefix">Префикс полей в рекордсете</param>
        public virtual Boolean GetValueFromDB(System.Data.DataRow dataRow, String prefix)
        {
            try
            {
                Int32 index = this.GetFieldIndex(dataRow, prefix);
                if (index >= 0)
                {
                    // The row is indexed by the column position that GetFieldIndex matched in the
                    // table's columns.
                    Object o = dataRow[index];
                    this.AsString = (o == null) ? "" : o.ToString().TrimEnd(new char[] { });
                }
                if (index >= -1)
                    return true;
                else
                    throw new Exception("Не найдено поле " + prefix + this.Description.Name);
            }
            catch (Exception e)
            {
                throw new Exception("Системный сбой при чтении поля " + prefix + this.Description.Name + " " + e.ToString());
            }
        }

        /// <summary>
        /// Protected, so fields are only created through subclass constructors, each passing its
        /// own typed descriptor.
        /// </summary>
        protected CSRField(Description fielddesc)
            : base(fielddesc)
        {
        }

    }



    /// <summary>
    /// Класс для поля строкового типа
    /// </summary>
    [Serializable]
    public class StringField : CSRField
    {
        /// <summary>
        /// Starts as empty text; the AsString setter can still store null, which AsString and
        /// AsDBString handle separately.
        /// </summary>
        public String Value = "";

        public override Object ObjValue
        {
            get { return this.Value; }
            // A null object becomes empty text, so this path never stores null.
            set { this.Value = (value == null) ? "" : value.ToString(); }
        }

        public StringField(DescStringField fielddesc)
            : base(fielddesc)
        {
        }

        public override void SetDefault()
        {
            // Resets to the descriptor's default, the same value IsDefault compares against.
            this.Value = ((DescStringField)this.Description).DefaultValue;
        }


        public override String AsString
        {
            get
            {
                if (this.Value == null)
                    return "";
                return this.Value.ToString();
            }
            set
            {
                this.Value = value;
            }
        }

        public override Int64 AsInt
        {
            get
            {
                // Empty text reads as 0; any other text must parse as a whole number, so "12"
                // gives 12 while "12a" makes Int64.Parse throw.
                if (this.Value == "")
                    return 0;
                return Int64.Parse(this.Value);
            }
            set
            {
                this.Value = value.ToString();
            }
        }

        public Int64 AsIntSafe
        {
            get
            {
                Int64 res = 0;
                // TryParse leaves res at 0 on failure, so "12a", empty or null text gives 0
                // instead of throwing.
                Int64.TryParse(this.Value, out res);
                return res;
            }
            set
            {
                this.Value = value.ToString();
            }
        }
        
        public override DateTime AsDate
        {
            get 
            {
                // Empty or null text cannot become a date and is reported with the field name
                // instead of reaching DateTime.Parse.
                if(String.IsNullOrEmpty(this.Value))
                    throw new ApplicationException("Пустое значение поля" + ObjName + " не может быть преобразовано в дату");

                // A Russian culture with its short date pattern forced to dd.MM.yyyy makes parsing
                // independent of the machine's current culture.
                System.Globalization.CultureInfo ci =
                      System.Globalization.CultureInfo.CreateSpecificCulture("ru-RU");
                ci.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";

                return DateTime.Parse(this.Value, ci);
            }
            // The setter writes with the same Russian culture and dd.MM.yyyy pattern the getter
            // expects.
            set
            {
                System.Globalization.CultureInfo ci =
                      System.Globalization.CultureInfo.CreateSpecificCulture("ru-RU");
                ci.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
                this.Value = value.ToString(ci);
            }
        }
        public override Boolean IsDefault()
        {
            // An exact comparison with the descriptor default, so white-space-only text counts as
            // empty in IsEmpty but is not default unless the default is that same text.
            return (this.Value == ((DescStringField)this.Description).DefaultValue);
        }

        public override bool IsEmpty()
        {
            if (this.Value == null)
                return true;
            else
                return String.IsNullOrEmpty(this.Value.Trim());
        }

        public override void Clear()
        {
            this.Value = "";
        }

        public override ValidateRes Validate(List<ValidateError> errors, String path, bool oldNames)
        {
            // The rules live in the descriptor; the field only supplies its current text.
            return ((DescStringField)this.Description).Validate(this.Value, errors, path, oldNames);
        }

        public override String AsDBString
        {
            get
            {
                // Null text becomes the SQL keyword null, while empty text becomes the literal ''.
                if (this.Value == null)
                    return "null";

                // Single quotes are doubled so the value stays one literal: it's becomes 'it''s'.
                return String.Format("'{0}'", this.AsString.Replace("'", "''"));
            }
        }

        public override string AsDBOraString
        {
            get
            {
                // Oracle gets the same quoted form.
                return this.AsDBString;
            }
        }


    }

    /// <summary>
    /// Класс для поля строкового типа
    /// </summary>
    [Serializable]
    public class StringFieldSpr : StringField
    {
        public StringFieldSpr(DescStringFieldSpr descr)
            : base(descr)
        {
        }

        public override string ToString(DateTime date)
        {
            try
            {
                // Every dictionary call needs Description.Spr; a missing dictionary surfaces as an
                // ApplicationException through the catch below.
                if (this.Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);

                // Looks the code up as of the given date; this call passes false as the third
                // argument, GetDictRecord passes true.
                CSRDictRecordSpr s = this.Description.Spr.GetRecordByKey(this.Value, date, false);
                if (s != null)
                    return s.ValueField.AsString;
                else
                {
                    // An empty code with no matching record shows as blank text rather than as a
                    // not-found message.
                    if (this.IsEmpty())
                        return "";
                    else
                    {
                        string br = "Значение " + this.Value + " не найдено в " + this.Description.Spr.ObjName();
                        // The not-found text is both returned for display and appended, one line
                        // each, to the shared CSRDict.SprErrors text, so repeated calls add
                        // repeated lines.
                        CSRDict.SprErrors += br + Environment.NewLine;
                        return br;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure, including the missing-dictionary case above, is rethrown as an
                // ApplicationException that carries only the original Message.
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }


        public override string ToString()
        {
            try
            {
                // Empty or space-only codes return blank text before the dictionary is required,
                // whereas ToString(DateTime) checks the dictionary first.
                if (this.IsEmpty() || this.Value.TrimStart(new char[] { ' ' }) == "")
                    return "";

                if (this.Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);

                CSRDictRecordSpr s;
                                
                // Lookup order: by the date in SprDateField when it is set and filled; else by
                // code when the descriptor has the SprByKode flag and the dictionary reports
                // IsLoadedAll; else by key with no date.
                if (this.SprDateField != null && !this.SprDateField.IsEmpty())
                    s = this.Description.Spr.GetRecordByKey(this.Value, this.SprDateField.Value, false);
                else if ((this.Description.Flags & DescrFlags.SprByKode) > 0 && this.Description.Spr.IsLoadedAll)
                    s = this.Description.Spr.GetRecordByKode(this.Value);
                else
                    s = this.Description.Spr.GetRecordByKey(this.Value);

                if (s != null)
                    return s.ValueField.AsString;
                else
                {
                    // Here a missing record always yields the not-found text, because empty codes
                    // already returned above.
                    string br = "Значение " + this.Value + " не найдено в " + this.Description.Spr.ObjName();
                    CSRDict.SprErrors += br + Environment.NewLine;
                    return br;
                }
            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        /// <summary>
        /// Получение справочного значения
        /// </summary>
        public override CSRDictRecordSpr GetDictRecord()
        {
            try
            {
                // Null, empty or space-only codes give null without touching the dictionary.
                if (this.Value == null || this.Value.TrimStart(new char[] { ' ' }) == "")
                    return null;

                if (this.Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);

                CSRDictRecordSpr s;

                // Same three-way choice as ToString(), except that the dated lookup passes true as
                // its third argument.
                if (this.SprDateField != null && !this.SprDateField.IsEmpty())
                    s = this.Description.Spr.GetRecordByKey(this.Value, this.SprDateField.Value, true);
                else if ((this.Description.Flags & DescrFlags.SprByKode) > 0 && this.Description.Spr.IsLoadedAll)
                    s = this.Description.Spr.GetRecordByKode(this.Value);
                else
                    s = this.Description.Spr.GetRecordByKey(this.Value);

                // A null result means no record was found and is handed back as is, not turned
                // into text or an error.
                return s;
            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        /// <summary>
        /// Получение справочного значения
        /// </summary>
        public override CSRDictRecordSpr GetDictRecord(DateTime date)
        {
            try
            {
                if (this.Description.Spr == null)
                    throw new ApplicationException("Не задан справочник для поля " + ObjName);
                // No empty-code check here: the raw Value, even null or empty, goes straight to
                // the dated lookup.
                return this.Description.Spr.GetRecordByKey(this.Value, date, true);
            }
            catch (Exception e)
            {
                throw new ApplicationException("Ошибка получения справочного значения поля" + ObjName + " " + e.Message);
            }
        }

        public override ValidateRes Validate(List<ValidateError> errors, String path, bool oldNames)
        {
            // The flag is copied onto the descriptor before validating, so the descriptor-side
            // check runs with this field's setting at the time of the call.
            this.Description.NotValidateSpr = NotValidateSpr;
            // With SprDateField present, its value is passed as the reference date; otherwise a
            // null date is passed.
            if(this.SprDateField != null)
                return ((DescStringFieldSpr)this.Description).Validate(this.Value, this.SprDateField.Value, errors, path, oldNames);
            else
                return ((DescStringFieldSpr)this.Description).Validate(this.Value, default(DateTime?), errors, path, oldNames);
            
        }

    }

    /// <summary>
    /// Класс для поля GUID
    /// </summary>
    [Serializable]
    public class GuidField : CSRField
    {
        public Guid Value = Guid.Empty;

        public override Object ObjValue
        {
            get { return this.Value; }
            // The cast only accepts a boxed Guid; null or any other type throws, unlike
            // StringField's tolerant setter.
            set { this.Value = (Guid)value; }
        }

        public GuidField(DescGuidField fielddesc)
            : base(fielddesc)
        {
        }

        public override void SetDefault()
        {
            this.Value = Guid.Empty;
        }


        public override String AsString
        {
            get
            {
                if (this.Value == Guid.Empty)
                    return "";
                // Format "N" gives 32 hex digits without hyphens; Guid.Empty maps to empty text
                // and the setter maps empty text back to Guid.Empty, so both values round-trip.
                return this.Value.ToString("N").ToLower();
            }
            set
            {
                // Guid.Parse accepts both the hyphenated and the "N" forms; any other non-empty
                // text throws FormatException.
                if(String.IsNullOrEmpty(value))
                    this.Value = Guid.Empty;
                else 
                    this.Value = Guid.Parse(value);
            }
        }

        /// <summary>
        /// A GUID has no numeric or date form, so these views always throw, and the inherited
        /// AsFloat, which goes through AsInt, throws as well.
        /// </summary>
        public override Int64 AsInt
        {
            get
            {
                throw new ApplicationException("Невозможно привести GUID к числу");
            }
            set
            {
                throw new ApplicationException("Невозможно привести число к типу GUID");
            }
        }

        public override DateTime AsDate
        {
            get
            {
                throw new ApplicationException("Невозможно привести GUID к дате");
            }
            set
            {
                throw new ApplicationException("Невозможно привести дату к типу GUID");
            }
        }

        public override Boolean IsDefault()
        {
            return this.Value == Guid.Empty;
        }

        public override bool IsEmpty()
        {
            return (Guid.Empty == this.Value);
        }

        public override void Clear()
        {
            this.Value = Guid.Empty;
        }

        public override ValidateRes Validate(List<ValidateError> errors, String path, bool oldNames)
        {
            return ((DescGuidField)this.Description).Validate(Value, errors, path, oldNames);
        }
        public override string ToString()
        {
            // Gives the same text as AsString: 32 hex digits, or nothing for Guid.Empty.
            if (this.IsEmpty())
                return "";
            else
                return this.Value.ToString("N").ToLower() ;
        }


        public override String AsDBString
        {
            get
            {
                // A filled GUID is quoted like a string; Guid.Empty becomes the SQL keyword null.
                if (!this.IsEmpty())
                    return String.Format("'{0}'", this.AsString.Replace("'", "''"));
                
                return "null";
            }
        }

        public override string AsDBOraString
        {
            get
            {
                return this.AsDBString;
            }
        }




    }

}
