/*
 * XML-serializable description of a configuration version for an application, with profiles and
 * variable definitions as repeated child elements. Text attributes are written only when
 * non-empty, Obsolete only when true, and lists only when they have items.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LorreNor.Configuration.Xml
{
    [XmlRoot(Namespace = "")]
    public class ConfigVersion
    {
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

        [XmlElement(ElementName = "Profile")]
        public List<Profile> Profiles { get; set; }

        [XmlElement(ElementName = "Variable")]
        public List<Variable> Variables { get; set; }

        public bool ShouldSerializeApplicationName()
        {
            return !string.IsNullOrEmpty(ApplicationName);
        }

        public bool ShouldSerializeApplicationVersion()
        {
            return !string.IsNullOrEmpty(ApplicationVersion);
        }

        public bool ShouldSerializeDescription()
        {
            return !string.IsNullOrEmpty(Description);
        }

        public bool ShouldSerializeObsolete()
        {
            return Obsolete;
        }

        public bool ShouldSerializeVersionDate()
        {
            // VersionDate is never written, though deserialization still fills it when the
            // attribute is present.
            return false;
        }

        public bool ShouldSerializeProfiles()
        {
            return Profiles != null && Profiles.Count > 0;
        }

        public bool ShouldSerializeVariables()
        {
            return Variables != null && Variables.Count > 0;
        }
    }
}
