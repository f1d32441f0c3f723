/*
 * Turns a tree of report-preparation actions into a flat list ordered by index, writes that list
 * as XML, and rebuilds the tree from such XML. ParseActionTree walks the tree from the root with a
 * stack and gives each action an Index equal to its list position plus the Index of its parent. It
 * also validates each action, looks up its catalog name and serializes its parameters, and records
 * problems as log items that set HasErrors. TrySerialize writes the list as one Actions element
 * with an Action child per entry, but refuses while TryGetDiagnosticsException reports a problem.
 * Reading runs DetermineFormat first, which stores the root attributes in a
 * ContainerDeserializeContext. DeserializeInternal then fills the list, creates actions through
 * the catalog, links children to parents and validates the root, reporting failure through
 * context.SetFailed instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using LorreNor.Catalog;
using LorreNor.Catalog.Providers;
using LorreNor.Xml;

namespace LorreNor.ReportGenerator
{
	/// <summary>
	/// Контейнер, в котором содержится перечень Действий для проверки, десериализации и управления процессом проверки целостности действий.
	/// </summary>
	/// <remarks>
	/// Контейнер обеспечивает проверку целостности дерева действий и отсутствие ошибок.
	/// В рамках проверки проверятеся:
	///  1. Корректность действий (кроме запуска метода IPrepareReportAction.Validate)
	///  2. Доступность действий
	///  3. Наличие параметров у действий при установленном ExpectParameters
	///  
	/// Для выполнения действий нужно использовать другой класс: PrepareReportActionsExecutor.
	/// В этом классе содержится реализация действий
	/// </remarks>
	internal class PrepareReportActionsContainer : IEnumerable<IPrepareReportAction>
	{
		#region Свойства
		/// <summary>
		/// Получает значение, определяющее наличие ошибок в контейнере.
		/// </summary>
		/// <value><c>true</c> - если в контейнере есть ошибки, иначе <c>false</c></value>
		public bool HasErrors
		{
			// Set to true only inside ParseActionTree. A container made by the protected
			// constructor keeps false, because deserialization problems go to the context instead.
			get;
			private set;
		}

		/// <summary>
		/// Возвращает список действий
		/// </summary>
		protected List<ActionInfo> ActionList
		{
			// Returns the container's own list instance, so changes made through it change the
			// container.
			get { return actionList; }
		}

		/// <summary>
		/// Возвращает провайдер сервисов
		/// </summary>
		protected IServiceProvider ServiceProvider
		{
			get { return serviceProvider; }
		}
		#endregion

		#region Общие методы
		/// <summary>
		/// Сформировать Исключение, если контейнер обнаружил ошибки в ходе сериализации\десериализации.
		/// </summary>
		/// <param name="diagnsticException">Свормированное исключение</param>
		/// <returns>Если отсутствуют ошибки: <c>false</c>, иначе - <c>true</c></returns>
		public bool TryGetDiagnosticsException(out Exception diagnsticException)
		{
			// The checks run in a fixed order: missing list, then empty list, then HasErrors. An
			// empty container is therefore reported as an error even when HasErrors is false.
			if (actionList == null)
			{
				string msg = "Ошибка в реализации контейнера.";
				diagnsticException = new InvalidOperationException(msg);
				return true;
			}

			if (actionList.Count == 0)
			{
				string msg = "Контейнер не содержит действий.";
				diagnsticException = new InvalidOperationException(msg);
				return true;
			}

			if (HasErrors == false)
			{
				diagnsticException = null;
				return false;
			}

			// The total counts log items across all actions. For example, actions holding 1 and 2
			// items give the message "Обнаружено ошибок: 3.".
			int allErrorCount = 0;
			for (int i = 0, ie = actionList.Count; i < ie; i++)
			{
				ActionInfo curInfo = actionList[i];
				allErrorCount += curInfo.LogItems.Count;
			}

			diagnsticException = new InvalidOperationException("Обнаружено ошибок: " + allErrorCount + ".");
			return true;
		}

		/// <summary>
		/// Сформировать Исключение, если контейнер обнаружил ошибки в ходе сериализации\десериализации.
		/// </summary>
		/// <param name="diagnosticMessage">Расширенный текст с информацией об ошибке(ах).</param>
		/// <param name="diagnsticException">Свормированное исключение</param>
		/// <returns>Если отсутствуют ошибки: <c>false</c>, иначе - <c>true</c></returns>
		public bool TryGetDiagnosticsException(out string diagnosticMessage, out Exception diagnsticException)
		{
			// Uses the same order of checks as the overload above. In the first two cases the
			// message text is also the exception message.
			if (actionList == null)
			{
				diagnosticMessage = "Ошибка в реализации контейнера.";
				diagnsticException = new InvalidOperationException(diagnosticMessage);
				return true;
			}

			if (actionList.Count == 0)
			{
				diagnosticMessage = "Контейнер не содержит действий.";
				diagnsticException = new InvalidOperationException(diagnosticMessage);
				return true;
			}

			if (HasErrors == false)
			{
				diagnosticMessage = null;
				diagnsticException = null;
				return false;
			}

			int allErrorCount = 0;
			// Builds a report grouped by action: a header line with the action name, then for each
			// log item its Code and the indented text of its exception.
			StringBuilder builder = new StringBuilder();
			for (int i = 0, ie = actionList.Count; i < ie; i++)
			{
				ActionInfo curInfo = actionList[i];
				// Actions without log items are skipped, so the text lists only the actions that
				// have problems.
				if (curInfo.LogItems.Count <= 0)
					continue;

				builder.Append("Действие: ");
				builder.AppendLine(curInfo.ActionGlobalName);
				foreach (LogItem logItem in curInfo.LogItems)
				{
					allErrorCount++;
					builder.Append(" ");
					builder.Append(logItem.Code);
					builder.AppendLine(":");
					builder.Append("     ");

					// Only Exception.Message is printed, not LogItem.Message. Log items added by
					// ParseActionTree carry just a code and an exception.
					string expetionMessage = logItem.Exception.Message;
					for (int j = 0; j < expetionMessage.Length; j++)
					{
						char curChar = expetionMessage[j];
						// Each CR or LF becomes a new line with a five-space indent, so multi-line
						// messages stay under their code. For example, "a\r\nb" gives "a", an
						// empty indented line, then "b".
						if (curChar == '\n' || curChar == '\r')
						{
							builder.AppendLine();
							builder.Append("     ");
							continue;
						}

						builder.Append(curChar);
					}
					builder.AppendLine();
				}
			}

			diagnosticMessage = builder.ToString();
			diagnsticException = new InvalidOperationException("Обнаружено ошибок: " + allErrorCount + ".");
			return true;
		}

		/// <summary>
		/// Сериализовать действия и вернуть результат в виде строки.
		/// </summary>
		/// <param name="serializedString">Сформированный сервисом сериализации текст.</param>
		/// <param name="serializationException">
		/// Исключение возвращаемое сервисом. (если сериализация не удались serializeText = false)
		/// </param>
		/// <returns>Если все прошло без ошибок: true, иначе: false</returns>
		public bool TrySerialize(out string serializedString, out Exception serializationException)
		{
			// The inner using ends before writer.ToString(), so everything the XmlTextWriter
			// buffered reaches the StringWriter first. On failure the string output is null.
			using (StringWriter writer = new StringWriter())
			{
				using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
				{
					if (TrySerialize(xmlWriter, out serializationException) == false)
					{
						serializedString = null;
						return false;
					}
				}
				serializedString = writer.ToString();
			}

			return true;
		}

		/// <summary>
		/// Сериализовать действия и записать результат в XmlTextWriter.
		/// </summary>
		/// <param name="xmlWriter">XmlTextWriter</param>
		/// <param name="serializeException">
		/// Исключение возвращаемое сервисом. (если сериализация не удались serializeText = false)
		/// </param>
		/// <returns>Если все прошло без ошибок: true, иначе: false</returns>
		public bool TrySerialize(XmlTextWriter xmlWriter, out Exception serializeException)
		{
			// A null writer throws at once. Every other problem is returned through
			// serializeException.
			if (xmlWriter == null)
				throw new ArgumentNullException("xmlWriter");

			// Nothing is written when diagnostics report any problem, including an empty list. The
			// diagnostics exception becomes the result.
			if (TryGetDiagnosticsException(out serializeException))
			{
				return false;
			}

			int actionCount = actionList.Count;
			// The root element gets version "1.0", the container format as the enum name, and the
			// number of actions. DetermineFormat reads the same three attributes back.
			xmlWriter.WriteStartElement(ActionsElementName);
			xmlWriter.WriteAttributeString(ActionsVersionAttributeName, FormatVersionAttributeValue);
			xmlWriter.WriteAttributeString(ActionsDataFormatAttributeName, dataFormat.ToString());
			xmlWriter.WriteAttributeString(ActionsCountAttributeName, actionCount.ToString());

			// Actions are written in list order. Each Action element carries its own index and
			// parent, so DeserializeInternal can place it whatever the element order.
			for (int i = 0; i < actionCount; i++)
			{
				ActionInfo curInfo = actionList[i];

				xmlWriter.WriteStartElement(ActionElementName);

				xmlWriter.WriteAttributeString(ActionNameAttributeName, curInfo.ActionGlobalName);
				xmlWriter.WriteAttributeString(ActionIndexAttributeName, curInfo.Index.ToString());
				xmlWriter.WriteAttributeString(ActionParentIndexAttributeName, curInfo.ParentIndex.ToString());
				// On an Action element the "format" attribute holds that action's own DataFormat
				// string. On the Actions element the same attribute name holds the container
				// format.
				xmlWriter.WriteAttributeString(ActionDataFormatAttributeName, curInfo.DataFormat);
				xmlWriter.WriteAttributeString(ActionExpectParametersAttributeName, curInfo.ExpectParameters.ToString());
				xmlWriter.WriteAttributeString(ActionHasParametersAttributeName, curInfo.HasParameters.ToString());

				// Parameters are the element content: Base64 for Binary, plain text escaped by the
				// writer for Xml. Any other enum value writes no content.
				if (curInfo.HasParameters)
				{
					switch (dataFormat)
					{
						case PrepareReportActionContainerDataFormat.Binary:
							xmlWriter.WriteBase64(curInfo.BinData, 0, curInfo.BinData.Length);
							break;

						case PrepareReportActionContainerDataFormat.Xml:
							xmlWriter.WriteString(curInfo.XmlData);
							break;
					}
				}

				xmlWriter.WriteEndElement();
			}

			xmlWriter.WriteEndElement();
			return true;
		}

		/// <summary>
		/// Десериализовать список действий из строки.
		/// </summary>
		protected void DeserializeInternal(ContainerDeserializeContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");

			// These values come from DetermineFormat, which must run on the same context first.
			// This method does not check Failed before using them.
			string version = context.VersionValue;
			int count = context.CountValue;
			XmlElementNodeReader elementReader = context.ElementReader;

			// Only version "1.0" is accepted. A missing version attribute leaves VersionValue null
			// and also fails here.
			if (FormatVersionAttributeValue.Equals(version) == false)
			{
				context.SetFailed(new DeserializePrActionsContainerException("Неизвестный формат данных ["
					+ version + "] при десериализации действий"));
				return;
			}

			// Filling the list with count nulls lets elements be stored at their index in any
			// order. Slots no element claims stay null and are reported after the loop. For
			// example, count=3 with elements indexed 2 and 0 leaves slot 1 null.
			for (int i = 0; i < count; i++)
				actionList.Add(null);

			// Errors are collected instead of stopping at the first one, so a single failed load
			// reports every problem found.
			List<LogItem> items = new List<LogItem>();

			ElementNode baseElement = elementReader.Element;
			// The loop stops when ReadElement returns false, or when the reader reports the
			// element it started on again, which is treated as leaving Actions.
			while (elementReader.ReadElement() == true) // действия
			{
				ElementNode currentElement = elementReader.Element;
				if (baseElement == currentElement) // вышли за пределы цикла
				{
					break;
				}

				// Unknown child elements are logged and skipped together with their content.
				if (ActionElementName.Equals(currentElement.LocalName) == false)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						"Неизвестный формат данных. Встречен неизвестный элемент [" + currentElement.LocalName + "] при десериализации действий"));
					elementReader.ReadToEndElement();
					continue;
				}

				AttributeInfo nameAttribute = null;
				AttributeInfo indexAttribute = null;
				AttributeInfo parentAttribute = null;
				AttributeInfo formatAttribute = null;
				AttributeInfo expectParamsAttribute = null;
				AttributeInfo hasParamsAttribute = null;

				AttributeInfo[] attributeInfos = currentElement.Attributes;
				int attributeCount = attributeInfos.Length;
				for (int j = 0; j < attributeCount; j++)
				{
					AttributeInfo curAtt = attributeInfos[j];
					// Attributes are matched by local name and unknown ones are ignored. If an
					// attribute repeats, its last occurrence wins.
					switch (curAtt.LocalName)
					{
						case ActionNameAttributeName:
							nameAttribute = curAtt;
							break;

						case ActionIndexAttributeName:
							indexAttribute = curAtt;
							break;

						case ActionParentIndexAttributeName:
							parentAttribute = curAtt;
							break;

						case ActionDataFormatAttributeName:
							formatAttribute = curAtt;
							break;

						case ActionExpectParametersAttributeName:
							expectParamsAttribute = curAtt;
							break;

						case ActionHasParametersAttributeName:
							hasParamsAttribute = curAtt;
							break;
					}
				}

				// Without a usable index the element cannot be placed in the list. The loop logs
				// it and moves on without checking its other attributes.
				if (indexAttribute == null)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						"Не задан обязательный атрибут: index"));
					continue;
				}

				int index;
				if (AttributeInfoHelpers.TryParseInt(indexAttribute, out index, 0) == false)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						indexAttribute, "Атрибут имеет недопустимое значение. Значение атрибута должно быть >= 0"));
					continue;
				}

				// The index must fall inside 0..count-1, the slots created above.
				if (index >= count)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						indexAttribute, "Атрибут имеет недопустимое значение. Значение атрибута должно быть <  count"));
					continue;
				}

				// проверка индекса
				ActionInfo existActionInfo = actionList[index];
				// When two elements share an index, the first one keeps the slot and later ones
				// are logged.
				if (existActionInfo != null)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						indexAttribute, "Атрибут имеет не уникальное значение"));
					continue;
				}

				// The slot is claimed before the other attributes are checked. Errors in name,
				// parent, format or flags are logged without a continue, so all attribute errors
				// of one element are reported together.
				ActionInfo actionInfo = actionList[index] = new ActionInfo { Index = index };

				if (nameAttribute == null)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						"Не задан обязательный атрибут: name"));
				}
				else
				{
					string actionGlobalName;
					if (AttributeInfoHelpers.TryParseString(nameAttribute, out actionGlobalName, null) == false)
					{
						items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
							nameAttribute, "Атрибут имеет недопустимое значение"));
					}
					else
					{
						actionInfo.ActionGlobalName = actionGlobalName;
					}
				}

				if (parentAttribute == null)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						"Не задан обязательный атрибут: parent"));
				}
				else
				{
					int parent;
					if (AttributeInfoHelpers.TryParseInt(parentAttribute, out parent, 0) == false)
					{
						items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
							parentAttribute, "Атрибут имеет недопустимое значение. Значение атрибута должно быть >= 0"));
					}
					else
					{
						if (parent >= count)
						{
							items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
								parentAttribute, "Атрибут имеет недопустимое значение. Значение атрибута parent должно быть меньше атрибута <Actions count"));
						}
						else
						{
							// The parent must be below the action's own index, except for the
							// root, where index and parent are both 0. For example, index 3 with
							// parent 1 passes, while index 3 with parent 3 or 4 fails. This is the
							// order ParseActionTree produces, and it lets the tree-building loop
							// find each parent already loaded.
							if (parent > index || (parent == index && index != 0))
							{
								items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
									parentAttribute, "Атрибут имеет недопустимое значение. Значение атрибута parent должно быть меньше значения фтрибута index, кромеслучая когда они оба равны нулю"));
							}
							else
							{
								actionInfo.ParentIndex = parent;
							}
						}
					}
				}

				if (formatAttribute == null)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						"Не задан обязательный атрибут: format"));
				}
				else
				{
					string dataFormat;
					if (AttributeInfoHelpers.TryParseString(formatAttribute, out dataFormat, null) == false)
					{
						items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
							formatAttribute, "Атрибут имеет недопустимое значение."));
					}
					else
					{
						actionInfo.DataFormat = dataFormat;
					}
				}

				if (expectParamsAttribute == null)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						"Не задан обязательный атрибут: expectParams"));
				}
				else
				{
					bool expectParameters;
					if (AttributeInfoHelpers.TryParseBoolean(expectParamsAttribute, out expectParameters, false) == false)
					{
						items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
							expectParamsAttribute, "Атрибут имеет недопустимое значение."));
					}
					else
					{
						actionInfo.ExpectParameters = expectParameters;
					}
				}

				if (hasParamsAttribute == null)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						"Не задан обязательный атрибут: hasParams"));
				}
				else
				{
					bool hasParameters;
					if (AttributeInfoHelpers.TryParseBoolean(hasParamsAttribute, out hasParameters, false) == false)
					{
						items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
							hasParamsAttribute, "Атрибут имеет недопустимое значение."));
					}
					else
					{
						actionInfo.HasParameters = hasParameters;
					}
				}

				// A string buffer is attached to the element before ReadToEndElement, and its
				// collected text is then read as the parameter data.
				ElementNodeStringBuffer dataBuffer = new ElementNodeStringBuffer();
				currentElement.TextBuffer = dataBuffer;
				elementReader.ReadToEndElement();

				string data = dataBuffer.Builder.ToString();
				// HasParameters set with no text is an error, and the action is not created. Text
				// present without HasParameters is still stored below, but TryReadParameters
				// ignores it.
				if (actionInfo.HasParameters && (string.IsNullOrEmpty(data)))
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						hasParamsAttribute, "Установлен атрибут, однако не найдено параметрических данных."));
					continue;
				}

				// This switch uses the container's dataFormat field, because the string local of
				// the same name exists only inside the else block above. The container format, not
				// the per-action attribute, decides between Base64 and text.
				switch (dataFormat)
				{
					case PrepareReportActionContainerDataFormat.Binary:
						actionInfo.BinData = Convert.FromBase64String(data);
						break;

					case PrepareReportActionContainerDataFormat.Xml:
						actionInfo.XmlData = data;
						break;
				}

				IPrepareReportActionInternal action;
				Exception tmpException;
				// Each action is created fresh through the catalog from the name read above. Any
				// exception from the lookup or creation is logged against the name attribute.
				if (TryGetActionByName(serviceProvider, actionInfo.ActionGlobalName, out action, out tmpException) == false)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						nameAttribute, "Не удалось создать действие с заданным именем.") { Exception = tmpException });
					continue;
				}

				actionInfo.Action = action;
				// Parameters are read only after Action is set. A parameter failure is logged but
				// keeps the created action in the slot.
				if (TryReadParameters(serviceProvider, actionInfo, dataFormat, out tmpException) == false)
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError, currentElement,
						"Не удалось загрузить параметры.") { Exception = tmpException });
			}

			// The second pass requires every slot to hold an ActionInfo with an Action. A slot
			// stays null when no element claimed it, and Action stays null when the element was
			// dropped before creation, such as by missing data or a failed lookup.
			int localActionCount = actionList.Count;
			for (int i = 0; i < localActionCount; i++)
			{
				ActionInfo curActionInfo = actionList[i];
				if (curActionInfo == null)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError,
						"Действие с номером: " + i + " не было представлено в сериализованных данных. Или его не удалось загрузить."));
					continue;
				}

				if (curActionInfo.Action == null)
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError,
						"Действие с номером: " + i + " не было представлено в сериализованных данных. Или его не удалось загрузить."));
			}

			// Any error stops the load before any links are made, so TryAddAction never sees
			// partly loaded actions.
			if (items.Count > 0)
			{
				Exception exception = new DeserializePrActionsContainerException("Не удалось загрузить контейнер действий.")
				{
					AttachedLog = items
				};

				context.SetFailed(exception);
				return;
			}

			// The root is always slot 0. With count 0 the list is empty, and the null root is
			// reported after the linking step.
			ActionInfo rootAction = localActionCount > 0 ? actionList[0] : null;

			// формирование дерева
			for (int i = 1; i < localActionCount; i++)
			{
				ActionInfo curAction = actionList[i];
				ActionInfo parentAction = actionList[curAction.ParentIndex];

				Exception tmpException;
				if (parentAction.Action.TryAddAction(curAction.Action, out tmpException) == false)
				{
					items.Add(new DeserializeLogItem(TraceEventType.Error, PrepareReportActionContainerCode.DeserializeActionError,
						"Ошибка добавления к действию [" + parentAction.ActionGlobalName + "] с номером: " + curAction.ParentIndex
						+ " дочернего действия [" + curAction.ActionGlobalName + "] с номером: " + i + ".") { Exception = tmpException });
					break;
				}
			}

			if (items.Count > 0)
			{
				Exception exception = new DeserializePrActionsContainerException("Не удалось создать дерево действий.")
				{
					AttachedLog = items
				};

				context.SetFailed(exception);
				return;
			}

			if (rootAction == null)
			{
				Exception exception = new DeserializePrActionsContainerException("Не удалось создать дерево действий, т.к. не найдено начальное (корневое) действие.")
				{
					AttachedLog = items
				};

				context.SetFailed(exception);
				return;
			}

			Exception ex;
			// Only the root is validated here. ParseActionTree, by contrast, validates every
			// action on the way out.
			if (rootAction.Action.Validate(out ex) == false)
			{
				Exception exception = new DeserializePrActionsContainerException("загруженное и созданное дерево действий не прошло проверку.", ex)
				{
					AttachedLog = items
				};

				context.SetFailed(exception);
			}
		}
		#endregion

		#region Статические методы
		/// <summary>
		/// Парсить дерево действий начиная с корневого действия
		/// </summary>
		/// <param name="serviceProvider">Поставщик сервисов.</param>
		/// <param name="rootAction">Корневое действие.</param>
		/// <param name="dataFormat">Формат данных действий для их внутреннего представления.</param>
		/// <returns></returns>
		public static PrepareReportActionsContainer ParseActionTree(IServiceProvider serviceProvider, IPrepareReportActionInternal rootAction,
			PrepareReportActionContainerDataFormat dataFormat)
		{
			if (serviceProvider == null)
				throw new ArgumentNullException("serviceProvider");

			if (rootAction == null)
				throw new ArgumentNullException("rootAction");

			// This list is handed to the container, so actions added below while walking the tree
			// end up in the container.
			List<ActionInfo> actionList = new List<ActionInfo>();
			Stack<ActionInfo> leftNodes = new Stack<ActionInfo>();

			PrepareReportActionsContainer container = new PrepareReportActionsContainer(serviceProvider, actionList, dataFormat);

			// обрабатываем корневой элемент
			ActionInfo firstInfo = new ActionInfo
			{
				Index = actionList.Count,
				Action = rootAction,
				DataFormat = rootAction.GetDataFormat(),
				ExpectParameters = rootAction.ExpectParameters,
				HasParameters = rootAction.HasParameters,
				ParentIndex = 0,
				ActionGlobalName = rootAction.GetType().FullName
			};

			// firstInfo gets Index 0 and ParentIndex 0, the form DeserializeInternal expects of
			// the root. Its ActionGlobalName starts as the type's full name and is replaced by the
			// catalog name below.
			Exception exception;

			// вызываем метод проверки действия
			if (rootAction.Validate(out exception) == false)
			{
				// A failed check does not stop the walk. It logs on the ActionInfo and sets
				// HasErrors, and TryGetDiagnosticsException and TrySerialize report it later.
				container.HasErrors = true;
				firstInfo.AddLogItem(PrepareReportActionContainerCode.ValidateActionError, exception);
			}

			// получаем имя действия в каталоге метаданных
			string globalName;
			if (TryGetActionGlobalName(serviceProvider, rootAction, out globalName, out exception) == false)
			{
				container.HasErrors = true;
				firstInfo.AddLogItem(PrepareReportActionContainerCode.ActionNotFoundError, exception);
			}
			// Assigned even when the lookup failed, in which case the name becomes null.
			firstInfo.ActionGlobalName = globalName;

			// серилазуем параметры
			SerializeAction(serviceProvider, dataFormat, firstInfo, rootAction);

			// добавляем в коллекцию
			actionList.Add(firstInfo);

			// A root without children gives a container holding just the root.
			if (rootAction.Count <= 0)
				return container;

			// Depth-first walk with a stack. Each Index is the list length when the action is
			// found, so every child gets a larger index than its parent. For example, root R with
			// children A and B, where only A has child C, gives R0, A1(p0), B2(p0), C3(p1).
			leftNodes.Push(firstInfo);

			// проходим по всем действияи дерева начиная с корневого
			while (leftNodes.Count > 0)
			{
				ActionInfo curNode = leftNodes.Pop();
				IPrepareReportActionInternal action = curNode.Action;

				using (IEnumerator<IPrepareReportActionInternal> leftNodeEnumerator = action.GetEnumerator())
				{
					while (leftNodeEnumerator.MoveNext())
					{
						IPrepareReportActionInternal leftAction = leftNodeEnumerator.Current;

						// A null child is logged on its parent and skipped without using up an
						// index.
						if (leftAction == null)
						{
							container.HasErrors = true;
							curNode.AddLogItem(PrepareReportActionContainerCode.InvalidImplementation, new NullReferenceException("Ошибка в реализации типа: [" + curNode.Action.GetType()
								+ "] итератор дочерних действий вернул null."));
							continue;
						}

						ActionInfo leftInfo = new ActionInfo
						{
							Index = actionList.Count,
							Action = leftAction,
							DataFormat = leftAction.GetDataFormat(),
							ExpectParameters = leftAction.ExpectParameters,
							HasParameters = leftAction.HasParameters,
							ParentIndex = curNode.Index,
							ActionGlobalName = leftAction.GetType().FullName
						};

						// вызываем метод проверки действия
						if (leftAction.Validate(out exception) == false)
						{
							container.HasErrors = true;
							leftInfo.AddLogItem(PrepareReportActionContainerCode.ValidateActionError, exception);
						}

						// получаем имя действия в каталоге метаданных
						if (TryGetActionGlobalName(serviceProvider, leftAction, out globalName, out exception) == false)
						{
							container.HasErrors = true;
							leftInfo.AddLogItem(PrepareReportActionContainerCode.ActionNotFoundError, exception);
						}

						leftInfo.ActionGlobalName = globalName;

						// серилазуем параметры
						SerializeAction(serviceProvider, dataFormat, leftInfo, leftAction);

						actionList.Add(leftInfo);

						// Only actions that report Count > 0 are pushed. Their children come from
						// the enumerator when they are popped.
						if (leftAction.Count > 0)
							leftNodes.Push(leftInfo);
					}
				}
			}

			return container;
		}

		/// <summary>
		/// Определяет формат данных в котором хранятся действия.
		/// </summary>
		/// <param name="context">Контекст десериализации.</param>
		protected static void DetermineFormat(ContainerDeserializeContext context)
		{
			if (context == null)
				throw new ArgumentNullException("context");

			// Reads the first element, which must be Actions with at least one attribute. The
			// values are stored in the context for DeserializeInternal.
			XmlElementNodeReader elementReader = context.ElementReader;
			if (elementReader.ReadElement() == false)
			{
				context.SetFailed(new DeserializePrActionsContainerException("Переданный поток не содержит даных"));
				return;
			}

			ElementNode currentElement = elementReader.Element;

			if (ActionsElementName.Equals(currentElement.LocalName) == false)
			{
				context.SetFailed(new DeserializePrActionsContainerException("(" + currentElement.LineNumber
					+ ", " + currentElement.LinePosition + ") Встречен неожиданный элемент <" + currentElement.LocalName));
				return;
			}

			AttributeInfo[] attributeInfos = currentElement.Attributes;
			int attributeCount = attributeInfos.Length;

			if (attributeCount <= 0)
			{
				context.SetFailed(new DeserializePrActionsContainerException("(" + currentElement.LineNumber
					+ ", " + currentElement.LinePosition + ") Элемент <" + currentElement.LocalName + "> должен содержать атрибуты"));
				return;
			}

			string dataFormat = null;
			for (int j = 0; j < attributeCount; j++)
			{
				AttributeInfo curAtt = attributeInfos[j];
				switch (curAtt.LocalName)
				{
					case ActionsVersionAttributeName:
						context.VersionValue = curAtt.Value;
						break;

					case ActionsDataFormatAttributeName:
						dataFormat = curAtt.Value;
						// Enum.TryParse accepts member names, case-sensitive, and also numeric
						// text.
						if (Enum.TryParse(dataFormat, out context.FormatValue) == false)
						{
							context.SetFailed(new DeserializePrActionsContainerException("{" + curAtt.LineNumber
								+ ", " + curAtt.LinePosition + ") атрибут <" + curAtt.LocalName + "> содержит некорректное значение: " + curAtt.Value));
							return;
						}
						break;

					case ActionsCountAttributeName:
						// A missing count leaves CountValue at 0. DeserializeInternal then ends
						// with the no-root error.
						if (int.TryParse(curAtt.Value, out context.CountValue) == false)
						{
							context.SetFailed(new DeserializePrActionsContainerException("{" + curAtt.LineNumber
								+ ", " + curAtt.LinePosition + ") атрибут <" + curAtt.LocalName + "> содержит некорректное значение: " + curAtt.Value));
							return;
						}
						break;
				}
			}

			// Only the format attribute is required here. The version is checked later in
			// DeserializeInternal.
			if (string.IsNullOrEmpty(dataFormat))
			{
				context.SetFailed(new DeserializePrActionsContainerException("В элементе <" + ActionsElementName + ">  не задан атрибут '" +
					ActionsDataFormatAttributeName + "' информирующий о способе хранения параметров действий"));
			}
		}

		/// <summary>
		/// Попытка считать параметры.
		/// </summary>
		private static bool TryReadParameters(IServiceProvider serviceProvider, ActionInfo actionInfo, PrepareReportActionContainerDataFormat dataFormat, out Exception exception)
		{
			IPrepareReportActionInternal action = actionInfo.Action;
			// A null action counts as success with no exception.
			if (action == null)
			{
				exception = null;
				return true;
			}

			// The checks run in order: required parameters missing fails, no parameters succeeds,
			// then the action must accept the recorded DataFormat string before any reading.
			if (action.ExpectParameters && !actionInfo.HasParameters)
			{
				exception = new DeserializeParametersException("В действие [", actionInfo.ActionGlobalName, "] заявляены обязательные параметры, однако они не были переданы.");
				return false;
			}

			if (actionInfo.HasParameters == false)
			{
				exception = null;
				return true;
			}

			if (action.CheckSupportDataFormat(actionInfo.DataFormat) == false)
			{
				exception = new DeserializeParametersException("Действие [", actionInfo.ActionGlobalName, "] не поддтверждает возможноть десериализации параметров с форматом [", actionInfo.DataFormat, "].");
				return false;
			}

			// The container format picks the reader type. The action's own DataFormat string is
			// passed on for the action to interpret.
			switch (dataFormat)
			{
				case PrepareReportActionContainerDataFormat.Binary:
					using (MemoryStream memoryStream = new MemoryStream(actionInfo.BinData))
					using (BinaryReader binaryReader = new BinaryReader(memoryStream))
					{
						return action.TryReadParameters(serviceProvider, actionInfo.DataFormat, binaryReader, out exception);
					}

				case PrepareReportActionContainerDataFormat.Xml:
					using (StringReader stringReader = new StringReader(actionInfo.XmlData))
					{
						return action.TryReadParameters(serviceProvider, actionInfo.DataFormat, stringReader, out exception);
					}

				default:
					exception = new ArgumentOutOfRangeException("dataFormat", dataFormat,
						"Использовано неизвестное значение формата данных при чтении параметров. Вызов метода: PrepareReportActionsContainer.TryReadParameters().");
					return false;
			}
		}

		/// <summary>
		/// Сериализация действия.
		/// </summary>
		private static void SerializeAction(IServiceProvider serviceProvider, PrepareReportActionContainerDataFormat dataFormat, ActionInfo actionInfo, IPrepareReportActionInternal action)
		{
			// Without parameters, XmlData and BinData stay null. TrySerialize writes data only
			// when HasParameters is set, so those nulls are never written.
			if (actionInfo.HasParameters == false)
				return;

			switch (dataFormat)
			{
				case PrepareReportActionContainerDataFormat.Xml:
					StringBuilder builder = new StringBuilder();
					// The StringWriter is disposed before builder.ToString(), and the builder's
					// contents stay readable afterwards.
					using (StringWriter stringWriter = new StringWriter(builder))
					{
						action.SaveParameters(serviceProvider, stringWriter);
					}
					actionInfo.XmlData = builder.ToString();
					break;

				case PrepareReportActionContainerDataFormat.Binary:
					using (MemoryStream memoryStream = new MemoryStream())
					{
						// The BinaryWriter is disposed first so its data is flushed.
						// MemoryStream.ToArray still works after the stream is closed.
						using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream))
						{
							action.SaveParameters(serviceProvider, binaryWriter);
						}
						actionInfo.BinData = memoryStream.ToArray();
					}
					break;

				default:
					return;
			}
		}

		/// <summary>
		/// Получить имя действия в кататлоге метаданных
		/// </summary>
		/// <param name="serviceProvider">Поставщик сервисов.</param>
		/// <param name="sampleAction">Тип действия.</param>
		/// <param name="globalName">Имя действия.</param>
		/// <param name="exception">Исключение.</param>
		/// <returns>Возвращает <c>true</c> в случае удачи, иначе <c>false</c></returns>
		private static bool TryGetActionGlobalName(IServiceProvider serviceProvider, IPrepareReportActionInternal sampleAction, out string globalName, out Exception exception)
		{
			try
			{
				Type actionType = sampleAction.GetType();
				// Any exception here, such as a missing catalog service, a cast failure or no
				// usable search result, ends in the catch block. The method then returns false
				// with globalName null.
				IInternalCatalogService catalog = (IInternalCatalogService)serviceProvider.GetService(typeof(IInternalCatalogService));
				IItemTypeFactory prActionType = catalog.Metadata.GetItemType("PrepareReportAction");

				string typeNamespace;
				string typeName;
				string typeAssembly;
				// The action's type is matched in the catalog by its namespace, type name and
				// assembly parts, under the filter keys TNS, DTN and TN.
				TypeProvider.SplitTypeName(actionType, out typeNamespace, out typeName, out typeAssembly);

				CatalogRequest request = new CatalogRequest
				{
					ItemType = prActionType,
					Filters = new[]
					{
						new KeyValuePair<string, string>("TNS", typeNamespace),
						new KeyValuePair<string, string>("DTN", typeName),
						new KeyValuePair<string, string>("TN", typeAssembly)
					}
				};

				Stopwatch sw = Stopwatch.StartNew();
				CatalogSearchResult result = catalog.Search(request);
				// Only the first found factory is used.
				IPrepareReportActionDescriptor actionDescriptor = result.FoundFactories.FirstOrDefault().Create<IPrepareReportActionDescriptor>();
				sw.Stop();

				globalName = actionDescriptor.Metadata.Name;
				exception = null;
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				globalName = null;
				return false;
			}
		}

		/// <summary>
		/// Попытка получить действие по имени действия.
		/// </summary>
		/// <param name="serviceProvider">Поставщик сервисов.</param>
		/// <param name="globalName">Имя действия.</param>
		/// <param name="action">Действие.</param>
		/// <param name="exception">Исключение.</param>
		/// <returns>Возвращает <c>true</c> в случае удачи, иначе <c>false</c></returns>
		private static bool TryGetActionByName(IServiceProvider serviceProvider, string globalName, out IPrepareReportActionInternal action, out Exception exception)
		{
			try
			{
				// The reverse of TryGetActionGlobalName: the catalog is searched by the "Name"
				// filter, and the first match creates a new action instance.
				IInternalCatalogService catalog = (IInternalCatalogService)serviceProvider.GetService(typeof(IInternalCatalogService));
				IItemTypeFactory prActionType = catalog.Metadata.GetItemType("PrepareReportAction");

				CatalogRequest request = new CatalogRequest
				{
					ItemType = prActionType,
					Filters = new[]
					{
						new KeyValuePair<string, string>("Name", globalName)
					}
				};

				Stopwatch sw = Stopwatch.StartNew();
				CatalogSearchResult result = catalog.Search(request);

				IPrepareReportActionDescriptor actionDescriptor = result.FoundFactories.FirstOrDefault().Create<IPrepareReportActionDescriptor>();
				// An instance that does not implement IPrepareReportActionInternal throws
				// InvalidCastException, which the catch turns into false.
				action = (IPrepareReportActionInternal)actionDescriptor.CreateInstance(serviceProvider);
				sw.Stop();

				exception = null;
				return true;
			}
			catch (Exception ex)
			{
				exception = ex;
				action = null;
				return false;
			}
		}

		#endregion

		#region Обвязка
		/// <summary>
		/// Создание экземпляра контейнера
		/// </summary>
		/// <param name="serviceProvider">Поставщик сервисов.</param>
		/// <param name="actionList">Список действий.</param>
		/// <param name="dataFormat">Формат данных.</param>
		private PrepareReportActionsContainer(IServiceProvider serviceProvider, List<ActionInfo> actionList, PrepareReportActionContainerDataFormat dataFormat)
		{
			// Keeps the caller's list rather than copying it. ParseActionTree relies on this by
			// adding actions after construction.
			this.serviceProvider = serviceProvider;
			this.actionList = actionList;
			this.dataFormat = dataFormat;
		}

		/// <summary>
		/// Создание экземпляра контейнера
		/// </summary>
		/// <param name="serviceProvider">Поставщик сервисов.</param>
		/// <param name="count">Количество действий в контейнере.</param>
		/// <param name="dataFormat">Формат данных.</param>
		protected PrepareReportActionsContainer(IServiceProvider serviceProvider, int count, PrepareReportActionContainerDataFormat dataFormat)
		{
			this.serviceProvider = serviceProvider;
			// Creates an empty list with capacity count. DeserializeInternal then adds count null
			// slots to it.
			actionList = new List<ActionInfo>(count);
			this.dataFormat = dataFormat;
		}

		IEnumerator<IPrepareReportAction> IEnumerable<IPrepareReportAction>.GetEnumerator()
		{
			// Yields each entry's Action in list order, which is index order, root first.
			foreach (ActionInfo actionInfo in actionList)
				yield return actionInfo.Action;
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			foreach (ActionInfo actionInfo in actionList)
				yield return actionInfo.Action;
		}

		#endregion

		#region Константы

		// атрибуты данных
		private const string FormatVersionAttributeValue = "1.0";

		// действия
		private const string ActionElementName = "Action";
		/// <summary>
		/// The same attribute names are used both when writing in TrySerialize and when reading in
		/// DeserializeInternal.
		/// </summary>
		private const string ActionNameAttributeName = "name";
		private const string ActionIndexAttributeName = "index";
		private const string ActionParentIndexAttributeName = "parent";
		/// <summary>
		/// Has the same value as ActionDataFormatAttributeName. The two never meet in one switch,
		/// since one is read on the Actions element and the other on each Action element.
		/// </summary>
		private const string ActionsDataFormatAttributeName = "format";
		private const string ActionsVersionAttributeName = "version";
		private const string ActionsCountAttributeName = "count";
		private const string ActionsElementName = "Actions";
		private const string ActionDataFormatAttributeName = "format";
		private const string ActionExpectParametersAttributeName = "expectParams";
		private const string ActionHasParametersAttributeName = "hasParams";
		#endregion

		#region Поля
		// поставщик сервисов
		private readonly IServiceProvider serviceProvider;

		// список действий
		private readonly List<ActionInfo> actionList;

		// формат данных
		private readonly PrepareReportActionContainerDataFormat dataFormat;
		#endregion

		#region Классы
		/// <summary>
		/// Контекст десериализации контейнера действий.
		/// </summary>
		protected class ContainerDeserializeContext
		{
			#region Поля
			/// <summary>
			/// Контекст сервиса PrepareReportService.
			/// </summary>
			public readonly PrepareReportContext Context;

			/// <summary>
			/// Читатель элемента.
			/// </summary>
			public readonly XmlElementNodeReader ElementReader;

			/// <summary>
			/// Значение атрибута <c>version</c> контейнера действий.
			/// </summary>
			public string VersionValue;

			/// <summary>
			/// Значение атрибута <c>format</c> контейнера действий.
			/// </summary>
			public PrepareReportActionContainerDataFormat FormatValue;

			/// <summary>
			/// Значение атрибута <c>count</c> контейнера действий.
			/// </summary>
			public int CountValue;

			/// <summary>
			/// Исключение.
			/// </summary>
			public Exception Exception;

			/// <summary>
			/// Признак неудачного завершения десериализации контейнера действий.
			/// </summary>
			public bool Failed;
			#endregion

			#region Обвязка
			/// <summary>
			/// Создает экземпляр.
			/// </summary>
			/// <param name="context">Контекст сервиса PrepareReportService.</param>
			/// <param name="elementReader">Читатель элементов.</param>
			public ContainerDeserializeContext(PrepareReportContext context, XmlElementNodeReader elementReader)
			{
				// VersionValue, FormatValue and CountValue stay at their defaults until
				// DetermineFormat fills them.
				Context = context;
				ElementReader = elementReader;
			}
			#endregion

			#region Методы
			/// <summary>
			/// Устанавливает состояние операции на неудачное завершение.
			/// </summary>
			/// <param name="exception">Вызвывшее проблемы исключение.</param>
			public void SetFailed(Exception exception)
			{
				// DetermineFormat and DeserializeInternal return right after calling this. A later
				// call replaces the stored exception while Failed stays true.
				Exception = exception;
				Failed = true;
			}
			#endregion
		}

		/// <summary>
		/// Класс, содержащий информацию об ошибках.
		/// </summary>
		protected class LogItem
		{
			#region Свойства

			/// <summary>
			/// Тип события.
			/// </summary>
			public TraceEventType EventType
			{
				get;
				set;
			}

			/// <summary>
			/// Сообщение, связанное с ошибкой.
			/// </summary>
			/// <value>The message.</value>
			public string Message
			{
				get;
				set;
			}

			/// <summary>
			/// Возвращает исключение, вызванное ошибкой.
			/// </summary>
			/// <value>The exception.</value>
			public Exception Exception
			{
				get;
				set;
			}

			/// <summary>
			/// Символьный код\признак ошибки.
			/// </summary>
			public PrepareReportActionContainerCode Code
			{
				get;
				set;
			}
			#endregion

			#region Обвязка
			/// <summary>
			/// Создает экземпляр объекта.
			/// </summary>
			public LogItem()
			{ }

			/// <summary>
			/// Создает экземпляр объекта.
			/// </summary>
			public LogItem(TraceEventType eventType, PrepareReportActionContainerCode code, string message)
			{
				// This constructor leaves Exception null.
				EventType = eventType;
				Code = code;
				Message = message;
			}

			/// <summary>
			/// Создает экземпляр объекта.
			/// </summary>
			public LogItem(TraceEventType eventType, PrepareReportActionContainerCode code, Exception exception)
			{
				// This constructor leaves Message null. TryGetDiagnosticsException prints only the
				// exception's message and the code.
				EventType = eventType;
				Code = code;
				Exception = exception;
			}
			#endregion
		}

		/// <summary>
		/// Содержит информацию о ошибок, возникших в процессе десериализации.
		/// </summary>
		private class DeserializeLogItem : LogItem
		{
			#region Свойства
			/// <summary>
			/// Элемент в котрором произошла ошибка
			/// </summary>
			public ElementNode Element { get; set; }

			/// <summary>
			/// Атрибут элемента при десериализации которого произошла ошибка
			/// </summary>
			public AttributeInfo Attribute { get; set; }
			#endregion

			#region Обвязка
			/// <summary>
			/// These items record where in the XML a problem was found. They go to the AttachedLog
			/// of the thrown-in exception, not to an ActionInfo.
			/// </summary>
			public DeserializeLogItem(TraceEventType eventType, PrepareReportActionContainerCode code, string message)
			{
				EventType = eventType;
				Code = code;
				Message = message;
			}

			public DeserializeLogItem(TraceEventType eventType, PrepareReportActionContainerCode code, ElementNode element, string message)
			{
				EventType = eventType;
				Code = code;
				Element = element;
				Message = message;
			}

			public DeserializeLogItem(TraceEventType eventType, PrepareReportActionContainerCode code, ElementNode element, AttributeInfo attribute, string message)
			{
				EventType = eventType;
				Code = code;
				Element = element;
				Attribute = attribute;
				Message = message;
			}
			#endregion
		}

		/// <summary>
		/// Класс, содержащий информацию о действиях.
		/// </summary>
		protected class ActionInfo
		{
			#region Свойства
			/// <summary>
			/// Индекс действия
			/// </summary>
			public int Index { get; set; }

			/// <summary>
			/// Объект {Действие}
			/// </summary>
			public IPrepareReportActionInternal Action { get; set; }

			/// <summary>
			/// Обработчик выполнения действия
			/// </summary>
			public IPrepareReportActionExecutor ActionExecutor { get; set; }

			/// <summary>
			/// Индекс родительского действия
			/// </summary>
			public int ParentIndex { get; set; }

			/// <summary>
			/// Глобальное имя действия
			/// </summary>
			public string ActionGlobalName { get; set; }

			/// <summary>
			/// Возвращает _logItems.
			/// </summary>
			public List<LogItem> LogItems
			{
				// The backing field is readonly and set in the constructor, so this list is never
				// null.
				get { return logItems; }
			}

			/// <summary>
			/// Возвращает/устанавливает значение DataFormat.
			/// </summary>
			public string DataFormat { get; set; }

			/// <summary>
			/// Возвращает/устанавливает значение ExpectParameters.
			/// </summary>
			public bool ExpectParameters { get; set; }

			/// <summary>
			/// Возвращает/устанавливает значение HasParameters.
			/// </summary>
			public bool HasParameters { get; set; }

			/// <summary>
			/// Возвращает/устанавливает значение XmlData.
			/// </summary>
			public string XmlData { get; set; }

			/// <summary>
			/// Возвращает/устанавливает значение BinData.
			/// </summary>
			public byte[] BinData { get; set; }
			#endregion

			#region Обвязка
			/// <summary>
			/// The same ActionInfo type holds both the serialized form (DataFormat, flags, XmlData
			/// or BinData) and the live Action. Which parts are filled depends on whether it came
			/// from ParseActionTree or DeserializeInternal.
			/// </summary>
			public ActionInfo()
			{
				logItems = new List<LogItem>();
			}

			/// <summary>
			/// Sets only Code and Exception, so EventType keeps its default and Message stays null.
			/// </summary>
			public void AddLogItem(PrepareReportActionContainerCode code, Exception exception)
			{
				logItems.Add(new LogItem
				{
					Code = code,
					Exception = exception
				});
			}

			public void AddLogItem(LogItem item)
			{
				logItems.Add(item);
			}

			private readonly List<LogItem> logItems;
			#endregion
		}
		#endregion
	}
}
