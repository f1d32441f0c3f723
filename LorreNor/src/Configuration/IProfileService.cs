using System;
using LorreNor.GenericHost;
#pragma warning disable 1591

namespace LorreNor.Configuration
{
	/// <summary>
	/// Служба, обслуживающая работу с профайлами.
	/// </summary>
	[Obsolete("Сервис будет ", false)]
	public interface IProfileService
	{
		/// <summary>
		/// Проверить признак необходимости выгрузки уникального непустого профайла с источника, с установлением работоспособности на устройстве.
		/// </summary>
		/// <param name="profileInfo" />
		/// <returns></returns>
		bool IsDownloaded(ProfileInfo profileInfo);
		/// <summary>
		/// Выгрузить уникальный непустой профайл.
		/// </summary>
		/// <param name="profileInfo" />
		void Download(ProfileInfo profileInfo);

		/// <summary>
		/// Выгрузить уникальный непустой профайл, предоставляя собственный менеджер выбора варианта хранилища.
		/// </summary>
		/// <param name="profileInfo" />
		/// <param name="dataProvider" />
		void Download(ProfileInfo profileInfo, IProfileDataProvider dataProvider);
		/// <summary>
		/// Проверить статический ли этот профайл.
		/// </summary>
		/// <param name="profileInfo"></param>
		/// <returns></returns>
		bool IsStatic(ProfileInfo profileInfo);
	}
}
