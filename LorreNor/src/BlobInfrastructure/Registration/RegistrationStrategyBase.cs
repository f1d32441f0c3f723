using System;
using System.Configuration;
using LorreNor.Instrumentation;
using LorreNor.Shared;

namespace LorreNor.BlobInfrastructure.Registration
{
	/// <summary>
	/// Базовый класс стратегий, регистрирующих службы.
	/// </summary>
	public abstract class RegistrationStrategyBase
	{
		#region Свойства

		/// <summary>
		/// Краткое наименование стратегии.
		/// </summary>
		protected abstract string StrategyName { get; }

		/// <summary>
		/// Полное имя типа класса стратегии.
		/// </summary>
		/// <value>Тип класса стратегии.</value>
		protected abstract string StrategyFullTypeName { get; }

		/// <summary>
		/// Тип стратегии.
		/// </summary>
		/// <returns>Строковое представление типа стратегии.</returns>
		public string InstanceType
		{
			get { return StrategyFullTypeName; }
		}

		#endregion

		#region Методы

		/// <summary>
		/// Обработчик действий инициализации. Вызывается в момент поступления сообщения об инициализации.
		/// </summary>
		/// <param name="context">Контекст стратегии.</param>
		/// <exception cref="ArgumentNullException">Переданы пустые аргументы.</exception>
		[PreHandler("ApplicationHost.Initialize")]
		public void InitializePreHandler(IStrategyContext context)
		{
			// Template methods: the public handlers are bound by PreHandler to host messages,
			// validate input and resolve shared objects, then delegate to the abstract Internal
			// methods.
			if (null == context)
				throw new ArgumentNullException("context");

			// The service collection comes from the lifetime policy, not from
			// context.ServiceCollection. Derived strategies receive this instance as the
			// serviceCollection parameter.
			IServiceCollection serviceCollection = (IServiceCollection)context.Policies.Get<ILifetimePolicy>().Get(typeof(IServiceCollection)).GetValue();
			IProfilingEntry pEntry = context.ProfilingEntry;

			ConfiguredStrategy configuredStrategy = context.CurrentStrategy as ConfiguredStrategy;
			// Only strategies declared as configurable can be read for attributes. Any other
			// declaration fails host initialization with a configuration error, after the type and
			// message are recorded for monitoring.
			if (configuredStrategy == null)
			{
				string message = "Объявление стратегии [" + StrategyName + "] не является объявлением конфигурируемой стратегии.";
				pEntry.AddMonitoringItem("StrategyFullTypeName", StrategyFullTypeName);
				pEntry.AddMonitoringItem("ErrorMessage", message);

				throw new ConfigurationErrorsException(message);
			}

			InitializeInternal(context, serviceCollection, configuredStrategy, pEntry);
		}

		/// <summary>
		/// Вызывается при выгрузке сервиса из памяти.
		/// </summary>
		/// <param name="context">Контекст стратегии.</param>
		/// <exception cref="ArgumentNullException">Переданы пустые аргументы.</exception>
		[PreHandler("ApplicationHost.Deinitialize")]
		public void DeinitializePreHandler(IStrategyContext context)
		{
			if (null == context)
				throw new ArgumentNullException("context");

			DeinitializeInternal(context);
		}

		#endregion

		#region Инициализация внутренней модели данных

		/// <summary>
		/// Инициализация внутренней модели данных стратегии.
		/// </summary>
		/// <param name="context">Контекст стратегии.</param>
		/// <param name="serviceCollection">Вспомогательный класс для хранения созданных сервисов.</param>
		/// <param name="configuredStrategy">Настройка стратегии.</param>
		/// <param name="pEntry">Объект профилирования.</param>
		/// <exception cref="ArgumentNullException">Переданы пустые аргументы.</exception>
		protected abstract void InitializeInternal(IStrategyContext context, IServiceCollection serviceCollection, ConfiguredStrategy configuredStrategy, IProfilingEntry pEntry);

		/// <summary>
		/// Конец работы внутренней модели данных стратегии.
		/// </summary>
		/// <param name="context">Контекст стратегии.</param>
		/// <exception cref="ArgumentNullException">Переданы пустые аргументы.</exception>
		protected abstract void DeinitializeInternal(IStrategyContext context);

		/// <summary>
		/// Загружает значение атрибута с указанным именем из конфигурации.
		/// Если значение задано пустым, бросает исключение.
		/// </summary>
		/// <param name="configuredStrategy">Настройка стратегии.</param>
		/// <param name="pEntry">Объект профилирования.</param>
		/// <param name="attributeName">Имя загружаемого атрибута.</param>
		/// <param name="attributeValue">Загруженное значение или <c>null</c>.</param>
		/// <returns><c>true</c> - если значение найдено; иначе, <c>false</c>.</returns>
		/// <exception cref="ConfigurationErrorsException">В связи с ошибкой конфигурационного файла
		/// не удалось получить требуемую информацию.</exception>
		protected bool TryGetNotEmptyAttributeValue(ConfiguredStrategy configuredStrategy, IProfilingEntry pEntry, string attributeName, out string attributeValue)
		{
			// An absent attribute returns false and lets the caller apply a default. A present
			// attribute that is empty or whitespace is treated as a configuration error rather
			// than as absent.
			if (!configuredStrategy.TryGetValue(attributeName, out attributeValue))
			{
				attributeValue = null;
				return false;
			}

			if (string.IsNullOrWhiteSpace(attributeValue))
			{
				string message = "В конфигурации стратегии [" + StrategyName + "] задано пустое значение атрибута с именем [" + attributeName + "].";
				pEntry.AddMonitoringItem("StrategyFullTypeName", StrategyFullTypeName);
				pEntry.AddMonitoringItem("ErrorMessage", message);

				throw new ConfigurationErrorsException(message);
			}

			return true;
		}

		/// <summary>
		/// Загружает значение атрибута с указанным именем и конвертирует его в тип <c>Int64</c>.
		/// Если значение не может быть сконвертировано, бросает исключение.
		/// </summary>
		/// <param name="configuredStrategy">Настройка стратегии.</param>
		/// <param name="pEntry">Объект профилирования.</param>
		/// <param name="attributeName">Имя загружаемого атрибута.</param>
		/// <param name="attributeValue">Загруженное значение или <c>0</c>.</param>
		/// <returns><c>true</c> - если значение найдено; иначе, <c>false</c>.</returns>
		/// <exception cref="ConfigurationErrorsException">В связи с ошибкой конфигурационного файла
		/// не удалось получить требуемую информацию.</exception>
		protected bool TryGetNotEmptyAttributeValue(ConfiguredStrategy configuredStrategy, IProfilingEntry pEntry, string attributeName, out long attributeValue)
		{
			// Unlike the string overload, an empty value is not reported separately. It fails
			// long.TryParse and is reported as an incorrect value.
			string valueString;
			if (!configuredStrategy.TryGetValue(attributeName, out valueString))
			{
				attributeValue = 0L;
				return false;
			}

			if (!long.TryParse(valueString, out attributeValue))
			{
				string message = "В конфигурации стратегии [" + StrategyName + "] задано некорректное значение атрибута с именем [" + attributeName + "]=[" + valueString + "].";
				pEntry.AddMonitoringItem("StrategyFullTypeName", StrategyFullTypeName);
				pEntry.AddMonitoringItem("ErrorMessage", message);

				throw new ConfigurationErrorsException(message);
			}

			return true;
		}

		/// <summary>
		/// Загружает значение атрибута с указанным именем и конвертирует его в тип <c>Int32</c>.
		/// Если значение не может быть сконвертировано, бросает исключение.
		/// </summary>
		/// <param name="configuredStrategy">Настройка стратегии.</param>
		/// <param name="pEntry">Объект профилирования.</param>
		/// <param name="attributeName">Имя загружаемого атрибута.</param>
		/// <param name="attributeValue">Загруженное значение или <c>0</c>.</param>
		/// <returns><c>true</c> - если значение найдено; иначе, <c>false</c>.</returns>
		/// <exception cref="ConfigurationErrorsException">В связи с ошибкой конфигурационного файла
		/// не удалось получить требуемую информацию.</exception>
		protected bool TryGetNotEmptyAttributeValue(ConfiguredStrategy configuredStrategy, IProfilingEntry pEntry, string attributeName, out int attributeValue)
		{
			string valueString;
			if (!configuredStrategy.TryGetValue(attributeName, out valueString))
			{
				attributeValue = 0;
				return false;
			}

			// int.TryParse uses the current culture and rejects values outside Int32 range. For
			// example, "3000000000" throws a configuration error instead of wrapping.
			if (!int.TryParse(valueString, out attributeValue))
			{
				string message = "В конфигурации стратегии [" + StrategyName + "] задано некорректное значение атрибута с именем [" + attributeName + "]=[" + valueString + "].";
				pEntry.AddMonitoringItem("StrategyFullTypeName", StrategyFullTypeName);
				pEntry.AddMonitoringItem("ErrorMessage", message);

				throw new ConfigurationErrorsException(message);
			}

			return true;
		}

		#endregion
	}
}
