/*
 * Declares an empty serializable abstract base that derives from SandboxPluginSerializableFactory
 * and adds no members.
 */
using LorreNor.GenericHost;
using LorreNor.GenericPlatform.Communication;
using System;

namespace LorreNor.GenericPlatform
{
    [Serializable]
    internal abstract class AbstractInheritedServicesHub : SandboxPluginSerializableFactory
    {
    }
}
