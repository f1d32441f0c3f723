/*
 * Describes how to produce objects of an originating type that are handed out under a contract
 * type and, optionally, under extra contracts. The base class holds three replaceable delegates:
 * one builds an instance without arguments, one builds it with arguments and one resolves it from
 * a service collection. Each default delegate ignores the requested type and works on
 * OriginatingType. Generic calls first check the requested type against ContractType and
 * AdvancedContracts, and the two generic subclasses fix the contract, originating type, name and
 * extra contracts.
 */
namespace LorreNor.Factory
{
    using LorreNor.Catalog;
    using LorreNor.Shared;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public abstract class TypeFactory
    {
        /// <summary>
        /// можно вызывать несколько раз, результат будет одинаковым
        /// </summary>
        public abstract Type ContractType { get; }
        /// <summary>
        /// можно вызывать несколько раз, результат будет одинаковым
        /// </summary>
        public abstract Type OriginatingType { get; }
        /// <summary>
        /// можно вызывать несколько раз, результат будет одинаковым
        /// </summary>
        public abstract ICollection<Type> AdvancedContracts { get; }
        /// <summary>
        /// можно вызывать несколько раз, результат будет одинаковым
        /// </summary>
        public abstract IEnumerable<FactoryMetadataAttribute> MetadataAttributes { get; }


        public string Name { get; protected set; }

        public TypeCatalogBase Catalog { get; internal set; }

        /// <summary>
        /// Default construction calls the public parameterless constructor of OriginatingType, so a
        /// type without one fails with MissingMethodException when an instance is requested, not
        /// when the factory is built.
        /// </summary>
        private Func<Type, TypeFactory, object> simpleConstructor =
            delegate (Type t, TypeFactory tf)
            {
                return Activator.CreateInstance(tf.OriginatingType);
            };
        /// <summary>
        /// The setter refuses null, as do the other two delegate setters, which keeps every
        /// delegate non-null so the creation methods can call them without checks.
        /// </summary>
        protected Func<Type, TypeFactory, object> SimpleConstructor
        {
            get { return simpleConstructor; }
            set
            {
                if (value == null) throw new ArgumentNullException("value", "value is null.");
                simpleConstructor = value;
            }
        }

        private Func<Type, TypeFactory, IReadOnlyServiceCollection, object> enviResolver =
            delegate (Type t, TypeFactory tf, IReadOnlyServiceCollection env)
            {
                return env.Resolve(tf.OriginatingType);
            };
        protected Func<Type, TypeFactory, IReadOnlyServiceCollection, object> EnvironmentResolver
        {
            get { return enviResolver; }
            set
            {
                if (value == null) throw new ArgumentNullException("value", "value is null.");
                enviResolver = value;
            }
        }

        /// <summary>
        /// Activator picks the constructor of OriginatingType that matches the runtime types of the
        /// arguments.
        /// </summary>
        private Func<Type, TypeFactory, object[], object> paramsConstructor =
            delegate (Type t, TypeFactory tf, object[] p)
            {
                return Activator.CreateInstance(tf.OriginatingType, p);
            };
        protected Func<Type, TypeFactory, object[], object> ParamsConstructor
        {
            get { return paramsConstructor; }
            set
            {
                if (value == null) throw new ArgumentNullException("value", "value is null.");
                paramsConstructor = value;
            }
        }

        /// <summary>
        /// Shared empty array used when no extra contracts are given; as an ICollection it rejects
        /// Add, like the read-only copies made in the constructors.
        /// </summary>
        protected static readonly Type[] NoContracts = new Type[] { };

        public virtual object CreateInstance()
        {
            return simpleConstructor(ContractType, this);
        }
        public virtual TContract CreateInstance<TContract>()
        {
            Type contract = typeof(TContract);
            // Matching is by exact type equality, not assignability: for a factory of IFoo over
            // Foo with no extra contracts, CreateInstance<Foo>() throws InvalidCastException even
            // though Foo is the originating type.
            if (ContractType == contract || AdvancedContracts.Contains(contract))
                return (TContract)simpleConstructor(contract, this);
            else
                throw new InvalidCastException(string.Format("Фабрика типа не может привести тип: [{0}] к контракту [{1}]",
                    this.OriginatingType, contract));
        }

        public virtual object CreateInstance(params object[] args)
        {
            // An explicit null array is rejected; CreateInstance() with no arguments binds to the
            // parameterless overload, not to this one.
            if (args == null) throw new ArgumentNullException("args");
            return paramsConstructor(ContractType, this, args);
        }
        public virtual TContract CreateInstance<TContract>(params object[] args)
        {
            if (args == null) throw new ArgumentNullException("args");
            Type contract = typeof(TContract);
            if (ContractType == contract || AdvancedContracts.Contains(contract))
                return (TContract)paramsConstructor(contract, this, args);
            else
                throw new InvalidCastException(string.Format("Фабрика типа не может привести тип: [{0}] к контракту [{1}]",
                    this.OriginatingType, contract));
        }

        /// <summary>
        /// Non-generic resolution passes ContractType to the resolver; the default resolver then
        /// resolves OriginatingType from the collection.
        /// </summary>
        public virtual object Resolve(IReadOnlyServiceCollection serviceCollection)
        {
            if (serviceCollection == null) throw new ArgumentNullException("serviceCollection");
            return enviResolver(ContractType, this, serviceCollection);
        }
        public virtual TContract Resolve<TContract>(IReadOnlyServiceCollection serviceCollection)
        {
            if (serviceCollection == null) throw new ArgumentNullException("serviceCollection");
            Type contract = typeof(TContract);
            if (ContractType == contract || AdvancedContracts.Contains(contract))
                return (TContract)simpleConstructor(ContractType, this);
            else
                return (TContract)enviResolver(contract, this, serviceCollection);
        }
    }

    public abstract class TypeFactory<TContract> : TypeFactory
    {
        /// <summary>
        /// Hides rather than overrides the base method, so a caller holding a plain TypeFactory
        /// reference still gets the object-returning version; both run the same simple constructor.
        /// </summary>
        public virtual new TContract CreateInstance()
        {
            return (TContract)base.CreateInstance();
        }

        /// <summary>
        /// Has the same signature as the base Resolve, so it hides that method too; it returns the
        /// base result cast to TContract.
        /// </summary>
        public virtual TContract Resolve(IReadOnlyServiceCollection serviceCollection)
        {
            return (TContract)base.Resolve(serviceCollection);
        }

        public override Type ContractType
        {
            get { return typeof(TContract); }
        }
    }

    public class TypeFactory<TContract, TOriginating> : TypeFactory<TContract>
        where TOriginating : TContract
    {
        private readonly ICollection<Type> advancedContracts = NoContracts;
        public TypeFactory()
        {
            Name = typeof(TOriginating).FullName;
        }
        public TypeFactory(string name)
        {
            // A null name falls back to the full name of TOriginating, so TypeFactory<IFoo,
            // Foo>(null) gets the same name as the parameterless form.
            Name = name == null ? typeof(TOriginating).FullName : name;
        }
        public TypeFactory(string name, IEnumerable<Type> advancedContracts)
        {
            if (advancedContracts == null) throw new ArgumentNullException("advancedContracts");
            Name = name == null ? typeof(TOriginating).FullName : name;
            // ToArray takes a snapshot, so later changes to the passed sequence do not alter the
            // contracts this factory accepts.
            this.advancedContracts = Array.AsReadOnly(advancedContracts.ToArray());
        }
        public TypeFactory(string name, IEnumerable<Type> advancedContracts,
            Func<Type, TypeFactory, object> simpleConstructor = null,
            Func<Type, TypeFactory, IReadOnlyServiceCollection, object> enviConstructor = null)
        {
            if (advancedContracts == null) throw new ArgumentNullException("advancedContracts");
            Name = name == null ? typeof(TOriginating).FullName : name;
            this.advancedContracts = Array.AsReadOnly(advancedContracts.ToArray());
            // Null delegate arguments are replaced with defaults equivalent to the field
            // initialisers, so the null-rejecting setters never receive null. The argument-taking
            // construction delegate cannot be set from here.
            SimpleConstructor = simpleConstructor == null ?
                (t, tf) => Activator.CreateInstance(tf.OriginatingType) :
                simpleConstructor;
            EnvironmentResolver = enviConstructor == null ?
                (t, tf, env) => env.Resolve(tf.OriginatingType) :
                enviConstructor;
        }

        public override Type OriginatingType
        {
            get { return typeof(TOriginating); }
        }

        public override ICollection<Type> AdvancedContracts
        {
            get { return advancedContracts; }
        }

        public override IEnumerable<FactoryMetadataAttribute> MetadataAttributes
        {
            // Recomputed on each access with inherit set to true, so FactoryMetadataAttribute
            // instances declared on base classes of TOriginating are included when the attribute
            // allows inheritance.
            get { return OriginatingType.GetCustomAttributes(typeof(FactoryMetadataAttribute), true).Cast<FactoryMetadataAttribute>(); }
        }
    }
}
