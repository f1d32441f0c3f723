/*
 * Collects every registered command metadata that shares one command name. Equality and the hash
 * code use only the name, so two sets with the same name compare equal whatever they contain.
 * Enumeration follows the order in which AddCommand received the metadata, and
 * ScriptModuleContainer relies on that order when it groups and ranks overloads.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// Набор перегрузок команды
    /// </summary>
    internal sealed class ScriptCommandOverloads : IEquatable<ScriptCommandOverloads>, IEnumerable<ScriptCommandMetadata>
    {
        private readonly string name;
        private readonly List<ScriptCommandMetadata> commands;

        public ScriptCommandOverloads(string name)
        {
            // The name is the identity used for equality and hashing, so null, empty and
            // whitespace-only names are rejected.
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("Value cannot be null or whitespace.", "name");

            this.name = name;
            commands = new List<ScriptCommandMetadata>();
        }

        /// <summary>
        /// Static object.Equals handles null on either side before reaching the overridden Equals.
        /// </summary>
        public static bool operator ==(ScriptCommandOverloads left, ScriptCommandOverloads right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ScriptCommandOverloads left, ScriptCommandOverloads right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Direct access to the list; an index outside 0..Count-1 throws from List.
        /// </summary>
        public ScriptCommandMetadata this[int index]
        {
            get { return commands[index]; }
            set { commands[index] = value; }
        }

        /// <summary>
        /// Имя команны
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Количество
        /// </summary>
        public int Count
        {
            get { return commands.Count; }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            var commandOverloads = obj as ScriptCommandOverloads;
            return commandOverloads != null && Equals(commandOverloads);
        }

        /// <summary>
        /// No duplicate check: adding the same metadata twice stores it twice.
        /// </summary>
        public void AddCommand(ScriptCommandMetadata item)
        {
            commands.Add(item);
        }

        public bool Contains(ScriptCommandMetadata item)
        {
            return commands.Contains(item);
        }

        public override int GetHashCode()
        {
            // The name is never null after construction, so this cannot fail.
            return name.GetHashCode();
        }

        public bool Equals(ScriptCommandOverloads other)
        {
            if (ReferenceEquals(null, other)) return false;
            if (ReferenceEquals(this, other)) return true;
            // Uses ordinal, case-sensitive comparison, so "Run" and "run" are different sets.
            return string.Equals(name, other.name);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public IEnumerator<ScriptCommandMetadata> GetEnumerator()
        {
            return commands.GetEnumerator();
        }
    }
}
