using System;
using LorreNor.Communication.Transport;

namespace LorreNor.Communication
{
	/// <summary>
	/// Predefined extension methods for <see cref="IServerContextService"/>.
	/// </summary>
	public static class IServerContextServiceExtensions
	{
		/// <summary>
		/// Открывает все каналы рабочей конфигурации транспорта.
		/// </summary>
		/// <param name="service">Контекст службы сервера.</param>
		/// <param name="settings">Настройки открытия каналов.</param>
		/// <returns><see langword="true"/> - если конфигурация есть; иначе <see langword="false"/>.</returns>
		/// <exception cref="ArgumentNullException">Если <paramref name="service"/> равен <see langword="null" />.</exception>
		public static bool OpenTransportChannels(this IServerContextService service, params CommunicationSetting[] settings)
		{
			if (service == null)
				throw new ArgumentNullException(nameof(service));

			// No context means no configuration. The method returns false without touching any
			// channel.
			if (!service.TryGetContext(out var context))
				return false;

			// Every configured channel gets the same settings array. An exception from one channel
			// stops the loop, and channels already opened stay open.
			foreach (var channel in context.Channels)
				service.OpenTransportChannel(channel.Name, settings);
			return true;
		}

		/// <summary>
		/// Закрывает все каналы рабочей конфигурации транспорта.
		/// </summary>
		/// <param name="service">Контекст службы сервера.</param>
		/// <returns><see langword="true"/> - если конфигурация есть; иначе <see langword="false"/>.</returns>
		/// <exception cref="ArgumentNullException">Если <paramref name="service"/> равен <see langword="null" />.</exception>
		public static bool CloseTransportChannels(this IServerContextService service)
		{
			if (service == null)
				throw new ArgumentNullException(nameof(service));

			// The context is only checked for presence here.
			if (!service.TryGetContext(out var context))
				return false;

			// This closes whatever the service reports as opened, not the channels listed in the
			// context.
			foreach(var channel in service.GetOpenedChannels())
				service.CloseTransportChannel(channel.Name);
			return true;
		}
	}
}
