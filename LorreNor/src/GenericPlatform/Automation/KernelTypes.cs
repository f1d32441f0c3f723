using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using LorreNor.GenericPlatform.Entities;

namespace LorreNor.GenericPlatform.Automation
{
	/// <summary>Marks script command containers (their catalog metadata names the attribute type).</summary>
	public interface IScriptCommandsContainerAttribute { }

	/// <summary>A value and the aspects collected for it.</summary>
	public sealed class ObjectOverview
	{
		public ObjectOverview(object value)
		{
			Value = value;
			Aspects = new AspectDictionary();
		}
		public object Value { get; private set; }
		public AspectDictionary Aspects { get; private set; }
	}

	/// <summary>A postponed conversion: values to convert to a target type, and what to do with the request then.</summary>
	public sealed class ObjectConvertRequest<TContext>
	{
		public ObjectConvertRequest(TContext context, Action<ObjectConvertRequest<TContext>> reduceAction, Type targetType, IEnumerable inValues)
		{
			Context = context;
			ReduceAction = reduceAction ?? throw new ArgumentNullException("reduceAction");
			TargetType = targetType ?? throw new ArgumentNullException("targetType");
			InValues = inValues ?? throw new ArgumentNullException("inValues");
			OutValues = new List<object>();
		}
		public TContext Context { get; private set; }
		public Action<ObjectConvertRequest<TContext>> ReduceAction { get; private set; }
		public Type TargetType { get; private set; }
		public IEnumerable InValues { get; private set; }
		/// <summary>Converted values, filled by the converter before <see cref="Reduce"/>.</summary>
		public IList<object> OutValues { get; private set; }
		public void Reduce() { ReduceAction(this); }
	}

	/// <summary>An action method of a trigger, bound to the trigger instance.</summary>
	public abstract class TriggerAction
	{
		protected TriggerAction(MethodInfo method) { Method = method; }
		public MethodInfo Method { get; private set; }
		public abstract Delegate Delegate { get; }
	}

	/// <summary>A trigger action as a delegate of type <typeparamref name="TAction"/>.</summary>
	public sealed class TriggerAction<TAction> : TriggerAction
	{
		public TriggerAction(TAction action, MethodInfo method) : base(method)
		{
			if (action == null) throw new ArgumentNullException("action");
			Action = action;
		}
		public TAction Action { get; private set; }
		public override Delegate Delegate { get { return (Delegate)(object)Action; } }
	}

	/// <summary>
	/// A trigger type found in the catalog: makes the trigger instance and binds its [TriggerAction] methods to the
	/// action delegate types a consumer asks for.
	/// </summary>
	public sealed class TriggerProxy
	{
		private readonly object sync = new object();
		private AbstractTrigger instance;

		public TriggerProxy(Type triggerType)
		{
			if (triggerType == null) throw new ArgumentNullException("triggerType");
			if (!typeof(AbstractTrigger).IsAssignableFrom(triggerType)) throw new ArgumentException("Тип [" + triggerType + "] не является триггером.", "triggerType");
			TriggerType = triggerType;
		}
		public Type TriggerType { get; private set; }

		/// <summary>The one instance of the trigger (made on first use).</summary>
		public AbstractTrigger GetTriggerInstance()
		{
			lock (sync) return instance ?? (instance = (AbstractTrigger)Activator.CreateInstance(TriggerType, true));
		}

		/// <summary>The trigger's action methods that fit each requested delegate type.</summary>
		public IDictionary<Type, Actions> GetActions(Type[] actionTypes)
		{
			if (actionTypes == null) throw new ArgumentNullException("actionTypes");
			var trigger = GetTriggerInstance();
			var methods = TriggerType.GetMethods(BindingFlags.Instance | BindingFlags.Public)
				.Where(m => m.GetCustomAttributes(true).Any(a => a.GetType().Name == "TriggerActionAttribute")).ToArray();
			var result = new Dictionary<Type, Actions>();
			foreach (var actionType in actionTypes)
			{
				var actions = new Actions();
				foreach (var method in methods)
				{
					var d = Delegate.CreateDelegate(actionType, trigger, method, false);
					if (d != null)
						actions.Add((TriggerAction)Activator.CreateInstance(typeof(TriggerAction<>).MakeGenericType(actionType), d, method));
				}
				result.Add(actionType, actions);
			}
			return result;
		}

		public override string ToString() { return TriggerType.FullName; }

		/// <summary>Actions of one delegate type.</summary>
		public sealed class Actions : List<TriggerAction> { }
	}
}
