/*
 * Adapts an IExportLocator to the MEF ExportProvider base, so a composition container can resolve
 * imports through it. Every export query is forwarded with its import definition only; the atomic
 * composition argument is not passed on.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;

namespace LorreNor.CompositeEnvironment.Engine
{
    internal class EnviExportLocator : ExportProvider
    {
        private readonly IExportLocator exportLocator;

        public EnviExportLocator(IExportLocator exportLocator)
        {
            this.exportLocator = exportLocator;
        }

        protected override IEnumerable<Export> GetExportsCore(ImportDefinition definition, AtomicComposition atomicComposition)
        {
            return this.exportLocator.GetExports(definition);
        }
    }
}
