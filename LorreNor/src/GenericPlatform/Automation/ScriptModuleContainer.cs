/*
 * Holds one named module's commands, with each command name mapped to a ScriptCommandOverloads
 * that AddCommand builds up. GetCommands turns the overloads of one name into callable instances,
 * asking the execution context for a container object per distinct container metadata.
 * TryGetCommand picks the overload whose argument binding gives the highest rank. Equality and
 * hashing use only the module name; the domain name is stored but not compared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Контейнер модуля
    /// </summary>
    internal sealed class ScriptModuleContainer : IEquatable<ScriptModuleContainer>, IEnumerable<ScriptCommandOverloads>
    {
        private readonly string moduleName;
        private readonly string domainName;
        private readonly Dictionary<string,ScriptCommandOverloads> commands;

        public ScriptModuleContainer(string moduleName, string domainName)
        {
            if (string.IsNullOrWhiteSpace(moduleName))
                throw new ArgumentException("Value cannot be null or whitespace.", "moduleName");

            this.moduleName = moduleName;
            this.domainName = domainName;
            commands = new Dictionary<string, ScriptCommandOverloads>();
        }

        public static bool operator ==(ScriptModuleContainer left, ScriptModuleContainer right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ScriptModuleContainer left, ScriptModuleContainer right)
        {
            return !Equals(left, right);
        }
        
        /// <summary>
        /// Counts distinct command names, not overloads: two "Run" overloads count once.
        /// </summary>
        public int Count
        {
            get { return commands.Count; }
        }

        /// <summary>
        /// The first metadata for a name creates its overload set, and later ones with the same
        /// name are appended to that set.
        /// </summary>
        public void AddCommand(ScriptCommandMetadata commandMetadata)
        {
            var commandName = commandMetadata.Name;
            ScriptCommandOverloads commandOverloads;
            if (!commands.TryGetValue(commandName, out commandOverloads))
                commands.Add(commandName, commandOverloads = new ScriptCommandOverloads(commandName));

            commandOverloads.AddCommand(commandMetadata);
        }

        public bool ContainsKey(string key)
        {
            return commands.ContainsKey(key);
        }

        public bool TryGetCommandContainer(string key, out ScriptCommandOverloads value)
        {
            return commands.TryGetValue(key, out value);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            var moduleContainer = obj as ScriptModuleContainer;
            return moduleContainer != null && Equals(moduleContainer);
        }

        public override int GetHashCode()
        {
            return moduleName.GetHashCode();
        }

        public bool Equals(ScriptModuleContainer other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(moduleName, other.moduleName);
        }

        /// <summary>
        /// Имя модуля
        /// </summary>
        public string Name
        {
            get { return moduleName; }
        }

        /// <summary>
        /// Домен модуля
        /// </summary>
        public string DomainName
        {
            get { return domainName; }
        }
        
        
        /// <summary>
        /// This is an iterator, so an unknown name throws only when enumeration starts, not at the
        /// call. GroupBy keeps the order of first appearance, and GetOrAddContainerInstance runs
        /// once per container group on each enumeration.
        /// </summary>
        public IEnumerable<ScriptCommandInstance> GetCommands(string commandName, ScriptExecutionContext executionContext)
        {
            ScriptCommandOverloads commandOverloads;
            if (!commands.TryGetValue(commandName, out commandOverloads))
                throw new System.MissingMethodException("Команда с именем [" + commandName + "] не зарегестрирована в модуле [" + Name + "]");
            
            foreach (var commandContainerMetadataGroup in commandOverloads.GroupBy(c => c.ContainerMetadata))
            {
                var commandContainerMetadata = commandContainerMetadataGroup.Key;
                var containerInstance = executionContext.GetOrAddContainerInstance(commandContainerMetadata);

                foreach (var commandMetadata in commandContainerMetadataGroup)
                {
                    MethodInfo method = commandMetadata.MethodInfo;
                    yield return new ScriptCommandInstance(containerInstance, method);
                }
            }
        }
        
        /// <summary>
        /// Throws immediately for an unknown name. Each candidate is checked with a fresh
        /// BindContext, and a candidate replaces the current choice only if its rank is strictly
        /// higher, starting from BindContext.Bad(). On equal ranks the earlier candidate in group
        /// order stays, and false is returned when nothing was chosen.
        /// </summary>
        public bool TryGetCommand(string methodName, object[] arguments, out ScriptCommandMetadata selectedCommand, out BindContext context)
        {
            ScriptCommandOverloads commandOverloads;
            if (!commands.TryGetValue(methodName, out commandOverloads))
                throw new System.MissingMethodException("Команда с именем [" + methodName + "] не зарегестрирована в модуле [" + Name + "]");

            context = BindContext.Bad();
            selectedCommand = null;
            
            foreach (var commandMetadataGroup in commandOverloads.GroupBy(c => c.ContainerMetadata))
            {
                foreach (var commandMetadata in commandMetadataGroup)
                {
                    var newContext = new BindContext();
                    if (!commandMetadata.CanExecuteWithArguments(arguments, newContext))
                        continue;

                    if (context.Rank < newContext.Rank)
                    {
                        context = newContext;
                        selectedCommand = commandMetadata;
                    }
                }
            }
            
            return selectedCommand != null;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Yields the overload sets in dictionary order, which is not the order they were added.
        /// </summary>
        public IEnumerator<ScriptCommandOverloads> GetEnumerator()
        {
            return commands.Values.GetEnumerator();
        }
    }
}
