/*
 * Marker attribute for methods, allowed once per method, not inherited, carrying no data.
 */
using System;

namespace LorreNor.GenericHost
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class RunHostAttribute : Attribute
    {

        public RunHostAttribute()
        {

        }
    }


}
