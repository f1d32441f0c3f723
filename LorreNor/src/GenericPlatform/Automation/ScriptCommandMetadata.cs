/*
 * Wraps one reflected handler method as a script command. The constructor builds an argument
 * binder and a parameter info for each parameter, in declaration order. Signature checks are
 * handed to the signature object, and value checks run through the binders. Invoke either passes
 * the arguments straight to reflection or first casts each through its binder, as the bind context
 * from an earlier check says.
 */
using System;
using System.Reflection;
using LorreNor.Catalog;

namespace LorreNor.GenericPlatform.Automation
{
	internal sealed class ScriptCommandMetadata
	{
		private readonly ScriptModuleContainer moduleContainer;
		private readonly ScriptCommandsContainerMetadata containerMetadata;
		private readonly MethodInfo methodInfo;
		private readonly ScriptCommandHandlerAttribute commandHandlerAttribute;

		private readonly ScriptCommandArgumentBinder[] bindings;
		private readonly ScriptCommandParameterInfo[] parameterInfos;

		public ScriptCommandMetadata(
			ScriptModuleContainer moduleContainer,
			ScriptCommandsContainerMetadata containerMetadata,
			MethodInfo methodInfo,
			ScriptCommandHandlerAttribute commandHandlerAttribute)
		{
			this.moduleContainer = moduleContainer;
			this.containerMetadata = containerMetadata;
			this.methodInfo = methodInfo;
			this.commandHandlerAttribute = commandHandlerAttribute;

			ParameterInfo[] @params = methodInfo.GetParameters();
			int length = @params.Length;
			this.parameterInfos = new ScriptCommandParameterInfo[length];
			this.bindings = new ScriptCommandArgumentBinder[length];
			for (var i = 0; i < length; i++)
			{
				ParameterInfo param = @params[i];
				Type type = param.ParameterType;

				this.bindings[i] = new ScriptCommandArgumentBinder(type);
				this.parameterInfos[i] = new ScriptCommandParameterInfo(type);
			}
		}

		public string Name => methodInfo.Name;

		public ScriptCommandHandlerAttribute CommandHandlerAttribute => commandHandlerAttribute;

		public ScriptModuleContainer ModuleContainer => moduleContainer;

		public bool CanExecuteWithSignature(ScriptCommandSignature signature, BindContext bindContext)
		{
			if (signature == null) throw new ArgumentNullException("signature");
			return signature.CheckParameters(this, bindContext);
		}

		/// <summary>
		/// Fails when the count differs from the parameter count; otherwise stops at the first
		/// binder that rejects its value, so with three parameters and a rejection at index 1,
		/// index 2 is never checked.
		/// </summary>
		public bool CanExecuteWithArguments(object[] arguments, BindContext bindContext)
		{
			if (arguments == null) throw new ArgumentNullException("arguments");

			int length = this.bindings.Length;
			if (length != arguments.Length)
				return false;

			bool result = true;
			for (var i = 0; result && i < length; i++)
			{
				ScriptCommandArgumentBinder binder = bindings[i];
				object value = arguments[i];
				result = binder.CanBindValue(value, bindContext);
			}

			return result;
		}

		/// <summary>
		/// Same ordered walk as the object overload, for a typed array.
		/// </summary>
		public bool CanExecuteWithArguments<TArgType>(TArgType[] arguments, BindContext bindContext)
		{
			if (arguments == null) throw new ArgumentNullException("arguments");

			int length = this.bindings.Length;
			if (length != arguments.Length)
				return false;

			bool result = true;
			for (var i = 0; result && i < length; i++)
			{
				ScriptCommandArgumentBinder binder = bindings[i];
				TArgType value = arguments[i];
				result = binder.CanBindValue(value, bindContext);
			}

			return result;
		}

		/// <summary>
		/// Expects bindContext from a check on these same arguments; when a cast is needed, each
		/// element is converted by the binder at its index into a new array, so the caller's array
		/// is left unchanged.
		/// </summary>
		public object Invoke(object instance, object[] arguments, BindContext bindContext)
		{
			if (!bindContext.NeadCast)
				return methodInfo.Invoke(instance, arguments);


			int length = this.bindings.Length;
			var castedArguments = new object[length];
			for (var i = 0; i < length; i++)
			{
				var binder = bindings[i];
				object argument = arguments[i];
				castedArguments[i] = binder.Cast(argument);
			}

			return methodInfo.Invoke(instance, castedArguments);
		}

		public CatalogAddress CommandsContainerAddress => this.containerMetadata.CatalogAddress;

		public ScriptCommandsContainerMetadata ContainerMetadata => containerMetadata;

		public MethodInfo MethodInfo => methodInfo;

		public Type CommandContainerType => containerMetadata.ContainerType;

		/// <summary>
		/// Returns the internal array itself, not a copy.
		/// </summary>
		public ScriptCommandParameterInfo[] GetParameters()
		{
			return parameterInfos;
		}

		public object DirectInvoke(object instance, object[] arguments)
		{
			return methodInfo.Invoke(instance, arguments);
		}

		/// <summary>
		/// Always casts through the binders and consults no bind context, unlike DirectInvoke,
		/// which never casts.
		/// </summary>
		public object BindInvoke(object instance, object[] arguments)
		{
			int length = bindings.Length;
			var castedArguments = new object[length];
			for (var i = 0; i < length; i++)
			{
				var binder = bindings[i];
				object argument = arguments[i];
				castedArguments[i] = binder.Cast(argument);
			}

			return methodInfo.Invoke(instance, castedArguments);
		}
	}
}
