// Stand-in for the maker's MScript runtime (no registry serves it): the script object model.
// Every script value is an MObject; host objects are wrapped through IHost, host commands are
// reached as fields of modules (MModule) and called through an IMethodInvoker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MScript
{
	/// <summary>The program that runs a script: resolves modules and wraps host values.</summary>
	public interface IHost
	{
		Runtime.ObjectModel.MModule GetModule(string moduleKey);
		Runtime.ObjectModel.MObject GetObject(int dataTypeId, int instanceId);
		Runtime.ObjectModel.MObject WrapObject(object instance);
	}

	/// <summary>Calls a named method of an object with script arguments; null means no method fits.</summary>
	public interface IMethodInvoker
	{
		Runtime.ObjectModel.MObject Invoke(Runtime.ObjectModel.MObject caller, Runtime.ObjectModel.MObject instance, string methodName, Runtime.ObjectModel.MObject[] args);
	}

	/// <summary>Turns a .NET value into a script value.</summary>
	public static class TypeHelper
	{
		public static Runtime.ObjectModel.MObject Create(IHost host, object value)
		{
			if (value == null) return Runtime.ObjectModel.MNil.Instance;
			var m = value as Runtime.ObjectModel.MObject;
			if (m != null) return m;
			if (value is string || value is bool || value is int || value is long || value is double || value is decimal)
				return new Runtime.ObjectModel.MValue(value);
			return host.WrapObject(value);
		}
	}
}

namespace MScript.Runtime.ObjectModel
{
	public abstract class MObject
	{
		/// <summary>The .NET value behind the script value.</summary>
		public abstract object ToObject();

		public MObject GetField(string name) { return OpGetField(name); }

		protected virtual MObject OpGetField(string name)
		{
			throw new MScriptRuntimeException("Объект " + GetTypeName() + " не имеет поля " + name);
		}

		protected virtual MObject OpGetMType() { return new MValue(GetTypeName()); }

		protected virtual string GetTypeName() { return GetType().Name; }

		public override string ToString()
		{
			var value = ToObject();
			return value == null || ReferenceEquals(value, this) ? GetTypeName() : Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}

	public sealed class MNil : MObject
	{
		public static readonly MNil Instance = new MNil();
		private MNil() { }
		public override object ToObject() { return null; }
		protected override string GetTypeName() { return "nil"; }
	}

	/// <summary>A string, boolean or number.</summary>
	public sealed class MValue : MObject
	{
		private readonly object value;
		public MValue(object value) { this.value = value; }
		public override object ToObject() { return value; }
		protected override string GetTypeName() { return value.GetType().Name; }
	}

	/// <summary>A host object known to the host by type and instance id.</summary>
	public abstract class MData : MObject
	{
		protected MData(IHost host, int dataTypeId, int instanceId)
		{
			Host = host; DataTypeId = dataTypeId; InstanceId = instanceId;
		}
		public IHost Host { get; private set; }
		public int DataTypeId { get; private set; }
		public int InstanceId { get; private set; }
	}

	/// <summary>(a, b, ...): several values passed as one.</summary>
	public sealed class MTuple : MObject, IEnumerable<MObject>
	{
		private readonly MObject[] items;
		public MTuple(MObject[] items) { this.items = items; }
		public MObject[] ToArray() { return (MObject[])items.Clone(); }
		public override object ToObject() { return items.Select(i => i.ToObject()).ToArray(); }
		public IEnumerator<MObject> GetEnumerator() { return ((IEnumerable<MObject>)items).GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	/// <summary>A named set of host commands; its fields are the commands.</summary>
	public abstract class MModule : MObject
	{
		protected MModule(string moduleKey) { ModuleKey = moduleKey; }
		public string ModuleKey { get; private set; }
		public abstract bool TryGetInvoker(MObject mObject, string methodName, out IMethodInvoker methodInvoker);
		protected override string GetTypeName() { return "module " + ModuleKey; }
	}

	public abstract class MFunction : MObject
	{
		protected MFunction(string functionName) { FunctionName = functionName; }
		public string FunctionName { get; private set; }
		/// <summary>True for a host command (outside the script), false for a function of the script.</summary>
		public abstract bool IsExternal { get; }
		public abstract string[] GetParameterNames();
		public abstract MObject Call(params MObject[] args);
		public override object ToObject() { return this; }
		protected override string GetTypeName() { return "function " + FunctionName; }
	}

	/// <summary>A command of a module, called through the module's invoker.</summary>
	public sealed class MObjectFunction : MFunction
	{
		private readonly IMethodInvoker invoker;
		private MObjectFunction(MModule module, IMethodInvoker invoker, string name) : base(name)
		{
			Module = module; this.invoker = invoker;
		}
		public static MObjectFunction Create(MModule module, IMethodInvoker invoker, string functionName)
		{
			if (invoker == null) throw new ArgumentNullException("invoker");
			return new MObjectFunction(module, invoker, functionName);
		}
		public MModule Module { get; private set; }
		public override bool IsExternal { get { return true; } }
		public override string[] GetParameterNames() { return new string[0]; }
		public override MObject Call(params MObject[] args)
		{
			var result = invoker.Invoke(this, Module, FunctionName, args ?? new MObject[0]);
			if (result == null)
				throw new MScriptRuntimeException("Нет подходящей перегрузки " + FunctionName + " для " + (args == null ? 0 : args.Length) + " аргументов");
			return result;
		}
	}
}
