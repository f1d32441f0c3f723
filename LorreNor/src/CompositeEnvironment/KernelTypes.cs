using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>Exports a class as a part of a composite environment under a contract type.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public class ComposablePartAttribute : ExportAttribute
	{
		public ComposablePartAttribute(Type contractType) : base(contractType) { }
	}

	/// <summary>Name, id, build log and attributes of a composite environment.</summary>
	[Serializable]
	public sealed class EnvironmentInfo
	{
		private readonly KeyValuePair<string, object>[] attributes;

		public EnvironmentInfo(string name, params KeyValuePair<string, object>[] attributes)
			: this(name, Guid.NewGuid(), null, attributes) { }
		public EnvironmentInfo(string name, Guid id, string log, KeyValuePair<string, object>[] attributes)
		{
			Name = name; Id = id; Log = log;
			this.attributes = attributes ?? new KeyValuePair<string, object>[0];
		}
		public string Name { get; private set; }
		public Guid Id { get; private set; }
		public string Log { get; private set; }
		public IEnumerable<KeyValuePair<string, object>> Attributes { get { return attributes; } }
		public bool TryGetAttribute(string key, out object value)
		{
			foreach (var a in attributes) if (a.Key == key) { value = a.Value; return true; }
			value = null;
			return false;
		}
		public override string ToString() { return Name + " {" + Id + "}"; }
	}

	/// <summary>Support types of composite environments.</summary>
	public static class EnviSupport
	{
		/// <summary>The service collection of an environment, kept for the environment's children.</summary>
		public sealed class ServiceCollectionBox
		{
			public ServiceCollectionBox(IServiceCollection serviceCollection)
			{
				if (serviceCollection == null) throw new ArgumentNullException("serviceCollection");
				ServiceCollection = serviceCollection;
			}
			public IServiceCollection ServiceCollection { get; private set; }
		}

		/// <summary>A collection that can hand out the box of its environment's services.</summary>
		public interface IServiceCollectionContainer
		{
			ServiceCollectionBox GetServiceCollectionBox(out IEnvironmentInfoService info);
		}
	}
}

namespace LorreNor.AttributeFilter
{
	/// <summary>A predicate over named attributes; filters combine with And/Or.</summary>
	public interface IAttributeFilter
	{
		bool Invoke(IDictionary<string, object> attributes);
		IAttributeFilter And(params IAttributeFilter[] filtersToCombine);
		IAttributeFilter Or(params IAttributeFilter[] filtersToCombine);
	}
}
