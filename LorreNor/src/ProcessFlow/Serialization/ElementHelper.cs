/*
 * Extension helpers over an Element, which the code walks as pairs of a Guid id and a child
 * Element. They offer a depth-first lookup by id, enumeration of every descendant id and two
 * copies that treat Properties and Policies in opposite ways. GetSafeElement turns missing
 * collections into empty ones. PrepareForSerialization turns empty ones into null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.ProcessFlow.Serialization
{
    internal static class ElementHelper
    {
        /// <summary>
        /// The caller passes the root's own id because the id lives in the parent's key, not in the
        /// Element. The search checks the root, then each child subtree in order, and returns the
        /// first match or null.
        /// </summary>
        public static Element FindDescendantById(this Element rootElement, Guid rootElementId, Guid id)
        {
            if (rootElement == null) throw new ArgumentNullException("rootElement");

            if (rootElementId.Equals(id))
                return rootElement;

            if (rootElement.Count == 0)
                return null;

            return rootElement.Select(pair => pair.Value.FindDescendantById(pair.Key, id)).FirstOrDefault(found => found != null);
        }

        /// <summary>
        /// The search finds the container first and then looks only below it, so an id that exists
        /// elsewhere but not under containerId yields null.
        /// </summary>
        public static Element FindDescendantById(this Element rootElement, Guid rootElementId, Guid containerId, Guid id)
        {
            if (rootElement == null) throw new ArgumentNullException("rootElement");
            
            var container = rootElement.FindDescendantById(rootElementId, containerId);

            return container == null ? null : container.FindDescendantById(containerId, id);
        }

        /// <summary>
        /// All direct child ids come first, then each child's subtree in turn; the root's own id is
        /// never yielded.
        /// </summary>
        public static IEnumerable<Guid> GetDescendantIds(this Element rootElement)
        {
            if (rootElement == null) throw new ArgumentNullException("rootElement");

            foreach (var pair in rootElement)
            {
                yield return pair.Key;
            }

            foreach (var pair in rootElement)
            {
                foreach (var childKey in pair.Value.GetDescendantIds())
                {
                    yield return childKey;
                }
            }
        }
        
        public static Element GetSafeElement(this Element element)
        {
            if (element == null) throw new ArgumentNullException("element");

            return new Element(element)
            {
                Type = element.Type,
                Properties = element.Properties ?? new Dictionary<string, object>(),
                Policies = element.Policies ?? new PolicyCollection()
            };
        }

        /// <summary>
        /// Null and zero-count collections both become null here, so the copy never carries an
        /// empty Properties or Policies.
        /// </summary>
        public static Element PrepareForSerialization(this Element element)
        {            
            return new Element(element)
            {
                Type = element.Type,
                Properties = ReferenceEquals(element.Properties, null) || element.Properties.Count < 1 ? null : element.Properties,
                Policies = ReferenceEquals(element.Policies, null) || element.Policies.Count < 1 ? null : element.Policies
            };
        }
    }
}
