/*
 * Builds proxy classes at run time with Reflection.Emit. Each generated type derives from a given
 * base class and implements given interfaces. It routes every abstract base method and interface
 * method through a dispatcher type that an IMethodDispatcherFactory picks per method. Each emitted
 * body fetches its MethodInfo by index from the static DynamicAssembly, builds a request through
 * static methods that ProxyContext finds on the dispatcher type, and calls the dispatcher's Invoke
 * with the delegate stored by the generated constructor. It then copies ref/out values and the
 * return value back out of the response.
 */
namespace Zenmeza.Reflection
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using System.Reflection;
	using System.Reflection.Emit;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Threading;

	/// <summary>
	/// CreateProxyInstance is the entry point; the nested types below do the emitting and share
	/// state through the single static DynamicAssembly.
	/// </summary>
	public static class ProxyGenerator
	{
		private static readonly BindingFlags StaticBindingFlags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		/// <summary>
		/// Both sets include NonPublic, so non-public constructors and abstract methods of the base
		/// type are found as well.
		/// </summary>
		private static readonly BindingFlags InstanceBindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

		/// <summary>
		/// Looked up by name so that emitted IL can load the shared ProxyAssembly with Ldsfld; the
		/// string must match the DynamicAssembly field below, or this lookup yields null.
		/// </summary>
		private static readonly FieldInfo DynamicAssemblyField = typeof(ProxyGenerator).GetField("DynamicAssembly", StaticBindingFlags | BindingFlags.FlattenHierarchy);

		/// <summary>
		/// A null factory falls back to DefaultMethodDispatcherFactory.Instance. Every call emits
		/// and bakes a new proxy type; nothing here reuses a type built earlier for the same
		/// inputs. The instance is created through the only constructor DefineConstructor emits,
		/// which takes invoke as its single argument.
		/// </summary>
		internal static object CreateProxyInstance(Type[] interfaces, Type baseType, Func<object, object> invoke, IMethodDispatcherFactory methodDispatcherFactory)
		{
			var proxyType = CreateProxyType(interfaces, baseType, methodDispatcherFactory ?? DefaultMethodDispatcherFactory.Instance);
			return Activator.CreateInstance(proxyType, invoke);
		}

		/// <summary>
		/// Abstract base members are added first, then each requested interface, preceded by the
		/// interfaces it inherits. Names are deduplicated by FullName, so a shared ancestor is
		/// implemented once. Example: for [IB, IA] where IB : IA, IA is added while visiting IB,
		/// then IB is added, and the second IA is skipped. Inherited interfaces are walked here
		/// because reflection over an interface returns only the methods it declares itself.
		/// </summary>
		private static Type CreateProxyType(Type[] interfaces, Type baseType, IMethodDispatcherFactory methodDispatcherFactory)
		{
			var builder = DynamicAssembly.DefineProxyType("ProxyImpl", baseType, methodDispatcherFactory);

			builder.AddBaseTypeImplementation();
			var hashset = new HashSet<string>();
			foreach (var type in interfaces)
			{
				foreach (var iface in type.GetTypeInfo().ImplementedInterfaces)
				{
					if (!hashset.Add(iface.FullName))
						continue;

					builder.AddInterfaceImplementation(iface);
				}

				if (!hashset.Add(type.FullName))
					continue;

				builder.AddInterfaceImplementation(type);
			}

			return builder.CreateType();
		}

		/// <summary>
		/// One shared instance for the process; emitted method bodies read it through
		/// DynamicAssemblyField on every proxied call.
		/// </summary>
		public static readonly ProxyAssembly DynamicAssembly = new ProxyAssembly();

		/// <summary>
		/// Owns the one dynamic module that every proxy type goes into. It keeps the registry that
		/// maps method indexes baked into IL back to MethodInfo objects, and the set of assemblies
		/// the module has been granted access to.
		/// </summary>
		public sealed class ProxyAssembly
		{
			private readonly AssemblyBuilder dynamicAssembly;
			private readonly ModuleBuilder dynamicModule;
			/// <summary>
			/// Constructor of the attribute type emitted into this module; every access grant is
			/// built with it.
			/// </summary>
			private readonly ConstructorInfo ignoresAccessChecksToAttributeConstructor;
			/// <summary>
			/// Simple names of assemblies already granted, so each one receives a single attribute
			/// instance.
			/// </summary>
			private readonly HashSet<string> ignoresAccessAssemblyNames = new HashSet<string>();

			/// <summary>
			/// Kept in step with methodsCollection: a method's position in this list equals its
			/// value in the dictionary.
			/// </summary>
			private readonly List<MethodInfo> methods = new List<MethodInfo>();
			private readonly Dictionary<MethodInfo, int> methodsCollection = new Dictionary<MethodInfo, int>();

			private readonly object syncObj = new object();

			/// <summary>
			/// Called from emitted IL with Callvirt; it is found by name, so the string must match
			/// the GetMethodInfo method.
			/// </summary>
			internal static readonly MethodInfo GetMethodInfoMethod = typeof(ProxyAssembly).GetMethod("GetMethodInfo");

			/// <summary>
			/// Counter that makes type names unique; only changed through Interlocked.
			/// </summary>
			private int typeId;

			public ProxyAssembly()
			{
				// 1: Динамическая сборка
				var assemblyName = new AssemblyName("Zenmeza.ProxyDynamicAssembly");
				// Run access keeps the assembly in memory only; it is never saved to disk.
				dynamicAssembly = AssemblyBuilder.DefineDynamicAssembly(assemblyName, AssemblyBuilderAccess.Run);
				dynamicModule = dynamicAssembly.DefineDynamicModule(assemblyName.Name);

				// 2: Атрибут "рекомендации для компилятора" о том что текущая сборка имеет доступ к закрытым типам сборки
				var ignoresAccessChecksToAttributeInfo = GenerateTypeInfoOfIgnoresAccessChecksToAttribute();
				// The emitted attribute type declares exactly one constructor, the string one, so
				// Single finds it.
				ignoresAccessChecksToAttributeConstructor = ignoresAccessChecksToAttributeInfo.DeclaredConstructors.Single();

				// 3: Атрибут "рекомендации для компилятора" о необходимости доступа к закрытым типам прокси-сборки
				var proxyAssemblyName = typeof(ProxyAssembly).Assembly.GetName().Name;
				// This has to come after the attribute type is built, because an instance needs
				// its constructor; the grant covers the assembly that contains ProxyGenerator
				// itself.
				GenerateInstanceOfIgnoresAccessChecksToAttribute(proxyAssemblyName);

				// 4: Учтено что текущая сборка имеет доступ к закрытым типам прокси-сборки
				ignoresAccessAssemblyNames.Add(proxyAssemblyName);
			}

			/// <summary>
			/// Rejects sealed base types, which cannot be derived from. It also rejects base types
			/// without a parameterless instance constructor, public or not, because the emitted
			/// constructor calls exactly that one. The returned builder is unfinished until its
			/// CreateType runs.
			/// </summary>
			public ProxyBuilder DefineProxyType(string name, Type baseType, IMethodDispatcherFactory methodDispatcherFactory)
			{
				if (baseType.IsSealed)
					throw new ArgumentException("Базовый класс не может быть запечатанным", "baseType");

				if (null == baseType.GetConstructor(InstanceBindingFlags, null, Type.EmptyTypes, null))
					throw new ArgumentException("Базовый класс должен иметь конструктор по-умолчанию или конструктор без параметров", "baseType");

				// Example: the third call names its type ProxyImpl_3; Interlocked keeps names
				// unique when several threads define types at once.
				var currentId = Interlocked.Increment(ref typeId);
				// Grants the module access to the base type's assembly so that a non-public base
				// class can be derived from.
				EnsureTypeIsVisible(baseType);

				var typeBuilder = dynamicModule.DefineType(name + "_" + currentId, TypeAttributes.Public, baseType);
				return new ProxyBuilder(this, typeBuilder, methodDispatcherFactory);
			}

			/// <summary>
			/// Gives each distinct MethodInfo a stable index. A new method gets the current count,
			/// so indexes run 0, 1, 2 and never change, because entries are never removed. The same
			/// interface method seen by several proxy types reuses its index. The index is emitted
			/// as an IL constant and resolved back by GetMethodInfo at call time.
			/// </summary>
			public int GetMethodIndex(MethodInfo methodInfo)
			{
				lock (syncObj)
				{
					int value;
					if (!methodsCollection.TryGetValue(methodInfo, out value))
					{
						value = methodsCollection.Count;
						methodsCollection.Add(methodInfo, value);
						methods.Add(methodInfo);
					}

					return value;
				}
			}

			/// <summary>
			/// Runs on every proxied call; only indexes already handed out by GetMethodIndex are
			/// valid, and any other value makes the list indexer throw.
			/// </summary>
			public MethodInfo GetMethodInfo(int methodIndex)
			{
				return methods[methodIndex];
			}

			/// <summary>
			/// Emits a public attribute class named
			/// System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute into the dynamic
			/// module. The runtime recognises this attribute by its full name, so it does not need
			/// to exist in the base libraries. Applied to the dynamic assembly, it lets that
			/// assembly's code use non-public types of the named assembly.
			/// </summary>
			private TypeInfo GenerateTypeInfoOfIgnoresAccessChecksToAttribute()
			{
				var typeBuilder = dynamicModule.DefineType("System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute", TypeAttributes.Public, typeof(Attribute));
				var assemblyName = typeBuilder.DefineField("assemblyName", typeof(string), FieldAttributes.Private);

				// 1: constructor(assemblyName)
				var constructorBuilder = typeBuilder.DefineConstructor(MethodAttributes.Public, CallingConventions.HasThis, new[] { assemblyName.FieldType });
				var il = constructorBuilder.GetILGenerator();
				il.Emit(OpCodes.Ldarg_0);
				// Argument 0 is this; argument 1 is the assembly name passed to the constructor,
				// which is stored in the private field.
				il.Emit(OpCodes.Ldarg, 1);
				il.Emit(OpCodes.Stfld, assemblyName);
				il.Emit(OpCodes.Ret);

				// 2: property get_AssemblyName
				typeBuilder.DefineProperty("AssemblyName", PropertyAttributes.None, CallingConventions.HasThis, typeof(string), null);
				var methodBuilder = typeBuilder.DefineMethod("get_AssemblyName", MethodAttributes.Public, CallingConventions.HasThis, typeof(string), null);
				il = methodBuilder.GetILGenerator();
				il.Emit(OpCodes.Ldarg_0);
				il.Emit(OpCodes.Ldfld, assemblyName);
				il.Emit(OpCodes.Ret);

				// 3: AttributeUsage(AttributeTargets.Assembly AllowMultiple = true)
				var attributeUsageType = typeof(AttributeUsageAttribute).GetTypeInfo();
				ConstructorInfo attributeUsageCtor = null;
				// Scans for the AttributeUsageAttribute constructor that takes a single
				// AttributeTargets argument; if none matches, the error below is thrown.
				foreach (var constructor in attributeUsageType.DeclaredConstructors)
				{
					var parameterInfos = constructor.GetParameters();
					if (parameterInfos.Length == 1 && parameterInfos[0].ParameterType == typeof(AttributeTargets))
					{
						attributeUsageCtor = constructor;
						break;
					}
				}
				if (attributeUsageCtor == null)
					throw new InvalidOperationException("Ошибка генерации атрибута System.Runtime.CompilerServices.IgnoresAccessChecksToAttribute. Не найден конструктор AttributeUsage(AttributeTargets)");

				var allowMultipleProperty = attributeUsageType.DeclaredProperties.Single(f => string.Equals(f.Name, "AllowMultiple"));
				// AllowMultiple = true is required because EnsureTypeIsVisible applies one
				// instance per granted assembly to the same dynamic assembly.
				var attributeUsageCustomBuilder = new CustomAttributeBuilder(attributeUsageCtor, new object[] { AttributeTargets.Assembly }, new[] { allowMultipleProperty }, new object[] { true });
				typeBuilder.SetCustomAttribute(attributeUsageCustomBuilder);

				return typeBuilder.CreateTypeInfo();
			}

			/// <summary>
			/// Applies one attribute instance naming assemblyName to the dynamic assembly. It does
			/// not record the name, so callers add it to ignoresAccessAssemblyNames themselves.
			/// </summary>
			private void GenerateInstanceOfIgnoresAccessChecksToAttribute(string assemblyName)
			{
				var metadataInstance = new CustomAttributeBuilder(ignoresAccessChecksToAttributeConstructor, new object[] { assemblyName });
				dynamicAssembly.SetCustomAttribute(metadataInstance);
			}

			/// <summary>
			/// Grants access at most once per assembly simple name; a second type from the same
			/// assembly finds its name in the set and adds nothing. It is called for the base type
			/// and for every implemented interface.
			/// </summary>
			internal void EnsureTypeIsVisible(Type type)
			{
				var assemblyName = type.Assembly.GetName().Name;
				if (!ignoresAccessAssemblyNames.Contains(assemblyName))
				{
					GenerateInstanceOfIgnoresAccessChecksToAttribute(assemblyName);
					ignoresAccessAssemblyNames.Add(assemblyName);
				}
			}
		}

		/// <summary>
		/// Emits loads, stores and conversions of typed values, through pointers and between boxed
		/// and unboxed forms. The three tables are indexed by GetTypeCode. A Nop entry means there
		/// is no dedicated opcode; Ldind and Stind then fall back to the general Ldobj/Stobj form.
		/// </summary>
		private static class EmitCast
		{
			/// <summary>
			/// Conversion opcodes used by Convert when both the source and the target are value
			/// types.
			/// </summary>
			private static readonly OpCode[] ConvOpCodes =
			{
				OpCodes.Nop,		// Empty
				OpCodes.Nop,		// Object
				OpCodes.Nop,		// DBNull
				OpCodes.Conv_I1,	// Boolean
				OpCodes.Conv_I2,	// Char
				OpCodes.Conv_I1,	// SByte
				OpCodes.Conv_U1,	// Byte
				OpCodes.Conv_I2,	// Int16
				OpCodes.Conv_U2,	// UInt16
				OpCodes.Conv_I4,	// Int32
				OpCodes.Conv_U4,	// UInt32
				OpCodes.Conv_I8,	// Int64
				OpCodes.Conv_U8,	// UInt64
				OpCodes.Conv_R4,	// Single
				OpCodes.Conv_R8,	// Double
				OpCodes.Nop,		// Decimal
				OpCodes.Nop,		// DateTime
				OpCodes.Nop,		// ???
				OpCodes.Nop,		// String
			};

			/// <summary>
			/// Indirect load opcodes for reading a value through an address, such as a ref
			/// parameter.
			/// </summary>
			private static readonly OpCode[] LdindOpCodes =
			{
				OpCodes.Nop,		// Empty
				OpCodes.Nop,		// Object
				OpCodes.Nop,		// DBNull
				OpCodes.Ldind_I1,	// Boolean
				OpCodes.Ldind_I2,	// Char
				OpCodes.Ldind_I1,	// SByte
				OpCodes.Ldind_U1,	// Byte
				OpCodes.Ldind_I2,	// Int16
				OpCodes.Ldind_U2,	// UInt16
				OpCodes.Ldind_I4,	// Int32
				OpCodes.Ldind_U4,	// UInt32
				OpCodes.Ldind_I8,	// Int64
				OpCodes.Ldind_I8,	// UInt64
				OpCodes.Ldind_R4,	// Single
				OpCodes.Ldind_R8,	// Double
				OpCodes.Nop,		// Decimal
				OpCodes.Nop,		// DateTime
				OpCodes.Nop,		// ???
				OpCodes.Ldind_Ref,	// String
			};

			/// <summary>
			/// Indirect store opcodes, the counterpart of LdindOpCodes, for writing a value through
			/// an address.
			/// </summary>
			private static readonly OpCode[] StindOpCodes =
			{
				OpCodes.Nop,		// Empty
				OpCodes.Nop,		// Object
				OpCodes.Nop,		// DBNull
				OpCodes.Stind_I1,	// Boolean
				OpCodes.Stind_I2,	// Char
				OpCodes.Stind_I1,	// SByte
				OpCodes.Stind_I1,	// Byte
				OpCodes.Stind_I2,	// Int16
				OpCodes.Stind_I2,	// UInt16
				OpCodes.Stind_I4,	// Int32
				OpCodes.Stind_I4,	// UInt32
				OpCodes.Stind_I8,	// Int64
				OpCodes.Stind_I8,	// UInt64
				OpCodes.Stind_R4,	// Single
				OpCodes.Stind_R8,	// Double
				OpCodes.Nop,		// Decimal
				OpCodes.Nop,		// DateTime
				OpCodes.Nop,		// ???
				OpCodes.Stind_Ref,	// String
			};

			/// <summary>
			/// Expects an address and then a value on the stack. Example: int maps to index 9 and
			/// emits Stind_I4; a struct or decimal maps to a Nop entry and is stored with Stobj of
			/// that type.
			/// </summary>
			internal static void Stind(ILGenerator il, Type type)
			{
				var opCode = StindOpCodes[GetTypeCode(type)];
				if (!opCode.Equals(OpCodes.Nop))
					il.Emit(opCode);
				else
					il.Emit(OpCodes.Stobj, type);
			}

			/// <summary>
			/// Returns positions that follow the System.TypeCode numbering used to label the
			/// tables; 2 and 17 are never returned. Enums recurse into their underlying type, so an
			/// enum based on byte yields 6. Every other type, reference or struct, yields 1.
			/// </summary>
			private static int GetTypeCode(Type type)
			{
				if (type == null) return 0;
				if (type == typeof(bool)) return 3;
				if (type == typeof(char)) return 4;
				if (type == typeof(sbyte)) return 5;
				if (type == typeof(byte)) return 6;
				if (type == typeof(short)) return 7;
				if (type == typeof(ushort)) return 8;
				if (type == typeof(int)) return 9;
				if (type == typeof(uint)) return 10;
				if (type == typeof(long)) return 11;
				if (type == typeof(ulong)) return 12;
				if (type == typeof(float)) return 13;
				if (type == typeof(double)) return 14;
				if (type == typeof(decimal)) return 15;
				if (type == typeof(DateTime)) return 16;
				if (type == typeof(string)) return 18;
				if (type.IsEnum) return GetTypeCode(Enum.GetUnderlyingType(type));
				return 1;
			}

			/// <summary>
			/// Emits IL that turns the value on top of the stack from source into target. A by-ref
			/// source is dereferenced first and then converted as its element type. Value to value
			/// uses a Conv opcode, and reference to value unboxes and then loads. A value type or
			/// generic parameter going to a compatible reference type is boxed, and anything else
			/// is cast. Example: object to int emits Unbox int followed by Ldind_I4.
			/// </summary>
			internal static void Convert(ILGenerator il, Type source, Type target)
			{
				Debug.Assert(!target.IsByRef);

				if (target == source)
					return;

				if (source.IsByRef)
				{
					var t = source.GetElementType();
					Ldind(il, t);
					Convert(il, t, target);
					return;
				}

				if (target.IsValueType)
				{
					if (source.IsValueType)
					{
						var opCode = ConvOpCodes[GetTypeCode(target)];
						Debug.Assert(!opCode.Equals(OpCodes.Nop));
						il.Emit(opCode);
					}
					else
					{
						Debug.Assert(source.IsAssignableFrom(target));
						il.Emit(OpCodes.Unbox, target);
						Ldind(il, target);
					}
				}
				else if (target.IsAssignableFrom(source))
				{
					//the type is already an object or a generic type extending a class, so we don't need to do anything.
					//or the types are compatible by inheritance.
					if (source.IsValueType || source.IsGenericParameter)
					{
						il.Emit(OpCodes.Box, source);
					}
				}
				else
				{
					Debug.Assert(!(!source.IsAssignableFrom(target) && !target.IsInterface) || source.IsInterface);
					// Unbox_Any works for a generic parameter whether it is instantiated with a
					// value type or a reference type, while Castclass is used for ordinary
					// reference targets.
					var opCode = target.IsGenericParameter ? OpCodes.Unbox_Any : OpCodes.Castclass;
					il.Emit(opCode, target);
				}
			}

			/// <summary>
			/// Expects an address on the stack and replaces it with the value; types without a
			/// dedicated opcode, structs included, are loaded with Ldobj of that type.
			/// </summary>
			internal static void Ldind(ILGenerator il, Type type)
			{
				var opCode = LdindOpCodes[GetTypeCode(type)];
				if (!opCode.Equals(OpCodes.Nop))
					il.Emit(opCode);
				else
					il.Emit(OpCodes.Ldobj, type);
			}
		}

		/// <summary>
		/// Caches one ProxyContext per dispatcher type for the life of the process. Construction
		/// happens inside the lock, so concurrent requests for a new type build it only once. If
		/// the ProxyContext constructor throws, nothing is cached and the next request tries again.
		/// </summary>
		private static class ContextDispatcher
		{
			private static readonly Dictionary<Type, ProxyContext> CachedProxyContexts = new Dictionary<Type, ProxyContext>();
			private static readonly object SyncObj = new object();

			public static ProxyContext CreateProxyContext(Type contextType)
			{
				lock (SyncObj)
				{
					ProxyContext proxyContext;
					if (CachedProxyContexts.TryGetValue(contextType, out proxyContext))
						return proxyContext;

					proxyContext = new ProxyContext(contextType);
					CachedProxyContexts.Add(contextType, proxyContext);
					return proxyContext;
				}
			}
		}

		/// <summary>
		/// Describes the static contract of a dispatcher type. Create(MethodInfo) returns the
		/// request object, Invoke(Func&lt;object, object&gt;, request) returns the response object,
		/// and SetGenericArguments(request, Type[]) records type arguments. Per-type methods write
		/// arguments into the request and read ref/out values and the return value from the
		/// response. The request and response types come from the return types of Create and
		/// Invoke.
		/// </summary>
		private sealed class ProxyContext
		{
			internal readonly Type RequestContextType;
			internal readonly Type ResponseContextType;

			internal readonly MethodInfo RequestContextCreator;
			internal readonly MethodInfo Invoker;
			internal readonly MethodInfo GenericArgumentsSetter;

			/// <summary>
			/// Each container serves one of the three roles, holding exact-type overloads plus one
			/// generic fallback.
			/// </summary>
			private readonly MethodContainer returnValueAccessors;
			private readonly MethodContainer setMethods;
			private readonly MethodContainer getMethods;

			/// <summary>
			/// Takes the first static method, in GetMethods order, named Create with a single
			/// MethodInfo parameter and a non-void return.
			/// </summary>
			private static bool TryFindRequestContextCreator(MethodInfo[] methods, out MethodInfo requestContextCreator)
			{
				for (var i = 0; i < methods.Length; i++)
				{
					var method = methods[i];
					var paramsInfo = method.GetParameters();
					if (string.Equals(method.Name, "Create", StringComparison.Ordinal) &&
						paramsInfo.Length == 1 && paramsInfo[0].ParameterType == typeof(MethodInfo) && method.ReturnType != typeof(void))
					{
						requestContextCreator = method;
						return true;
					}
				}

				requestContextCreator = null;
				return false;
			}

			/// <summary>
			/// The second parameter must be exactly the request type taken from Create; the return
			/// type becomes the response type.
			/// </summary>
			private static bool TryFindInvoker(MethodInfo[] methods, Type requestContextType, out MethodInfo invoker)
			{
				for (var i = 0; i < methods.Length; i++)
				{
					var method = methods[i];
					var paramsInfo = method.GetParameters();
					if (string.Equals(method.Name, "Invoke", StringComparison.Ordinal) &&
						paramsInfo.Length == 2 && paramsInfo[0].ParameterType == typeof(Func<object, object>) && paramsInfo[1].ParameterType == requestContextType && method.ReturnType != typeof(void))
					{
						invoker = method;
						return true;
					}
				}

				invoker = null;
				return false;
			}

			/// <summary>
			/// Matches only void SetGenericArguments(request, Type[]), with the request type found
			/// by Create.
			/// </summary>
			private static bool TryFindGenericArgumentsSetter(MethodInfo[] methods, Type requestContextType, out MethodInfo genericArgumentsSetter)
			{
				for (var i = 0; i < methods.Length; i++)
				{
					var method = methods[i];
					var paramsInfo = method.GetParameters();
					if (string.Equals(method.Name, "SetGenericArguments", StringComparison.Ordinal) &&
						paramsInfo.Length == 2 && paramsInfo[0].ParameterType == requestContextType && paramsInfo[1].ParameterType == typeof(Type[]) &&
						method.ReturnType == typeof(void))
					{
						genericArgumentsSetter = method;
						return true;
					}
				}

				genericArgumentsSetter = null;
				return false;
			}

			/// <summary>
			/// Considers only generic methods with exactly one type parameter and sorts them by
			/// signature into three fallback roles: void (response, out T), void (request, int, T)
			/// and void (response, int, out T). A second method in a role is reported as a
			/// conflict, and the first one is kept. A missing role is reported too. The local flag
			/// is set whenever an error is recorded, so the method returns true only when all three
			/// roles are filled without conflict.
			/// </summary>
			private static bool TryFindGenerics(MethodInfo[] methods, Type requestContextType, Type responseContextType, out MethodInfo genericSetter, out MethodInfo genericGetter, out MethodInfo genericReturnValueAccessor, out List<string> errors)
			{
				genericSetter = null;
				genericGetter = null;
				genericReturnValueAccessor = null;
				var success = false;

				errors = new List<string>();
				for (var i = 0; i < methods.Length; i++)
				{
					var method = methods[i];
					var paramsInfo = method.GetParameters();
					var genericArguments = method.GetGenericArguments();

					// 1: void(ResponseContextType, out T)
					if (genericArguments.Length != 1)
					{ /* skip */ }
					else if (paramsInfo.Length == 2 && paramsInfo[0].ParameterType == responseContextType && paramsInfo[1].ParameterType.GetElementType() == genericArguments[0] && paramsInfo[1].IsOut && method.ReturnType == typeof(void))
					{
						if (genericReturnValueAccessor != null)
						{
							errors.Add(string.Format("Конфликт статических методов [{0} и {1}], поддерживающих контракт void <T>({2}, out T)", method.Name, genericReturnValueAccessor.Name, responseContextType));
							success = true;
							continue;
						}

						genericReturnValueAccessor = method;
					}

					// 2: void(RequestContextType, int, T) | void(ResponseContextType, int, out T)
					else if (paramsInfo.Length == 3 && paramsInfo[1].ParameterType == typeof(int) && method.ReturnType == typeof(void))
					{
						// The value parameter must be the method's own type parameter T, not a
						// fixed type, for the method to count as the generic setter.
						if (paramsInfo[0].ParameterType == requestContextType && !paramsInfo[2].IsOut && paramsInfo[2].ParameterType == genericArguments[0])
						{
							if (genericSetter != null)
							{
								errors.Add(string.Format("Конфликт статических методов [{0} и {1}], поддерживающих контракт void <T>({2}, int, T)", method.Name, genericSetter.Name, requestContextType));
								success = true;
								continue;
							}

							genericSetter = method;
						}
						else if (paramsInfo[0].ParameterType == responseContextType && paramsInfo[2].IsOut && paramsInfo[2].ParameterType.GetElementType() == genericArguments[0])
						{
							if (genericGetter != null)
							{
								errors.Add(string.Format("Конфликт статических методов [{0} и {1}], поддерживающих контракт void <T>({2}, int, out T)", method.Name, genericGetter.Name, responseContextType));
								success = true;
								continue;
							}

							genericGetter = method;
						}
					}
				}

				if (genericSetter == null)
				{
					errors.Add("Не найден статический метод, поддерживающий контракт void <T>(" + requestContextType + ", int, T)");
					success = true;
				}

				if (genericGetter == null)
				{
					errors.Add("Не найден статический метод, поддерживающий контракт void <T>(" + responseContextType + ", int, out T)");
					success = true;
				}

				if (genericReturnValueAccessor == null)
				{
					errors.Add("Не найден статический метод, поддерживающий контракт void <T>(" + responseContextType + ", out T)");
					success = true;
				}

				return !success;
			}

			/// <summary>
			/// Resolves the contract in a fixed order, because later searches depend on earlier
			/// results. Create yields the request type, Invoke yields the response type, and both
			/// are needed to match the remaining signatures. A missing core method throws at once.
			/// Conflicts among typed overloads are collected and thrown together in one
			/// ArgumentException.
			/// </summary>
			public ProxyContext(Type contextType)
			{
				// 1: ContextType Create(MethodInfo)
				var methods = contextType.GetMethods(StaticBindingFlags);
				MethodInfo requestContextCreator;
				if (!TryFindRequestContextCreator(methods, out requestContextCreator))
					throw new ArgumentException(string.Concat("[", contextType.FullName, "] Не найден статический метод, поддерживающий контракт <RequestContextType> Create(MethodInfo)"), "contextType");

				var requestContextType = requestContextCreator.ReturnType;

				// 2: ResultContextType Invoke(Func<object, object>, RequestContextType)
				MethodInfo invoker;
				if (!TryFindInvoker(methods, requestContextType, out invoker))
					throw new ArgumentException(string.Concat("[", contextType.FullName, "] Не найден статический метод, поддерживающий контракт <ResponseContextType> Invoke(Func<object, object>, ", requestContextType.FullName, ")"), "contextType");

				var responseContextType = invoker.ReturnType;

				MethodInfo genericArgumentsSetter;
				if (!TryFindGenericArgumentsSetter(methods, requestContextType, out genericArgumentsSetter))
					throw new ArgumentException(string.Concat("[", contextType.FullName, "] Не найден статический метод, поддерживающий контракт void SetGenericArguments(", requestContextType.FullName, ", Type[])"), "contextType");

				MethodInfo genericSetter;
				MethodInfo genericGetter;
				MethodInfo genericReturnValueAccessor;
				List<string> errors;
				if (!TryFindGenerics(methods, requestContextType, responseContextType, out genericSetter, out genericGetter, out genericReturnValueAccessor, out errors))
					throw new ArgumentException(string.Concat("[", contextType.FullName, "] При поиске Generic-методов произошли ошибки: ", Environment.NewLine + "  ", string.Join(Environment.NewLine + "  ", errors)), "contextType");

				// The generic fallbacks are installed first; the loop below adds the non-generic
				// overloads, keyed by the type each one handles.
				getMethods = new MethodContainer(genericGetter);
				setMethods = new MethodContainer(genericSetter);
				returnValueAccessors = new MethodContainer(genericReturnValueAccessor);

				var success = false;
				for (var i = 0; i < methods.Length; i++)
				{
					var method = methods[i];
					var paramsInfo = method.GetParameters();

					// 1: void(ResponseContextType, out T)
					if (method.IsGenericMethodDefinition)
					{ /* skip */ }
					else if (paramsInfo.Length == 2 && paramsInfo[0].ParameterType == responseContextType && paramsInfo[1].IsOut && method.ReturnType == typeof(void))
					{
						// Keyed by the element type of the out parameter; for example, void
						// Get(Response r, out int v) registers int.
						var type = paramsInfo[1].ParameterType.GetElementType();
						MethodInfo registeredMethodInfo;
						if (!returnValueAccessors.TryAddMethod(type, method, out registeredMethodInfo))
						{
							errors.Add("Конфликт статических методов получения возвращаемого значения [" + method.Name + " и " + registeredMethodInfo.Name + "]");
							success = true;
						}
					}
					else if (paramsInfo.Length == 3 && paramsInfo[1].ParameterType == typeof(int) && method.ReturnType == typeof(void))
					{
						var type = paramsInfo[2].ParameterType;

						// 2: void(RequestContextType, int, T)
						if (paramsInfo[0].ParameterType == requestContextType && !paramsInfo[2].IsOut)
						{
							MethodInfo registeredMethodInfo;
							if (!setMethods.TryAddMethod(type, method, out registeredMethodInfo))
							{
								errors.Add("Конфликт статических методов установки значения параметра [" + method.Name + " и " + registeredMethodInfo.Name + "]");
								success = true;
							}
						}

						// 3: void(ResponseContextType, int, out T)
						else if (paramsInfo[0].ParameterType == responseContextType && paramsInfo[2].IsOut)
						{
							MethodInfo registeredMethodInfo;
							// The out form is keyed by its element type, so a method ending in out
							// string registers string.
							if (!getMethods.TryAddMethod(type.GetElementType(), method, out registeredMethodInfo))
							{
								errors.Add("Конфликт статических методов установки значения параметра [" + method.Name + " и " + registeredMethodInfo.Name + "]");
								success = true;
							}
						}
					}
				}

				// The flag is set by any conflict in the loop above. The errors list is otherwise
				// empty, because TryFindGenerics records errors only when it fails, and failure
				// has already thrown.
				if (success)
					throw new ArgumentException(string.Concat("[", contextType.FullName, "] При поиске типизированных методов обработки параметров произошли ошибки: ", Environment.NewLine + "  ", string.Join(Environment.NewLine + "  ", errors)), "contextType");

				// The public fields are assigned only after every check has passed, so any
				// ProxyContext that gets constructed is complete.
				GenericArgumentsSetter = genericArgumentsSetter;
				RequestContextType = requestContextType;
				ResponseContextType = responseContextType;
				RequestContextCreator = requestContextCreator;
				Invoker = invoker;
			}

			/// <summary>
			/// Called while IL is being emitted, so an unsupported parameter type surfaces when the
			/// proxy type is created, not when the method is called.
			/// </summary>
			public MethodInfo GetParameterSetter(Type type)
			{
				MethodInfo setter;
				if (setMethods.TryGetMethod(type, out setter))
					return setter;

				throw new ArgumentException("Тип " + type.FullName + " не поддерживается заданным контекстом вызова");
			}

			public MethodInfo GetParameterGetter(Type type)
			{
				MethodInfo getter;
				if (getMethods.TryGetMethod(type, out getter))
					return getter;

				throw new ArgumentException("Тип " + type.FullName + " не поддерживается заданным контекстом вызова");
			}

			public MethodInfo GetReturnValueAccessor(Type type)
			{
				MethodInfo accessor;
				if (returnValueAccessors.TryGetMethod(type, out accessor))
					return accessor;

				throw new ArgumentException("Тип " + type.FullName + " не поддерживается заданным контекстом вызова");
			}

			/// <summary>
			/// Maps a handled type to the static method for one role, with an optional generic
			/// method used when no registered type fits.
			/// </summary>
			private class MethodContainer
			{
				private static readonly Type TypeOfObject = typeof(object);

				private readonly MethodInfo genericMethod;
				private readonly Dictionary<Type, MethodInfo> methods = new Dictionary<Type, MethodInfo>();

				public MethodContainer(MethodInfo genericMethod)
				{
					this.genericMethod = genericMethod;
				}

				/// <summary>
				/// Registering the same MethodInfo again for a type succeeds. A different method
				/// for a type already taken fails, and the existing method is returned in
				/// registeredMethodInfo.
				/// </summary>
				public bool TryAddMethod(Type type, MethodInfo methodInfo, out MethodInfo registeredMethodInfo)
				{
					if (methods.TryGetValue(type, out registeredMethodInfo))
						return registeredMethodInfo == methodInfo;

					methods.Add(type, methodInfo);
					registeredMethodInfo = methodInfo;
					return true;
				}

				/// <summary>
				/// Resolution order is exact type first, then the first registered key in
				/// dictionary enumeration order that is assignable from the type, then the generic
				/// method closed over the type. A match on object is replaced by the generic method
				/// when one exists, so an object overload never hides the typed fallback. Example:
				/// with int and object registered, string skips int, matches object, and gets the
				/// generic method closed over string.
				/// </summary>
				public bool TryGetMethod(Type type, out MethodInfo methodInfo)
				{
					if (methods.TryGetValue(type, out methodInfo)) // точное совпадение
						return true;

					foreach (var registeredType in methods)
					{
						if (registeredType.Key.IsAssignableFrom(type)) // совпадение иным типом
						{
							if (registeredType.Key == TypeOfObject && genericMethod != null)
								methodInfo = genericMethod.MakeGenericMethod(type);
							else
								methodInfo = registeredType.Value;
							return true;
						}
					}

					// Only reached when nothing matched; without a generic fallback the lookup
					// reports failure.
					if (genericMethod != null)
					{
						methodInfo = genericMethod.MakeGenericMethod(type);
						return true;
					}

					return false;
				}
			}
		}

		/// <summary>
		///	Реализация одного прокси-типа
		/// </summary>
		public sealed class ProxyBuilder
		{
			private readonly ProxyAssembly assembly;
			/// <summary>
			/// Holds the delegate passed to the proxy's constructor, which every emitted method
			/// hands to the dispatcher's Invoke; as InitOnly, it is written only by the emitted
			/// constructor.
			/// </summary>
			private readonly FieldBuilder invokeField;
			private readonly TypeBuilder typeBuilder;
			private readonly IMethodDispatcherFactory methodDispatcherFactory;

			/// <summary>
			/// The invoke field is defined here, before any method body is emitted, because every
			/// body loads it.
			/// </summary>
			public ProxyBuilder(ProxyAssembly assembly, TypeBuilder typeBuilder, IMethodDispatcherFactory methodDispatcherFactory)
			{
				this.assembly = assembly;
				this.typeBuilder = typeBuilder;
				this.methodDispatcherFactory = methodDispatcherFactory;

				// Поле делегата вызова
				invokeField = this.typeBuilder.DefineField("invoke", typeof(Func<object, object>), FieldAttributes.Private | FieldAttributes.InitOnly);
			}

			/// <summary>
			/// Only abstract instance methods of the base class are intercepted; virtual methods
			/// that have a body keep the base implementation.
			/// </summary>
			public void AddBaseTypeImplementation()
			{
				var baseType = typeBuilder.BaseType;
				if (baseType == null)
					return;

				foreach (var methodInfo in baseType.GetMethods(InstanceBindingFlags))
				{
					if (!methodInfo.IsAbstract)
						continue;

					AddAbstractMethodImplementation(methodInfo);
				}
			}

			private void AddAbstractMethodImplementation(MethodInfo methodInfo)
			{
				AddMethodImplementation(methodInfo);
			}

			/// <summary>
			/// Emits one private, sealed, virtual method in a new vtable slot and binds it to
			/// methodInfo with DefineMethodOverride, so the member is implemented explicitly. The
			/// factory picks the dispatcher type for this method, and its contract comes from the
			/// cached ProxyContext.
			/// </summary>
			private void AddMethodImplementation(MethodInfo methodInfo)
			{
				var methodDispatcherDescriptor = methodDispatcherFactory.GetMethodDispatcherDescriptor(methodInfo);
				var type = methodDispatcherDescriptor.MethodDispatcherType;

				var proxyContext = ContextDispatcher.CreateProxyContext(type);

				// 1: Определение метода и типов параметров
				var parameterInfos = methodInfo.GetParameters();
				var parameterTypes = new Type[parameterInfos.Length];
				for (var i = 0; i < parameterInfos.Length; i++) parameterTypes[i] = parameterInfos[i].ParameterType;

				var methodBuilder = typeBuilder.DefineMethod(methodInfo.Name, MethodAttributes.Private | MethodAttributes.Final | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.VtableLayoutMask, methodInfo.ReturnType, parameterTypes);
				// Generic methods get type parameters with the same names and the same generic
				// parameter attribute flags as the implemented method.
				if (methodInfo.ContainsGenericParameters)
				{
					// 2: Перенос Generic-аргументов
					var genericArguments = methodInfo.GetGenericArguments();
					var genericNames = new string[genericArguments.Length];
					for (var i = 0; i < genericArguments.Length; i++) genericNames[i] = genericArguments[i].Name;

					var genericTypes = methodBuilder.DefineGenericParameters(genericNames);

					for (var i = 0; i < genericTypes.Length; i++) genericTypes[i].SetGenericParameterAttributes(genericArguments[i].GetTypeInfo().GenericParameterAttributes);
				}

				for (var i = 0; i < parameterInfos.Length; i++)
				{
					// 3: Перенос атрибутов параметров
					methodBuilder.DefineParameter(i + 1, parameterInfos[i].Attributes, parameterInfos[i].Name);
				}

				var il = methodBuilder.GetILGenerator();
				// The locals are declared in this order so that the short forms Stloc_0/1/2 and
				// Ldloc_0/1/2 below address the request, the MethodInfo and the response.
				var requestContextLocal = il.DeclareLocal(proxyContext.RequestContextType);
				var methodInfoLocal = il.DeclareLocal(typeof(MethodInfo));
				var responseContextLocal = il.DeclareLocal(proxyContext.ResponseContextType);

				// The index is baked into the IL as a constant, and the body turns it back into
				// the MethodInfo through the shared ProxyAssembly at call time.
				var methodIndex = assembly.GetMethodIndex(methodInfo);

				il.Emit(OpCodes.Ldsfld, DynamicAssemblyField);		// загружаем сборку
				il.Emit(OpCodes.Ldc_I4, methodIndex);				// индекс MethodInfo в сборке
				il.Emit(OpCodes.Callvirt, ProxyAssembly.GetMethodInfoMethod);
				il.Emit(OpCodes.Stloc_1);							// сохраняем MethodInfo текущего метода

				il.Emit(OpCodes.Ldloc_1);                           // загружаем MethodInfo текущего метода
				il.Emit(OpCodes.Call, proxyContext.RequestContextCreator);
				il.Emit(OpCodes.Stloc_0);							// сохраняем запрос

				var hasRef = false;
				for (var i = 0; i < parameterInfos.Length; i++)
				{
					// 4: Сохранение в запросе
					hasRef |= parameterTypes[i].IsByRef;

					// Out parameters carry no input value, so they are not sent; ref parameters
					// are sent here and also read back after the call.
					if (parameterInfos[i].IsOut)
						continue;

					il.Emit(OpCodes.Ldloc_0);						// 1: Запрос
					il.Emit(OpCodes.Ldc_I4, i);						// 2: Индекс аргумента запроса
					// For a ref parameter this pushes the caller's address, which the Ldind below
					// replaces with the value.
					il.Emit(OpCodes.Ldarg, i + 1);					// 3: Параметр метода (не забываем о Hidden-Параметре "this")

					if (parameterTypes[i].IsByRef)					// 3.1: Чтение значения параметра
						EmitCast.Ldind(il, parameterTypes[i].GetElementType());

					var parameterType = parameterTypes[i].IsByRef ? parameterTypes[i].GetElementType() : parameterTypes[i];
					// Example: for Foo(int a, ref string b) this emits set(request, 0, a) and
					// set(request, 1, value of b), each using the overload GetParameterSetter
					// resolved for int and for string.
					il.Emit(OpCodes.Call, proxyContext.GetParameterSetter(parameterType));
				}

				// Passes the method's type arguments as a Type[] built in IL, filling each slot
				// with Ldtoken followed by Type.GetTypeFromHandle.
				if (methodInfo.ContainsGenericParameters)
				{
					// 5: Сохранение Generic-параметров
					il.Emit(OpCodes.Ldloc_0);

					var genericParameters = methodInfo.GetGenericArguments();
					il.Emit(OpCodes.Ldc_I4, genericParameters.Length);
					il.Emit(OpCodes.Newarr, typeof(Type));

					for (var i = 0; i < genericParameters.Length; i++)
					{
						il.Emit(OpCodes.Dup);
						il.Emit(OpCodes.Ldc_I4, i);
						il.Emit(OpCodes.Ldtoken, genericParameters[i]);
						il.Emit(OpCodes.Call, GetTypeFromHandleMethod);
						il.Emit(OpCodes.Stelem_Ref);
					}

					il.Emit(OpCodes.Call, proxyContext.GenericArgumentsSetter);
				}

				// 6: Вызов
				il.Emit(OpCodes.Ldarg_0);
				// Together with the Ldarg_0 above this pushes this.invoke; Invoke(invoke, request)
				// then runs, and its response is kept in local 2.
				il.Emit(OpCodes.Ldfld, invokeField);
				il.Emit(OpCodes.Ldloc_0);
				il.Emit(OpCodes.Call, proxyContext.Invoker);
				il.Emit(OpCodes.Stloc_2);

				// Writes back ref and out values. The getter receives the caller's own address
				// through Ldarg, so its out parameter stores directly into the caller's variable.
				if (hasRef)
				{
					// 7: Возврат результатов
					for (var i = 0; i < parameterTypes.Length; i++)
					{
						var parameterType = parameterTypes[i];
						if (!parameterType.IsByRef)
							continue;

						il.Emit(OpCodes.Ldloc_2);		// 1: Ответ
						il.Emit(OpCodes.Ldc_I4, i);		// 2: Индекс аргумента запроса
						il.Emit(OpCodes.Ldarg, i + 1);	// 3: Параметр метода

						var elementType = parameterTypes[i].GetElementType();
						il.Emit(OpCodes.Call, proxyContext.GetParameterGetter(elementType));
					}
				}

				if (methodInfo.ReturnType != typeof(void))
				{
					il.Emit(OpCodes.Ldloc_2);
					// The new local is the fourth one declared, so it has index 3, which is what
					// the following Ldloc_3 pushes as the result; declaring another local before
					// this point would break that pairing.
					il.Emit(OpCodes.Ldloca_S, il.DeclareLocal(methodInfo.ReturnType));
					il.Emit(OpCodes.Call, proxyContext.GetReturnValueAccessor(methodInfo.ReturnType));
					il.Emit(OpCodes.Ldloc_3);
				}

				il.Emit(OpCodes.Ret);
				// Binds the private method to the interface or abstract member it implements; the
				// shared name alone does not connect a private method to that member.
				typeBuilder.DefineMethodOverride(methodBuilder, methodInfo);
			}

			/// <summary>
			/// Grants access to the interface's assembly so that non-public interfaces work,
			/// declares the interface, and emits a body for every method it declares, including
			/// property and event accessors. Inherited interfaces are not walked here;
			/// CreateProxyType adds them one by one.
			/// </summary>
			public void AddInterfaceImplementation(Type iface)
			{
				// 1: Отключаем проверки на доступ
				assembly.EnsureTypeIsVisible(iface);

				// 2: Добавляем реализацию интерфейса
				typeBuilder.AddInterfaceImplementation(iface);

				foreach (var methodInfo in iface.GetRuntimeMethods())
				{
					AddMethodImplementation(methodInfo);
				}
			}

			/// <summary>
			/// Call this after all implementations have been added: it adds the constructor and
			/// bakes the type, after which the TypeBuilder accepts no more members.
			/// </summary>
			public Type CreateType()
			{
				// Реализация конструктора
				DefineConstructor();

				return typeBuilder.CreateTypeInfo().AsType();
			}

			/// <summary>
			/// Emits a constructor taking Func&lt;object, object&gt;. It calls the base class's
			/// parameterless constructor, which DefineProxyType checked exists and which may be
			/// non-public, then stores the delegate in the invoke field. This is the constructor
			/// Activator.CreateInstance finds in CreateProxyInstance.
			/// </summary>
			private void DefineConstructor()
			{
				var constructorBuilder = typeBuilder.DefineConstructor(MethodAttributes.Public, CallingConventions.HasThis, new[] { invokeField.FieldType });
				var il = constructorBuilder.GetILGenerator();
				il.Emit(OpCodes.Ldarg_0);
				il.Emit(OpCodes.Call, typeBuilder.BaseType.GetConstructor(InstanceBindingFlags, null, Type.EmptyTypes, null));
				il.Emit(OpCodes.Ldarg_0);
				il.Emit(OpCodes.Ldarg_1);
				il.Emit(OpCodes.Stfld, invokeField);
				il.Emit(OpCodes.Ret);
			}

			/// <summary>
			/// Used by emitted IL to turn each Ldtoken handle of a generic argument into a Type.
			/// </summary>
			private static readonly MethodInfo GetTypeFromHandleMethod = typeof(Type).GetMethod("GetTypeFromHandle");
		}
	}
}
