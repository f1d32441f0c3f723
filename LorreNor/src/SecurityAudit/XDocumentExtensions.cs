/*
 * Turns audit configuration XML text into SourceConfig and EventConfig objects. ToXDocument parses
 * the text and returns null for empty or malformed input; the two converters read attributes of
 * the root element and of its child elements, returning null when required names are missing.
 * Missing or unparsable mode values become Disabled. Element and attribute names must match
 * exactly, while mode values are parsed ignoring case.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;

namespace LorreNor.SecurityAudit
{
	internal static class XDocumentExtensions
	{
		/// <summary>
		/// Returns null rather than throwing, so callers must check the result before calling the
		/// converters, which dereference the document.
		/// </summary>
		public static XDocument ToXDocument(this string configXml)
		{
			if (string.IsNullOrEmpty(configXml))
			{
				return null;
			}

			try
			{
				return XDocument.Parse(configXml);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public static SourceConfig ToSourceConfig(this XDocument document, long version)
		{
			var root = document.Root;
			if (root == null) return null;

			var sourceName = root.Attribute("source")?.Value;
			var sourceMode = root.Attribute("mode")?.Value;

			if (string.IsNullOrEmpty(sourceName)) return null;

			// A missing mode attribute gives null, which TryParse rejects, so the source falls
			// back to Disabled.
			if (!Enum.TryParse(sourceMode, true, out SourceMode mode))	mode = SourceMode.Disabled;

			var ret = new SourceConfig(version, sourceName, mode);

			// Relative to the root, so only Type elements under a Types child of the root are
			// read.
			var eventTypeElements = root.XPathSelectElements("Types/Type");

			foreach (var element in eventTypeElements)
			{
				var type = element.Attribute("name")?.Value;
				var typeMode = element.Attribute("mode")?.Value;

				if (!Enum.TryParse(typeMode, true, out SourceMode typeFlag)) typeFlag = SourceMode.Disabled;

				// Type elements without a name are skipped.
				if (!string.IsNullOrEmpty(type))
					ret.SetEventTypeMode( type, typeFlag );
			}

			return ret;
		}

		public static EventConfig ToEventConfig(this XDocument document, long version)
		{
			var root = document.Root;
			if (root == null) return null;

			var sourceName = root.Attribute("source")?.Value;
			var sourceType = root.Attribute("type")?.Value;
			var eventName = root.Attribute("name")?.Value;
			var eventModeName = root.Attribute("mode")?.Value;

			// The type attribute is optional and may be passed on as null.
			if (string.IsNullOrEmpty(sourceName) || string.IsNullOrEmpty(eventName)) return null;

			if (!Enum.TryParse(eventModeName, true, out EventMode eventMode))	eventMode = EventMode.Disabled;

			// Keys ignore case, so "Id" and "ID" count as the same input column and only the first
			// mapping is kept.
			var columns = new System.Collections.Generic.Dictionary<string,AuditColumnSettings>(StringComparer.OrdinalIgnoreCase);
			
			var mapElements = root.XPathSelectElements("Mapping/Column");

			foreach (var element in mapElements)
			{
				var columnIn = element.Attribute("in")?.Value;
				var columnOut = element.Attribute("out")?.Value;

				if (!string.IsNullOrEmpty(columnIn) && !string.IsNullOrEmpty(columnOut))
                {
                    if (!columns.ContainsKey(columnIn))
                        columns.Add(columnIn, new AuditColumnSettings(columnIn, columnOut));
                    // else: column IN names are unique
				}
			}

			var ret = new EventConfig(version, sourceName, sourceType, eventName, eventMode, new AuditEventSettings(columns));

			return ret;
		}

	}
}
