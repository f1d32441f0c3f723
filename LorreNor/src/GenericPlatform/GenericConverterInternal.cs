/*
 * Maps named parameters onto properties of entry types and converts values between them through
 * reflection and per-parameter converter kinds. Factory methods turn public parameter sets into
 * internal sets keyed by entity and set name, resolving converter kinds up front. An adapter
 * request combines the entry type with the requested set key, finds the parameter set, analyses
 * the type and builds an untyped base adapter that is cached per key. Typed adapters wrapping it
 * are cached too, while predefined ones are built on each call. Adapters and their Function
 * objects read and write properties via PropertyInfo, boxing struct entries so that writes reach
 * the caller's copy.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.GenericPlatform
{
    /// <summary>
    /// Holds an immutable parameter-set dictionary and two thread-safe adapter caches. Every
    /// adapter it returns wraps the base adapter cached in typedBaseAdapters for the same key, so a
    /// base adapter is built once per entry type and requested set key. When two requests race,
    /// GetOrAdd keeps only the first one stored.
    /// </summary>
    internal sealed class GenericConverterInternal
        : GenericConverter
    {
        #region static

        /// <summary>
        /// Written only by the constructor, so adapter requests running on several threads only
        /// ever read it. Keys compare entity and set name with ordinal string equality, and an
        /// empty entity name counts as none.
        /// </summary>
        private readonly Dictionary<ParameterSetKey, InternalEntryConverterParameterSet> parameterSets;

        /// <summary>
        /// Caches the untyped base adapter per AdapterKey. The key holds the set key as requested,
        /// not the one TryFindParameterSet resolved. A request with a blank entity name and one
        /// naming the entity explicitly therefore get separate base adapters, even when both
        /// resolve to the same stored set.
        /// </summary>
        private readonly ConcurrentDictionary<AdapterKey, InternalGenericConverterAdapter> typedBaseAdapters;

        /// <summary>
        /// Caches typed adapters under the same kind of key. The key includes typeof(TEntry), so
        /// whatever is stored under it is the InternalGenericConverterAdapter&lt;TEntry&gt; for
        /// that type, and the casts after GetOrAdd depend on that.
        /// </summary>
        private readonly ConcurrentDictionary<AdapterKey, GenericConverterAdapter> typedAdapters;

        /// <summary>
        /// Takes the dictionary built by a factory method as is, without copying it.
        /// </summary>
        private GenericConverterInternal(
            Dictionary<ParameterSetKey, InternalEntryConverterParameterSet> parameterSets
        )
        {
            this.parameterSets = parameterSets;

            // Both caches go through AdapterKey's custom comparer, which returns the hash computed
            // in the key's constructor.
            typedBaseAdapters = new ConcurrentDictionary<AdapterKey, InternalGenericConverterAdapter>(AdapterKey.DefaultComparer);
            typedAdapters = new ConcurrentDictionary<AdapterKey, GenericConverterAdapter>(AdapterKey.DefaultComparer);
        }

        /// <summary>
        /// Builds a converter from any number of sets. Each set passes through
        /// ConverterSetToInternal, which throws when a converter kind is unknown. Dictionary.Add
        /// throws ArgumentException when two sets share a key, for example two sets named Main with
        /// no entity, or one with an empty and one with a null entity name. An empty set name
        /// throws from the ParameterSetKey constructor. An empty collection yields a converter on
        /// which every adapter lookup fails.
        /// </summary>
        public static GenericConverter CreateConverterInternal(
            IReadOnlyCollection<GenericConverterParameterSet> parameterSets
        )
        {
            if (parameterSets == null) throw new ArgumentNullException(nameof(parameterSets));

            //---

            var list = new Dictionary<ParameterSetKey, InternalEntryConverterParameterSet>(parameterSets.Count, ParameterSetKey.DefaultComparer);
            foreach (var set in parameterSets)
            {
                var internalSet = ConverterSetToInternal(set);
                list.Add(internalSet.Key, internalSet);
            }
            return new GenericConverterInternal(list);
        }
        /// <summary>
        /// Variant taking one mandatory set plus optional extra ones. The mandatory set is inserted
        /// first, and duplicate keys among all of them raise the same ArgumentException from
        /// Dictionary.Add as in the collection overload. After construction, the set held in
        /// defaultSet is looked up exactly like any other.
        /// </summary>
        internal static GenericConverter CreateConverterInternal(
            GenericConverterParameterSet parameterSet,
            params GenericConverterParameterSet[] additionalSets
        )
        {
            if (parameterSet == null) throw new ArgumentNullException(nameof(parameterSet));

            //---

            var defaultSet = ConverterSetToInternal(parameterSet);

            // Capacity 2 is only the initial size; the dictionary grows as the additional sets are
            // added.
            var list = new Dictionary<ParameterSetKey, InternalEntryConverterParameterSet>(2, ParameterSetKey.DefaultComparer)
            {
                { defaultSet.Key, defaultSet }
            };

            foreach (var set in additionalSets)
            {
                var internalSet = ConverterSetToInternal(set);
                list.Add(internalSet.Key, internalSet);
            }

            return new GenericConverterInternal(list);
        }

        //---

        private static InternalEntryConverterParameterSet ConverterSetToInternal(GenericConverterParameterSet set)
        {
            // A null set throws ArgumentNullException. Otherwise each public parameter becomes an
            // internal one whose converter kind is resolved here once. Adapters built from this
            // set use that resolved kind and do not go back to GenericConverterKindCache.
            if (set == null) throw new ArgumentNullException(nameof(set));

            // The array is sized from Parameters.Count and filled through the running index i in
            // enumeration order. The order of parameters in the set therefore carries through to
            // the order in which TryCreate later assigns parameter indexes.
            var parameters = new InternalEntryConverterParameter[set.Parameters.Count];

            //---

            int i = 0;
            foreach (var parameter in set.Parameters)
            {
                // An unknown converter kind aborts the whole factory call with an
                // InvalidOperationException. Its message names the kind, the from->to property
                // pair and the set name, and no partly built converter is returned.
                if (!GenericConverterKindCache.TryGet(parameter.ConverterKind, out var converterKind))
                {
                    var msg = $"Не найден конвертер вида [{parameter.ConverterKind}] для параметра [{parameter.FromPropertyName}->{parameter.ToPropertyName}] в наборе [" + set.ParameterSetName + "].";
                    throw new InvalidOperationException(msg);
                }

                // FromPropertyName is passed on as the parameter's name. ToPropertyName is the
                // name matched against the analysed properties of the entry type.
                parameters[i] = new InternalEntryConverterParameter(
                    parameter.FromPropertyName,
                    parameter.ToPropertyName,
                    converterKind
                );

                i++;
            }

            //---

            var internalSet = new InternalEntryConverterParameterSet(
                set.EntityName,
                set.ParameterSetName,
                parameters
            );

            return internalSet;
        }

        #endregion

        /// <summary>
        /// Reports whether EntryConverterTypeAnalyzer finds an entity name on TEntry; when it does
        /// not, the out value is null.
        /// </summary>
        protected override bool TryGetEntityNameInternal<TEntry>(out string entityName)
        {
            var analyzeResult = EntryConverterTypeAnalyzer.Analyze(typeof(TEntry));
            if (!analyzeResult.HasEntityName)
            {
                entityName = null;
                return false;
            }

            entityName = analyzeResult.EntityName;
            return true;
        }

        /// <summary>
        /// Returns the cached typed adapter when one exists for this type and set key. Otherwise it
        /// analyses TEntry, gets or builds the shared base adapter and caches a new typed wrapper.
        /// A missing parameter set or an unbound required property becomes an ArgumentException on
        /// parameterSetName. An empty set name throws earlier, from the ParameterSetKey
        /// constructor.
        /// </summary>
        protected override GenericConverterAdapter<TEntry> CreateAdapterInternal<TEntry>(
            string entityName,
            string parameterSetName
        )
        {
            var parameterSetKey = new ParameterSetKey(entityName, parameterSetName);
            var key = new AdapterKey(typeof(TEntry), parameterSetKey);
            // This fast path skips type analysis when the typed adapter is already cached.
            if (typedAdapters.TryGetValue(key, out var oldAdapter) && oldAdapter is InternalGenericConverterAdapter<TEntry> typedAdapter)
            {
                return typedAdapter;
            }

            // key.AdapterEntryType equals typeof(TEntry) here. The analysis runs on every cache
            // miss, including when only the typed wrapper is missing and the base adapter already
            // exists.
            var analyzeResult = EntryConverterTypeAnalyzer.Analyze(key.AdapterEntryType);
            if (!TryGetBaseAdapter(key, analyzeResult, out var baseAdapter, out var errorMessage)) throw new ArgumentException(errorMessage, nameof(parameterSetName));

            var newAdapter = new InternalGenericConverterAdapter<TEntry>(baseAdapter);
            // When two threads race, each may build a wrapper, but GetOrAdd returns whichever was
            // stored first, so all callers share one instance per key.
            return (InternalGenericConverterAdapter<TEntry>)typedAdapters.GetOrAdd(key, newAdapter);
        }
        /// <summary>
        /// Builds a predefined adapter over the same cached base adapter as CreateAdapterInternal,
        /// but the wrapper itself is never cached. Each call returns a new instance that holds the
        /// caller's metadata, so calls with different maps get independent adapters.
        /// </summary>
        protected override PredefinedGenericConverterAdapter<TEntry> CreatePredefinedAdapterInternal<TEntry>(
            string entityName,
            string parameterSetName,
            IReadOnlyDictionary<string, Type> metadata
        )
        {
            if (metadata == null) throw new ArgumentNullException(nameof(metadata));
            // Empty metadata is rejected here with an ArgumentException, whereas the Try variant
            // returns false for both null and empty maps.
            if (metadata.Count == 0) throw new ArgumentException("Переданы пустые метаданные.", nameof(metadata));

            //---

            var parameterSetKey = new ParameterSetKey(entityName, parameterSetName);
            var key = new AdapterKey(typeof(TEntry), parameterSetKey);
            var analyzeResult = EntryConverterTypeAnalyzer.Analyze(key.AdapterEntryType);
            if (!TryGetBaseAdapter(key, analyzeResult, out var baseAdapter, out var errorMessage)) throw new ArgumentException(errorMessage, nameof(parameterSetName));

            return new InternalPredefinedGenericConverterAdapter<TEntry>(
                baseAdapter,
                metadata
            );
        }
        /// <summary>
        /// Does the same lookup as CreateAdapterInternal, but a failure returns false with the
        /// adapter set to null, and the error text from TryGetBaseAdapter is discarded. An empty
        /// parameterSetName still throws from the ParameterSetKey constructor before any lookup.
        /// </summary>
        protected override bool TryCreateAdapterInternal<TEntry>(
            string entityName,
            string parameterSetName,
            out GenericConverterAdapter<TEntry> adapter
        )
        {
            var parameterSetKey = new ParameterSetKey(entityName, parameterSetName);
            var key = new AdapterKey(typeof(TEntry), parameterSetKey);
            if (typedAdapters.TryGetValue(key, out var oldAdapter)
                && oldAdapter is InternalGenericConverterAdapter<TEntry> typedAdapter)
            {
                adapter = typedAdapter;
                return true;
            }

            var analyzeResult = EntryConverterTypeAnalyzer.Analyze(key.AdapterEntryType);
            if (!TryGetBaseAdapter(key, analyzeResult, out var baseAdapter, out _))
            {
                adapter = null;
                return false;
            }

            adapter = new InternalGenericConverterAdapter<TEntry>(baseAdapter);
            // The freshly built wrapper is swapped for whichever instance GetOrAdd keeps, so the
            // caller receives the shared one.
            adapter = (InternalGenericConverterAdapter<TEntry>)typedAdapters.GetOrAdd(key, adapter);

            return true;
        }
        /// <summary>
        /// Try form of CreatePredefinedAdapterInternal. Null or empty metadata, a missing set or an
        /// unbound required property all give false instead of an exception, and the result is not
        /// cached.
        /// </summary>
        protected override bool TryCreatePredefinedAdapterInternal<TEntry>(
            string entityName,
            string parameterSetName,
            IReadOnlyDictionary<string, Type> metadata,
            out PredefinedGenericConverterAdapter<TEntry> adapter
        )
        {
            if (metadata == null || metadata.Count == 0)
            {
                adapter = null;
                return false;
            }

            //---

            var parameterSetKey = new ParameterSetKey(entityName, parameterSetName);
            var key = new AdapterKey(typeof(TEntry), parameterSetKey);
            var analyzeResult = EntryConverterTypeAnalyzer.Analyze(key.AdapterEntryType);
            if (!TryGetBaseAdapter(key, analyzeResult, out var baseAdapter, out _))
            {
                adapter = null;
                return false;
            }

            adapter = new InternalPredefinedGenericConverterAdapter<TEntry>(
                baseAdapter,
                metadata
            );
            return true;
        }

        //---

        private bool TryGetBaseAdapter(
            AdapterKey adapterKey,
            ProcessingItemAnalyzeInfo analyzeResult,
            out InternalGenericConverterAdapter baseAdapter,
            out string errorMessage
        )
        {
            // Looks the base adapter up by the full key first. On a miss it resolves the parameter
            // set and builds the adapter with TryCreate, and only a successful build is stored, so
            // a failed request is retried from scratch next time. On success errorMessage is null
            // on both the cache-hit and the build path.
            if (!typedBaseAdapters.TryGetValue(adapterKey, out baseAdapter))
            {
                // Both failure returns leave errorMessage set by the callee. baseAdapter stays
                // null, because TryGetValue has already defaulted it and TryCreate nulls it on
                // failure.
                if (!TryFindParameterSet(adapterKey.ParameterSetKey.EntityName, adapterKey.ParameterSetKey.SetName, analyzeResult, out var parameterSet, out errorMessage)) return false;

                //---

                if (!InternalGenericConverterAdapter.TryCreate(parameterSet, analyzeResult, out baseAdapter, out errorMessage)) return false;

                //---

                baseAdapter = typedBaseAdapters.GetOrAdd(adapterKey, baseAdapter);
            }

            errorMessage = null;
            return true;
        }

        /// <summary>
        /// Decides which stored set serves a request. With an explicit entity name, only the exact
        /// (entity, set) key is tried. With a null, empty or whitespace entity name, it first tries
        /// the entity name found on the analysed type, then the entity-less key. Example: a request
        /// for set Main on a type analysed as Order tries Order.Main, then [NONE].Main, and the
        /// first one found wins.
        /// </summary>
        private bool TryFindParameterSet(
            string entityName,
            string parameterSetName,
            ProcessingItemAnalyzeInfo analyzeResult,
            out InternalEntryConverterParameterSet parameterSet,
            out string errorMessage
        )
        {
            ParameterSetKey key;
            // IsNullOrWhiteSpace is broader than the IsNullOrEmpty test in ParameterSetKey. A
            // whitespace-only entity name, which the adapter key keeps as an entity, is therefore
            // still treated as absent during this lookup.
            if (string.IsNullOrWhiteSpace(entityName))
            {
                if (analyzeResult.HasEntityName)
                {
                    key = new ParameterSetKey(analyzeResult.EntityName, parameterSetName);
                    if (parameterSets.TryGetValue(key, out parameterSet))
                    {
                        errorMessage = null;
                        return true;
                    }
                }

                key = new ParameterSetKey(parameterSetName);
                if (parameterSets.TryGetValue(key, out parameterSet))
                {
                    errorMessage = null;
                    return true;
                }
            }
            else
            {
                key = new ParameterSetKey(entityName, parameterSetName);
                if (parameterSets.TryGetValue(key, out parameterSet))
                {
                    errorMessage = null;
                    return true;
                }
            }

            //---

            parameterSet = null;
            // key holds the last key tried, so on the fallback path the message names the
            // entity-less key even when an entity-qualified key was tried first.
            errorMessage = "Не найден набор параметров с указанным именем [" + key + "].";
            return false;
        }

        #region classes

        #region AdapterKey

        /// <summary>
        /// Cache key pairing the concrete entry type with the requested parameter-set key. The hash
        /// and display string are computed once in the constructor, and GetHashCode and ToString
        /// only return those stored fields.
        /// </summary>
        private readonly struct AdapterKey
            : IEquatable<AdapterKey>
        {
            public readonly Type AdapterEntryType;
            public readonly ParameterSetKey ParameterSetKey;
            private readonly int hashCode;
            private readonly string toStringValue;

            public AdapterKey(
                Type adapterEntryType,
                ParameterSetKey parameterSetKey
            )
            {
                if (adapterEntryType == null) throw new ArgumentNullException(nameof(adapterEntryType));
                AdapterEntryType = adapterEntryType;
                ParameterSetKey = parameterSetKey;

                //---

                int typeHashCode = AdapterEntryType.GetHashCode();
                int parameterSetHashCode = ParameterSetKey.GetHashCode();
                // Multiplies the type hash by 33 through (h << 5) + h, then XORs in the set-key
                // hash. Example: a type hash of 2 gives 64 + 2 = 66, and 66 XOR a set hash of 5
                // gives 71. In the default unchecked context, overflow wraps around.
                hashCode = ((typeHashCode << 5) + typeHashCode) ^ parameterSetHashCode;

                //---

                toStringValue = AdapterEntryType.FullName + " " + ParameterSetKey;
            }

            public override int GetHashCode()
            {
                return hashCode;
            }

            public override string ToString()
            {
                return toStringValue;
            }

            public override bool Equals(object obj)
            {
                if (!(obj is AdapterKey key)) return false;
                return Equals(key);
            }

            /// <summary>
            /// Types compare with ==, which for runtime Type objects means the same type. Set keys
            /// compare through ParameterSetKey.Equals.
            /// </summary>
            public bool Equals(AdapterKey other)
            {
                return AdapterEntryType == other.AdapterEntryType && ParameterSetKey.Equals(other.ParameterSetKey);
            }

            //---
            public static readonly System.Collections.Generic.EqualityComparer<AdapterKey> DefaultComparer = new Comparer();

            /// <summary>
            /// Comparer passed to the concurrent dictionaries. It returns the precomputed hash and
            /// hands equality to the IEquatable overload, so the struct is not boxed.
            /// </summary>
            private sealed class Comparer
                : System.Collections.Generic.EqualityComparer<AdapterKey>
            {
                public override bool Equals(AdapterKey x, AdapterKey y)
                {
                    return x.Equals(y);
                }

                public override int GetHashCode(AdapterKey obj)
                {
                    return obj.hashCode;
                }
            }
        }

        #endregion

        #region ParameterSetKey

        /// <summary>
        /// Identifies a parameter set by an optional entity name and a required set name. An empty
        /// entity name is stored as null, so null and empty compare equal, and the hash and display
        /// string are precomputed.
        /// </summary>
        private readonly struct ParameterSetKey
            : IEquatable<ParameterSetKey>
        {
            public readonly string EntityName;
            public readonly string SetName;
            private readonly string toStringValue;
            private readonly int hashCode;

            /// <summary>
            /// Entity-less key, used for the fallback lookup in TryFindParameterSet.
            /// </summary>
            public ParameterSetKey(string setName)
                : this(null, setName)
            { }
            public ParameterSetKey(string entityName, string setName)
            {
                // A null or empty set name throws ArgumentException here, so every factory and
                // adapter method that builds a key rejects an empty parameterSetName this way. A
                // whitespace-only set name passes.
                if (string.IsNullOrEmpty(setName)) throw new ArgumentException("Value cannot be null or empty.", nameof(setName));
                SetName = setName;

                //---

                int entityHashCode;
                // An empty entity name is normalised to null with a hash of 0, and the display
                // string then uses a placeholder prefix in place of the entity.
                if (!string.IsNullOrEmpty(entityName))
                {
                    EntityName = entityName;
                    entityHashCode = EntityName.GetHashCode();

                    toStringValue = entityName + "." + setName;
                }
                else
                {
                    EntityName = null;
                    entityHashCode = 0;

                    toStringValue = "[NONE]." + setName;
                }

                //---

                int setHashCode = SetName.GetHashCode();
                // Uses the same multiply-by-33 and XOR mix as AdapterKey. With no entity the left
                // side is 0, so the hash equals the set-name hash. With an entity hash of 1 and a
                // set hash of 8, the result is 33 XOR 8 = 41.
                hashCode = ((entityHashCode << 5) + entityHashCode) ^ setHashCode;
            }

            public override int GetHashCode()
            {
                return hashCode;
            }

            public override string ToString()
            {
                return toStringValue;
            }

            public override bool Equals(object obj)
            {
                if (!(obj is ParameterSetKey key)) return false;
                return Equals(key);
            }

            /// <summary>
            /// String == is ordinal and case-sensitive, so Order.Main and order.Main are different
            /// keys.
            /// </summary>
            public bool Equals(ParameterSetKey other)
            {
                if (EntityName == null && other.EntityName == null) return SetName == other.SetName;
                return EntityName == other.EntityName && SetName == other.SetName;
            }

            //---
            public static readonly System.Collections.Generic.EqualityComparer<ParameterSetKey> DefaultComparer = new Comparer();

            /// <summary>
            /// Does the same job as the AdapterKey comparer, for the parameter-set dictionary.
            /// </summary>
            private sealed class Comparer
                : System.Collections.Generic.EqualityComparer<ParameterSetKey>
            {
                public override bool Equals(ParameterSetKey x, ParameterSetKey y)
                {
                    return x.Equals(y);
                }

                public override int GetHashCode(ParameterSetKey obj)
                {
                    return obj.hashCode;
                }
            }
        }

        #endregion

        #region Function

        /// <summary>
        /// Standalone accessor for one bound parameter of one entry type, handed out by the TryTake
        /// methods. It reads or writes the bound property and converts between the property type
        /// and the parameterType fixed when it was created. It holds the parameter info and the
        /// entity name, not the adapter.
        /// </summary>
        private sealed class Function<TEntry>
            : IGenericConverterGetFunction<TEntry>
            , IGenericConverterSetFunction<TEntry>
        {
            private readonly string entityName;
            private readonly Type parameterType;
            private readonly GenericConverterParameterInfoInternal propertyInfo;
            private readonly Type entryType;
            private readonly bool isValueType;

            public Function(
                string entityName,
                GenericConverterParameterInfoInternal propertyInfo,
                Type parameterType
            )
            {
                // isValueType is computed once from TEntry and decides whether writes go through a
                // boxed copy.
                entryType = typeof(TEntry);
                isValueType = entryType.IsValueType;

                //---

                this.entityName = entityName;
                this.parameterType = parameterType;
                this.propertyInfo = propertyInfo;
            }

            public string EntityName => entityName;
            public string ParameterName => propertyInfo.ParameterName;
            public Type ParameterType => parameterType;

            /// <summary>
            /// Untyped entry point: the object must be a TEntry, otherwise the call fails with a
            /// type message. A null entry also fails here, because null never matches the is
            /// pattern, so the typed overload's null-entry message is never reached from this path.
            /// </summary>
            public bool TryGetValue(
                object entry,
                out object parameterValue,
                out string errorMessage
            )
            {
                if (!(entry is TEntry typedEntry))
                {
                    parameterValue = null;
                    errorMessage = "Переданный объект не является [" + entryType.FullName + "].";
                    return false;
                }

                //---

                return TryGetValue(typedEntry, out parameterValue, out errorMessage);
            }

            /// <summary>
            /// Throwing wrapper over the typed TryGetValue; a failure surfaces as an
            /// InvalidOperationException carrying the built message.
            /// </summary>
            public object GetValue(TEntry entry)
            {
                if (!TryGetValue(entry, out var result, out var errorMessage)) throw new InvalidOperationException(errorMessage);
                return result;
            }

            /// <summary>
            /// Reads the bound property through reflection, then converts from the property type to
            /// parameterType with the parameter's converter kind. Whether the converter returns
            /// false or throws, the result is false with a message naming the parameter, the
            /// property type and the target type. For a value-type TEntry the null check never
            /// fires.
            /// </summary>
            public bool TryGetValue(
                TEntry entry,
                out object parameterValue,
                out string errorMessage
            )
            {
                if (entry == null)
                {
                    parameterValue = null;
                    errorMessage = "Передан пустой объект.";
                    return false;
                }

                //---

                var value = propertyInfo.PropertyInfo.GetValue(entry);

                //---

                try
                {
                    // Only the conversion sits inside the try, so an exception from the property
                    // getter above reaches the caller as is instead of becoming an error message.
                    if (propertyInfo.ConverterKind.TryConvert(
                        propertyInfo.PropertyInfo.PropertyType,
                        parameterType,
                        value,
                        out parameterValue,
                        out errorMessage
                    ))
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    parameterValue = null;
                    errorMessage = InternalGenericConverterAdapter.GetInvalidCastErrorMessage(
                        propertyInfo,
                        parameterType,
                        ex.Message
                    );
                    return false;
                }

                //---

                parameterValue = null;
                // The converter's own message is appended to the general cast message, so the text
                // names the parameter first and then gives the converter's detail.
                errorMessage = InternalGenericConverterAdapter.GetInvalidCastErrorMessage(
                    propertyInfo,
                    parameterType,
                    errorMessage
                );
                return false;
            }

            /// <summary>
            /// Untyped write. A struct entry arrives boxed, the pattern unboxes a copy into
            /// typedEntry, and only a successful write assigns the updated copy back, boxing it
            /// again. After a failure the caller's reference is unchanged.
            /// </summary>
            public bool TrySetValue(
                object parameterValue,
                ref object entry,
                out string errorMessage
            )
            {
                if (!(entry is TEntry typedEntry))
                {
                    errorMessage = "Переданный объект не является [" + entryType.FullName + "].";
                    return false;
                }

                //---

                var isSet = TrySetValue(parameterValue, ref typedEntry, out errorMessage);
                if (isSet) entry = typedEntry;
                return isSet;
            }

            /// <summary>
            /// Throwing wrapper over the typed TrySetValue.
            /// </summary>
            public void SetValue(object parameterValue, ref TEntry entry)
            {
                if (!TrySetValue(parameterValue, ref entry, out var errorMessage)) throw new InvalidOperationException(errorMessage);
            }

            /// <summary>
            /// Converts the incoming value with the four-argument converter overload, given the
            /// property type, and then writes it through reflection. A converter failure, a
            /// converter exception and a setter exception all give false with a message. Conversion
            /// messages use the value's runtime type, which GetInvalidCastErrorMessage shows as
            /// object when the value is null. parameterType is not consulted on this path.
            /// </summary>
            public bool TrySetValue(
                object parameterValue,
                ref TEntry entry,
                out string errorMessage
            )
            {
                if (entry == null)
                {
                    errorMessage = "Передан пустой объект.";
                    return false;
                }

                //---

                bool canConvert;
                object result;
                try
                {
                    canConvert = propertyInfo.ConverterKind.TryConvert(
                        propertyInfo.PropertyInfo.PropertyType,
                        parameterValue,
                        out result,
                        out errorMessage
                    );
                }
                catch (Exception ex)
                {
                    errorMessage = InternalGenericConverterAdapter.GetInvalidCastErrorMessage(
                        propertyInfo,
                        parameterValue?.GetType(),
                        ex.Message
                    );
                    return false;
                }

                //---

                if (!canConvert)
                {
                    errorMessage = InternalGenericConverterAdapter.GetInvalidCastErrorMessage(
                        propertyInfo,
                        parameterValue?.GetType(),
                        errorMessage
                    );
                    return false;
                }

                //---

                try
                {
                    // PropertyInfo.SetValue on a struct passed by value would change only a
                    // temporary box. The struct is therefore boxed once, written through that box
                    // and unboxed back into the ref parameter. Example: an entry with Count 1 set
                    // to 5 comes back with Count 5, whereas passing the struct directly would
                    // leave it at 1.
                    if (isValueType)
                    {
                        // ReSharper disable once BoxingAllocation
                        object loanBoxedEntry = entry;
                        propertyInfo.PropertyInfo.SetValue(loanBoxedEntry, result);
                        entry = (TEntry)loanBoxedEntry;
                    }
                    else
                    {
                        propertyInfo.PropertyInfo.SetValue(entry, result);
                    }
                }
                catch (Exception ex)
                {
                    // The setter exception's message is appended to a message naming the property
                    // and the entry type; the exception object itself is not kept.
                    errorMessage = $"Не удалось установить значение свойства [{propertyInfo.PropertyInfo.Name}] для объекта [{entryType}]. " + ex.Message;
                    return false;
                }

                //---

                return true;
            }
        }

        #endregion

        /// <summary>
        /// Resolved mapping from one parameter name to one entry property together with its
        /// converter kind; it does not change after construction.
        /// </summary>
        private sealed class InternalEntryConverterParameter
        {
            public readonly string FromPropertyName;
            public readonly string ToPropertyName;
            public readonly GenericConverterKind ConverterKind;

            public InternalEntryConverterParameter(
                string fromPropertyName,
                string toPropertyName,
                GenericConverterKind converterKind
            )
            {
                FromPropertyName = fromPropertyName;
                ToPropertyName = toPropertyName;
                ConverterKind = converterKind;
            }
        }

        /// <summary>
        /// Parameter set after resolution. Its Key comes from the ParameterSetKey constructor, so
        /// an empty set name throws during the factory call and an empty entity name becomes null.
        /// </summary>
        private sealed class InternalEntryConverterParameterSet
        {
            public readonly ParameterSetKey Key;
            public readonly InternalEntryConverterParameter[] Parameters;

            public InternalEntryConverterParameterSet(
                string entityName,
                string setName,
                InternalEntryConverterParameter[] parameters
            )
            {
                Key = new ParameterSetKey(entityName, setName);
                Parameters = parameters;
            }
        }

        /// <summary>
        /// Untyped adapter holding the result of matching a parameter set against an analysed entry
        /// type. Parameters holds those bound to real properties, and missedProperties those whose
        /// target property does not exist. The typed and predefined wrappers hand their metadata
        /// calls to it and read Parameters and IsValueType directly.
        /// </summary>
        private sealed class InternalGenericConverterAdapter
            : GenericConverterAdapter
        {
            private readonly InternalEntryConverterParameterSet parameterSet;
            /// <summary>
            /// Bound parameters, keyed by parameter name. Each element is a
            /// GenericConverterParameterInfoInternal, which the wrappers rely on when they cast
            /// after a lookup.
            /// </summary>
            public readonly GenericConverterCollection<GenericConverterParameterInfo> Parameters;
            /// <summary>
            /// Taken from the analysed object type; decides whether the wrappers write through a
            /// boxed copy.
            /// </summary>
            public readonly bool IsValueType;
            private readonly string entityName;
            /// <summary>
            /// Parameters whose target property was not found on the entry type. They carry no
            /// PropertyInfo, and the adapter methods never read or write them; GetMissedParameters
            /// only reports them.
            /// </summary>
            private readonly GenericConverterCollection<GenericConverterParameterInfo> missedProperties;

            private InternalGenericConverterAdapter(
                InternalEntryConverterParameterSet parameterSet,
                string entityName,
                bool isValueType,
                GenericConverterCollection<GenericConverterParameterInfo> parameters,
                GenericConverterCollection<GenericConverterParameterInfo> missedProperties
            )
            {
                this.parameterSet = parameterSet;
                this.entityName = entityName;
                IsValueType = isValueType;
                Parameters = parameters;
                this.missedProperties = missedProperties;
            }

            /// <summary>
            /// Works in two passes. First it splits the set's parameters into bound and missed
            /// ones, then it checks that every required property of the type is bound. Example: a
            /// set mapping A-&gt;X and B-&gt;Y on a type with properties X and Z, only Z required,
            /// binds A at index 0 and records B as missed at index 0. It then fails because no
            /// bound parameter covers Z.
            /// </summary>
            public static bool TryCreate(
                InternalEntryConverterParameterSet parameterSet,
                ProcessingItemAnalyzeInfo analyzeResult,
                out InternalGenericConverterAdapter adapter,
                out string errorMessage
            )
            {
                // Indexes come from each list's current count. Bound parameters are numbered 0, 1,
                // 2 in set order with missed ones skipped, and missed ones get their own numbering
                // from 0.
                var parameters = new List<GenericConverterParameterInfoInternal>(parameterSet.Parameters.Length);
                var existing = new List<GenericConverterParameterInfo>(0);

                //---

                foreach (var parameter in parameterSet.Parameters)
                {
                    // Matching uses ToPropertyName as the key into the analysed property map; that
                    // map's own key comparison decides case sensitivity.
                    if (!analyzeResult.Properties.TryGetValue(parameter.ToPropertyName, out var internalParameterInfo))
                    {
                        // A missed parameter keeps only its index, its FromPropertyName, the type
                        // object and false for the final flag, since there is no property to
                        // describe.
                        existing.Add(new GenericConverterParameterInfo(
                            existing.Count,
                            parameter.FromPropertyName,
                            typeof(object),
                            false
                        ));
                        continue;
                    }

                    // The bound info combines the set's parameter name and converter kind with the
                    // analysed property's PropertyInfo, public name and required flag.
                    var externalParameterInfo = new GenericConverterParameterInfoInternal(
                        parameters.Count,
                        parameter.FromPropertyName,
                        internalParameterInfo.PublicPropertyName,
                        internalParameterInfo.PropertyInfo,
                        internalParameterInfo.IsRequired,
                        parameter.ConverterKind
                    );

                    parameters.Add(externalParameterInfo);
                }

                //---

                var externalParameters = existing.Count == 0
                    ? GenericConverterCollection<GenericConverterParameterInfo>.Empty
                    : new GenericConverterCollection<GenericConverterParameterInfo>(existing, info => info.ParameterName);

                // Empty lists share the Empty collection. Otherwise both collections are keyed by
                // ParameterName, and the bound list is upcast element by element so that it fits
                // the public info type of the field.
                var internalParameters =
                    parameters.Count == 0
                    ? GenericConverterCollection<GenericConverterParameterInfo>.Empty
                    : new GenericConverterCollection<GenericConverterParameterInfo>(parameters.Select(info => (GenericConverterParameterInfo)info), info => info.ParameterName);

                //---

                foreach (var property in analyzeResult.Properties)
                {
                    // Only required properties are checked. A bound parameter satisfies one when
                    // its PublicPropertyName equals the property-map key. The first unbound
                    // required property stops the build with a message naming the set key, the
                    // object type and the property.
                    if (!property.Value.IsRequired) continue;

                    if (parameters.Exists(info => info.PublicPropertyName == property.Key)) continue;

                    adapter = null;
                    errorMessage = "В списке параметров " + parameterSet.Key + " не найдено обязательное для класса " + analyzeResult.ObjectType + " свойство " + property.Key + ".";
                    return false;
                }

                // The entity name comes from the analysed type, not from the parameter set.
                // EntityName and ParameterSetEntityName can therefore differ, and
                // ParameterSetEntityName is null for a set stored without an entity.
                adapter = new InternalGenericConverterAdapter(
                    parameterSet,
                    analyzeResult.EntityName,
                    analyzeResult.ObjectType.IsValueType,
                    internalParameters,
                    externalParameters
                );
                errorMessage = null;
                return true;
            }

            /// <summary>
            /// Shared text for conversion failures. A null resultType is shown as object, which
            /// happens when a null value is written.
            /// </summary>
            public static string GetInvalidCastErrorMessage(
                GenericConverterParameterInfoInternal internalParameterInfo,
                Type resultType,
                string errorMessage
            )
            {
                var msg = "Не удалось выполнить преобразование для свойства [" + internalParameterInfo.ParameterName + "] с типом [" + internalParameterInfo.PropertyInfo.PropertyType + "] в тип [" + (resultType ?? typeof(object)) + "]. " + errorMessage;
                return msg;
            }
            /// <summary>
            /// Wraps a setter exception as the inner exception of an InvalidCastException naming
            /// the property and the item type.
            /// </summary>
            public static InvalidCastException GetCantSetPropertyException(
                Type itemType,
                GenericConverterParameterInfoInternal internalParameterInfo,
                Exception ex
            )
            {
                var msg = "Не удалось установить значение свойства [" + internalParameterInfo.PropertyInfo.Name + "] для объекта [" + itemType + "].";
                return new InvalidCastException(msg, ex);
            }
            /// <summary>
            /// Used when the converter returned false: only its message is available, so there is
            /// no inner exception.
            /// </summary>
            public static Exception GetInvalidCastException(
                GenericConverterParameterInfoInternal internalParameterInfo,
                Type resultType,
                string errorMessage
            )
            {
                var msg = GetInvalidCastErrorMessage(internalParameterInfo, resultType, errorMessage);

                //---

                return new InvalidCastException(msg);
            }
            /// <summary>
            /// Used when the converter threw: its message is appended and the exception is kept as
            /// the inner one.
            /// </summary>
            public static Exception GetInvalidCastException(
                GenericConverterParameterInfoInternal internalParameterInfo,
                Type resultType,
                Exception exception
            )
            {
                var msg = GetInvalidCastErrorMessage(internalParameterInfo, resultType, exception.Message);


                //---

                return new InvalidCastException(msg, exception);
            }

            public override string EntityName => entityName;
            public override string ParameterSetEntityName => parameterSet.Key.EntityName;
            public override string ParameterSetName => parameterSet.Key.SetName;

            public override GenericConverterCollection<GenericConverterParameterInfo> GetParameters()
            {
                return Parameters;
            }

            public override GenericConverterCollection<GenericConverterParameterInfo> GetMissedParameters()
            {
                return missedProperties;
            }
        }

        /// <summary>
        /// Typed adapter returned by CreateAdapterInternal. Beyond the shared base adapter it holds
        /// only the entry type, so one instance per key serves all callers. Name and index lookups
        /// resolve a bound parameter and convert through its converter kind. Unknown names and
        /// out-of-range indexes return default or do nothing, while conversion and setter failures
        /// throw InvalidCastException.
        /// </summary>
        private sealed class InternalGenericConverterAdapter<TEntry>
            : GenericConverterAdapter<TEntry>
        {
            private readonly InternalGenericConverterAdapter baseAdapter;
            private readonly Type adapterEntryType;

            public InternalGenericConverterAdapter(
                InternalGenericConverterAdapter baseAdapter
            )
            {
                this.baseAdapter = baseAdapter;

                //---

                adapterEntryType = typeof(TEntry);
            }

            public override string EntityName => baseAdapter.EntityName;
            public override string ParameterSetEntityName => baseAdapter.ParameterSetEntityName;
            public override string ParameterSetName => baseAdapter.ParameterSetName;

            public override GenericConverterCollection<GenericConverterParameterInfo> GetParameters()
            {
                return baseAdapter.GetParameters();
            }

            public override GenericConverterCollection<GenericConverterParameterInfo> GetMissedParameters()
            {
                return baseAdapter.GetMissedParameters();
            }

            /// <summary>
            /// Converts the property value to TResult through the generic converter overload. A
            /// name that is not among the bound parameters, including a missed one, returns
            /// default(TResult), which looks the same as a property whose converted value is
            /// default. A null item throws ArgumentNullException; for a struct TEntry that check
            /// never fires.
            /// </summary>
            public override TResult GetValue<TResult>(
                TEntry item,
                string propertyName
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));

                if (!baseAdapter.Parameters.TryGetValue(propertyName, out var parameter)) return default;

                // The cast relies on every bound entry being the internal info type, as TryCreate
                // builds them.
                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                var value = internalParameter.PropertyInfo.GetValue(item);
                string errorMessage;
                try
                {
                    // The getter call above sits outside the try, so a getter exception propagates
                    // unwrapped; only converter exceptions are wrapped, with the original kept as
                    // the inner exception.
                    if (internalParameter.ConverterKind.TryConvert(
                        internalParameter.PropertyInfo.PropertyType,
                        value,
                        out TResult result,
                        out errorMessage
                    ))
                    {
                        return result;
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, typeof(TResult), ex);
                }
                throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, typeof(TResult), errorMessage);
            }

            /// <summary>
            /// Same as the generic overload, but the target type is given at run time; an unknown
            /// name returns null.
            /// </summary>
            public override object GetValue(
                TEntry item,
                string propertyName,
                Type resultType
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));

                if (!baseAdapter.Parameters.TryGetValue(propertyName, out var parameter)) return null;

                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                var value = internalParameter.PropertyInfo.GetValue(item);
                string errorMessage;
                try
                {
                    if (internalParameter.ConverterKind.TryConvert(
                        internalParameter.PropertyInfo.PropertyType,
                        resultType,
                        value,
                        out var result,
                        out errorMessage
                    ))
                    {
                        return result;
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, resultType, ex);
                }
                throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, resultType, errorMessage);
            }

            /// <summary>
            /// Converts the value for the property type and writes it, replacing item through a
            /// boxed copy for struct entries. An unknown name returns silently without writing. A
            /// conversion failure throws InvalidCastException naming the value's runtime type, or
            /// object for null. A setter failure throws InvalidCastException with the setter's
            /// exception inside.
            /// </summary>
            public override void SetValue(
                ref TEntry item,
                string propertyName,
                object propertyValue
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));

                if (!baseAdapter.Parameters.TryGetValue(propertyName, out var parameter)) return;

                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                bool canConvert;
                object result;
                string errorMessage;
                try
                {
                    canConvert = internalParameter.ConverterKind.TryConvert(
                        internalParameter.PropertyInfo.PropertyType,
                        propertyValue,
                        out result,
                        out errorMessage
                    );
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, propertyValue?.GetType(), ex);
                }
                if (!canConvert)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, propertyValue?.GetType(), errorMessage);
                }

                try
                {
                    if (baseAdapter.IsValueType)
                    {
                        // ReSharper disable once BoxingAllocation
                        object loanBoxedItem = item;
                        internalParameter.PropertyInfo.SetValue(loanBoxedItem, result);
                        item = (TEntry)loanBoxedItem;
                    }
                    else
                    {
                        internalParameter.PropertyInfo.SetValue(item, result);
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetCantSetPropertyException(adapterEntryType, internalParameter, ex);
                }
            }

            /// <summary>
            /// The index overloads address Parameters by position, so index 0 is the first bound
            /// parameter of the set, and missed parameters have no index here.
            /// </summary>
            public override TResult GetValue<TResult>(
                TEntry item,
                int propertyIndex
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));
                // Example: with three bound parameters, indexes 0 to 2 are read, while 3 or -1
                // return default(TResult) without throwing.
                if (propertyIndex < 0 || propertyIndex >= baseAdapter.Parameters.Count) return default;

                //---

                var internalParameter = (GenericConverterParameterInfoInternal)baseAdapter.Parameters[propertyIndex];

                //---

                var value = internalParameter.PropertyInfo.GetValue(item);
                string errorMessage;
                try
                {
                    if (internalParameter.ConverterKind.TryConvert(
                        internalParameter.PropertyInfo.PropertyType,
                        value,
                        out TResult result,
                        out errorMessage
                    ))
                    {
                        return result;
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, typeof(TResult), ex);
                }
                throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, typeof(TResult), errorMessage);
            }

            /// <summary>
            /// Index form with a target type given at run time; an out-of-range index returns null.
            /// </summary>
            public override object GetValue(
                TEntry item,
                int propertyIndex,
                Type resultType
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));
                if (propertyIndex < 0 || propertyIndex >= baseAdapter.Parameters.Count) return null;

                //---

                var internalParameter = (GenericConverterParameterInfoInternal)baseAdapter.Parameters[propertyIndex];

                //---

                var value = internalParameter.PropertyInfo.GetValue(item);
                string errorMessage;
                try
                {
                    if (internalParameter.ConverterKind.TryConvert(
                        internalParameter.PropertyInfo.PropertyType,
                        resultType,
                        value,
                        out var result,
                        out errorMessage
                    ))
                    {
                        return result;
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, resultType, ex);
                }
                throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, resultType, errorMessage);
            }

            /// <summary>
            /// Index form of the write; an out-of-range index returns without writing.
            /// </summary>
            public override void SetValue(
                ref TEntry item,
                int propertyIndex,
                object propertyValue
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));
                if (propertyIndex < 0 || propertyIndex >= baseAdapter.Parameters.Count) return;

                //---

                var internalParameter = (GenericConverterParameterInfoInternal)baseAdapter.Parameters[propertyIndex];

                //---

                bool canConvert;
                object result;
                string errorMessage;
                try
                {
                    canConvert = internalParameter.ConverterKind.TryConvert(
                        internalParameter.PropertyInfo.PropertyType,
                        propertyValue,
                        out result,
                        out errorMessage
                    );
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, propertyValue?.GetType(), ex);
                }
                if (!canConvert)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, propertyValue?.GetType(), errorMessage);
                }

                try
                {
                    if (baseAdapter.IsValueType)
                    {
                        // ReSharper disable once BoxingAllocation
                        object loanBoxedItem = item;
                        internalParameter.PropertyInfo.SetValue(loanBoxedItem, result);
                        item = (TEntry)loanBoxedItem;
                    }
                    else
                    {
                        internalParameter.PropertyInfo.SetValue(item, result);
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetCantSetPropertyException(adapterEntryType, internalParameter, ex);
                }
            }

            /// <summary>
            /// Throwing forms of the Try methods below; an unknown name becomes an
            /// ArgumentException on parameterName.
            /// </summary>
            public override IGenericConverterGetFunction<TEntry> TakeGetValueFunction(
                string parameterName,
                Type parameterType
            )
            {
                if (!TryTakeGetValueFunction(parameterName, parameterType, out var result, out var errorMessage)) throw new ArgumentException(errorMessage, nameof(parameterName));
                return result;
            }

            public override IGenericConverterSetFunction<TEntry> TakeSetValueFunction(
                string parameterName,
                Type parameterType
            )
            {
                if (!TryTakeSetValueFunction(parameterName, parameterType, out var result, out var errorMessage)) throw new ArgumentException(errorMessage, nameof(parameterName));
                return result;
            }

            /// <summary>
            /// Creates a new Function for the named bound parameter on every call, fixing the
            /// caller's parameterType as the target of reads. Nothing here checks that the
            /// conversion is possible, so an incompatible parameterType only shows up when the
            /// function is used. The function carries the base adapter's entity name, which is the
            /// analysed type's.
            /// </summary>
            public override bool TryTakeGetValueFunction(
                string parameterName,
                Type parameterType,
                out IGenericConverterGetFunction<TEntry> getFunction,
                out string errorMessage
            )
            {
                if (!baseAdapter.Parameters.TryGetValue(parameterName, out var parameter))
                {
                    getFunction = null;
                    errorMessage = "Не найден параметр с именем [" + parameterName + "].";
                    return false;
                }

                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                getFunction = new Function<TEntry>(
                    baseAdapter.EntityName,
                    internalParameter,
                    parameterType
                );
                errorMessage = null;
                return true;
            }
            /// <summary>
            /// Same as the get form. The returned Function converts writes with the property type
            /// alone and does not use parameterType on that path.
            /// </summary>
            public override bool TryTakeSetValueFunction(
                string parameterName,
                Type parameterType,
                out IGenericConverterSetFunction<TEntry> setFunction,
                out string errorMessage
            )
            {
                if (!baseAdapter.Parameters.TryGetValue(parameterName, out var parameter))
                {
                    setFunction = null;
                    errorMessage = "Не найден параметр с именем [" + parameterName + "].";
                    return false;
                }

                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                setFunction = new Function<TEntry>(
                    baseAdapter.EntityName,
                    internalParameter,
                    parameterType
                );
                errorMessage = null;
                return true;
            }
        }

        /// <summary>
        /// Predefined adapter whose metadata maps each parameter name to an external type. Reads
        /// convert from the property type to that type, and writes convert from it to the property
        /// type. A parameter needs both a metadata entry and a bound parameter; lacking either,
        /// reads return null and writes do nothing.
        /// </summary>
        private sealed class InternalPredefinedGenericConverterAdapter<TEntry>
            : PredefinedGenericConverterAdapter<TEntry>
        {
            private readonly InternalGenericConverterAdapter baseAdapter;
            /// <summary>
            /// Held by reference, not copied, so later changes to a mutable dictionary passed in
            /// are seen here. Function objects already created keep the type they were given at
            /// creation.
            /// </summary>
            private readonly IReadOnlyDictionary<string, Type> metadata;
            private readonly Type adapterEntryType;

            public InternalPredefinedGenericConverterAdapter(
                InternalGenericConverterAdapter baseAdapter,
                IReadOnlyDictionary<string, Type> metadata
            )
            {
                this.baseAdapter = baseAdapter;
                this.metadata = metadata;

                //---

                adapterEntryType = typeof(TEntry);
            }

            public override string EntityName => baseAdapter.EntityName;
            public override string ParameterSetEntityName => baseAdapter.ParameterSetEntityName;
            public override string ParameterSetName => baseAdapter.ParameterSetName;

            public override GenericConverterCollection<GenericConverterParameterInfo> GetParameters()
            {
                return baseAdapter.GetParameters();
            }

            public override GenericConverterCollection<GenericConverterParameterInfo> GetMissedParameters()
            {
                return baseAdapter.GetMissedParameters();
            }

            public override object GetValue(
                TEntry item,
                string propertyName
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));

                // Metadata is checked first, then the bound parameters; a miss in either returns
                // null without touching the item.
                if (!metadata.TryGetValue(propertyName, out var parameterType)) return null;
                if (!baseAdapter.Parameters.TryGetValue(propertyName, out var parameter)) return null;

                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                var value = internalParameter.PropertyInfo.GetValue(item);
                string errorMessage;
                try
                {
                    // The property type is the conversion source and the metadata type the target.
                    if (internalParameter.ConverterKind.TryConvert(
                        internalParameter.PropertyInfo.PropertyType,
                        parameterType,
                        value,
                        out var result,
                        out errorMessage
                    ))
                    {
                        return result;
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, parameterType, ex);
                }
                throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, parameterType, errorMessage);
            }

            public override void SetValue(
                ref TEntry item,
                string propertyName,
                object propertyValue
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));

                // A miss in either lookup returns without writing.
                if (!metadata.TryGetValue(propertyName, out var parameterType)) return;
                if (!baseAdapter.Parameters.TryGetValue(propertyName, out var parameter)) return;

                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                bool canConvert;
                object result;
                string errorMessage;
                try
                {
                    // The arguments are reversed relative to reads: the metadata type is the
                    // source and the property type the target. Failures report the metadata type
                    // rather than the value's runtime type.
                    canConvert = internalParameter.ConverterKind.TryConvert(
                        parameterType,
                        internalParameter.PropertyInfo.PropertyType,
                        propertyValue,
                        out result,
                        out errorMessage
                    );
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, parameterType, ex);
                }
                if (!canConvert)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, parameterType, errorMessage);
                }

                try
                {
                    if (baseAdapter.IsValueType)
                    {
                        // ReSharper disable once BoxingAllocation
                        object loanBoxedItem = item;
                        internalParameter.PropertyInfo.SetValue(loanBoxedItem, result);
                        item = (TEntry)loanBoxedItem;
                    }
                    else
                    {
                        internalParameter.PropertyInfo.SetValue(item, result);
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetCantSetPropertyException(adapterEntryType, internalParameter, ex);
                }
            }

            /// <summary>
            /// Index form of the predefined read: the index picks a bound parameter, whose name is
            /// then looked up in metadata.
            /// </summary>
            public override object GetValue(
                TEntry item,
                int propertyIndex
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));
                if (propertyIndex < 0 || propertyIndex >= baseAdapter.Parameters.Count) return null;

                //---

                var internalParameter = (GenericConverterParameterInfoInternal)baseAdapter.Parameters[propertyIndex];

                //---

                var value = internalParameter.PropertyInfo.GetValue(item);
                // The property has already been read at this point, so its getter runs even when a
                // missing metadata entry makes the method return null.
                if (!metadata.TryGetValue(internalParameter.ParameterName, out var parameterType)) return null;
                string errorMessage;
                try
                {
                    if (internalParameter.ConverterKind.TryConvert(
                        internalParameter.PropertyInfo.PropertyType,
                        parameterType,
                        value,
                        out var result,
                        out errorMessage
                    ))
                    {
                        return result;
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, parameterType, ex);
                }
                throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, parameterType, errorMessage);
            }

            /// <summary>
            /// Index form of the write. An out-of-range index and a parameter without metadata both
            /// return without converting or writing.
            /// </summary>
            public override void SetValue(
                ref TEntry item,
                int propertyIndex,
                object propertyValue
            )
            {
                if (item == null) throw new ArgumentNullException(nameof(item));
                if (propertyIndex < 0 || propertyIndex >= baseAdapter.Parameters.Count) return;

                //---

                var internalParameter = (GenericConverterParameterInfoInternal)baseAdapter.Parameters[propertyIndex];
                if (!metadata.TryGetValue(internalParameter.ParameterName, out var parameterType)) return;

                //---

                bool canConvert;
                object result;
                string errorMessage;
                try
                {
                    canConvert = internalParameter.ConverterKind.TryConvert(
                        parameterType,
                        internalParameter.PropertyInfo.PropertyType,
                        propertyValue,
                        out result,
                        out errorMessage
                    );
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, parameterType, ex);
                }
                if (!canConvert)
                {
                    throw InternalGenericConverterAdapter.GetInvalidCastException(internalParameter, parameterType, errorMessage);
                }

                try
                {
                    if (baseAdapter.IsValueType)
                    {
                        // ReSharper disable once BoxingAllocation
                        object loanBoxedItem = item;
                        internalParameter.PropertyInfo.SetValue(loanBoxedItem, result);
                        item = (TEntry)loanBoxedItem;
                    }
                    else
                    {
                        internalParameter.PropertyInfo.SetValue(item, result);
                    }
                }
                catch (Exception ex)
                {
                    throw InternalGenericConverterAdapter.GetCantSetPropertyException(adapterEntryType, internalParameter, ex);
                }
            }

            /// <summary>
            /// Throwing forms of the Try methods below; a failure becomes an ArgumentException on
            /// parameterName.
            /// </summary>
            public override IGenericConverterGetFunction<TEntry> TakeGetValueFunction(
                string parameterName
            )
            {
                if (!TryTakeGetValueFunction(parameterName, out var result, out var errorMessage)) throw new ArgumentException(errorMessage, nameof(parameterName));
                return result;
            }

            public override IGenericConverterSetFunction<TEntry> TakeSetValueFunction(
                string parameterName
            )
            {
                if (!TryTakeSetValueFunction(parameterName, out var result, out var errorMessage)) throw new ArgumentException(errorMessage, nameof(parameterName));
                return result;
            }

            /// <summary>
            /// Takes the target type from metadata instead of from a caller argument. A name with
            /// no metadata entry fails with its own message before the bound parameters are
            /// checked.
            /// </summary>
            public override bool TryTakeGetValueFunction(
                string parameterName,
                out IGenericConverterGetFunction<TEntry> getFunction,
                out string errorMessage
            )
            {
                if (!metadata.TryGetValue(parameterName, out var parameterType))
                {
                    getFunction = null;
                    errorMessage = "Не найден тип для параметр с именем [" + parameterName + "].";
                    return false;
                }

                //---

                if (!baseAdapter.Parameters.TryGetValue(parameterName, out var parameter))
                {
                    getFunction = null;
                    errorMessage = "Не найден параметр с именем [" + parameterName + "].";
                    return false;
                }

                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                getFunction = new Function<TEntry>(
                    baseAdapter.EntityName,
                    internalParameter,
                    parameterType
                );
                errorMessage = null;
                return true;
            }
            /// <summary>
            /// Returns the same Function class, whose write path converts with the four-argument
            /// overload without the metadata type, unlike this adapter's own SetValue.
            /// </summary>
            public override bool TryTakeSetValueFunction(
                string parameterName,
                out IGenericConverterSetFunction<TEntry> setFunction,
                out string errorMessage
            )
            {
                if (!metadata.TryGetValue(parameterName, out var parameterType))
                {
                    setFunction = null;
                    errorMessage = "Не найден тип для параметр с именем [" + parameterName + "].";
                    return false;
                }

                //---

                if (!baseAdapter.Parameters.TryGetValue(parameterName, out var parameter))
                {
                    setFunction = null;
                    errorMessage = "Не найден параметр с именем [" + parameterName + "].";
                    return false;
                }

                var internalParameter = (GenericConverterParameterInfoInternal)parameter;

                //---

                setFunction = new Function<TEntry>(
                    baseAdapter.EntityName,
                    internalParameter,
                    parameterType
                );
                errorMessage = null;
                return true;
            }
        }

        #endregion
    }
}
