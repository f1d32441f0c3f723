using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Policy;
using System.Globalization;

namespace LorreNor.Shared
{
    /// <summary>
    /// Предоставляет вспомогательные расширяющие методы для управления и использования политик.
    /// </summary>
    public static class PolicyContainerExtensions
    {
        #region Inner Types

        /// <summary>
        /// Представляет типизированный контейнер политик.
        /// </summary>
        [Serializable]
        public struct ResultContainer<TValue>
        {
            /// <summary>
            /// Создает экземпляр класа <see cref="ResultContainer{T}"/>.
            /// </summary>
            /// <param name="value">Набор политик.</param>
            public ResultContainer(TValue value)
                : this()
            {
                // A constructor given only a value marks it as absent. Only the two-argument
                // constructor or the implicit conversion mark it present.
                Data = value;
                Result = false;
            }

            /// <summary>
            /// Создает экземпляр класа <see cref="ResultContainer{T}"/>.
            /// </summary>
            /// <param name="value">Набор политик.</param>
            /// <param name="result">Признак наличия политик в контейнере.</param>
            public ResultContainer(TValue value, bool result)
                : this()
            {
                Data = value;
                Result = result;
            }

            /// <summary>
            /// Устанавливает или возвращает набор политик.
            /// </summary>
            public TValue Data { get; private set; }

            /// <summary>
            /// Устанавливает или возвращает результат того, что набор политик присутствует в контейнере политик.
            /// </summary>
            public bool Result { get; private set; }
            
            /// <summary>
            /// Предоставляет неявное преобразование из одного типа данных в другой тип данных.
            /// </summary>
            /// <param name="value">Значение, которое требуется преобразовать.</param>
            /// <returns>Новый экземпляр типа <typeparamref name="TValue"/> с заданным значением.</returns>
            public static implicit operator ResultContainer<TValue>(TValue value)
            {
                // Any implicit conversion from a value marks it present, even when the value is
                // null. Example: ResultContainer<string> r = null; gives Result == true and Data
                // == null.
                return new ResultContainer<TValue>(value, true);
            }

            /// <summary>
            /// Предоставляет неявное преобразование из одного типа данных в другой тип данных.
            /// </summary>
            /// <param name="result">Значение, которое требуется преобразовать.</param>
            /// <returns>Новый экземпляр типа <typeparamref name="TValue"/> с количеством полей заданного значения.</returns>
            public static implicit operator TValue(ResultContainer<TValue> result)
            {
                // Converting back discards Result, so a missing value and a stored default look
                // the same.
                return result.Data;
            }
        } 
        #endregion

        /// <summary>
        /// Возвращает набор политик переданного типа.
        /// </summary>
        /// <typeparam name="TPolicyType">Тип набора политик.</typeparam>
        /// <param name="policyContainer">Контейнер политик.</param>
        /// <returns>Набор политик типа <typeparamref name="TPolicyType"/>.</returns>
        public static ResultContainer<IPolicyList<TPolicyType>> List<TPolicyType>(this IPolicyContainer policyContainer)
            where TPolicyType : IPolicy
        {
            if (policyContainer == null) throw new ArgumentNullException(nameof(policyContainer));

            // A stored null list counts as missing, so callers can trust Data to be non-null
            // whenever Result is true.
            IPolicyList<TPolicyType> list;
            // Если в контейнере нет политики типа TPolicyType
            // или данные политики равны null,
            // в любом случае - данных нет.
            if (!policyContainer.TryGet(out list) || list == null)
            {
                return new ResultContainer<IPolicyList<TPolicyType>>(null, false);
            }
            else
            {
                return new ResultContainer<IPolicyList<TPolicyType>>(list, true);
            }
        }

        /// <summary>
        /// Возвращает политику из заданного набора с указанным ключом.
        /// </summary>
        /// <typeparam name="TPolicyType">Тип возвращаемой политики.</typeparam>
        /// <param name="list">Набор политик.</param>
        /// <param name="key">Ключ политики в наборе.</param>
        /// <returns>Политика типа <typeparamref name="TPolicyType"/>.</returns>
        public static ResultContainer<TPolicyType> Policy<TPolicyType>(this ResultContainer<IPolicyList<TPolicyType>> list, object key)
            where TPolicyType : IPolicy
        {
            // The chain short-circuits: a missing list yields a missing policy without touching
            // Data, which would be null.
            if (!list.Result) return new ResultContainer<TPolicyType>(default(TPolicyType), false);

            TPolicyType policy;
            // The key is passed straight to the list; a null key here behaves however
            // IPolicyList.TryGet handles it.
            if (list.Data.TryGet(key, out policy))
            {
                return new ResultContainer<TPolicyType>(policy, true);
            }
            else
            {
                return new ResultContainer<TPolicyType>(default(TPolicyType), false);
            }
        }
        
        /// <summary>
        /// Возвращает значение из заданной политики.
        /// </summary>
        /// <typeparam name="TType">Тип значения.</typeparam>
        /// <param name="policy">Политика типа <see cref="ILifetimePolicy"/>.</param>
        /// <param name="defaultValue">Значение по умолчанию, если оно не найдено в политике.</param>
        /// <returns>Результат типа <see cref="ResultContainer{TType}"/>.</returns>
        public static ResultContainer<TType> Value<TType>(this ResultContainer<ILifetimePolicy> policy, TType defaultValue)
        {
            // Falls back to defaultValue with Result false, so callers can tell a fallback from a
            // stored value equal to the default.
            if (!policy.Result || policy.Data == null) return new ResultContainer<TType>(defaultValue, false);

            return new ResultContainer<TType>(policy.Data.GetValue<TType>(), true);
        }

        /// <summary>
        /// Возвращает значение из заданной политики.
        /// </summary>
        /// <typeparam name="TType">Тип значения.</typeparam>
        /// <param name="policy">Политика типа <see cref="ILifetimePolicy"/>.</param>
        /// <returns>Значение типа <typeparamref name="TType"/>.</returns>
        /// <exception cref="InvalidOperationException">Политика пуста.</exception> 
        public static TType Value<TType>(this ResultContainer<ILifetimePolicy> policy)
        {
            // Throws with no message when the policy is missing or null; use the overload with
            // defaultValue to avoid the exception.
            if (!policy.Result || policy.Data == null) throw new InvalidOperationException();

            return policy.Data.GetValue<TType>();
        }

        #region SetPolicy

        /// <summary>
        /// Регистрирует в контейнере политик политику времени жизни, содержащую
        /// значение под ключом, являющимся типом значения.
        /// </summary>
        /// <typeparam name="T">Тип значения.</typeparam>
        /// <param name="container">Контейнер политик.</param>
        /// <param name="value">
        /// Значение. <typeparamref name="T"/> может быть любым типом.
        /// Значение не проверяется на соответствие типу.
        /// </param>
        public static void SetPolicy<T>(this IPolicyContainer container, object value)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));

            // The key is the Type object typeof(T). Example: SetPolicy<CultureInfo>(c, x) stores x
            // under the key typeof(CultureInfo). The value is not checked against T.
            SetPolicy(container, typeof(T), value);
        }

        /// <summary>
        /// Регистрирует в контейнере политику времени жизни типа <see cref="SingletonLifetimePolicy"/>.
        /// </summary>
        /// <param name="container">Контейнер политик.</param>
        /// <param name="key">Ключ - идентификатор политики.</param>
        /// <param name="value">Значение политики.</param>
        /// <exception cref="ArgumentNullException">
        /// container - <paramref name="container"/> = <see langword="null"/>
        /// -или-
        /// key - <paramref name="key"/> = <see langword="null"/>
        /// </exception>
        public static void SetPolicy(this IPolicyContainer container, object key, object value)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));
            if (key == null) throw new ArgumentNullException(nameof(key));

            // Acquire supplies the lifetime list, and Set replaces any earlier entry under the
            // same key with a new singleton holding the value.
            container.Acquire<ILifetimePolicy>().Set(key, new SingletonLifetimePolicy(value));
        }
        #endregion

        #region RemovePolicy

        /// <summary>
        /// Удаляет из контейнера политик политику времени жизни, содержащую
        /// значение под ключом, являющимся типом значения.
        /// </summary>
        /// <typeparam name="T">Тип значения.</typeparam>
        /// <param name="container">Контейнер политик.</param>
        public static void RemovePolicy<T>(this IPolicyContainer container)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));

            RemovePolicy(container, typeof(T));
        }

        /// <summary>
        /// Remove the specified <see cref="ILifetimePolicy"/> from the <see cref="IPolicyContainer"/> using the given key.
        /// </summary>
        /// <param name="container">Контейнер политик.</param>
        /// <param name="key">Ключ - идентификатор политики.</param>
        /// <exception cref="ArgumentNullException">
        /// container - <paramref name="container"/> = <see langword="null"/>
        /// -или-
        /// key - <paramref name="key"/> = <see langword="null"/>
        /// </exception>
        public static void RemovePolicy(this IPolicyContainer container, object key)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));
            if (key == null) throw new ArgumentNullException(nameof(key));

            // Goes through Acquire like the setter, so removing a key that was never set needs no
            // existence check here.
            container.Acquire<ILifetimePolicy>().Remove(key);
        }
        #endregion


        #region GetPolicy(Container)

        /// <summary>
        /// Возвращает значение из контейнера политик, содержащее
        /// значение под ключом, являющимся типом значения.
        /// </summary>
        /// <typeparam name="T">Тип значения.</typeparam>
        /// <param name="container">Контейнер политик.</param>
        /// <returns>Значение типа <typeparamref name="T"/>.</returns>
        public static T GetPolicy<T>(this IPolicyContainer container)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));

            object value;
            // Reads from the key typeof(T), matching SetPolicy<T>. The cast below throws
            // InvalidCastException if a value of another type was stored there.
            if (!TryGetPolicy(container, typeof(T), out value))
            {
                throw new KeyNotFoundException(string.Format("Политика с ключом \"{0}\" не установлена.", typeof(T)));
            }
            // A stored null passes this cast for reference types but throws NullReferenceException
            // when T is a value type.
            return (T)value;
        }

        /// <summary>
        /// Возвращает значение из контейнера политик времени жизни с заданным ключом.
        /// </summary>
        /// <typeparam name="T">Тип значения.</typeparam>
        /// <param name="container">Контейнер политик.</param>
        /// <param name="key">Ключ - идентификатор политики.</param>
        /// <returns>Значение из контейнера политик времени жизни с заданным ключом.</returns>
        /// <exception cref="ArgumentNullException">
        /// container - <paramref name="container"/> = <see langword="null"/>
        /// -или-
        /// key - <paramref name="key"/> = <see langword="null"/>
        /// </exception>
        /// <exception cref="KeyNotFoundException">Политика с указанным ключом не установлена.</exception>
        public static T GetPolicy<T>(this IPolicyContainer container, object key)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));

            object value;
            if (!TryGetPolicy(container, key, out value))
            {
                throw new KeyNotFoundException(string.Format("Политика с ключом \"{0}\" не установлена.", key));
            }
            return (T)value;
        }
        #endregion

        #region TryGetPolicy(Container)

        /// <summary>
        /// Возвращает значение политики из контейнера политик времени жизни, если оно существует.
        /// </summary>
        /// <param name="container">Контейнер политик.</param>
        /// <param name="key">Ключ - идентификатор политики.</param>
        /// <param name="value">Возвращаемое значение. Значение будет <see langword="null"/> в случае,
        /// если в контейнере не будет значения с указанным ключом.</param>
        /// <returns><see langword="true"/>, если в контейнере политик присутствует значение с указанным ключом.
        /// В противном случае - <see langword="false"/>.</returns>
        /// <exception cref="ArgumentNullException">
        /// container - <paramref name="container"/> = <see langword="null"/>
        /// -или-
        /// key - <paramref name="key"/> = <see langword="null"/>
        /// </exception>
        public static bool TryGetPolicy(this IPolicyContainer container, object key, out object value)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));
            if (key == null) throw new ArgumentNullException(nameof(key));

            // value is set to null first so the out parameter is assigned on the false path too.
            value = null;

            // Uses Acquire, not TryGet, on the container, so a lookup runs against the lifetime
            // list even when no policy was ever stored.
            IPolicyList<ILifetimePolicy> policies = container.Acquire<ILifetimePolicy>();
            ILifetimePolicy policy;
            if (!policies.TryGet(key, out policy)) return false;


            // true means a policy exists under the key; the value it holds may still be null.
            value = policy.GetValue();
            return true;
        }

        /// <summary>
        /// Возвращает значение политики из контейнера политик времени жизни, если значение существует.
        /// </summary>
        /// <typeparam name="T">Тип значения.</typeparam>
        /// <param name="container">Контейнер политик.</param>
        /// <param name="key">Ключ - идентификатор политики.</param>
        /// <param name="value">Возвращаемое значение. Значение будет равно <see langword="default(T)"/> в случае,
        /// если в контейнере не будет значения с указанным ключом.</param>
        /// <returns><see langword="true"/>, если в контейнере политик присутствует значение с указанным ключом.
        /// В противном случае - <see langword="false"/>.</returns>
        /// <exception cref="ArgumentNullException">
        /// container - <paramref name="container"/> = <see langword="null"/>
        /// -или-
        /// key - <paramref name="key"/> = <see langword="null"/>
        /// </exception>
        public static bool TryGetPolicy<T>(this IPolicyContainer container, object key, out T value)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));
            if (key == null) throw new ArgumentNullException(nameof(key));

            value = default(T);

            IPolicyList<ILifetimePolicy> policies = container.Acquire<ILifetimePolicy>();
            ILifetimePolicy policy;
            if (!policies.TryGet(key, out policy)) return false;


            // How a mismatched stored type is handled depends on GetValue<T>; this method returns
            // true either way.
            value = policy.GetValue<T>();
            return true;
        }

        /// <summary>
        /// Возвращает значение политики из контейнера политик времени жизни, содержащее значение
        /// под ключом, являющимся типом значения, если оно существует.
        /// </summary>
        /// <typeparam name="T">Тип значения.</typeparam>
        /// <param name="container">Контейнер политик.</param>
        /// <param name="value">Возвращаемое значение. Значение будет равно <see langword="default(T)"/> в случае,
        /// если в контейнере не будет значения с указанным типом.</param>
        /// <returns><see langword="true"/>, если в контейнере политик присутствует значение с указанным ключом.
        /// В противном случае - <see langword="false"/>.</returns>
        /// <exception cref="ArgumentNullException">
        /// container - <paramref name="container"/> = <see langword="null"/>
        /// </exception>
        public static bool TryGetPolicy<T>(this IPolicyContainer container, out T value)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));

            value = default(T);

            IPolicyList<ILifetimePolicy> policies = container.Acquire<ILifetimePolicy>();
            ILifetimePolicy policy;
            // The key is typeof(T), the same key SetPolicy<T> and GetPolicy<T> use.
            if (!policies.TryGet(typeof(T), out policy)) return false;


            value = policy.GetValue<T>();
            return true;
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Evidence comes from the System.Security.Policy namespace imported above.
        /// </summary>
        internal static Evidence GetEvidence(this IPolicyContainer container)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));
            Evidence evidence;
            // The bool result is ignored; a missing policy and a stored null both fall through to
            // the default below.
            TryGetPolicy(container, out evidence);
            // Falls back to the current AppDomain's evidence when no Evidence policy is stored.
            return evidence ?? AppDomain.CurrentDomain.Evidence;
        }

        internal static CultureInfo GetCulture(this IPolicyContainer container)
        {
            if (container == null) throw new ArgumentNullException(nameof(container));
            CultureInfo culture;
            TryGetPolicy(container, out culture);
            // Falls back to the calling thread's current culture at the time of the call.
            return culture ?? CultureInfo.CurrentCulture;
        }
        #endregion
    }

	/// <summary>
	/// Представляет информацию о политике, содержит
	/// контракт, ключ и политику.
	/// </summary>
	public class PolicyInfo
	{
		/// <summary>
		/// Создает экземпляр класса <see cref="PolicyInfo"/>.
		/// </summary>
		/// <param name="contract">Тип контракта.</param>
		/// <param name="policyKey">Ключ.</param>
		/// <param name="policy">Политика.</param>
		/// <exception cref="ArgumentNullException">
		/// contract = <see langword="null"/>
        /// -или-
		/// policyKey = <see langword="null"/>
        /// </exception>
		public PolicyInfo(Type contract, object policyKey, IPolicy policy)
		{
            if (contract == null) throw new ArgumentNullException(nameof(contract));
            // The policy itself may be null; only the contract and the key are required.
            if (policyKey == null) throw new ArgumentNullException(nameof(policyKey));

            Contract = contract;
			Key = policyKey;
			Policy = policy;
		}

		/// <summary>
		/// Возвращает или устанавливает тип контракта.
		/// </summary>
		public Type Contract
		{
			get;
			private set;
		}

		/// <summary>
		/// Возвращает или устанавливает ключ.
		/// </summary>
		public object Key
		{
			get;
			private set;
		}

		/// <summary>
		/// Возвращает или устанавливает политику.
		/// </summary>
		public IPolicy Policy
		{
			get;
			private set;
		}
	}
}
