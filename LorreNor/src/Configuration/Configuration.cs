/*
 * Defines the XML shapes of configuration data for XmlSerializer. A ConfigVersion holds profiles
 * and variables, and a Changeset holds default values plus a tree of contexts whose variable sets
 * carry name-value pairs. AppConfigVersion and AppChangeset are the app-level counterparts. Scalar
 * members map to attributes, lists map to repeated child elements, and every root is in the empty
 * namespace. XmlSerializer finds each ShouldSerializeX method by name and uses it to decide
 * whether property X is written, so empty values guarded this way are left out of the output,
 * while reading ignores these methods.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorreNor.Configuration
{
    /// <summary>
    /// Id is omitted when it equals Guid.Empty. Profiles and Variables become repeated Profile and
    /// Variable elements directly under the root, with no wrapper element.
    /// </summary>
    [XmlRoot(Namespace = "")]
    public class ConfigVersion
    {
        public bool ShouldSerializeId() { return this.Id != Guid.Empty; }
        public bool ShouldSerializeApplicationName() { return !string.IsNullOrEmpty(this.ApplicationName); }
        public bool ShouldSerializeApplicationVersion() { return !string.IsNullOrEmpty(this.ApplicationVersion); }
        public bool ShouldSerializeDescription() { return !string.IsNullOrEmpty(this.Description); }
        public bool ShouldSerializeObsolete() { return this.Obsolete; }
        /// <summary>
        /// Always returns false, so VersionDate is never written even when set, while an incoming
        /// VersionDate attribute is still read.
        /// </summary>
        public bool ShouldSerializeVersionDate() { return false; }
        /// <summary>
        /// When the list is null the null-conditional yields a null bool?, and null &gt; 0 is
        /// false, so both null and empty lists are omitted.
        /// </summary>
        public bool ShouldSerializeProfiles() { return this.Profiles?.Count > 0; }
        public bool ShouldSerializeVariables() { return this.Variables?.Count > 0; }

        [XmlAttribute]
        public Guid Id { get; set; }
        [XmlAttribute]
        public string ApplicationName { get; set; }
        [XmlAttribute]
        public string ApplicationVersion { get; set; }
        [XmlAttribute]
        public string Description { get; set; }
        [XmlAttribute]
        public bool Obsolete { get; set; }
        [XmlAttribute]
        public DateTime VersionDate { get; set; }
        [XmlElement("Profile")]
        public List<Profile> Profiles { get; set; }
        [XmlElement("Variable")]
        public List<Variable> Variables { get; set; }
    }

    /// <summary>
    /// Body, Global and Variables are never written because their ShouldSerialize methods return
    /// false, but they can still be filled when reading.
    /// </summary>
    [XmlRoot(Namespace = "")]
    public class Profile
    {
        public bool ShouldSerializeDescription() { return !string.IsNullOrEmpty(this.Description); }
        public bool ShouldSerializeBody() { return false; }
        public bool ShouldSerializeDeleted() { return this.Deleted; }
        public bool ShouldSerializeDeleteDescription() { return !string.IsNullOrEmpty(this.DeleteDescription); }
        public bool ShouldSerializeGlobal() { return false; }
        public bool ShouldSerializeVariables() { return false; }

        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Description { get; set; }
        /// <summary>
        /// XmlSerializer carries a byte array attribute as base64 text.
        /// </summary>
        [XmlAttribute]
        public byte[] Body { get; set; }
        [XmlAttribute]
        public bool Deleted { get; set; }
        [XmlAttribute]
        public string DeleteDescription { get; set; }
        [XmlAttribute]
        public bool Global { get; set; }
        [XmlElement("Variable")]
        public List<Variable> Variables { get; set; }
    }

    /// <summary>
    /// Optional has no ShouldSerialize method, so it is written even when false, unlike Deleted,
    /// which appears only when true.
    /// </summary>
    [XmlRoot(Namespace = "")]
    public class Variable
    {
        public bool ShouldSerializeDescription() { return !string.IsNullOrEmpty(this.Description); }
        public bool ShouldSerializeRegExp() { return !string.IsNullOrEmpty(this.RegExp); }
        public bool ShouldSerializeFormat() { return !string.IsNullOrEmpty(this.Format); }
        public bool ShouldSerializeDefaultValue() { return !string.IsNullOrEmpty(this.DefaultValue); }
        public bool ShouldSerializeDeleted() { return this.Deleted; }
        public bool ShouldSerializeDeleteDescription() { return !string.IsNullOrEmpty(this.DeleteDescription); }

        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Description { get; set; }
        [XmlAttribute]
        public string RegExp { get; set; }
        [XmlAttribute]
        public string Format { get; set; }
        [XmlAttribute]
        public string DefaultValue { get; set; }
        [XmlAttribute]
        public bool Optional { get; set; }

        [XmlAttribute]
        public bool Deleted { get; set; }
        [XmlAttribute]
        public string DeleteDescription { get; set; }
    }

    /// <summary>
    /// Whitespace-only Modifier and Comments count as absent here because of IsNullOrWhiteSpace. A
    /// time equal to DateTime.MinValue is left out.
    /// </summary>
    [XmlRoot(Namespace = "")]
    public class Changeset
    {
        public bool ShouldSerializeModifier() { return !string.IsNullOrWhiteSpace(this.Modifier); }
        public bool ShouldSerializeComments() { return !string.IsNullOrWhiteSpace(this.Comments); }
        public bool ShouldSerializeCreatedTimeUtc() { return this.CreatedTimeUtc != default(DateTime); }
        public bool ShouldSerializeBeginTimeUtc() { return this.BeginTimeUtc != default(DateTime); }
        public bool ShouldSerializeEndTimeUtc() { return this.EndTimeUtc != default(DateTime); }
        public bool ShouldSerializeObsolete() { return this.Obsolete; }
        public bool ShouldSerializeDefaultVariableValues() { return this.DefaultVariableValues?.Count > 0; }
        public bool ShouldSerializeContexts() { return this.Contexts?.Count > 0; }

        [XmlAttribute]
        public string Modifier { get; set; }
        [XmlAttribute]
        public string Comments { get; set; }
        [XmlAttribute]
        public DateTime CreatedTimeUtc { get; set; }
        [XmlAttribute]
        public DateTime BeginTimeUtc { get; set; }
        [XmlAttribute]
        public DateTime EndTimeUtc { get; set; }
        [XmlAttribute]
        public bool Obsolete { get; set; }
        /// <summary>
        /// Default values appear as repeated Value elements, the same element name that VariableSet
        /// uses.
        /// </summary>
        [XmlElement("Value")]
        public List<VariableValue> DefaultVariableValues { get; set; }
        [XmlElement("Context")]
        public List<Context> Contexts { get; set; }
    }

    /// <summary>
    /// VariableName is written under the attribute name Variable.
    /// </summary>
    [XmlRoot(Namespace = "")]
    public class VariableValue
    {
        [XmlAttribute("Variable")]
        public string VariableName { get; set; }
        [XmlAttribute]
        public string Value { get; set; }
    }

    /// <summary>
    /// ChildContexts uses the same Context element name, so a context tree is written as nested
    /// Context elements of any depth.
    /// </summary>
    [XmlRoot(Namespace = "")]
    public class Context
    {
        public bool ShouldSerializeDescription() { return !string.IsNullOrEmpty(this.Description); }
        public bool ShouldSerializeAddress() { return !string.IsNullOrEmpty(this.Address); }
        public bool ShouldSerializeVariableSets() { return this.VariableSets?.Count > 0; }
        public bool ShouldSerializeChildContexts() { return this.ChildContexts?.Count > 0; }

        [XmlAttribute]
        public string Name { get; set; }
        [XmlAttribute]
        public string Description { get; set; }
        [XmlAttribute]
        public string Address { get; set; }
        [XmlElement("VariableSet")]
        public List<VariableSet> VariableSets { get; set; }
        [XmlElement("Context")]
        public List<Context> ChildContexts { get; set; }
    }

    [XmlRoot(Namespace = "")]
    public class VariableSet
    {
        public bool ShouldSerializeComments() { return !string.IsNullOrWhiteSpace(this.Comments); }
        public bool ShouldSerializeVariableValues() { return this.VariableValues?.Count > 0; }

        [XmlAttribute]
        public string Locations { get; set; }
        [XmlAttribute]
        public string Comments { get; set; }
        /// <summary>
        /// Order has no ShouldSerialize method, so it is always written, including 0.
        /// </summary>
        [XmlAttribute]
        public int Order { get; set; }
        [XmlElement("Value")]
        public List<VariableValue> VariableValues { get; set; }
    }

    /// <summary>
    /// Only ApplicationName is always written, along with Description when non-empty, Obsolete when
    /// true and Variables when the list has entries.
    /// </summary>
    [XmlRoot(Namespace = "")]
    public class AppConfigVersion
    {
        public bool ShouldSerializeDescription() { return !string.IsNullOrEmpty(this.Description); }
        public bool ShouldSerializeObsolete() { return this.Obsolete; }
        public bool ShouldSerializeVariables() { return this.Variables?.Count > 0; }

        [XmlAttribute]
        public string ApplicationName { get; set; }
        [XmlAttribute]
        public string Description { get; set; }
        [XmlAttribute]
        public bool Obsolete { get; set; }
        [XmlElement("Variable")]
        public List<Variable> Variables { get; set; }
    }

    /// <summary>
    /// Same shape as Changeset but without contexts. Modifier and Comments made only of whitespace
    /// are still written here, because the check is IsNullOrEmpty.
    /// </summary>
    [XmlRoot(Namespace = "")]
    public class AppChangeset
    {
        public bool ShouldSerializeModifier() { return !string.IsNullOrEmpty(this.Modifier); }
        public bool ShouldSerializeComments() { return !string.IsNullOrEmpty(this.Comments); }
        public bool ShouldSerializeCreatedTimeUtc() { return this.CreatedTimeUtc != default(DateTime); }
        public bool ShouldSerializeBeginTimeUtc() { return this.BeginTimeUtc != default(DateTime); }
        public bool ShouldSerializeEndTimeUtc() { return this.EndTimeUtc != default(DateTime); }
        public bool ShouldSerializeObsolete() { return this.Obsolete; }
        public bool ShouldSerializeAppVariableValues() { return this.AppVariableValues?.Count > 0; }

        [XmlAttribute]
        public string Modifier { get; set; }
        [XmlAttribute]
        public string Comments { get; set; }
        [XmlAttribute]
        public DateTime CreatedTimeUtc { get; set; }
        [XmlAttribute]
        public DateTime BeginTimeUtc { get; set; }
        [XmlAttribute]
        public DateTime EndTimeUtc { get; set; }
        [XmlAttribute]
        public bool Obsolete { get; set; }
        [XmlElement("Value")]
        public List<VariableValue> AppVariableValues { get; set; }
    }
}
