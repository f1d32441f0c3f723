/*
 * Registers, under the name "EnvironmentService" in the Infra group, a fixed list of type
 * factories passed to the base constructor. One factory maps IEnvironmentComposablePartLocator to
 * EnvironmentService, and five map the single contract IComposablePartCatalogProvider to different
 * provider classes, AssemblyCatalogProvider among them.
 */
using System.Collections.Generic;
using LorreNor.Factory;

namespace LorreNor.CompositeEnvironment
{
    /// <summary>
    /// The class adds no members of its own; everything it contributes is the name, group and
    /// factory list handed to the base.
    /// </summary>
    class EnvironmentServiceTypeCatalog : TypeCatalogBase
    {
        public EnvironmentServiceTypeCatalog() :
            base("EnvironmentService", GroupAspect.Infra, new List<TypeFactory>
                                                  {
                                                      new TypeFactory<IEnvironmentComposablePartLocator,EnvironmentService>(),
                                                      new TypeFactory<IComposablePartCatalogProvider,AssemblyCatalogProvider>() ,
                                                      new TypeFactory<IComposablePartCatalogProvider,ConfigurationCatalogProvider>(),
                                                      new TypeFactory<IComposablePartCatalogProvider,DirectoryCatalogProvider>(),
                                                      new TypeFactory<IComposablePartCatalogProvider,MiniCatalogProvider>(),
                                                      new TypeFactory<IComposablePartCatalogProvider, Engine.Composition.TypeCatalogProvider>()
                                                  })
        {
        }
    }
}
