/*
 * Reports whether an XML element is missing or bare, meaning it has no content, no attributes and
 * no child elements.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace Ixrivo.Framework
{
    public static class XElementExtensions
    {
        public static Boolean IsFullEmpty(this XElement xElem)
        {
            // IsEmpty is false for an element written as an open and close tag pair, so such an
            // element does not count as empty here.
            if (xElem == null)
                return true;
            else if (xElem.IsEmpty && !xElem.HasAttributes && !xElem.HasElements)
                return true;

            return false;
        }
    }
}
