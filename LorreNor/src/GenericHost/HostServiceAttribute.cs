/*
 * Class-level attribute, at most one per class, carrying an optional registration type and an
 * on-demand flag.
 */
using System;

namespace LorreNor.GenericHost
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class HostServiceAttribute : Attribute
    {
        private readonly Type registerAs;

        /// <summary>
        /// RegisterAs stays null with this constructor.
        /// </summary>
        public HostServiceAttribute()
        {
        }

        public HostServiceAttribute(Type registerAs)
        {
            this.registerAs = registerAs;
        }

        public Type RegisterAs
        {
            get { return registerAs; }
        }

        public bool AddOnDemand { get; set; }
    }
}
