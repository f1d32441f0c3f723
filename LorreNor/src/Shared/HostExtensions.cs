using System;

namespace LorreNor.Shared
{
	/// <summary>
	/// Вспомогательные расширения для работы с реализаторами <see cref="IHost"/>.
	/// </summary>
	public static class HostExtensions
	{
		/// <summary>
		/// Возвращает сервис задынного типа.
		/// </summary>
		/// <typeparam name="T">Тип сервиса, который требуется получить.</typeparam>
		/// <param name="host">Вызывающий компонент.</param>
		/// <returns>Не возвращает значения: получение сервисов через хост запрещено.</returns>
		/// <exception cref="NotSupportedException">Вызывается всегда.</exception>
		[Obsolete("Инфраструктура сервисов хоста устарела и будет удалена в последующих версиях", true)]
		public static T GetService<T>(this IHost host)
		{
			throw new NotSupportedException("Получение сервисов через хост запрещено");
		}
	}
}
