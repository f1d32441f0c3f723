using System;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Итог проверки; значения упорядочены по тяжести (код сравнивает их через &gt;).</summary>
    public enum ValidateRes { Ok = 0, Warning = 1, Error = 2 }

    /// <summary>Флаги описания поля/таблицы.</summary>
    [Flags]
    public enum DescrFlags
    {
        None = 0, PrimaryKey = 1, Nullable = 1 << 1, NotStore = 1 << 2, ZeroBasedDict = 1 << 3, ClosedInformation = 1 << 4,
        SqlOnly = 1 << 5, RusCharOnly = 1 << 6, PrimaryReference = 1 << 7, NotValidate = 1 << 8, Index = 1 << 9, Key = 1 << 10,
        StrongValidate = 1 << 11, ReadOnly = 1 << 12, OraOnly = 1 << 13, OnlyLatChar = 1 << 14, ValidateAsError = 1 << 15,
        NoBusinesComp = 1 << 16, WarningValidate = 1 << 17, TimeStamp = 1 << 18, KodeField = 1 << 19, AllowWhiteSpace = 1 << 20,
        SprByKode = 1 << 21, RusSymbolsLatChars = 1 << 22, RomeDigits = 1 << 23, Reference = 1 << 24, RealEgr = 1 << 25,
        NotOpenInformation = 1 << 26, NotEmpty = 1 << 27, LatinNoRome = 1 << 28, Latin = 1 << 29, AlwaysMandatory = 1 << 30
    }

    /// <summary>Префикс имени таблицы в БД (см. EnumExtensions.ToDescriptionString).</summary>
    public enum TablePrefix { None, Dict, IP, UL, FP, MN, OP, Vxod }

    /// <summary>Схема БД.</summary>
    public enum SchemeName { Csr }

    /// <summary>Состояние загрузки таблицы.</summary>
    public enum LoadingState { None, Loading, Loaded }

    public static class SchemeNameExtensions
    {
        public static string ToDescriptionString(this SchemeName val)
        {
            return val.ToString().ToUpper();
        }
    }

    /// <summary>Коды ошибок приложения (см. ValidateError.ErrorText).</summary>
    public static class ErrorAppCode
    {
        public const int DuplicateObject = 10;
    }

    /// <summary>Коды ошибок формата (см. ValidateError.ErrorText).</summary>
    public static class ErrorTypes
    {
        public const int ErrorAlwaysMandatory_402 = 402;
        public const int ErrorFormat_602 = 602;
    }
}

namespace Ixrivo.Lorrara.Csr.FrameworkCut
{
    public static class DateTimeExtension
    {
        /// <summary>Наименьшая дата, хранимая в БД; значения не позже неё считаются пустыми.</summary>
        public static readonly DateTime MinDbDate = new DateTime(1753, 1, 1);
        /// <summary>Дата "бесконечного" окончания действия записи.</summary>
        public static readonly DateTime DtEnd = new DateTime(3999, 12, 31);
    }
}
