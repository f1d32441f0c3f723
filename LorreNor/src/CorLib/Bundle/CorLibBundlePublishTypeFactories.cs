/*
 * Gives the base catalog five factories under an empty name in the Core group. Each factory maps a
 * contract type to an implementation type under a string key.
 */
using System;
using LorreNor.Factory;
using LorreNor.GenericPlatform;
using LorreNor.Hosting;
using LorreNor.ReportGenerator;
using LorreNor.SecurityAudit;
using LorreNor.Validation;

namespace LorreNor.CorLib.Bundle
{
    /// <summary>
    /// All the work happens in the base-constructor call and the class declares nothing else, so
    /// changing a mapping means editing the factory array.
    /// </summary>
    class CorLibBundlePublishTypeFactories : TypeCatalogBase
    {
        /// <summary>
        /// Registers type mappings; the security audit entry always returns the shared
        /// SecurityAuditService.Instance instead of creating a new object.
        /// </summary>
        public CorLibBundlePublishTypeFactories()
            : base("", GroupAspect.Core, new TypeFactory[]
            {
                new TypeFactory<IValidationResult, ValidationResult>("ValidationResult"),

                new TypeFactory<IAssemblyPackageProvider, AssemblyCacheAssemblyPackageProvider>("AssemblyPackageProvider"),

                new TypeFactory<PrepareReportParameters, PrepareReportParametersImplementation>("PrepareReportParameters"),

                new TypeFactory<IGenericConverterFactory, GenericConverterFactory>("GenericConverterFactory"),

                new TypeFactory<ISecurityAuditService, SecurityAuditService>("SecurityAuditService", Array.Empty<Type>(), (t, tf) => SecurityAuditService.Instance, null)
            })
        {
        }
    }
}
