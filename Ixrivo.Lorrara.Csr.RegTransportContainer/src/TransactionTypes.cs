/*
 * Closed sets of transaction types for the ЮЛ, РМ and РО flows, plus an empty РАФП type. In each
 * set the private constructor runs only from the class's static readonly fields, and each run
 * registers the instance in the class's own dictionary under its code. An explicit string cast
 * goes through TransactionTypeLookup.Find: first by code, then by Type ignoring case, and it
 * throws if nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.RegTransportContainer
{
    /// <summary>Типы транзакций документооборота ЮЛ (как <see cref="TransactionTypeIp"/>).</summary>
    [Serializable]
    public sealed class TransactionTypeUl : TransactionTypeBase
    {
        /// <summary>
        /// Static initializers run in text order, so this dictionary must stay above the instance
        /// fields. If it were declared below them, it would still be null when the constructors run
        /// _instance[code] = this, and type initialization would fail.
        /// </summary>
        private static readonly Dictionary<string, TransactionTypeUl> _instance = new Dictionary<string, TransactionTypeUl>();

        public static readonly TransactionTypeUl ДокумРегистрацияЮЛ = new TransactionTypeUl("01", "ДокумРегистрацияЮЛ", "заявитель", "налоговыйОрган", "Представление в регистрирующий орган документов для государственной регистрации юридических лиц");
        public static readonly TransactionTypeUl РаспискаПриемДокум = new TransactionTypeUl("02", "РаспискаПриемДокум", "налоговыйОрган", "заявитель", "Представление заявителю расписки в приеме документов");
        public static readonly TransactionTypeUl РешениеОбОтказе = new TransactionTypeUl("03", "РешениеОбОтказе", "налоговыйОрган", "заявитель", "Представление заявителю решения об отказе в регистрации");
        public static readonly TransactionTypeUl СведенияОРегистрации = new TransactionTypeUl("04", "СведенияОРегистрации", "налоговыйОрган", "заявитель", "Представление заявителю документов, формируемых при внесении сведений в ЕГРЮЛ");
        /// <summary>
        /// This entry has the same Type as code 01 but its own code 11. A cast from "11" finds it
        /// by key. A cast from the name skips the key lookup and returns whichever matching value
        /// the dictionary enumerates first.
        /// </summary>
        public static readonly TransactionTypeUl ДокумРегистрацияЮЛПовтор = new TransactionTypeUl("11", "ДокумРегистрацияЮЛ", "заявитель", "налоговыйОрган", "Повторное представление документов для государственной регистрации юридических лиц");
        public static readonly TransactionTypeUl ИсклЮЛЕГРЮЛ = new TransactionTypeUl("20", "ИсклЮЛЕГРЮЛ", "органЦБРФ", "налоговыйОрган", "Представление Банком России сведений для исключения ЮЛ из ЕГРЮЛ");

        private TransactionTypeUl(string code, string type, string sender, string receiver, string desc)
        {
            Code = code; Type = type; Sender = sender; Receiver = receiver; Desc = desc;
            // The indexer overwrites a duplicate code instead of throwing, so a later field with
            // the same code would replace the earlier one in lookups.
            _instance[code] = this;
        }

        /// <summary>
        /// Returns Type, not Code, so entries 01 and 11 print the same text.
        /// </summary>
        public override string ToString() { return Type; }

        /// <summary>По коду, затем по описанию типа без учёта регистра.</summary>
        public static explicit operator TransactionTypeUl(string str) { return TransactionTypeLookup.Find(_instance, str); }
    }

    /// <summary>Типы транзакций документооборота РМ (как <see cref="TransactionTypeIp"/>).</summary>
    [Serializable]
    public sealed class TransactionTypeRM : TransactionTypeBase
    {
        private static readonly Dictionary<string, TransactionTypeRM> _instance = new Dictionary<string, TransactionTypeRM>();

        /// <summary>
        /// This is the only entry, so casting "01" or the name in any case returns it. Any other
        /// string throws.
        /// </summary>
        public static readonly TransactionTypeRM ДокумВнесениеРМВЦ = new TransactionTypeRM("01", "ДокумВнесениеРМВЦ", "заявитель", "налоговыйОрган", "Представление в налоговый орган документов для внесения сведений в реестр");

        private TransactionTypeRM(string code, string type, string sender, string receiver, string desc)
        {
            Code = code; Type = type; Sender = sender; Receiver = receiver; Desc = desc;
            _instance[code] = this;
        }

        public override string ToString() { return Type; }

        /// <summary>По коду, затем по описанию типа без учёта регистра.</summary>
        public static explicit operator TransactionTypeRM(string str) { return TransactionTypeLookup.Find(_instance, str); }
    }

    /// <summary>Типы транзакций документооборота РО (как <see cref="TransactionTypeIp"/>).</summary>
    [Serializable]
    public sealed class TransactionTypeRO : TransactionTypeBase
    {
        private static readonly Dictionary<string, TransactionTypeRO> _instance = new Dictionary<string, TransactionTypeRO>();

        /// <summary>
        /// Same Desc as the РМ entry, but it lives in its own class and dictionary, so a cast to
        /// TransactionTypeRO never returns the РМ entry.
        /// </summary>
        public static readonly TransactionTypeRO ДокумВнесениеРОМИ = new TransactionTypeRO("01", "ДокумВнесениеРОМИ", "заявитель", "налоговыйОрган", "Представление в налоговый орган документов для внесения сведений в реестр");

        private TransactionTypeRO(string code, string type, string sender, string receiver, string desc)
        {
            Code = code; Type = type; Sender = sender; Receiver = receiver; Desc = desc;
            _instance[code] = this;
        }

        public override string ToString() { return Type; }

        /// <summary>По коду, затем по описанию типа без учёта регистра.</summary>
        public static explicit operator TransactionTypeRO(string str) { return TransactionTypeLookup.Find(_instance, str); }
    }

    /// <summary>Типы транзакций документооборота ФСК: пакет РАФП только читает свой TransactionType.</summary>
    [Serializable]
    public sealed class TransactionTypeRafp : TransactionTypeBase
    {
        /// <summary>
        /// There are no static instances, no dictionary and no cast operator, and this class sets
        /// none of Code, Type, Sender, Receiver or Desc.
        /// </summary>
        private TransactionTypeRafp() { }
    }

    internal static class TransactionTypeLookup
    {
        /// <summary>По коду, затем по описанию типа без учёта регистра.</summary>
        public static T Find<T>(Dictionary<string, T> instances, string str) where T : TransactionTypeBase
        {
            T result;
            // The code is matched first by exact, case-sensitive key: "01" hits directly, while
            // "1" falls through to the name search. A null str makes TryGetValue throw
            // ArgumentNullException.
            if (instances.TryGetValue(str, out result)) return result;
            // Compares with Type, not Desc, by ordinal ignore-case over all values, so
            // "докумрегистрацияюл" matches.
            result = instances.Values.FirstOrDefault(d => string.Compare(d.Type, str, StringComparison.OrdinalIgnoreCase) == 0);
            if (result != null) return result;
            // When neither the code nor the name matches, the exception names both the input and
            // the target type.
            throw new InvalidCastException($"Значение {str} не удалось преобразовать к типу {typeof(T)}");
        }
    }
}
