using System;
using System.IO;
using System.Runtime.Remoting.Lifetime;
using System.Text;
using LorreNor.GenericHost;

namespace LorreNor.Catalog
{
	using LorreNor.Shared;


	#region DynamicCatalogLocationService class

	/// <summary>
	/// Сервис расположения динамического каталога.
	/// </summary>
	public sealed class DynamicCatalogLocationService : MarshalByRefObject, IDynamicCatalogLocationService, IPublishedService, IDynamicCatalogSignalService
	{
		private readonly string rootStorageFolderName;
		private readonly string storageFolderPath;
		private readonly string dmCatalogPath;

		/// <summary>
		/// Получает путь к корневому хранилищу каталогов выбранного экземпляра ИТ <b>Портал</b>.
		/// </summary>
		public string RootStorageFolderName
		{
			get { return this.rootStorageFolderName; }
		}

		/// <summary>
		/// Получает путь к хранилищу каталогов выбранного экземпляра ИТ <b>Портал</b>.
		/// </summary>
		public string StorageFolderName
		{
			get { return this.storageFolderPath; }
		}

	    #region Implementation of IDynamicCatalogLocationService

		/// <summary>
		/// Получает путь к динамическому каталогу.
		/// </summary>
		/// <returns>Путь к динамическому каталогу.</returns>
		string IDynamicCatalogLocationService.GetDynamicCatalogLocation()
		{
			return this.dmCatalogPath;
		}

	    #endregion

	    #region Implementation of IDynamicCatalogSignalService

	    public bool IsIndexationRequested { get; set; }

	    #endregion

	    #region Overrides of MarshalByRefObject

        /// <summary>
        /// Получает объект управления пожизненной работой этого экземпляра.
        /// </summary>
        /// <returns>
        /// Объект <see cref="T:System.Runtime.Remoting.Lifetime.ILease"/>, используемый для управления пожизненной работой этого экземпляра. Значением по умолчанию является экземпляр <see cref="T:System.Runtime.Remoting.Lifetime.ILease"/>, имеющий начальное значение <see cref="P:System.Runtime.Remoting.Lifetime.ILease.InitialLeaseTime"/>, равное пяти минутам.
        ///  </returns>
        public override object InitializeLifetimeService()
        {
            // A zero initial lease time keeps the remoted object alive without lease expiry; the
            // lease is changed only while still in its initial state.
            ILease lease = (ILease)base.InitializeLifetimeService();
            if (lease != null && lease.CurrentState == LeaseState.Initial)
            {
                lease.InitialLeaseTime = TimeSpan.Zero;
            }
            return lease;
        }

	    #endregion

        public DynamicCatalogLocationService
    (
    IHostingInfoService hostEngineService,
    IHostInfoService hostInfoService
    )
        {
            if (hostEngineService == null)
                throw new ArgumentNullException("hostEngineService");

            if (hostInfoService == null)
                throw new ArgumentNullException("hostInfoService");

            // Both folder names come from the host application for this host instance; the dynamic
            // catalog lives under the storage folder.
            TorrilioApplication.GetLogicalHostFolderNames(hostEngineService, hostInfoService, out this.rootStorageFolderName, out this.storageFolderPath);
            this.dmCatalogPath = Path.Combine(this.storageFolderPath, TorrilioApplication.DynamicCatalogDirectoryName);

            // Runs on construction, so each new instance may try to write the marker.
            this.WriteStartupMarker();
        }

        #region private Methods

        /// <summary>
        /// Records the host executable path once per root storage folder; an existing marker is
        /// left untouched.
        /// </summary>
        private void WriteStartupMarker()
        {
            const string StartupMarkerFileName = ".proc";

            string markerPath = Path.Combine(this.rootStorageFolderName, StartupMarkerFileName);
            string processFileName = Path.Combine(TorrilioApplication.ProcessPath, TorrilioApplication.ProcessName);
            // Path.Combine returns an empty string only when both parts are empty, so this guard
            // skips writing when no process path or name is known.
            if (File.Exists(markerPath) || string.IsNullOrEmpty(processFileName))
                return;


            try
            {
                // Exclusive share mode makes a concurrent writer fail instead of interleaving;
                // every failure is swallowed, so construction never fails here.
                using (var stream = File.Open(markerPath, FileMode.Create, FileAccess.Write, FileShare.None))
                using (var writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    writer.Write(processFileName);
                }
            }
            catch
            {
            }
        }

        #endregion
	}

	#endregion
}
