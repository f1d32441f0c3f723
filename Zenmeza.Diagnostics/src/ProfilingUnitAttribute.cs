/*
 * Defines immutable write settings, the abstract base of profiling units, and the attribute that
 * names a unit and its group. The attribute rejects blank names in its constructor. Its Validate
 * method then applies the stricter name rules from ProfilingUnitBuilderValidators and gathers
 * every failure into one message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Security.Permissions;

namespace Zenmeza.Diagnostics {
    public sealed class WriteSettings {
        private readonly int waitTime;
        private readonly bool throwIfTimeout;

        public WriteSettings(int waitTime, bool throwIfTimeout) {
            this.waitTime = waitTime;
            this.throwIfTimeout = throwIfTimeout;
        }

        public int WaitTime {
            get {
                return this.waitTime;
            }
        }

        public bool ThrowIfTimeout {
            get {
                return this.throwIfTimeout;
            }
        }
    }

    /// <summary>
    /// The protected constructor means only derived types can be instantiated.
    /// </summary>
    public abstract class ProfilingUnit {
        protected ProfilingUnit() {
        }
    }

    public sealed class ProfilingUnitAttribute : System.Attribute {
        private readonly string unitName;
        private readonly string groupName;
        private readonly string description;

        /// <summary>
        /// Unit and group names are refused when null or whitespace, but the description only when
        /// null or empty, so a description made of spaces passes here.
        /// </summary>
        public ProfilingUnitAttribute(string groupName, string unitName, string description) {
            if (string.IsNullOrWhiteSpace(unitName))
                throw new ArgumentException("Value cannot be null or empty.", "unitName");
            if (string.IsNullOrWhiteSpace(groupName))
                throw new ArgumentException("Value cannot be null or empty.", "groupName");
            if (string.IsNullOrEmpty(description))
                throw new ArgumentException("Value cannot be null or empty.", "description");

            this.unitName = unitName;
            this.groupName = groupName;
            this.description = description;
        }

        public string UnitName {
            get { return this.unitName; }
        }

        public string GroupName {
            get { return this.groupName; }
        }

        public string Description {
            get { return this.description; }
        }

        internal bool Validate(out string message) {
            // The first list entry is a header, so the joined message reads the header and then
            // each error, separated by commas.
            List<string> errors = new List<string>() { "Проверка корректности заполнения атрибута [ProfilingUnitAttribute] выявила ошибки: " };
            // UnitName may be 1 to 50 characters and GroupName 1 to 10, and each ValidateName call
            // appends its own messages to errors.
            bool foundError = !ProfilingUnitBuilderValidators.ValidateName("UnitName", this.UnitName, ref errors,
                1, 50);

            if (!ProfilingUnitBuilderValidators.ValidateName("GroupName", this.GroupName, ref errors,
                1, 10)) {
                foundError = true;
            }

            if (string.IsNullOrEmpty(this.Description)) {
                errors.Add("Description должен быфть не пустой строкой.");
                foundError = true;
            }

            if (this.Description.Length > 1024) {
                errors.Add("Превышена максимальная длина Description в 1024 символа.");
                foundError = true;
            }

            // message is null exactly when Validate returns true.
            if (!foundError) {
                message = null;
                return true;
            }

            message = string.Join(", ", errors);
            return false;
        }
    }
}
