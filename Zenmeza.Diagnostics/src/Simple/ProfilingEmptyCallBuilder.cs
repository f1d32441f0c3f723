/*
 * Emits IL for generated methods that only construct a call-context object of the type given as
 * the first type argument. The static constructor runs once for each closed generic type. It
 * resolves a constructor taking (ProfilingUnit, int, object) and a parameterless Register method,
 * and fails if either is missing. IsSupportedReturnType accepts only void. GetSetMethodIndex binds
 * no parameter to a setter on the context.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Zenmeza.Diagnostics.Simple
{
  internal static class ProfilingEmptyCallBuilder<TCallContextType, TUnitController>
  {
    public static readonly Type CallContextType;
    public static readonly Type UnitControllerType;

    private static readonly ConstructorInfo CallContextCtor;
    private static readonly MethodInfo RegisterMethod;

    /// <summary>
    /// An exception thrown here surfaces as TypeInitializationException, and after that every use
    /// of this closed generic type fails.
    /// </summary>
    static ProfilingEmptyCallBuilder()
    {
      Type callContextType = typeof(TCallContextType);
      Type unitControllerType = typeof(TUnitController);

      // NonPublic is included, so an internal or private constructor also matches.
      ConstructorInfo callCtor = typeof(TCallContextType).GetConstructor(
        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
        new[] { typeof(ProfilingUnit), typeof(int), typeof(object) }, null);
      // The empty type array restricts the match to the overload that takes no parameters.
      MethodInfo registerMethod = typeof(TCallContextType).GetMethod("Register",
                                                                     BindingFlags.Instance | BindingFlags.Public |
                                                                     BindingFlags.NonPublic, null,
                                                                     new Type[] { }, null);

      if (callCtor == null)
        throw new InvalidOperationException("Не найден требуемый конструктор в классе: " + callContextType.FullName);
      if (registerMethod == null)
        throw new InvalidOperationException("Не найден метод [Register] в классе: " + callContextType.FullName);

      UnitControllerType = unitControllerType;
      CallContextType = callContextType;
      CallContextCtor = callCtor;
      RegisterMethod = registerMethod;
    }

    private class ParameterTypeMethodBinding
    {
      public readonly int Index;
      public readonly MethodInfo MethodInfo;

      public ParameterTypeMethodBinding(int index, MethodInfo methodInfo)
      {
        Index = index;
        MethodInfo = methodInfo;
      }
    }

    public static bool IsSupportedReturnType(Type type)
    {
      return type == typeof(void);
    }

    public static int GetSetMethodIndex(Type parameterType)
    {
      // Returns -1 for every type, so no parameter is bound to a setter on the context.
      return -1;
    }

    public static void CreateCallContextMethodBody(MethodBuilder method, int methodIndex, string methodName,
                                                   int[] parameterBindingList, Type[] parameterTypeList,
                                                   FieldBuilder controllerFieldInfo)
    {
      ILGenerator writer = method.GetILGenerator();
      // Local 0 has the call-context type, which the Stloc_0 below relies on.
      writer.DeclareLocal(CallContextType);
      writer.Emit(OpCodes.Nop);
      // The stack becomes (arg0, methodIndex, arg0's controller field), matching the constructor's
      // (ProfilingUnit, int, object) signature. This means arg0 of the generated method must be
      // usable as a ProfilingUnit.
      writer.Emit(OpCodes.Ldarg_0);
      writer.Emit(OpCodes.Ldc_I4, methodIndex);
      writer.Emit(OpCodes.Ldarg_0);
      writer.Emit(OpCodes.Ldfld, controllerFieldInfo);
      writer.Emit(OpCodes.Newobj, CallContextCtor);
      // The new context is stored in local 0 and the method returns. Neither Register nor the
      // method's own parameters are used.
      writer.Emit(OpCodes.Stloc_0);
      writer.Emit(OpCodes.Ret);
    }
  }
}
