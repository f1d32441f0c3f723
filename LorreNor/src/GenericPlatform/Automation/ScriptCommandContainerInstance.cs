/*
 * Base for a command container wrapper that exposes the container object and its disposal.
 */
using System;

namespace LorreNor.GenericPlatform.Automation
{
    internal abstract class ScriptCommandContainerInstance : IDisposable
    {
        public abstract object ContainerInstance { get; }

        public abstract void Dispose();
    }
}
