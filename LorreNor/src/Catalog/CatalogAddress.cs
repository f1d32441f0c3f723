/*
 * Defines the catalog address model: parse result codes, segment kinds, purpose and failure flag
 * sets, and CatalogAddress itself, plus small holders for factory arguments and the scheme name
 * constants. Text goes through CatalogAddressAccessories.Parse, and CatalogAddress.Create then
 * copies the parsed parts into a new address, read-only by default when parsing. ToString writes
 * the parts back into text, and equality and hashing both compare that text without case. A
 * writable address can be edited through its setters and SetQueryFilter, while a read-only one
 * throws on any change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace LorreNor.Catalog
{
	public enum CatalogAddressParseCode
	{
		/// <summary>
		/// Undefined is the default value and Success is a separate member, so a result is good
		/// only when it equals Success, not merely when it is non-zero.
		/// </summary>
		Undefined = 0,
		CouldNotSlashStarted,
		DemandedSegmentNotFound,
		DuplicatePropertyNameInQueryFilter,
		EmptyPath,
		FilterNotFoundInQueryFilter,
		InterruptedBySlash,
		InvalidSchemaSymbol,
		InvalidSymbolInPropertyNameInQueryFilter,
		InvalidTypeFilterValueInQueryFilter,
		InvalidValueQuoteBalanceInQueryFilter,
		LostSlashAfterSchema,
		ManySlashSuccession,
		NameValueSeparatorInQueryFilterNotFound,
		ParserError,
		Success,
		UndefinedValueInQueryFilter,
		ViolatedEntireCatalogNameFormat
	}
	public enum CatalogAddressSegmentType
	{
		Undefined = 0,
		All,
		Catalog,
		Domain,
		Group,
		HostLocalName,
		HostName,
		Item,
		ProviderH2A,
		Query,
		Schema,
		Scheme
	}
	/// <summary>
	/// A set of catalog purposes (<see cref="CatalogPurpose"/> bits): a provider serves the catalogs whose purpose is in its
	/// mask; a marker attribute or base type counts in them. Read: the running host's catalogs; Index: the statically
	/// indexed ones; Search: the design model and the full (entire) catalog.
	/// </summary>
	[Flags]
	public enum CatalogPurposeMask : long
	{
		/// <summary>
		/// Many names share one value (Read, Runtime and GetItem are all CatalogPurpose.Read), so
		/// formatting such a value may show any of the equal names. All is -1, which sets every bit
		/// of the long.
		/// </summary>
		Advanced = CatalogPurpose.Read | CatalogPurpose.Search,
		AnyStorageFeatures = CatalogPurpose.Index | CatalogPurpose.Read | CatalogPurpose.FullCatalog,
		CatalogSearchWithItemPathAndIndexation = CatalogPurpose.Read | CatalogPurpose.Index | CatalogPurpose.Search,
		Common = CatalogPurpose.Read | CatalogPurpose.Index | CatalogPurpose.Model,
		Creatable = CatalogPurpose.Read,
		DeclarativeConfigurations = CatalogPurpose.Index,
		Design = CatalogPurpose.Model,
		Directory = CatalogPurpose.Dictionary,
		DistributedTask = CatalogPurpose.Read,
		DynamicConfigurations = CatalogPurpose.Dynamic,
		DynamicTypesResurrectionSupplement = CatalogPurpose.Dynamic,
		Embedded = CatalogPurpose.Index,
		Entire = CatalogPurpose.FullCatalog,
		EntireSourceData = CatalogPurpose.FullCatalog,
		EntireToEditor = CatalogPurpose.Model,
		EntireToRuntime = CatalogPurpose.Read,
		EntireToSite = CatalogPurpose.FullCatalog,
		GetEntire = CatalogPurpose.FullCatalog,
		GetItem = CatalogPurpose.Read,
		HavingProviderInstance = CatalogPurpose.Read,
		Indexation = CatalogPurpose.Index,
		IndexationForCatalogPipeline = CatalogPurpose.Dynamic,
		IndexationForStaticIndexationPipeline = CatalogPurpose.Index,
		IndexationMaker = CatalogPurpose.Index,
		IndexationProvider = CatalogPurpose.Index,
		Modification = CatalogPurpose.Dynamic,
		NamedItemFactory = CatalogPurpose.FullCatalog,
		Other = CatalogPurpose.Read,
		Publish = CatalogPurpose.Index,
		Read = CatalogPurpose.Read,
		RegularIndexation = CatalogPurpose.Index,
		RemoteExecution = CatalogPurpose.Read,
		Runtime = CatalogPurpose.Read,
		RuntimeMetadata = CatalogPurpose.Read,
		SearchItem = CatalogPurpose.Search,
		SearchProvider = CatalogPurpose.Search,
		Storage = CatalogPurpose.Index,
		TypeDescriptorsCatalog = CatalogPurpose.Index,
		Validation = CatalogPurpose.Search,
		All = -1L
	}
	[Flags]
	public enum CatalogSearchFailureReason
	{
		None = 0,
		CatalogNotFound = 1 << 0,
		DomainNotFound = 1 << 1,
		GroupItemTypeConflict = 1 << 2,
		GroupNotFound = 1 << 3,
		InfrastructureException = 1 << 4,
		InvalidFilterValuesFormat = 1 << 5,
		ItemTypeNotFound = 1 << 6,
		/// <summary>
		/// PartNotFound is a union, 1 | 2 | 8 | 64 | 256 = 331. Testing it with HasFlag asks
		/// whether all five bits are set; to ask whether any is set, AND with it and compare to
		/// None.
		/// </summary>
		PartNotFound = CatalogNotFound | DomainNotFound | GroupNotFound | ItemTypeNotFound | RoleOrVersionNotFound,
		RoleOrVersionNotFound = 1 << 8,
		UnsupportedFilterNames = 1 << 9
	}

	/// <summary>
	/// Address of a catalog object: scheme://[role[:version]@]catalog/domain/group/item?Type='..'&amp;name=value.
	/// Text is read by <see cref="CatalogAddressAccessories.Parse"/>.
	/// </summary>
	[Serializable]
	public sealed class CatalogAddress : IEquatable<CatalogAddress>
	{
		/// <summary>
		/// Set only by the constructor that takes parse results; the public constructors always
		/// leave the address writable.
		/// </summary>
		private readonly bool isReadOnly;
		private string scheme, catalog, domain, group, item, deploymentRole, deploymentVersion, queryTypeFilter;
		/// <summary>
		/// Query filters in insertion order. SetQueryFilter replaces an entry with the same name
		/// instead of adding a second one.
		/// </summary>
		private List<KeyValuePair<string, string>> filters = new List<KeyValuePair<string, string>>();

		public CatalogAddress(string scheme) : this(scheme, null, null, null, null) { }
		public CatalogAddress(string scheme, string catalog, string domain) : this(scheme, catalog, domain, null, null) { }
		public CatalogAddress(string scheme, string catalog, string domain, string group, string item)
		{
			this.scheme = scheme; this.catalog = catalog; this.domain = domain; this.group = group; this.item = item;
		}
		private CatalogAddress(CatalogAddressAccessories a, bool readOnly)
		{
			scheme = a.SchemaSegment; catalog = a.CatalogName; domain = a.DomainSegment; group = a.GroupSegment; item = a.ItemSegment;
			deploymentRole = a.DeploymentRole; deploymentVersion = a.DeploymentVersion; queryTypeFilter = a.QueryTypeFilterItem;
			// Only the first QueryItemsCount entries are copied, so the parser's array may be
			// longer than the count it filled.
			if (a.QueryItems != null) filters.AddRange(a.QueryItems.Take(a.QueryItemsCount));
			// A plain relative address ("group/item") comes back as segments only.
			if (group == null && item == null && domain == null && a.Segments != null && a.Segments.Length > 0)
			{
				// Example: segments [a, b, c] give group a and an item of b and c joined by the
				// part separator, so an item may itself contain separators.
				group = a.Segments[0];
				if (a.Segments.Length > 1) item = String.Join(CatalogAddressAccessories.PartSeparatorChar.ToString(), a.Segments.Skip(1));
			}
			isReadOnly = readOnly;
		}

		public string Scheme { get { return scheme; } set { CheckWritable(); scheme = value; } }
		public string Catalog { get { return catalog; } set { CheckWritable(); catalog = value; } }
		public string Domain { get { return domain; } set { CheckWritable(); domain = value; } }
		public string Group { get { return group; } set { CheckWritable(); group = value; } }
		public string Item { get { return item; } set { CheckWritable(); item = value; } }
		public string DeploymentRole { get { return deploymentRole; } set { CheckWritable(); deploymentRole = value; } }
		public string DeploymentVersion { get { return deploymentVersion; } set { CheckWritable(); deploymentVersion = value; } }
		public string QueryTypeFilter { get { return queryTypeFilter; } set { CheckWritable(); queryTypeFilter = value; } }
		public bool IsReadOnly { get { return isReadOnly; } }
		/// <summary>An address with no deployment role points into the local host's catalogs.</summary>
		public bool IsLocal { get { return String.IsNullOrEmpty(deploymentRole); } }
		/// <summary>
		/// Hands out the field's own list, not a copy. Enumerating it while SetQueryFilter runs on
		/// the same address fails on the list's modification check; GetQueryFiltersCopy gives a
		/// snapshot.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> SearchFilters { get { return filters; } }

		public KeyValuePair<string, string>[] GetQueryFiltersCopy() { return filters.ToArray(); }

		public void SetQueryFilter(string name, string value)
		{
			CheckWritable();
			string message;
			if (!CatalogAddressAccessories.ValidateQueryFilterPropertyName(name, out message)) throw new CatalogAddressFormatException(message);
			// Names match with ordinal, case-sensitive equality, so "Type" and "type" become two
			// filters. A match is replaced in place and keeps its position.
			int i = filters.FindIndex(f => f.Key == name);
			var pair = new KeyValuePair<string, string>(name, value);
			if (i < 0) filters.Add(pair); else filters[i] = pair;
		}

		private void CheckWritable()
		{
			if (isReadOnly) throw new CatalogAddressReadOnlyException("Адрес каталога \"" + this + "\" доступен только для чтения.");
		}

		/// <summary>Checks every part that is set against the address naming rules.</summary>
		public bool Validate() { Exception e; return Validate(out e); }
		public bool Validate(out Exception error)
		{
			error = null;
			string part = null;
			// Validators report success as -1, and any other value counts as a failure. Parts are
			// checked in a fixed order and only the first failing one is named. The scheme is
			// always checked, the other parts only when set.
			if (CatalogAddressAccessories.ValidateSchemaName(scheme) != -1) part = "scheme";
			else if (deploymentRole != null && CatalogAddressAccessories.ValidateDeploymentRoleName(deploymentRole) != -1) part = "role";
			else if (deploymentVersion != null && CatalogAddressAccessories.ValidateDeploymentVersionString(deploymentVersion) != -1) part = "version";
			else if (catalog != null && CatalogAddressAccessories.ValidateCatalogName(catalog) != -1) part = "catalog";
			else if (domain != null && CatalogAddressAccessories.ValidateDomainName(domain) != -1) part = "domain";
			else if (group != null && CatalogAddressAccessories.ValidateGroupName(group) != -1) part = "group";
			else if (item != null && CatalogAddressAccessories.ValidateItemName(item) != -1) part = "item";
			if (part == null) return true;
			error = new CatalogAddressFormatException("Неверная часть \"" + part + "\" адреса каталога \"" + this + "\".");
			return false;
		}

		public CatalogAddress Clone()
		{
			// MemberwiseClone copies every field, the read-only flag included, so a clone of a
			// read-only address is read-only too. The filter list is rebuilt, so edits to one
			// copy's filters do not reach the other.
			var c = (CatalogAddress)MemberwiseClone();
			c.filters = new List<KeyValuePair<string, string>>(filters);
			return c;
		}

		public static CatalogAddress Create(CatalogAddressAccessories accessories, bool readOnly, bool throwOnError)
		{
			if (accessories == null) throw new ArgumentNullException("accessories");
			if (accessories.Success) return new CatalogAddress(accessories, readOnly);
			// On failure the parser's code, the text and the error position go into the exception.
			// With throwOnError false the caller gets null instead.
			if (throwOnError) throw new CatalogAddressParseException(accessories.ParseCode, accessories.AddressString, accessories.ErrorPosition);
			return null;
		}

		/// <summary>
		/// Parsed addresses are read-only unless the two-argument overload asks otherwise.
		/// </summary>
		public static CatalogAddress Parse(string address) { return Parse(address, true); }
		public static CatalogAddress Parse(string address, bool readOnly)
		{
			return Create(CatalogAddressAccessories.Parse(address), readOnly, true);
		}

		public static bool TryParse(string address, out CatalogAddress result, out Exception error)
		{
			result = null; error = null;
			// Nothing is thrown here for a null address or a failed parse: both come back through
			// error. A successful result is always read-only.
			if (address == null) { error = new ArgumentNullException("address"); return false; }
			var a = CatalogAddressAccessories.Parse(address);
			if (!a.Success) { error = new CatalogAddressParseException(a.ParseCode, address, a.ErrorPosition); return false; }
			result = new CatalogAddress(a, true);
			return true;
		}

		/// <summary>Text in the form <see cref="CatalogAddressAccessories.Parse"/> reads back (the same layout as its ToString).</summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			// The catalog block is written when any of catalog, role or version is set. A role
			// alone therefore still produces the separators and the role marker, followed by an
			// empty catalog name.
			bool hasCatalog = catalog != null || deploymentRole != null || deploymentVersion != null;
			if (scheme != null)
			{
				sb.Append(scheme).Append(CatalogAddressAccessories.SchemaSegmentSeparator);
				// Whenever anything follows the scheme, two part separators come after the scheme
				// separator. One is written here, and the other before the catalog block or before
				// the first of domain, group and item.
				if (hasCatalog || domain != null || group != null || item != null) sb.Append(CatalogAddressAccessories.PartSeparatorChar);
			}
			else if (hasCatalog) sb.Append(CatalogAddressAccessories.PartSeparatorChar);
			if (hasCatalog)
			{
				sb.Append(CatalogAddressAccessories.PartSeparatorChar);
				if (deploymentRole != null)
				{
					sb.Append(deploymentRole);
					if (deploymentVersion != null) sb.Append(CatalogAddressAccessories.DeploymentRoleVersionSeparator).Append(deploymentVersion);
					sb.Append(CatalogAddressAccessories.DeploymentRoleCatalogNameSeparator);
				}
				sb.Append(catalog);
			}
			// Relative form: with no scheme, catalog block or domain, the first part gets no
			// leading separator, giving group, separator, item. A domain without scheme or catalog
			// instead gets one leading separator.
			bool relative = scheme == null && !hasCatalog && domain == null;
			foreach (var p in new[] { domain, group, item })
			{
				if (p == null) continue;
				if (!relative || sb.Length > 0) sb.Append(CatalogAddressAccessories.PartSeparatorChar);
				sb.Append(p);
			}
			CatalogAddressAccessories.AddQueryFilters(sb, queryTypeFilter, filters.ToArray());
			return sb.ToString();
		}

		public static implicit operator string(CatalogAddress address) { return address == null ? null : address.ToString(); }
		/// <summary>
		/// Reads the Uri's original text, not its normalised form, and parses it read-only, so a
		/// malformed address throws as Parse does.
		/// </summary>
		public static explicit operator CatalogAddress(Uri address) { return address == null ? null : Parse(address.OriginalString); }
		/// <summary>
		/// RelativeOrAbsolute lets an address without a scheme convert as well.
		/// </summary>
		public static explicit operator Uri(CatalogAddress address) { return address == null ? null : new Uri(address.ToString(), UriKind.RelativeOrAbsolute); }

		/// <summary>
		/// Equality and the hash both come from ToString compared without case, so two addresses
		/// match when they print alike whatever their casing. Editing a writable address changes
		/// its hash, so it must not change while used as a dictionary key.
		/// </summary>
		public bool Equals(CatalogAddress other) { return other != null && String.Equals(ToString(), other.ToString(), StringComparison.OrdinalIgnoreCase); }
		public override bool Equals(object obj) { return Equals(obj as CatalogAddress); }
		public override int GetHashCode() { return StringComparer.OrdinalIgnoreCase.GetHashCode(ToString()); }
	}

	/// <summary>Arguments for an item factory call.</summary>
	[Serializable]
	public sealed class CreationParameters
	{
		public static readonly CreationParameters Default = new CreationParameters(new object[0]);
		/// <summary>
		/// A null argument list is stored as an empty array, so Arguments is never null.
		/// </summary>
		public CreationParameters(object[] arguments) { Arguments = arguments ?? new object[0]; }
		public object[] Arguments { get; private set; }
	}

	/// <summary>What a catalog factory service gets besides the address and type.</summary>
	public sealed class CatalogCreationOptions
	{
		public IServiceProvider ServiceProvider { get; set; }
		public object[] State { get; set; }
	}
}

namespace LorreNor
{
	/// <summary>
	/// Scheme names of catalog addresses. The catalog service searches only the logical catalog scheme, so the
	/// names the providers and strategies use all stand for it.
	/// </summary>
	public static class CatalogAddressSchemas
	{
		/// <summary>
		/// Every other constant equals this value, so comparing against any of them matches the
		/// same scheme, and a switch with two of them as case labels does not compile.
		/// </summary>
		public const string LogicalCatalog = "logicalCatalog";
		public const string Logical = LogicalCatalog;
		public const string PluginCatalog = LogicalCatalog;
		public const string RoleCatalog = LogicalCatalog;
		public const string RuLorreNorCatalog = LogicalCatalog;
		public const string Catalog = LogicalCatalog;
		public const string Default = LogicalCatalog;
		public const string Domain = LogicalCatalog;
		public const string Item = LogicalCatalog;
		public const string ItemCatalog = LogicalCatalog;
		public const string ItemId = LogicalCatalog;
		public const string CatalogDomainTrivialAccess = LogicalCatalog;
		public const string AutoSchema = LogicalCatalog;
		public const string Any = LogicalCatalog;
		public const string None = LogicalCatalog;
		public const string Null = LogicalCatalog;
		public const string Undefined = LogicalCatalog;
		public const string Unknown = LogicalCatalog;
		public const string Relative = LogicalCatalog;
		public const string RelativeDirectoryCatalog = LogicalCatalog;
		public const string LevelUpOrSelf = LogicalCatalog;
		public const string AbsolutePath = LogicalCatalog;
		public const string Guid = LogicalCatalog;
	}
}
