using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using LorreNor.CompositeEnvironment;
using System.Linq.Expressions;
using System.Security.Cryptography;
using System.Xml.Serialization;
using LorreNor.Configuration;
using LorreNor.Diagnostics;
using LorreNor.GenericHost;
using LorreNor.Instrumentation;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Описывает сервис конфигурации каталогов.
    /// </summary>
    [Obsolete("Сервис конфигурации каталогов устарел. Необходимо использовать сервис ICatalogMetadataService.", true)]
    [ComposablePart(typeof(ICatalogConfigurationService))]
    [ComposablePart(typeof(CatalogConfigurationService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Public)]
    public class CatalogConfigurationService : MarshalByRefObject, ICatalogConfigurationService, IPublishedService
    {
        /// <summary>
        /// Список каталогов. Параметр может быть не задан, если вы хотите проинициализировать себя в "ручном" режиме.
        /// </summary>
        public IEnumerable<CatalogInfo> Catalogs
        {
            // Every member of this deprecated service throws NotSupportedException, so a caller
            // that still resolves it through composition fails on first use rather than getting an
            // empty result.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Возвращает модель каталога по его имени.
        /// </summary>
        /// <param name="catalogName">Имя каталога.</param>
        /// <returns></returns>
        public CatalogModel GetCatalogModel(string catalogName)
        {
            // Always throws; callers should treat the type as deprecated, not as a source of empty
            // or null results.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Возвращает модель схемы каталога.
        /// </summary>
        /// <param name="catalogScheme">Описатель схемы каталога.</param>
        /// <returns></returns>
        public CatalogSchemeModel GetSchemeModel(CatalogSchemeInfo catalogScheme)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Always throws; no XmlSerializer is ever produced here.
        /// </summary>
        internal static XmlSerializer GetSerializer<T>()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Десериализирует указанный файл в объект.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fileName">Имя файла</param>
        /// <returns></returns>
        public static T Deserialize<T>(string fileName)
        {
            // Always throws, whatever the file name, even a null or missing one.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Сериализирует объект в файл.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fileName">Имя файла</param>
        /// <param name="t">Сериализируемый объект</param>
        public static void Serialize<T>(string fileName, T t)
        {
            // Always throws before touching the file, so nothing is ever written.
            throw new NotSupportedException();    
        }

        /// <summary>
        /// Возвращает модель схемы каталога.
        /// </summary>
        /// <param name="address">Адрес схемы каталога.</param>
        /// <returns></returns>
        public CatalogSchemeModel GetSchemeModel(CatalogAddress address)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Called by the extension methods whenever a catalog matches, so those methods throw too
        /// unless no catalog matches.
        /// </summary>
        internal static CatalogModel LoadCatalogModel(CatalogInfo catalogInfo)
        {
            throw new NotSupportedException();
        }

		/// <summary>
		/// Настраивает политику времени жизни объекта для .Net Remoting, если требуется
		/// неограниченная жизнь, то необходимо переопределить этот метод и вернуть null.
		/// </summary>
		public override object InitializeLifetimeService()
		{
			// A lease exists only when remoting lifetime services are active; when it is null it
			// is returned as is.
			ILease lease = (ILease)base.InitializeLifetimeService();
			// InitialLeaseTime can only be set while the lease is in the Initial state; setting it
			// later raises an exception.
			if (lease != null && lease.CurrentState == LeaseState.Initial)
				lease.InitialLeaseTime = TimeSpan.Zero;
			// With a zero initial lease time the lease never expires, so the remoted object stays
			// alive without a sponsor.
			return lease;
		}
	}
}
