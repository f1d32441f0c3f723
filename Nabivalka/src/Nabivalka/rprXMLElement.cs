using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Nabivalka
{
    /// <summary>
    /// Check of one XML attribute: a required attribute must be present, and a present value
    /// (also an empty one) must match the pattern.
    /// </summary>
    public class rprXMLAttribute
    {
        public string Name;
        public string Pattern;
        public bool Required;
        /// <summary>Value of the last checked element; null when the attribute was absent.</summary>
        public string Value;

        public rprXMLAttribute(string myName, string inPattern, bool inRequired)
        {
            Name = myName;
            Pattern = inPattern;
            Required = inRequired;
        }

        /// <summary>Returns "" when valid, the error text otherwise.</summary>
        public string Check(string value)
        {
            Value = value;
            if (value == null)
                return Required ? $"Не указан обязательный атрибут {Name}" : "";
            return string.IsNullOrEmpty(Pattern) || Regex.IsMatch(value, Pattern) ? "" : $"Атрибут {Name}=\"{value}\" не соответствует шаблону {Pattern}";
        }
    }

    /// <summary>
    /// Check of one XML element: its text against the pattern, its attributes (Attributes, keyed by
    /// XML name), its child elements (the rprXMLElement fields of the subclass, found by their
    /// names), then the subclass's own combination rule CheckExt.
    /// </summary>
    public class rprXMLElement
    {
        public string Name;
        public bool Required;
        public string Pattern;
        /// <summary>
        /// The element as last checked: its text for a plain element, its XML for one with
        /// attributes or children; null when it was not given.
        /// </summary>
        public string Value;
        public readonly Dictionary<string, rprXMLAttribute> Attributes = new Dictionary<string, rprXMLAttribute>();

        public rprXMLElement(string myName, bool inRequired, string InPattern = "")
        {
            Name = myName;
            Required = inRequired;
            Pattern = InPattern;
        }

        /// <summary>Rule on the element's parts together; "" when valid, the error text otherwise.</summary>
        public virtual string CheckExt()
        {
            return "";
        }

        /// <summary>Checks the element e (null: not given); returns the errors, one a line, or "".</summary>
        public string Check(XElement e)
        {
            Value = e == null ? null : e.HasAttributes || e.HasElements ? e.ToString() : e.Value;
            if (e == null)
                return Required ? $"Не указан обязательный элемент {Name}\n" : "";
            var err = new StringBuilder();
            if (!string.IsNullOrEmpty(Pattern) && !Regex.IsMatch(e.Value, Pattern))
                err.Append($"Элемент {Name}: значение \"{e.Value}\" не соответствует шаблону {Pattern}\n");
            foreach (var a in Attributes.Values)
            {
                string s = a.Check((string)e.Attributes().FirstOrDefault(x => x.Name.LocalName == a.Name));
                if (s != "") err.Append($"Элемент {Name}: {s}\n");
            }
            foreach (var f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                if (f.GetValue(this) is rprXMLElement child)
                    err.Append(child.CheckIn(e));
            string ext = CheckExt();
            if (ext != "") err.Append($"Элемент {Name}: {ext}\n");
            return err.ToString();
        }

        /// <summary>Finds this element among the children of parent and checks it.</summary>
        protected virtual string CheckIn(XElement parent)
        {
            return Check(parent.Elements().FirstOrDefault(x => x.Name.LocalName == Name));
        }
    }

    /// <summary>
    /// An element that may repeat: each occurrence is checked by the element rules and its value
    /// kept in Values; a required one must occur at least once.
    /// </summary>
    public class rprXMLMultiElement : rprXMLElement
    {
        public readonly List<string> Values = new List<string>();

        public rprXMLMultiElement(string myName, bool inRequired, string InPattern)
          : base(myName, inRequired, InPattern)
        {
        }

        protected override string CheckIn(XElement parent)
        {
            Values.Clear();
            var all = parent.Elements().Where(x => x.Name.LocalName == Name).ToList();
            if (all.Count == 0) return Check(null);
            var err = new StringBuilder();
            foreach (var x in all)
            {
                err.Append(Check(x));
                Values.Add(Value);
            }
            return err.ToString();
        }
    }
}
