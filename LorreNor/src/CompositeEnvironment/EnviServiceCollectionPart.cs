/*
 * Exposes a concrete service type to MEF as one export under the contract name and type identity
 * of another type, registerAs. Its imports are the parameters of the service's widest public
 * constructor, one import per parameter. The container calls SetImport for each import definition.
 * The first GetExportedValue then creates the service with those values and caches it, and later
 * calls return the same instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Linq;
using System.Reflection;

namespace LorreNor.CompositeEnvironment
{
    internal sealed class EnviServiceCollectionPart : ComposablePart
    {
        private readonly object lockObject;
        private readonly Type registerAs;
        private readonly Type serviceType;

        private readonly ExportDefinition exportDef;
        private readonly List<EnviServiceCollectionImport> imports;

        private object exportedValue;

        public EnviServiceCollectionPart(Type serviceType, Type registerAs)
        {
            if (serviceType == null) throw new ArgumentNullException("serviceType");
            if (registerAs == null) throw new ArgumentNullException("registerAs");

            this.lockObject = new object();

            if (serviceType.IsGenericType)
                throw new NotSupportedException();

            if (serviceType.IsInterface || serviceType.IsAbstract)
            {
                throw new InvalidOperationException(
                    string.Format("Ошибка при добавлении сервиса в сервисную коллекцию. Тип \"{0}\" является интефейсом или абстрактным классом и не может быть создан.",
                    serviceType));
            }

            // выбираем конструктор с максимальным количеством параметров
            ConstructorInfo[] constructors = serviceType.GetConstructors();

            // Picks the public constructor with the most parameters. SingleOrDefault throws when
            // two constructors share that count, and it returns null only when there is no public
            // constructor, because the predicate then never runs.
            ConstructorInfo ci = constructors.SingleOrDefault(c => c.GetParameters().Length ==
                serviceType.GetConstructors().Max(cc => cc.GetParameters().Length));

            if (ci == null)
                throw new InvalidOperationException("Ошибка в реализации класса [EnviServiceCollectionPart]");

            ParameterInfo[] parameters = ci.GetParameters();
            this.imports = new List<EnviServiceCollectionImport>(parameters.Length);

            foreach (ParameterInfo pi in parameters)
            {
                imports.Add(new EnviServiceCollectionImport(pi.ParameterType));
            }

            string contractName = AttributedModelServices.GetContractName(registerAs);
            string identity = AttributedModelServices.GetTypeIdentity(registerAs);

            // The type identity of registerAs makes imports typed as registerAs match this export;
            // the visibility policy is set to protected.
            var metadata = new Dictionary<string, object>()
            {
                { CompositionConstants.ExportTypeIdentityMetadataName, identity },
                { "VisibilityPolicy", PartVisibilityPolicy.Protected }
            };

            this.exportDef = new ExportDefinition(contractName, metadata);
            this.serviceType = serviceType;
            this.registerAs = registerAs;
        }

        public override IEnumerable<ExportDefinition> ExportDefinitions
        {
            // The part offers exactly this one export.
            get { yield return exportDef; }
        }

        public override IEnumerable<ImportDefinition> ImportDefinitions
        {
            // Returns a new list on each read, in constructor parameter order.
            get { return imports.Select(i => i.ImportDefinition).ToList(); }
        }

        public override object GetExportedValue(ExportDefinition definition)
        {
            if (definition == null) throw new ArgumentNullException("definition");
            if (!(exportDef == definition)) throw new NotSupportedException();

            // Double-checked creation under lockObject. Arguments are taken from each import's
            // ExportValue in constructor parameter order, so every import must be set before the
            // first request.
            if (exportedValue == null)
            {
                lock (lockObject)
                {
                    if (exportedValue == null)
                    {
                        object[] arguments = imports.Select(i => i.ExportValue).ToArray();
                        exportedValue = Activator.CreateInstance(serviceType, arguments);
                        return exportedValue;
                    }
                }
            }

            return exportedValue;
        }

        public override void SetImport(ImportDefinition definition, IEnumerable<Export> exports)
        {
            if (definition == null) throw new ArgumentNullException("definition");
            if (exports == null) throw new ArgumentNullException("exports");

            // Imports are matched by their own ImportDefinition objects, and a definition this
            // part did not create raises NotSupportedException. Exactly one export must be
            // supplied, because Single throws on none or on several.
            EnviServiceCollectionImport import = imports.FirstOrDefault(i => i.ImportDefinition == definition);

            if (import == null)
                throw new NotSupportedException();

            import.ExportValue = exports.Single().Value;
        }
    }
}
