/*
 * Chooses, for a caught exception, the first configured rule that matches it, registers that
 * rule's result objects in the exception-handling context, and throttles repeats through the
 * context's history. On every ExecutePreHandler call a new ExceptionHandler rereads the
 * exceptionTypes element of the current ConfiguredStrategy into ExceptionInfo records, each with
 * its HandlerInfo list. HandleException then picks the rule, and the pre-handler creates or reuses
 * each result, applies its XML and updates the counters. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using LorreNor.Shared;

namespace LorreNor.ExceptionHandling
{
	/// <summary>
	/// Стратегия обработки исключения.
	/// </summary>
	/// <remarks>
	/// <para><b>Составная</b> стратегия обработки исключения позволяет произвести обработку произошедшего исключения
	/// комбинацией различных обработчиков, сконфигурированных в системе.
	/// </para>
	/// </remarks>
	public sealed class CompositeExceptionHandlingStrategy : IStrategy
	{
		/// <summary>
		/// One rule, read from an add element under exceptionTypes. MaxExceptions and
		/// IntervalMilliseconds fall back to 1 and 1000 when their attributes are missing or are
		/// not integers.
		/// </summary>
		private class ExceptionInfo
		{
			public string Name;
			public string ExceptionName;
			public Type ExceptionType;
			public string UserFriendlyMessage;
			public List<HandlerInfo> Handlers;
			public int MaxExceptions;
			public int IntervalMilliseconds;
		}

		/// <summary>
		/// A result type to create, together with the full text of its add element, which is later
		/// handed to the result's ApplyConfig.
		/// </summary>
		private class HandlerInfo
		{
			public Type ResultType;
			public string Xml;
		}

		private class ExceptionHandler
		{
			private const string ExceptionTypes = @"exceptionTypes";
			private const string Add = @"add";
			private const string ExceptionTypeName = @"ExceptionType";
			private const string ExceptionName = @"ExceptionName";
			private const string UserFriendlyMessageName = @"UserFriendlyMessage";
			private const string ResultTypeName = @"ResultType";
			private const string MaxExceptionsName = @"MaxExceptions";
			private const string IntervalMillisecondsName = @"IntervalMilliseconds";

			private readonly IEnumerable<ExceptionInfo> exceptionTypes;

			private static IEnumerable<ExceptionInfo> GetExceptionTypesFromConfiguration(IStrategyContext context)
			{
				var configuredStrategy = context.CurrentStrategy as ConfiguredStrategy;
				if (configuredStrategy == null)
					yield break;

				// Only an XElement value is read; any other value, or none, yields no rules.
				var exceptionTypes = configuredStrategy.GetValue(ExceptionTypes) as XElement;
				if (exceptionTypes == null)
					yield break;

				var addElements = exceptionTypes.Elements(XName.Get(Add));
				foreach (var addElement in addElements)
				{
					var info = new ExceptionInfo
					{
						Name = GetAttribute(addElement.Attribute(XName.Get(ExceptionTypeName)), @"noname"),
						ExceptionName = GetAttribute(addElement.Attribute(XName.Get(ExceptionName)), string.Empty),
						ExceptionType = Type.GetType(GetAttribute(addElement.Attribute(XName.Get(ExceptionTypeName)), string.Empty)),
						UserFriendlyMessage = GetAttribute(addElement.Attribute(XName.Get(UserFriendlyMessageName)), string.Empty),
						Handlers = GetHandlers(addElement),
					};
					if (!int.TryParse(GetAttribute(addElement.Attribute(XName.Get(MaxExceptionsName)), string.Empty),
						out info.MaxExceptions))
					{
						info.MaxExceptions = 1;
					}

					if (!int.TryParse(GetAttribute(addElement.Attribute(XName.Get(IntervalMillisecondsName)), string.Empty),
						out info.IntervalMilliseconds))
					{
						info.IntervalMilliseconds = 1000;
					}

					// A rule needs a resolvable ExceptionType or a non-empty ExceptionName, since
					// with neither it could never match. Type.GetType returns null for an unknown
					// name, so a rule with a misspelled type still survives if ExceptionName is
					// set.
					if (info.ExceptionType == null && string.IsNullOrEmpty(info.ExceptionName))
						continue;

					yield return info;
				}
			}

			private static string GetAttribute(XAttribute attribute, string defaultValue)
			{
				if (attribute == null)
					return defaultValue;
				return attribute.Value;
			}

			private static List<HandlerInfo> GetHandlers(XElement element)
			{
				// Only child add elements whose ResultType resolves through Type.GetType are kept;
				// the others are dropped without error.
				return (from e in element.Elements(XName.Get(Add))
					select new HandlerInfo
					{
						ResultType = Type.GetType(GetAttribute(e.Attribute(XName.Get(ResultTypeName)), string.Empty)),
						Xml = PrivateReadXml(e),
					} 
					into info
					where info.ResultType != null
					select info).ToList();
			}

			private static string PrivateReadXml(XElement element)
			{
				var value = element.ToString();
				return value;
			}

			public ExceptionHandler(IStrategyContext context)
			{
				try
				{
					// ToList runs the lazy iterator here, inside the try, so any error while
					// reading the configuration is caught and leaves an empty rule set rather than
					// surfacing later during matching.
					exceptionTypes = GetExceptionTypesFromConfiguration(context).ToList();
				}
				catch
				{
					exceptionTypes = new ExceptionInfo[0];
				}
			}

			public bool HandleException(Exception e, out ExceptionInfo info)
			{
				var type = e.GetType();
				var name = type.Name;
				// Rules are tried in configuration order and the first hit wins. A type rule also
				// matches derived exceptions through IsAssignableFrom, while a name rule compares
				// only the short type name, so a name rule for IOException does not catch
				// FileNotFoundException.
				info = exceptionTypes.FirstOrDefault(i => (i.ExceptionType != null && i.ExceptionType.IsAssignableFrom(type)) ||
					(!string.IsNullOrEmpty(i.ExceptionName) && i.ExceptionName == name));
				return info != null;
			}
		}

		public string InstanceType
		{
			get
			{
				return GetType().FullName;
			}
		}

		public void ExecutePreHandler(IStrategyContext context)
		{
			var exceptionContext = ExceptionHandlingContextHelpers.GetExceptionHandlingContext(context);
			var exceptionHandler = new ExceptionHandler(context);
			ExceptionInfo info;
			// With no matching rule nothing in the context changes, not even Complete.
			if (!exceptionHandler.HandleException(exceptionContext.ExceptionInstance, out info))
				return;

			exceptionContext.UserFriendlyMessage = info.UserFriendlyMessage;
			foreach (var item in info.Handlers)
			{
				IExceptionHandlingResult result;
				// A result of the same type already in the context is reused and reconfigured
				// rather than added twice.
				if (!exceptionContext.TryGetResult(item.ResultType, out result))
				{
					result = (IExceptionHandlingResult)Activator.CreateInstance(item.ResultType);
				}
				result.ApplyConfig(item.Xml);
				exceptionContext.TryRegisterResult(result);
			}

			// Throttling is skipped entirely when the context has no History.
			if (exceptionContext.History != null)
			{
				var exceptionName = exceptionContext.ExceptionInstance.GetType().Name;
				var item = exceptionContext.History.GetItem(exceptionName);
				// Counts are kept per short exception type name. If the last event lies within
				// IntervalMilliseconds and Count has reached MaxExceptions, a
				// MaxExceptionCountUnHandlingResult is registered once and the counter restarts;
				// an older last event just restarts it. With the defaults 1 and 1000, a same-named
				// exception 400 ms after the previous one gets the marker result as soon as the
				// history reports a Count of at least 1.
				if (item.LastEventTime + TimeSpan.FromMilliseconds(info.IntervalMilliseconds) >= DateTime.Now)
				{
					if (item.Count >= info.MaxExceptions)
					{
						MaxExceptionCountUnHandlingResult maxCountExceed;
						if (!exceptionContext.TryGetResult(out maxCountExceed))
						{
							maxCountExceed = new MaxExceptionCountUnHandlingResult();
							exceptionContext.TryRegisterResult(maxCountExceed);
						}

						exceptionContext.History.ResetCounter(exceptionName, DateTime.Now);
					}
				}
				else
				{
					exceptionContext.History.ResetCounter(exceptionName, DateTime.Now);
				}
				// The current event is recorded after any reset, so the next interval is measured
				// from this call.
				exceptionContext.History.RegisterEvent(exceptionName, DateTime.Now);
			}

			// Complete takes the IsHandled value the context has once the results above are
			// registered.
			context.Complete = exceptionContext.IsHandled;
		}

		public void ExecutePostHandler(IStrategyContext context)
		{
		}

	}
}
