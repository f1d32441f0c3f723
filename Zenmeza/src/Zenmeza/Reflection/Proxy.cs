/*
 * Builds proxy objects whose intercepted calls reach one abstract Invoke method, with their
 * arguments and results carried in a shared context array. A Proxy subclass supplies a base type
 * and interfaces, and GetTransparentProxy passes these, its Invoke and a dispatcher factory to
 * ProxyGenerator.CreateProxyInstance. The factory picks the dispatcher class for a method, and the
 * default factory always picks ObjectContextDispatcher. Both dispatcher classes use the same
 * four-slot object[] context: method, argument array, generic type arguments and return value. The
 * helpers imply an order: Create builds the context, the setters fill it, Invoke wraps it in a
 * MethodCallContext and calls the handler, and the getters read back what the handler left.
 */
using Zenmeza.Collections;
using System;
using System.Reflection;

namespace Zenmeza.Reflection
{
    /// <summary>
    /// Carries the type whose static helpers handle the context for one method; the type is its
    /// only field.
    /// </summary>
    public class MethodDispatcherDescriptor
    {
        public Type MethodDispatcherType;
    }

    /// <summary>
    /// Single-instance factory: the private constructor leaves Instance as the only instance that
    /// can be made by normal construction.
    /// </summary>
    public class DefaultMethodDispatcherFactory : IMethodDispatcherFactory
    {
        private DefaultMethodDispatcherFactory() { }
        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IMethodDispatcherFactory reference, and it makes a new descriptor on every call.
        /// </summary>
        MethodDispatcherDescriptor IMethodDispatcherFactory.GetMethodDispatcherDescriptor(MethodInfo methodInfo)
        {
            MethodDispatcherDescriptor descriptor = new MethodDispatcherDescriptor();

            // methodInfo is not read, so every method, generic or not, gets
            // ObjectContextDispatcher.
            descriptor.MethodDispatcherType = typeof(ObjectContextDispatcher);

            return descriptor;
        }

        /// <summary>
        /// Proxy falls back to this instance when its constructor is given no factory.
        /// </summary>
        public static readonly IMethodDispatcherFactory Instance = new DefaultMethodDispatcherFactory();
    }

    /// <summary>
    /// Uses the same context layout and Invoke logic as ObjectContextDispatcher, but offers only
    /// the generic accessors; the default factory never selects it.
    /// </summary>
    public class GenericContextDispatcher
    {
        /// <summary>
        /// Slot 0 holds the method, and slot 1 holds an argument array sized to its parameter
        /// count: a method with three parameters gets object[3], all null. Slots 2 and 3 stay null
        /// until SetGenericArguments and Invoke fill them.
        /// </summary>
        public static object[] Create(MethodInfo methodInfo)
        {
            return new object[] { methodInfo, new object[methodInfo.GetParameters().Length], null, null };
        }

        public static object[] Invoke(Func<object, object> invoke, object[] requestContext)
        {
            MethodInfo methodInfo = (MethodInfo)requestContext[0];

            // An open generic definition is closed with the types in slot 2, so
            // SetGenericArguments must run first; with slot 2 still null, MakeGenericMethod
            // throws.
            if (methodInfo.IsGenericMethodDefinition)
                methodInfo = methodInfo.MakeGenericMethod((Type[])requestContext[2]);

            MethodCallContext methodContext = new MethodCallContext();
            methodContext.MethodInfo = methodInfo;
            // The argument array is passed by reference, not copied, so the handler's writes to it
            // land directly in slot 1.
            methodContext.Arguments = (object[])requestContext[1];

            // Storing the closed method back means a second Invoke on this context skips
            // MakeGenericMethod, because a closed method is not a generic definition.
            requestContext[0] = methodInfo;
            // The handler must return a MethodCallContext; a null return makes the next line
            // throw, and a different instance replaces both the arguments and the return value.
            methodContext = (MethodCallContext)invoke(methodContext);
            requestContext[1] = methodContext.Arguments;
            requestContext[3] = methodContext.ReturnValue;

            // The same array is updated in place and returned, so callers holding the context see
            // the results without using the return value.
            return requestContext;
        }

        public static void SetGenericArguments(object[] context, Type[] genericArguments)
        {
            context[2] = genericArguments;
        }

        /// <summary>
        /// The index is zero-based into slot 1; an index at or beyond the parameter count throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void SetParameterGeneric<T>(object[] context, int index, T value)
        {
            ((object[])context[1])[index] = value;
        }

        /// <summary>
        /// The cast unboxes: if T is a value type, a null slot throws NullReferenceException, and a
        /// value of another type throws InvalidCastException.
        /// </summary>
        public static void GetParameterGeneric<T>(object[] context, int index, out T value)
        {
            value = (T)((object[])context[1])[index];
        }

        /// <summary>
        /// Slot 3 stays null until Invoke runs, so reading a value-type T before then throws.
        /// </summary>
        public static void GetReturnValueGeneric<T>(object[] context, out T value)
        {
            value = (T)context[3];
        }
    }

    /// <summary>
    /// The dispatcher the default factory selects, with typed overloads next to the generic
    /// accessors.
    /// </summary>
    public static class ObjectContextDispatcher
    {
        public static object[] Create(MethodInfo methodInfo)
        {
            return new object[] { methodInfo, new object[methodInfo.GetParameters().Length], null, null };
        }

        public static object[] Invoke(Func<object, object> invoke, object[] requestContext)
        {
            MethodInfo methodInfo = (MethodInfo)requestContext[0];

            if (methodInfo.IsGenericMethodDefinition)
                methodInfo = methodInfo.MakeGenericMethod((Type[])requestContext[2]);

            MethodCallContext methodContext = new MethodCallContext();
            methodContext.MethodInfo = methodInfo;
            methodContext.Arguments = (object[])requestContext[1];

            requestContext[0] = methodInfo;
            methodContext = (MethodCallContext)invoke(methodContext);
            requestContext[1] = methodContext.Arguments;
            requestContext[3] = methodContext.ReturnValue;

            return requestContext;
        }

        public static void SetGenericArguments(object[] context, Type[] genericArguments)
        {
            context[2] = genericArguments;
        }

        public static void SetParameterGeneric<T>(object[] context, int index, T value)
        {
            ((object[])context[1])[index] = value;
        }

        /// <summary>
        /// Each typed setter boxes its value into the object slot. The overloads differ only in
        /// their parameter type, so each keeps a strongly typed signature.
        /// </summary>
        public static void SetParameterObject(object[] context, int index, object value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterBoolean(object[] context, int index, bool value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterChar(object[] context, int index, char value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterSByte(object[] context, int index, sbyte value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterByte(object[] context, int index, byte value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterInt16(object[] context, int index, short value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterUInt16(object[] context, int index, ushort value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterInt32(object[] context, int index, int value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterUInt32(object[] context, int index, uint value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterInt64(object[] context, int index, long value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterUInt64(object[] context, int index, ulong value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterSingle(object[] context, int index, float value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterDouble(object[] context, int index, double value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterDecimal(object[] context, int index, decimal value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterDateTime(object[] context, int index, DateTime value)
        {
            ((object[])context[1])[index] = value;
        }

        /// <summary>
        /// The value is already a boxed enum, so the exact enum type is stored as given.
        /// </summary>
        public static void SetParameterEnum(object[] context, int index, Enum value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void SetParameterString(object[] context, int index, string value)
        {
            ((object[])context[1])[index] = value;
        }

        public static void GetParameterGeneric<T>(object[] context, int index, out T value)
        {
            value = (T)((object[])context[1])[index];
        }

        /// <summary>
        /// No cast is made here, so any stored value, including null, is returned without a type
        /// check.
        /// </summary>
        public static void GetParameterObject(object[] context, int index, out object value)
        {
            value = ((object[])context[1])[index];
        }

        public static void GetParameterBoolean(object[] context, int index, out bool value)
        {
            // Typed getters unbox to exactly that type: a 5 stored with SetParameterInt32 and read
            // with GetParameterInt64 throws InvalidCastException, because a boxed int is not a
            // boxed long.
            value = (bool)((object[])context[1])[index];
        }

        public static void GetParameterChar(object[] context, int index, out char value)
        {
            value = (char)((object[])context[1])[index];
        }

        public static void GetParameterSByte(object[] context, int index, out sbyte value)
        {
            value = (sbyte)((object[])context[1])[index];
        }

        public static void GetParameterByte(object[] context, int index, out byte value)
        {
            value = (byte)((object[])context[1])[index];
        }

        public static void GetParameterInt16(object[] context, int index, out short value)
        {
            value = (short)((object[])context[1])[index];
        }

        public static void GetParameterUInt16(object[] context, int index, out ushort value)
        {
            value = (ushort)((object[])context[1])[index];
        }

        public static void GetParameterInt32(object[] context, int index, out int value)
        {
            value = (int)((object[])context[1])[index];
        }

        public static void GetParameterUInt32(object[] context, int index, out uint value)
        {
            value = (uint)((object[])context[1])[index];
        }

        public static void GetParameterInt64(object[] context, int index, out long value)
        {
            value = (long)((object[])context[1])[index];
        }

        public static void GetParameterUInt64(object[] context, int index, out ulong value)
        {
            value = (ulong)((object[])context[1])[index];
        }

        public static void GetParameterSingle(object[] context, int index, out float value)
        {
            value = (float)((object[])context[1])[index];
        }

        public static void GetParameterDouble(object[] context, int index, out double value)
        {
            value = (double)((object[])context[1])[index];
        }

        public static void GetParameterDecimal(object[] context, int index, out decimal value)
        {
            value = (decimal)((object[])context[1])[index];
        }

        public static void GetParameterDateTime(object[] context, int index, out DateTime value)
        {
            value = (DateTime)((object[])context[1])[index];
        }

        public static void GetParameterEnum(object[] context, int index, out Enum value)
        {
            // Any boxed enum passes this cast, but a boxed plain integer does not.
            value = (Enum)((object[])context[1])[index];
        }

        public static void GetParameterString(object[] context, int index, out string value)
        {
            // A null slot yields null, and a non-string value throws InvalidCastException.
            value = (string)((object[])context[1])[index];
        }

        public static void GetReturnValueGeneric<T>(object[] context, out T value)
        {
            value = (T)context[3];
        }

        public static void GetReturnValueObject(object[] context, out object value)
        {
            // Returns slot 3 unchecked; it is null when the handler set no ReturnValue.
            value = context[3];
        }

        public static void GetReturnValueBoolean(object[] context, out bool value)
        {
            // When the handler left ReturnValue null, this and the other value-type getters throw
            // NullReferenceException on unboxing.
            value = (bool)context[3];
        }

        public static void GetReturnValueChar(object[] context, out char value)
        {
            value = (char)context[3];
        }

        public static void GetReturnValueSByte(object[] context, out sbyte value)
        {
            value = (sbyte)context[3];
        }

        public static void GetReturnValueByte(object[] context, out byte value)
        {
            value = (byte)context[3];
        }

        public static void GetReturnValueInt16(object[] context, out short value)
        {
            value = (short)context[3];
        }

        public static void GetReturnValueUInt16(object[] context, out ushort value)
        {
            value = (ushort)context[3];
        }

        public static void GetReturnValueInt32(object[] context, out int value)
        {
            value = (int)context[3];
        }

        public static void GetReturnValueUInt32(object[] context, out uint value)
        {
            value = (uint)context[3];
        }

        public static void GetReturnValueInt64(object[] context, out long value)
        {
            value = (long)context[3];
        }

        public static void GetReturnValueUInt64(object[] context, out ulong value)
        {
            value = (ulong)context[3];
        }

        public static void GetReturnValueSingle(object[] context, out float value)
        {
            value = (float)context[3];
        }

        public static void GetReturnValueDouble(object[] context, out double value)
        {
            value = (double)context[3];
        }

        public static void GetReturnValueDecimal(object[] context, out decimal value)
        {
            value = (decimal)context[3];
        }

        public static void GetReturnValueDateTime(object[] context, out DateTime value)
        {
            value = (DateTime)context[3];
        }

        public static void GetReturnValueEnum(object[] context, out Enum value)
        {
            value = (Enum)context[3];
        }

        public static void GetReturnValueString(object[] context, out string value)
        {
            // A null return value stays null here rather than throwing.
            value = (string)context[3];
        }
    }


    /// <summary>
    /// The handler's view of one call. Arguments is the same array that Invoke copies back into
    /// slot 1, and whatever is in ReturnValue becomes slot 3.
    /// </summary>
    public class MethodCallContext
    {
        public MethodInfo MethodInfo;

        public object[] Arguments;

        public object ReturnValue;
    }

    /// <summary>
    /// Subclasses implement Invoke and call GetTransparentProxy to get an object built from the
    /// stored base type, interfaces and factory.
    /// </summary>
    public abstract class Proxy
    {
        private readonly Type baseType;
        private readonly Type[] interfaces;
        private readonly IMethodDispatcherFactory methodDispatcherFactory;

        /// <summary>
        /// When this is the handler given to a dispatcher's Invoke, it receives a MethodCallContext
        /// as object and must return one, because the dispatcher casts the result.
        /// </summary>
        protected abstract object Invoke(object context);

        /// <summary>
        /// Base type only; the interfaces become Type.EmptyTypes.
        /// </summary>
        protected Proxy(Type baseType, IMethodDispatcherFactory methodDispatcherFactory = null)
            : this(baseType, null, methodDispatcherFactory)
        { }

        /// <summary>
        /// Interfaces only; the base type becomes object.
        /// </summary>
        protected Proxy(Type[] interfaces, IMethodDispatcherFactory methodDispatcherFactory = null)
            : this(null, interfaces, methodDispatcherFactory)
        { }

        protected Proxy(Type baseType, Type[] interfaces, IMethodDispatcherFactory methodDispatcherFactory = null)
        {
            // A null base type defaults to object, so the generator never receives null here.
            this.baseType = baseType ?? typeof(object);
            this.interfaces = interfaces ?? Type.EmptyTypes;
            // A null factory defaults to the shared DefaultMethodDispatcherFactory.Instance.
            this.methodDispatcherFactory = methodDispatcherFactory ?? DefaultMethodDispatcherFactory.Instance;
        }

        /// <summary>
        /// Calls the generator each time it runs; nothing is cached in this class.
        /// </summary>
        public object GetTransparentProxy()
        {
            // Invoke is passed as a method group, so the delegate is bound to this Proxy instance
            // and calls its override.
            object transparentProxy = ProxyGenerator.CreateProxyInstance(
                                                  interfaces,
                                                  baseType,
                                                  Invoke,
                                                  methodDispatcherFactory);
            return transparentProxy;
        }
    }
}
