using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using LorreNor.Shared;
using LorreNor.Xml;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Класс предназначен для представления контейнера и методов работы с ним,
	/// полностью описывающего выполняемые по запросу пользователя действия по подготовке отчета отчета.
	/// </summary>
	internal sealed class PrepareReportActionsExecutableContainer : PrepareReportActionsContainer
	{
		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="serviceCollection">Коллекция сервисов.</param>
		/// <param name="deserializeContext">Контекст.</param>
		private PrepareReportActionsExecutableContainer(IReadOnlyServiceCollection serviceCollection, ContainerDeserializeContext deserializeContext) : base(serviceCollection, deserializeContext.CountValue, deserializeContext.FormatValue)
		{
			// Deserialization errors are recorded on the context rather than thrown, so callers
			// must check deserializeContext.Failed after construction.
			DeserializeInternal(deserializeContext);
		}

		/// <summary>
		/// Проверка на то, что контейнер действий находится в корректном формате.
		/// </summary>
		/// <param name="serviceCollection">Коллекция сервисов.</param>
		/// <param name="context">Объект контекста, содержащий необходимую для выполнения расчета информацию.</param>
		/// <param name="container">Контейнер действий по подготовке отчета.</param>
		/// <param name="exception">Ошибка, которая возникла если попытка десериализации окончилась неудачей.</param>
		/// <returns>Результат проверки. Если истина, то контейнер действий находится в рабочем формате и может быть преобразован в пригодный для запуска набор исполнителей.</returns>
		public static bool TrySafeDeserialize(IReadOnlyServiceCollection serviceCollection, PrepareReportContext context, out PrepareReportActionsExecutableContainer container, out Exception exception)
		{
			#region Проверка аргументов.
			// Only context is checked here; a null serviceCollection is passed through unchecked.
			if (context == null) throw new ArgumentNullException("context");
			#endregion

			// Any exception from reading or deserializing becomes a false result with the
			// exception in the out parameter, so this method does not throw except for a null
			// context.
			try
			{
				using (StringReader stringReader = new StringReader(context.Actions))
				using (XmlTextReader xmlReader = new XmlTextReader(stringReader))
				{
					// With no resolver, external entities and DTDs in the actions XML are not
					// resolved.
					xmlReader.XmlResolver = null;
					return TryDeserialize(serviceCollection, context, xmlReader, out container, out exception);
				}
			}
			catch (Exception exc)
			{
				container = null;
				exception = exc;
				return false;
			}
		}

		/// <summary>
		/// Проверка на то, что контейнер действий находится в корректном формате.
		/// </summary>
		/// <param name="serviceCollection">Коллекция сервисов.</param>
		/// <param name="context">Контекст, в котором производится работа с десериализованным контейнером.</param>
		/// <param name="xmlReader">Ридер Xml.</param>
		/// <param name="container">Контейнер действий по подготовке отчета.</param>
		/// <param name="exception">Ошибка, которая возникла если попытка десериализации окончилась неудачей.</param>
		/// <returns>Результат проверки. Если истина, то контейнер действий находится в рабочем формате и может быть преобразован в пригодный для запуска набор исполнителей.</returns>
		public static bool TryDeserialize(IReadOnlyServiceCollection serviceCollection, PrepareReportContext context, XmlTextReader xmlReader, out PrepareReportActionsExecutableContainer container, out Exception exception)
		{
			ContainerDeserializeContext deserializeContext = new ContainerDeserializeContext(context, new XmlElementNodeReader(xmlReader));

			// The format has to be known before construction, because the base constructor takes
			// the count and format values from this context.
			DetermineFormat(deserializeContext);
			if (deserializeContext.Failed)
			{
				exception = deserializeContext.Exception;
				container = null;
				return false;
			}

			container = new PrepareReportActionsExecutableContainer(serviceCollection, deserializeContext);
			// The constructor can leave the context failed without throwing, so success is checked
			// a second time after building.
			if (deserializeContext.Failed)
			{
				exception = deserializeContext.Exception;
				container = null;
				return false;
			}

			exception = null;
			return true;
		}

		/// <summary>
		/// Создает исполнителей для действий, сохраненных в контейнере. Действия должны быть предварительно десериализованы.
		/// </summary>
		/// <param name="serviceCollection">Коллекция сервисов.</param>
		/// <param name="context">Контекст по подготовке отчета.</param>
		/// <param name="rootExecutor">Исполнитель, который является родительским для всех остальных.</param>
		/// <param name="exception">Ошибка, которая возникла, если исполнители не были созданы.</param>
		/// <returns>Возвращает истину, если все исполнители были созданы. Если в процессе создания возникла ошибка, то вернет ложь.</returns>
		public bool TrySafeCreateExecutors(IReadOnlyServiceCollection serviceCollection, PrepareReportContext context, out IPrepareReportActionExecutor rootExecutor, out Exception exception)
		{
			try
			{
				// Diagnostics recorded while deserializing block executor creation, even when the
				// actions themselves were read.
				if (TryGetDiagnosticsException(out exception))
				{
					rootExecutor = null;
					return false;
				}

				List<ActionInfo> actionList = ActionList;

				int actionCount = actionList.Count;

				// An empty container has no root, so it is rejected instead of returning a null
				// root executor.
				if (actionCount == 0)
				{
					exception = new PrepareReportActionCookingException("Некорректное состояние контейнера действий по подготовке отчета. В контейнере нет ни одного действия.");
					rootExecutor = null;
					return false;
				}

				// Every executor is looked up before any tree is linked, so a failure leaves no
				// partly linked tree; the index i is passed to the lookup as the action position.
				for (int i = 0; i < actionCount; ++i)
				{
					var actionInfo = actionList[i];

					IPrepareReportActionExecutor executor;
					if (!actionInfo.Action.TryLookupExecutor(serviceCollection, context, i, out executor, out exception))
					{
						exception = new PrepareReportActionCookingException("Для действия с именем: [" + actionInfo.ActionGlobalName + "] не удалось получить исполнителя в текущей среде.", exception);
						rootExecutor = null;
						return false;
					}
					actionInfo.ActionExecutor = executor;
				}

				// Linking starts at 1 because index 0 is the root and has no parent. ParentIndex
				// is expected to point at an earlier entry; its executor was already set by the
				// first loop.
				for (int i = 1; i < actionCount; ++i)
				{
					var childAction = actionList[i];
					var parentAction = actionList[childAction.ParentIndex];

					IPrepareReportActionExecutor parentExecutor = parentAction.ActionExecutor;
					if (!parentExecutor.TryAddChildExecutor(i, childAction.ActionExecutor, out exception))
					{
						exception = new PrepareReportActionCookingException("Для действия с именем: [" + parentAction.ActionGlobalName + "] не удалось добавить дочернего исполнителя с именем: [" + childAction.ActionGlobalName + "].", exception);
						rootExecutor = null;
						return false;
					}
				}

				// The first action is always the root of the tree.
				rootExecutor = actionList[0].ActionExecutor;
				return true;
			}
			catch (Exception e)
			{
				rootExecutor = null;
				exception = e;
				return false;
			}
		}
	}
}
