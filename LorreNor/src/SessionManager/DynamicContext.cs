/*
 * Holds a serializable string body with a version number; Create sets both directly, and each
 * Update replaces the body and adds one.
 */
using System;

namespace LorreNor.SessionManager
{
    [Serializable]
    public class DynamicContext
    {
        public static DynamicContext Create(string body, int version = 0)
        {
            return new DynamicContext {Body = body, Version = version};
        }

        public string Body { get; private set; }
        public int Version { get; private set; }

        public void Update(string body)
        {
            Body = body;
            // This runs even when the body is unchanged, so Create("a") followed by Update("a")
            // leaves Version at 1.
            Version++;
        }
    }
}
