using System;
using System.Collections.Generic;
using System.Configuration;
using LorreNor.Shared;

namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	/// Интерфейс, описывающий сервис формирования окружения приложения.
	/// Формирование окружения приложения состоит в следующем:
	/// сервис читает указанный конфигурационный файл, находит в нем 
	/// секцию environmentSettings, и выполняет ее преобразование в окружение.
	/// </summary>
	[Obsolete("Данный сервис устарел", true)]
	public interface IEnvironmentService
	{
		/// <summary>
		/// Выполняет формирование окружения из указанного конфигурационного файла, на базе указанных окружений.
		/// </summary>
		/// <param name="configFilename">Путь к конфигурационному файлу с секцией environmentSettings.</param>
		/// <param name="environments">Массив окружений, из которых формируется результирующее окружение.</param>
		/// <returns>Результирующее окружение.</returns>
		[Obsolete("Данный метод устарел. Необходимо использовать EnvironmentService.CreateEnvironmentCore", true)]
		IServiceCollection CreateEnvironment(String configFilename, params IReadOnlyServiceCollection[] environments);

		/// <summary>
		/// Obsolete with error is set on the interface and on each method, so any reference to this
		/// service fails to compile. This overload adds attribute pairs to the file-based form, and
		/// environments is params and may be empty.
		/// </summary>
		[Obsolete("Данный метод устарел. Необходимо использовать EnvironmentService.CreateEnvironmentCore", true)]
		IServiceCollection CreateEnvironment(String configFilename, IEnumerable<KeyValuePair<String, Object>> attributes, params IReadOnlyServiceCollection[] environments);

		/// <summary>
		/// Выполняет формирование окружения из указанной секции конфигурации, на базе указанных окружений.
		/// </summary>
		/// <param name="config">Секция конфигурации с настройками формирования окружения.</param>
		/// <param name="environments">Массив окружений, из которых формируется результирующее окружение.</param>
		/// <returns>Результирующее окружение.</returns>
		[Obsolete("Данный метод устарел. Необходимо использовать EnvironmentService.CreateEnvironmentCore или методы входящие в контракт IServiceCollection", true)]
		IServiceCollection CreateEnvironment(ConfigurationSection config, params IReadOnlyServiceCollection[] environments);

		/// <summary>
		/// Section-based counterpart of the attribute overload. The interface-level attribute alone
		/// already blocks use; the per-method messages only name
		/// EnvironmentService.CreateEnvironmentCore as the replacement.
		/// </summary>
		[Obsolete("Данный метод устарел. Необходимо использовать EnvironmentService.CreateEnvironmentCore", true)]
		IServiceCollection CreateEnvironment(ConfigurationSection config, IEnumerable<KeyValuePair<String, Object>> attributes, params IReadOnlyServiceCollection[] environments);

		/// <summary>
		/// Создает с указанным при создании именем пустое окружение, не базирующиеся на других окружениях.
		/// </summary>
		/// <param name="name">Имя создаваемого окружения.</param>
		/// <returns>Созданное окружение.</returns>
		[Obsolete("Данный метод устарел. Необходимо использовать EnvironmentService.CreateEnvironmentCore", true)]
		IServiceCollection CreateEmptyEnvironment(String name, IEnumerable<KeyValuePair<String, Object>> attributes, params IReadOnlyServiceCollection[] environments);
	}
}
