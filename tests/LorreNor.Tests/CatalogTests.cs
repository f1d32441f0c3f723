/*
 * Builds a throwaway deployment folder with a "Main" catalog config and domain folders, indexes it
 * into a saved database part, then loads that part in runtime mode and checks what catalog
 * searches return. MakeIndex and LoadCatalog each build a fresh service environment. The only
 * state they share is the index file written under dir/CatalogIndex, so MakeIndex must run and
 * succeed before LoadCatalog. Other tests cover catalog ordering, duplicate catalog names, the
 * utility failing on differing builds of one assembly, attribute query filters, marker
 * inheritance, and how the XML validation log writes its subjects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using LorreNor.Catalog;
using LorreNor.Catalog.Configuration;
using LorreNor.Catalog.Indexation;
using LorreNor.CompositeEnvironment;
using LorreNor.PygmyDatabase;
using LorreNor.Shared;
using LorreNor.Validation;
using Xunit;

[assembly: AssemblyCatalogAttribute("CatalogTestKind", "contracts")]
[assembly: AssemblyCatalogAttribute("CatalogTestLevel", "2")]

namespace LorreNor.Tests
{
    /// <summary>
    /// The static catalog index as CatalogIndexationUtilityService builds it from a deployment folder (catalog configs, domain
    /// folders and their files) and as RegistryCatalogServicesStrategy loads it, with CatalogService resolving addresses.
    /// </summary>
    public class CatalogTests : IDisposable
    {
        /// <summary>
        /// A new GUID-named folder for each instance; xUnit creates one instance per test, so no
        /// two tests share files or an index.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "CatalogTests." + Guid.NewGuid().ToString("N"));

        public CatalogTests()
        {
            // Main gets two domain folders: Core, which holds a nested Sub folder, and Extra.
            Directory.CreateDirectory(Path.Combine(dir, "Catalogs", "Main", "Core", "Sub"));
            Directory.CreateDirectory(Path.Combine(dir, "Catalogs", "Main", "Extra"));
            WriteCatalog("Main", "Main");
            // The "hello" content is what the first test reads back through a catalog search.
            File.WriteAllText(Path.Combine(dir, "Catalogs", "Main", "Core", "Sub", "readme.txt"), "hello");
        }

        /// <summary>
        /// The recursive delete also removes the saved index and any assemblies a test copied in.
        /// </summary>
        public void Dispose() => Directory.Delete(dir, true);

        /// <summary>
        /// The folder name and the catalog name are independent, which is how a test places a
        /// second "Main" catalog under "Copy". CreateDirectory also succeeds for an existing
        /// folder. The file is named &lt;name&gt;CatalogConfig.xml, and its indexator is given by
        /// assembly-qualified type name.
        /// </summary>
        void WriteCatalog(string folder, string name, string purpose = "Role") =>
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "Catalogs", folder)).FullName, name + "CatalogConfig.xml"),
                "<catalogModel name=\"" + name + "\" type=\"role\" purpose=\"" + purpose + "\" indexator=\"" + typeof(CatalogIndexationAlgorithm).AssemblyQualifiedName + "\" />");

        /// <summary>
        /// Each call builds a separate environment that holds only the listed composition types, so
        /// indexing and loading share no service instances.
        /// </summary>
        static IServiceCollection CreateEnvironment() => EnvironmentFactory.CreateEnvironmentCore("CatalogTests.Envi", new AggregateCatalog(new TypeCatalog(
            typeof(DefaultCatalogDiagnosticService), typeof(GenericHost.Configuration.HostStandartExeConfigurationSourceService),
            typeof(Caching.Services.CachingConfigurationService), typeof(Caching.Services.CachingService), typeof(ValidationResult))));

        /// <summary>The indexation of CatalogIndexationUtilityService.MakeIndexInternal, over the test folder.</summary>
        ValidationResult MakeIndex()
        {
            // The builder is taken from this environment, and the services added below go into the
            // same collection, so the bus and the indexation see them.
            var services = CreateEnvironment();
            var builder = services.Get<IBuilderService>();
            // The part is stored as dir/CatalogIndex/Index.pgmdb, the exact path that LoadCatalog
            // reads back.
            var dbm = DatabaseFactory.CreateNewDatabase("CatalogIndex");
            dbm.CreateNewPart("StaticPart", Directory.CreateDirectory(Path.Combine(dir, "CatalogIndex")).FullName, "Index.pgmdb");
            var metadata = new IndexationCatalogMetadataService(dbm.Database, dir);
            // One metadata instance is registered under both interfaces, so public and internal
            // lookups see the same registered catalogs.
            services.Add<ICatalogMetadataService>(metadata);
            services.Add<IInternalCatalogMetadataService>(metadata);
            // Dynamic catalogs are filtered out; only static ones are indexed here.
            var catalogs = metadata.RegisterCatalogs(CatalogModelInfo.GetCatalogs(dir).Where(c => !c.IsDynamic).ToArray());
            var bus = new IndexationCatalogInteractionBus(services, builder, metadata, dbm.Database, CatalogWorkMode.StaticIndexation, new System.Collections.Generic.Dictionary<string, string>());
            services.Add<ICatalogInteractionBus>(bus);
            services.Add<ICatalogProviderService>(bus);
            var indexation = new CatalogIndexationService(services, builder, metadata, bus, new IndexationReport());
            var result = new ValidationResult(true);
            // The steps must run in order inside one scope: every catalog is indexed first, then
            // the index is stabilized, then validated. Problems are collected in result rather
            // than thrown, except where a test expects an exception.
            using (var scope = result.Create(new TraceValidationLog(), "Индексация", dir))
            {
                foreach (var catalog in catalogs) indexation.MakeIndex(catalog, scope);
                indexation.StabilizeIndex(scope);
                indexation.ValidateIndex(scope);
            }
            // Saving happens only after the scope is closed, so the file holds the stabilized and
            // validated index.
            dbm.SaveActivePart();
            return result;
        }

        /// <summary>The runtime catalog of RegistryCatalogServicesStrategy over the saved index.</summary>
        ICatalogService LoadCatalog()
        {
            var services = CreateEnvironment();
            var dbm = DatabaseFactory.CreateDatabaseForLoad("CatalogIndex");
            // On failure the loader's error text becomes the assertion message.
            Assert.True(dbm.TryLoadPart(Path.Combine(dir, "CatalogIndex"), "Index.pgmdb", out var error), error?.ToString());
            var metadata = new RuntimeCatalogMetadataService(dbm.Database, dir, dir);
            return new CatalogService(new RuntimeCatalogInteractionBus(services, services.Get<IBuilderService>(), metadata, dbm.Database, CatalogWorkMode.Runtime));
        }

        /// <summary>
        /// The address parts are schema, catalog, domain, provider and then a path relative to the
        /// domain: "Sub/readme.txt" resolves under Main/Core, and its single factory creates a
        /// FileInfo.
        /// </summary>
        [Fact]
        public void The_index_built_from_the_catalog_files_resolves_catalog_addresses_to_their_items()
        {
            Assert.True(MakeIndex().IsValid);
            Assert.True(File.Exists(Path.Combine(dir, "CatalogIndex", "Index.pgmdb")));

            var catalog = LoadCatalog();
            var file = catalog.Search(new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Core", "FileSystems", "Sub/readme.txt"));
            Assert.True(file.Success, file.GetErrorMessage());
            Assert.Equal("hello", File.ReadAllText(file.FoundFactories.Single().Create<FileInfo>().FullName));

            // A catalog-plus-domain address resolves to the domain folder itself. Trimming the
            // trailing separator keeps the comparison from depending on how DirectoryInfo formats
            // the path.
            var domain = catalog.Search(new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Extra"));
            Assert.Equal(Path.Combine(dir, "Catalogs", "Main", "Extra"), domain.FoundFactories.Single().Create<DirectoryInfo>().FullName.TrimEnd(Path.DirectorySeparatorChar));
        }

        [Fact]
        public void A_marked_type_of_an_assembly_in_a_domain_resolves_through_the_catalog_after_indexation()
        {
            // Copying this test assembly into Core makes indexation scan it; ICatalogedContract
            // carries the generic-contract attribute that the "Types" provider indexes.
            var assembly = typeof(ICatalogedContract).Assembly.Location;
            File.Copy(assembly, Path.Combine(dir, "Catalogs", "Main", "Core", Path.GetFileName(assembly)));
            Assert.True(MakeIndex().IsValid);

            var type = LoadCatalog().Search(new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Core", "Types", typeof(ICatalogedContract).FullName));
            Assert.True(type.Success, type.GetErrorMessage());
            // Assert.Same shows the factory returns the very runtime Type object that is already
            // loaded, not a type loaded a second time.
            Assert.Same(typeof(ICatalogedContract), type.FoundFactories.Single().Create<Type>());
        }

        [Fact]
        public void An_address_naming_a_domain_the_catalog_lacks_finds_nothing_and_says_why()
        {
            Assert.True(MakeIndex().IsValid);
            // Only the domain part is wrong; the failure message must name that domain.
            var result = LoadCatalog().Search(new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Missing", "FileSystems", "Sub/readme.txt"));
            Assert.False(result.Success);
            Assert.Contains("Missing", result.GetErrorMessage());
        }

        [Fact]
        public void The_full_catalog_and_the_model_are_indexed_after_the_catalogs_whose_marker_attributes_they_reuse()
        {
            WriteCatalog("Model", "Model", "Model");
            WriteCatalog("Full", "Full", "FullCatalog");
            WriteCatalog("Dictionary", "Dictionary", "Dictionary");
            // The catalogs are written in the order Model, Full, Dictionary, yet come back as
            // Main, Dictionary, Full, Model: Full and Model are ordered after the catalogs whose
            // markers they reuse.
            Assert.Equal(new[] { "Main", "Dictionary", "Full", "Model" }, CatalogModelInfo.GetCatalogs(dir).Select(c => c.Name));
        }

        [Fact]
        public void Two_catalogs_of_one_name_stop_the_indexation()
        {
            // A second config named Main, placed in a different folder.
            Directory.CreateDirectory(Path.Combine(dir, "Catalogs", "Copy"));
            WriteCatalog("Copy", "Main");
            // Duplicate catalog names throw instead of being reported in the ValidationResult; the
            // message names the catalog in brackets.
            var error = Assert.Throws<InvalidOperationException>(() => MakeIndex());
            Assert.Contains("[Main]", error.Message);
        }

        [Fact]
        public void Two_different_builds_of_one_assembly_in_the_deployment_folder_stop_the_indexation_utility()
        {
            var assembly = typeof(IDatabase).Assembly.Location;
            foreach (var folder in new[] { "A", "B" }) Directory.CreateDirectory(Path.Combine(dir, folder));
            File.Copy(assembly, Path.Combine(dir, "A", Path.GetFileName(assembly)));
            // Copy B gets one extra zero byte appended, so both files share a name but differ in
            // content, making them non-identical duplicates.
            File.WriteAllBytes(Path.Combine(dir, "B", Path.GetFileName(assembly)), File.ReadAllBytes(assembly).Concat(new byte[] { 0 }).ToArray());
            var assemblies = AssemblyCacheIndexationResult.Index(dir);
            var log = new FileInfo(Path.Combine(dir, "log.xml"));
            // the run's log names the program, whose command line a start sets up (here as the other tests set it)
            if (AppDomain.CurrentDomain.GetData("LorreNor.Hosting.TorrilioApplicationHosting.Arguments") == null)
                AppDomain.CurrentDomain.SetData("LorreNor.Hosting.TorrilioApplicationHosting.Arguments", new[] { "host.exe", "/role=tests" });

            var console = Console.Out;
            var output = new StringWriter();
            // Console output is captured because the utility reports the duplicate there; the
            // finally block restores the writer so a failure doesn't leave later tests writing
            // into this StringWriter.
            Console.SetOut(output);
            int code;
            try
            {
                code = new CatalogIndexationUtilityService().MakeIndex(new System.Collections.Generic.Dictionary<string, string>(), assemblies,
                    AssemblyCacheOptimizeIndexResult.Optimize(assemblies), System.Diagnostics.Stopwatch.StartNew(), log);
            }
            finally
            {
                Console.SetOut(console);
            }

            // A -1 result, no index folder and an existing log file show the run stopped before
            // indexing but still wrote its log.
            Assert.Equal(-1, code);
            Assert.Contains("неидентичные дубликаты сборок", output.ToString());
            Assert.False(Directory.Exists(Path.Combine(dir, "CatalogIndex")));
            Assert.True(File.Exists(log.FullName));
        }

        [Fact]
        public void An_assembly_is_found_by_two_of_its_catalog_attributes()
        {
            var assembly = typeof(ICatalogedContract).Assembly.Location;
            File.Copy(assembly, Path.Combine(dir, "Catalogs", "Main", "Core", Path.GetFileName(assembly)));
            Assert.True(MakeIndex().IsValid);

            // Null path: the search is driven only by the filters, which match the two assembly
            // attributes declared at the top of this file; both must match.
            var address = new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Core", "Assemblies", null);
            address.SetQueryFilter("CatalogTestKind", "contracts");
            address.SetQueryFilter("CatalogTestLevel", "2");
            var result = LoadCatalog().Search(address);
            Assert.True(result.Success, result.GetErrorMessage());
            Assert.Equal(Path.GetFileName(assembly), result.FoundFactories.Single().Create<FileInfo>().Name);
        }

        [Fact]
        public void A_handler_container_is_searched_for_by_its_type_name()
        {
            // Only the platform assembly that contains CatalogRequest is copied in here, not this
            // test assembly.
            var platform = typeof(CatalogRequest).Assembly.Location;
            File.Copy(platform, Path.Combine(dir, "Catalogs", "Main", "Core", Path.GetFileName(platform)));
            var indexation = MakeIndex();
            Assert.True(indexation.IsValid, string.Join("\n", indexation.Errors.Select(e => e.Message)));
            var result = LoadCatalog().Search(new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Core", "HandlerContainers", typeof(ICatalogedContract).FullName));
            Assert.True(result.Success, result.GetErrorMessage());
            // The search succeeds but returns no factories.
            Assert.Empty(result.FoundFactories);
        }

        [Fact]
        public void A_marker_declared_without_inheritance_indexes_the_marked_type_and_not_its_unmarked_subclass()
        {
            var assembly = typeof(ICatalogedContract).Assembly.Location;
            File.Copy(assembly, Path.Combine(dir, "Catalogs", "Main", "Core", Path.GetFileName(assembly)));
            var indexation = MakeIndex();
            Assert.True(indexation.IsValid, string.Join("\n", indexation.Errors.Select(e => e.Message)));

            var catalog = LoadCatalog();
            Assert.Single(catalog.Search(new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Core", "Types", typeof(CatalogTestMarkedBase).FullName)).FoundFactories);
            Assert.Empty(catalog.Search(new CatalogAddress(CatalogAddressSchemas.Catalog, "Main", "Core", "Types", typeof(CatalogTestUnmarkedSubclass).FullName)).FoundFactories);
        }

        [Fact]
        public void The_xml_log_writes_the_pairs_of_a_subject_that_is_a_generic_dictionary_only_by_its_interface()
        {
            var root = new System.Xml.Linq.XElement("log");
            // ExpandoObject is reached only through IDictionary<string, object>; the log must
            // still write its entries as key/value pairs.
            IDictionary<string, object> subject = new System.Dynamic.ExpandoObject();
            subject["Kind"] = "contracts";
            using (var result = new ValidationResult(true))
                result.Create(new CatalogXmlValidationLog(root), "Проверка", subject).Dispose();
            Assert.Equal("contracts", root.Descendants("pair").Single(p => (string)p.Attribute("key") == "Kind").Value);
        }

        [Fact]
        public void The_xml_log_marks_a_back_reference_of_a_subject_and_writes_a_type_by_its_name()
        {
            var root = new System.Xml.Linq.XElement("log");
            var subject = new CatalogTestLoggedNode { Child = new CatalogTestLoggedNode() };
            // Parent points back to the root subject, forming a cycle the log must mark rather
            // than follow.
            subject.Child.Parent = subject;
            using (var result = new ValidationResult(true))
                result.Create(new CatalogXmlValidationLog(root), "Проверка", subject).Dispose();
            var props = root.Descendants("prop").ToArray();
            Assert.Equal("true", (string)props.Single(p => (string)p.Attribute("name") == "Parent" && p.Attribute("type") != null).Attribute("isCycle"));
            // Kind is a Type property, and its value is written as the full name "System.String".
            Assert.Equal(typeof(string).FullName, props.First(p => (string)p.Attribute("name") == "Kind").Value);
        }
    }

    /// <summary>A validated subject with a back-reference to its parent.</summary>
    public sealed class CatalogTestLoggedNode
    {
        /// <summary>
        /// Parent and Child let a test build a two-node cycle.
        /// </summary>
        public CatalogTestLoggedNode Parent { get; set; }
        public CatalogTestLoggedNode Child { get; set; }
        /// <summary>
        /// Always typeof(string), so the log's output for Type values can be checked against a
        /// known name.
        /// </summary>
        public Type Kind { get { return typeof(string); } }
    }

    /// <summary>A marker whose catalog definition does not reach subclasses.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CatalogTestMarkerAttribute : Attribute { }

    /// <summary>A catalog provider that only declares the marker.</summary>
    [CatalogProvider]
    [CatalogProviderMarkerAttributeDefinition(typeof(CatalogTestMarkerAttribute), CatalogPurposes = CatalogPurposeMask.All, Inherit = false)]
    public sealed class CatalogTestMarkerProvider : Catalog.Providers.CatalogProviderBase
    {
        /// <summary>
        /// All members of this provider do nothing or return null; it exists only so its marker
        /// definition with Inherit = false takes part in indexation.
        /// </summary>
        public override void MakeIndexByCatalog(ICatalogItemFactory catalog, IValidationScope validationScope) { }
        public override void Search(CatalogRequest request, CatalogSearchResult result) { }
        public override IItemFactory GetFactory(IItemTypeFactory itemType, int elementId) => null;
        public override void SearchEntire(CatalogRequest request, CatalogSearchResult result) { }
        public override IItemFactory GetEntireFactory(IItemTypeFactory itemType, int elementId) => null;
    }

    /// <summary>
    /// Carries the marker directly, so it is indexed.
    /// </summary>
    [CatalogTestMarker]
    public class CatalogTestMarkedBase { }

    /// <summary>
    /// Inherits from a marked class but is not indexed, because the marker definition does not
    /// reach subclasses.
    /// </summary>
    public class CatalogTestUnmarkedSubclass : CatalogTestMarkedBase { }

    /// <summary>A generic contract: a type the catalog indexes (it carries a catalog type attribute).</summary>
    [LorreNor.GenericPlatform.GenericContract]
    public interface ICatalogedContract { }
}
