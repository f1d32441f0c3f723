/*
 * Lists the types that may cross to a remote command even when they are not marked serializable;
 * MScriptLibrary.Server uses this check to vet arguments. Contains accepts any type assignable to
 * an entry, so subclasses of CachedBlob also pass.
 */
using System;
using GalveBex.BlobInfrastructure;

namespace LorreNor.GenericPlatform.Automation
{
    /// <summary>
    /// набор типов, сериализуемых нестандартными механизмами
    /// </summary>
    internal static class ScriptTransportSupportedTypes
    {
        private static readonly Type[] Types = {typeof(CachedBlob), typeof(string)};

        public static bool Contains(Type type)
        {
            for (int i = 0; i < Types.Length; ++i)
            {
                if (Types[i].IsAssignableFrom(type))
                    return true;
            }

            return false;
        }
    }
}
