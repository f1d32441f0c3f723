/*
 * Builds the command table for one handler container. CollectCommands asks the descriptor for the
 * container type, reflects over its methods and wraps each method carrying the handler attribute
 * in a ScriptCommandMetadata. Each command is grouped by name into an overload set held here, and
 * is also added to the module and to the returned list. All commands from one call share a single
 * instance of this class as their container. Equality, hashing and the == and != operators all
 * compare only the catalog address.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using LorreNor.Catalog;
using LorreNor.Catalog.Units;

namespace LorreNor.GenericPlatform.Automation
{
	/// <summary>
	/// Per-container command data. Identity is the catalog address only, so two instances for the
	/// same address are equal whatever else differs.
	/// </summary>
	internal sealed class ScriptCommandsContainerMetadata : IEquatable<ScriptCommandsContainerMetadata>
	{
		private readonly ScriptModuleContainer moduleContainer;
		private readonly IUnitDescriptor containerUnitDescriptor;
		private readonly CatalogAddress catalogAddress;
		private readonly Type containerType;
		/// <summary>
		/// Keyed by command name with the default ordinal string comparer, so names differing only
		/// in case get separate overload sets.
		/// </summary>
		private readonly Dictionary<string, ScriptCommandOverloads> commands;
		private readonly string containerUnitDomainName;
		private readonly string containerUnitCatalogName;

		/// <summary>
		/// Private, so instances come only from CollectCommands. The address is not null-checked,
		/// and a null one fails at the first property read below.
		/// </summary>
		private ScriptCommandsContainerMetadata(CatalogAddress containerUnitAddress, Type containerType, IUnitDescriptor containerUnitDescriptor, IHandlerContainerDescriptor handlerContainerDescriptor, ScriptModuleContainer moduleContainer, IItemFactory itemFactory)
		{
			if (moduleContainer == null) throw new ArgumentNullException("moduleContainer");
			if (itemFactory == null) throw new ArgumentNullException("itemFactory");
			if (handlerContainerDescriptor == null) throw new ArgumentNullException("handlerContainerDescriptor");
			if (containerUnitDescriptor == null) throw new ArgumentNullException("containerUnitDescriptor");

			this.catalogAddress = containerUnitAddress;
			this.moduleContainer = moduleContainer;
			this.containerUnitDescriptor = containerUnitDescriptor;
			this.containerType = containerType;
			// The names are taken from the catalog and domain parts of the address.
			this.containerUnitCatalogName = containerUnitAddress.Catalog;
			this.containerUnitDomainName = containerUnitAddress.Domain;
			this.commands = new Dictionary<string, ScriptCommandOverloads>();
		}

		/// <summary>
		/// Builds commands from public instance methods declared on the container type itself,
		/// skipping inherited ones and those without the handler attribute; each is also registered
		/// in the module.
		/// </summary>
		public static List<ScriptCommandMetadata> CollectCommands(IUnitDescriptor containerUnitDescriptor, IHandlerContainerDescriptor handlerContainerDescriptor, ScriptModuleContainer scriptModule, IItemFactory itemFactory)
		{
			CatalogAddress masterAddress = containerUnitDescriptor.GetUnitAddress();
			var result = new List<ScriptCommandMetadata>();
			Type containerType = handlerContainerDescriptor.CreateContainerType(false);
			var containerMetadata = new ScriptCommandsContainerMetadata(masterAddress, containerType, containerUnitDescriptor, handlerContainerDescriptor, scriptModule, itemFactory);
			MethodInfo[] methodInfos = containerType.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);

			foreach (MethodInfo methodInfo in methodInfos)
			{
				// With inherit set to true, an override of an attributed base method counts as a
				// command even without its own attribute.
				var commandAttribute = Attribute.GetCustomAttribute(methodInfo, typeof(ScriptCommandHandlerAttribute), true) as ScriptCommandHandlerAttribute;
				if (commandAttribute == null)
				{
					continue;
				}

				// Every command built in this loop gets the same containerMetadata, so they all
				// compare equal as containers.
				var commandMetadata = new ScriptCommandMetadata(scriptModule, containerMetadata, methodInfo, commandAttribute);
				// Methods sharing a name become overloads of one command.
				var commandOverloads = containerMetadata.GetOrAddCommandOverloads(commandMetadata.Name);
				commandOverloads.AddCommand(commandMetadata);

				result.Add(commandMetadata);
				// The same object goes to the overload set, the returned list and the module, so
				// all three see one instance.
				scriptModule.AddCommand(commandMetadata);
			}

			// If no method carries the attribute, this list is empty and the module gets nothing
			// from this container.
			return result;
		}

		public CatalogAddress CatalogAddress => catalogAddress;

		public IUnitDescriptor ContainerUnitDescriptor => containerUnitDescriptor;

		public ScriptModuleContainer ModuleContainer => moduleContainer;

		public Type ContainerType => containerType;

		public string ContainerUnitDomainName => containerUnitDomainName;

		public string ContainerUnitCatalogName => containerUnitCatalogName;

		public override bool Equals(object other)
		{
			if (other == null)
				return false;

			if (ReferenceEquals(this, other))
				return true;

			if (other.GetType() != this.GetType())
				return false;

			var typedOther = (ScriptCommandsContainerMetadata)other;

			// Resolves to object.Equals(object, object). Two null addresses are equal, one null is
			// not, and otherwise CatalogAddress's own Equals decides.
			return Equals(catalogAddress, typedOther.catalogAddress);
		}

		public override int GetHashCode()
		{
			// A null address hashes to 0, consistent with Equals treating two null addresses as
			// equal.
			return catalogAddress != null ? catalogAddress.GetHashCode() : 0;
		}

		/// <summary>
		/// Checks for null with ReferenceEquals, so the == operator that calls this method does not
		/// recurse into itself.
		/// </summary>
		public static bool Equals(ScriptCommandsContainerMetadata x, ScriptCommandsContainerMetadata y)
		{
			if (ReferenceEquals(x, y))
				return true;

			if (ReferenceEquals(x, null))
				return false;

			if (ReferenceEquals(y, null))
				return false;

			return Equals(x.catalogAddress, y.catalogAddress);
		}

		public static bool operator ==(ScriptCommandsContainerMetadata left, ScriptCommandsContainerMetadata right)
		{
			return Equals(left, right);
		}

		public static bool operator !=(ScriptCommandsContainerMetadata left, ScriptCommandsContainerMetadata right)
		{
			return !Equals(left, right);
		}

		private ScriptCommandOverloads GetOrAddCommandOverloads(string commandName)
		{
			// For example, two methods named Run: the first call creates the set, and the second
			// gets the same set back.
			if (!commands.TryGetValue(commandName, out var commandOverloads))
				commands.Add(commandName, commandOverloads = new ScriptCommandOverloads(commandName));

			return commandOverloads;
		}

		/// <summary>
		/// Explicit interface implementation, reached through IEquatable references such as
		/// EqualityComparer.Default. It gives the same result as the override.
		/// </summary>
		bool IEquatable<ScriptCommandsContainerMetadata>.Equals(ScriptCommandsContainerMetadata other)
		{
			if (ReferenceEquals(other, null))
				return false;

			if (ReferenceEquals(this, other))
				return true;

			return Equals(catalogAddress, other.catalogAddress);
		}
	}
}
