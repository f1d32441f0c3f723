/*
 * Holds one immutable category made of a comparison operator, a non-null operand whose runtime
 * type is recorded, and a caption, plus a readable description built once at construction.
 * ColumnCategoryCollection tests values against these fields in list order, and a value can match
 * only when its runtime type equals ValueType.
 */
using System;

namespace LorreNor.DataExporters
{
    /// <summary>
    /// Содержит информацию о категории (оператор, значение) для преобразования колонок из источника.
    /// </summary>
    internal class ColumnCategoryInfo
    {
        /// <summary>
        /// Создает экземпляр класса <see cref="ColumnCategoryInfo"/>.
        /// </summary>
        /// <param name="comparisonOperator">Оператор для сравнения.</param>
        /// <param name="value">Значение, для которого применяется оператор.</param>
        /// <param name="caption">Заголовок столбца категории.</param>
        public ColumnCategoryInfo(CategoryComparisonOperator comparisonOperator, object value, string caption)
        {
            // Rejecting a null operand lets the next line call GetType and lets the matching code
            // call Value.ToString without a null check.
            Value = value ?? throw new ArgumentNullException(nameof(value));
            // The exact runtime type is stored, so an int operand of 5 never matches a long 5 or a
            // string "5".
            ValueType = value.GetType();
            ComparisonOperator = comparisonOperator;
            Caption = caption;
            // This must run after the other assignments, because GetOperatorDescription reads
            // ComparisonOperator and Value. For example, caption "Age" with GreaterThanOrEqualTo
            // and 18 gives "Age (≥ 18)", and the text never changes afterwards.
            Description = $"{Caption} ({GetOperatorDescription()})";
        }

        /// <summary>
        /// Оператор для сравнения.
        /// </summary>
        public CategoryComparisonOperator ComparisonOperator { get; }

        /// <summary>
        /// Значение, для которого применяется <see cref="ComparisonOperator">оператор</see>.
        /// </summary>
        public object Value { get; }

        /// <summary>
        /// Тип значения <see cref="Value"/>.
        /// </summary>
        public Type ValueType { get; }

        /// <summary>
        /// Заголовок столбца категории.
        /// </summary>
        public string Caption { get; }

        /// <summary>
        /// Описание категории.
        /// </summary>
        public string Description { get; }

        /// <summary>
        /// Builds short Russian text for the operator, inserting Value through its ToString.
        /// </summary>
        private string GetOperatorDescription()
        {
            switch (ComparisonOperator)
            {
                case CategoryComparisonOperator.Equals:
                    return $"= {Value}";
                case CategoryComparisonOperator.NotEquals:
                    return $"≠ {Value}";
                case CategoryComparisonOperator.LessThan:
                    return $"< {Value}";
                case CategoryComparisonOperator.LessThanOrEqualTo:
                    return $"≤ {Value}";
                case CategoryComparisonOperator.GreaterThan:
                    return $"> {Value}";
                case CategoryComparisonOperator.GreaterThanOrEqualTo:
                    return $"≥ {Value}";
                // Like and Contains give the same text, in line with the identical substring test
                // the collection runs for both.
                case CategoryComparisonOperator.Like:
                    return $"содержит '{Value}'";
                case CategoryComparisonOperator.Match:
                    return $"совпадает с '{Value}'";
                case CategoryComparisonOperator.NotLike:
                    return $"не содержит '{Value}'";
                case CategoryComparisonOperator.DoesNotMatch:
                    return $"не совпадает с '{Value}'";
                case CategoryComparisonOperator.StartsWith:
                    return $"начинается с '{Value}'";
                case CategoryComparisonOperator.DoesNotStartWith:
                    return $"не начинается с '{Value}'";
                case CategoryComparisonOperator.EndsWith:
                    return $"заканчивается на '{Value}'";
                case CategoryComparisonOperator.DoesNotEndWith:
                    return $"не заканчивается на '{Value}'";
                case CategoryComparisonOperator.Contains:
                    return $"содержит '{Value}'";
                case CategoryComparisonOperator.DoesNotContain:
                    return $"не содержит '{Value}'";
                // Value is left out here even though the constructor still required it to be
                // non-null.
                case CategoryComparisonOperator.IsNullOrEmpty:
                    return $"пусто";
                // This branch catches any enum value not listed above, and the collection's
                // matching returns false for such values too.
                default:
                    return "оператор не определен";
            }
        }
    }
}
