/*
 * XML-serializable record of one change set: its modifier, comments, creation time, a begin/end
 * time window, an obsolete flag, global variable values and a list of contexts. XmlSerializer
 * picks up the ShouldSerializeX methods by name and uses them to leave out attributes and elements
 * that are blank, default or empty.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorreNor.Configuration.Xml
{
    [XmlRoot(Namespace = "")]
    public class Changeset
    {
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
        /// XmlElement on a list writes each item as a repeated "Value" element directly under
        /// Changeset, with no wrapping element.
        /// </summary>
        [XmlElement(ElementName = "Value")]
        public List<VariableValue> GlobalVariableValues { get; set; }

        [XmlElement(ElementName = "Context")]
        public List<Context> Contexts { get; set; }

        public bool ShouldSerializeModifier()
        {
            return !string.IsNullOrWhiteSpace(Modifier);
        }

        public bool ShouldSerializeComments()
        {
            return !string.IsNullOrWhiteSpace(Comments);
        }

        public bool ShouldSerializeCreatedTimeUtc()
        {
            // An unset time, equal to DateTime's default, writes no attribute, and a missing
            // attribute reads back as that default.
            return CreatedTimeUtc != default(DateTime);
        }

        public bool ShouldSerializeBeginTimeUtc()
        {
            return BeginTimeUtc != default(DateTime);
        }

        public bool ShouldSerializeEndTimeUtc()
        {
            return EndTimeUtc != default(DateTime);
        }

        public bool ShouldSerializeObsolete()
        {
            // Obsolete is written only when true; an absent attribute reads back as false.
            return Obsolete;
        }

        public bool ShouldSerializeDefaultVariableValues()
        {
            return GlobalVariableValues != null && GlobalVariableValues.Count > 0;
        }

        public bool ShouldSerializeContexts()
        {
            // A null list and an empty list are both omitted.
            return Contexts != null && Contexts.Count > 0;
        }
    }
}
