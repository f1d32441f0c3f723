using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Настройки публикации сервисов обобщенного хоста в каталоге обнаружения: адреса серверов каталога и период обновления.
	/// </summary>
	internal sealed class DiscoveryCatalogConfiguration
	{
		public DiscoveryCatalogConfiguration(IReadOnlyList<string> servers, TimeSpan refreshInterval)
		{
			Servers = servers ?? throw new ArgumentNullException(nameof(servers));
			RefreshInterval = refreshInterval;
		}

		public IReadOnlyList<string> Servers { get; }

		public TimeSpan RefreshInterval { get; }
	}
}
