/*
 * Marks a class or method with an exception handler type; several may be applied to one target,
 * each carrying its own Priority, which defaults to 0.
 */
namespace LorreNor.ExceptionHandling
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
    public class ExceptionHandlerAttribute : Attribute
    {
        public ExceptionHandlerAttribute(Type exceptionHandlerType)
        {
            this.ExceptionHandlerType = exceptionHandlerType;
        }

        public Type ExceptionHandlerType { get; private set; }

        public int Priority { get; set; }
    }
}
