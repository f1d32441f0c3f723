/*
 * Wraps another ExportProvider and forwards every export query to it unchanged, with the same
 * definition and atomic composition, applying no policy of its own; a null wrapped provider fails
 * on the first query.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Diagnostics.Contracts;

namespace LorreNor.CompositeEnvironment
{
    class ExportProviderPolicyEngine : ExportProvider
    {
        private ExportProvider exportProvider;

        public ExportProviderPolicyEngine(ExportProvider exportProvider)
        {
            this.exportProvider = exportProvider;
        }
        protected override IEnumerable<Export> GetExportsCore(ImportDefinition definition, AtomicComposition atomicComposition)
        {
            IEnumerable<Export> result = exportProvider.GetExports(definition, atomicComposition);
            return result;
        }
    }
}
