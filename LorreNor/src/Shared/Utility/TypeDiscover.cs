/*
 * Finds attributes and attribute-marked methods through reflection and calls such methods on an
 * object. InvokeByAttribute looks up the first marked instance method via
 * GetFirstMethodByAttribute, whose FindMembers search uses AttributeTypeSearchCriteria as its
 * filter, and then invokes it. The Try helpers return the first attribute that reflection reports,
 * and none of the methods cache their results.
 */
using System.Reflection;

namespace LorreNor.Shared.Utility
{
    using System;
    using System.Collections.Generic;

    internal static class TypeDiscover
    {
        public static bool TryGetFirstClassAttribute<TAttribute>(Type classType, bool inherit,
            out TAttribute attribute) where TAttribute : Attribute
        {
            attribute = default(TAttribute);

            object[] attributes = classType.GetCustomAttributes(typeof(TAttribute), inherit);
            // The foreach only serves to take element zero: it returns on the first pass, and
            // attribute stays null when the array is empty.
            foreach (TAttribute attribute1 in attributes)
            {
                attribute = attribute1;
                return true;
            }
            return false;
        }

        public static void InvokeByAttribute<TAttribute>(object value) where TAttribute : Attribute
        {
            InvokeByAttribute<TAttribute>(value, new object[] {});
        }

        public static void InvokeByAttribute<TAttribute>(object value, object[] parameters)
            where TAttribute : Attribute
        {
            Type valueType = value.GetType();
            // Static methods are not searched, so a marked static method is never invoked; with no
            // match the call does nothing.
            MethodInfo mi = GetFirstMethodByAttribute<TAttribute>(valueType);

            if (mi != null)
                mi.Invoke(value, parameters);
        }

        public static MethodInfo GetFirstMethodByAttribute<TAttribute>(Type type) where TAttribute : Attribute
        {
            return
                GetFirstMethodByAttribute<TAttribute>(type,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        }

        public static MethodInfo GetFirstMethodByAttribute<TAttribute>(Type type, BindingFlags bindingFlag)
            where TAttribute : Attribute
        {
            MemberInfo[] findMembers = type.FindMembers(MemberTypes.Method, bindingFlag,
                AttributeTypeSearchCriteria, typeof(TAttribute));

            // The order follows what FindMembers returns, which the runtime does not guarantee, so
            // with several marked methods the one chosen may not be stable.
            foreach (MethodInfo memberInfo in findMembers)
            {
                return memberInfo;
            }

            return null;
        }

        public static ICollection<MethodInfo> GetMethodsByAttribute<TAttribute>(Type type, BindingFlags bindingFlag)
            where TAttribute : Attribute
        {
            ICollection<MethodInfo> methods = new List<MethodInfo>();

            foreach (MethodInfo memberInfo in
                type.FindMembers(MemberTypes.Method, bindingFlag, AttributeTypeSearchCriteria, typeof(TAttribute)))
            {
                methods.Add(memberInfo);
            }

            return methods;
        }

        /// <summary>
        /// Unlike the filter below, this reads inherited attributes too, and TAttribute has no
        /// Attribute constraint.
        /// </summary>
        public static bool TryGetFirstAttributeInMethod<TAttribute>(MethodInfo method, out TAttribute firstAttribute)
        {
            object[] attributes = method.GetCustomAttributes(typeof(TAttribute), true);
            foreach (TAttribute attribute in attributes)
            {
                firstAttribute = attribute;
                return true;
            }
            firstAttribute = default(TAttribute);
            return false;
        }

        public static bool AttributeTypeSearchCriteria(MemberInfo objMemberInfo, Object objSearch)
        {
            // Only attributes declared directly on the member count, because inherit is false;
            // objSearch must be a Type or the cast throws.
            return (objMemberInfo.GetCustomAttributes((Type) objSearch, false).Length > 0);
        }

        public static TAttribute GetAssemblyFirstAttribute<TAttribute>(Assembly assembly) where TAttribute : Attribute
        {
            object[] attributes = assembly.GetCustomAttributes(typeof(TAttribute), true);
            foreach (TAttribute attribute in attributes)
            {
                return attribute;
            }

            // Null when the assembly carries no such attribute.
            return default(TAttribute);
        }
    }
}
