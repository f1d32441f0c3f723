namespace LorreNor.Catalog
{
    using System;
    using System.Diagnostics;


    #region Class CatalogAddressFilterItem.

    /// <summary>Предоставляет данные фильтра адреса каталога в иммутабельном типе.
    /// </summary>
    ///
    [DebuggerDisplay("{ToString()}")]
    public sealed class CatalogAddressFilterItem :
        IEquatable<CatalogAddressFilterItem>,
        ICloneable
    {
        #region Construction.

        /// <summary>
        /// Accepts any string, null included; no check is made, so a null filter yields a null
        /// ToString and a zero hash code.
        /// </summary>
        public CatalogAddressFilterItem(string filter)
        {
            //
            // Строку с предикатом фильтра получить необходимо всегда.
            //
            Filter = filter;
        }
        #endregion

        #region Public properties.
        
        /// <summary>Выражение правила фильтра.
        /// </summary>
        /// 
        public string Filter
        {
            get;
            // The setter is private and only the constructor assigns it, which is what makes the
            // instance immutable and lets Clone return a memberwise copy.
            private set;
        }
        #endregion

        #region Public methods.
        
        #region ICloneable implementation.

        /// <summary>Создает иммутабельную копию фильтра. Так как тип иммутабелен
        /// по-построению, возвращается ссылка на поверхностную копию объекта.
        /// </summary>
        /// <returns>Иммутабельная копия объекта фильтра.</returns>
        /// 
        public CatalogAddressFilterItem Clone()
        {
            // A memberwise copy shares the same filter string; because the string is immutable and
            // never reassigned, the copy stays independent in practice.
            return (CatalogAddressFilterItem)MemberwiseClone();
        }

        #region Explicit interface implementation.

        /// <summary>
        /// The explicit interface member forwards to the typed Clone so both paths return the same
        /// kind of copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
        #endregion
        #endregion

        #region IEquatable<CatalogAddressFilterItem> implementation.
        
        /// <summary>Проверяет, равен ли заданный фильтр текущему.
        /// </summary>
        /// <param name="other">Фильтр, чье значение необходимо сравнить
        /// с данным.</param>
        /// <returns><c>true</c>, если данный элемент совпадает с заданным;
        /// иначе <c>false</c>.</returns>
        /// 
        public bool Equals(CatalogAddressFilterItem other)
        {
            // Ordinal, case-sensitive comparison; this must agree with GetHashCode, which hashes
            // the string the default way.
            return (other != null) && string.Equals(Filter, other.Filter);
        }

        /// <summary>Проверяет, равен ли заданный фильтр текущему, используя
        /// заданную при проверке схему сравнения строк.
        /// </summary>
        /// <param name="other">Фильтр в виде строки, чье значение необходимо
        /// сравнить с данным.</param>
        /// <param name="comparisonType">Схема сравнения строк, используемая при
        /// проверке.</param>
        /// <returns><c>true</c>, если данный элемент совпадает с заданным;
        /// иначе <c>false</c>.</returns>
        /// 
        public bool Equals(CatalogAddressFilterItem other,
            StringComparison comparisonType = StringComparison.Ordinal)
        {
            // A non-ordinal comparison type can report equal filters whose hash codes differ, so
            // this overload must not be used to key hash-based collections.
            return (other != null) &&
                string.Equals(Filter, other.Filter, comparisonType);
        }
        #endregion
        #endregion

        #region System.Object overriden methods.

        /// <summary>Проверяет совпадение текущего агрумента с заданным объектом
        /// <see cref="Object"/>.
        /// </summary>
        /// <param name="obj">Ссылка на объект-аргумент.</param>
        /// <returns>Возвращает значение <c>true</c>, если текущий объект
        /// эквивалентен заданному в аргументе. Иначе, возвращает значение
        /// <c>false</c>.</returns>
        /// 
        public override bool Equals(object obj)
        {
            // Null is never equal to an instance, which keeps Equals symmetric with the operators
            // below.
            if (obj == null)
            {
                return false;
            }

            // The reference check short-circuits identical instances before any string comparison.
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            var item = obj as CatalogAddressFilterItem;

            // Any object that is not a CatalogAddressFilterItem, a plain string included, compares
            // unequal even if its text matches.
            return (item != null) && Equals(item);
        }

        /// <summary>Возвращает хэш-код объекта.
        /// </summary>
        /// <returns>Возвращает 32-битовое знаковое целое значение, хэш-код
        /// объекта, т.е. строки с правилом фильтра.
        /// </returns>
        /// 
        public override int GetHashCode()
        {
            // A null filter hashes to zero, so every null-filter item lands in the same bucket and
            // compares equal to the others.
            var hash = Filter != null ? Filter.GetHashCode() : 0;
            return hash;
        }

        /// <summary>Возвращает строку, задающую логическую модель заданного
        /// адреса.
        /// </summary>
        /// <returns>Строка с выражением логической модели заданного адреса.
        /// </returns>
        ///
        public override string ToString()
        {
            // Returns the raw filter, so the result is null when the item was built with null.
            return Filter;
        }
        #endregion

        #region Static methods.
        
        #region Equality and comparison operators implementation.

        /// <summary>Проверяет, равен ли заданный фильтр текущему, используя
        /// заданную при проверке схему сравнения строк.
        /// </summary>
        /// <param name="first">Первый фильтр, чье значение необходимо сравнить.
        /// </param>
        /// <param name="second">Второй фильтр, чье значение необходимо
        /// сравнить.</param>
        /// <param name="comparisionType">Схема сравнения строк, используемая при
        /// проверке.</param>
        /// <returns><c>true</c>, если заданные элементы совпадают; иначе
        /// <c>false</c>.</returns>
        /// 
        public static bool Equals(CatalogAddressFilterItem first,
            CatalogAddressFilterItem second,
            StringComparison comparisionType = StringComparison.Ordinal)
        {
            // The casts to object force reference null checks and keep this from recursing into
            // the overloaded == operator. Two nulls are equal; null against an instance is not.
            return
                ((object)first == null) ?
                    (object)second == null :
                    first.Equals(second, comparisionType);
        }
        #endregion

        #region Conversion operators implementation.

        /// <summary>Используется для неявного преобразования к типу
        /// <see cref="String" />.
        /// </summary>
        /// <param name="item">Ссылка на объект типа
        /// <see cref="CatalogAddressFilterItem" />, значение которого необходимо
        /// преобразовать к строке-выражению правила фильтра.</param>
        /// <returns>Выражение правила фильтра в виде строкового объекта.
        /// </returns>
        /// 
        public static implicit operator string(CatalogAddressFilterItem item)
        {
            // A null item converts to a null string instead of throwing, so callers may get null
            // back from the conversion.
            return item != null ? item.ToString() : null;
        }
        #endregion

        #region Equality and comparison operators implementation.

        #region Can't use inheritted == and != operator methods because parameter
        // types are different.

        /// <summary>Проверяет, равен ли заданный фильтр текущему.
        /// </summary>
        /// <param name="left">Левый операнд операции эквивалентности.</param>
        /// <param name="right">Правый операнд операции эквивалентности.</param>
        /// <returns><c>true</c>, если данный элемент совпадает с заданным;
        /// иначе <c>false</c>.</returns>
        /// 
        public static bool operator ==(CatalogAddressFilterItem left,
            CatalogAddressFilterItem right)
        {
            // The object casts avoid calling this same operator recursively when checking for
            // null.
            return
                ((object)left == null) ?
                    (object)right == null :
                    left.Equals(right);
        }

        /// <summary>Проверяет неэквивалентность двух экземпляров не заданного
        /// путевого выражения.
        /// </summary>
        /// <param name="left">Левый операнд.</param>
        /// <param name="right">Правый операнд.</param>
        /// <returns>Возвращает значение <c>true</c>, если операнды не
        /// эквивалентны, иначе возвращает значение <c>false</c>.</returns>
        /// 
        public static bool operator !=(CatalogAddressFilterItem left,
            CatalogAddressFilterItem right)
        {
            // Written as the exact negation of == so that the two operators never disagree,
            // including when both operands are null.
            return
                ((object)left == null) ?
                    (object)right != null :
                    !left.Equals(right);
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
