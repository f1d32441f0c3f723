/*
 * Serializable name-and-address pair. Key falls back to Address when Name is null or empty. For
 * example, Name "" and Address "a" give Key "a".
 */
using System;

namespace LorreNor.GenericHost
{
    [Serializable]
    internal struct SandboxEnvironmentConfig
    {
        public string Name;
        public string Address;
        public SandboxEnvironmentConfig(string name, string address)
        {
            Name = name;
            Address = address;
        }
        public SandboxEnvironmentConfig(string address)
        {
            Name = null;
            Address = address;
        }

        public string Key => string.IsNullOrEmpty(Name) ? Address : Name;
    }
}
