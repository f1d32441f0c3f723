/*
 * A data-free marker for methods, applied at most once per method and seen on overrides too.
 */
namespace LorreNor.GenericPlatform.Communication
{
    using System;

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    internal sealed class LocalMethodAttribute : Attribute
    {
        public LocalMethodAttribute()
        {
        }
    }
}
