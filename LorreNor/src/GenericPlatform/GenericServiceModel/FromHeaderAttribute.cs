/*
 * Parameter-level attribute carrying an optional Name string, with no behavior of its own.
 */
using JetBrains.Annotations;
using System;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class FromHeaderAttribute : Attribute
    {
        [CanBeNull]
        public string Name { get; set; }
    }
}
