/*
 * Routes time-zone requests to providers registered under string names. RegisterProvider fills a
 * dictionary keyed by name, and both GetTimeZone overloads look up a provider by name. Each
 * overload then requires the provider to implement the typed provider interface for the requested
 * ObjectTimeZone subtype before delegating the call. Failed lookups throw
 * InvalidOperationException rather than returning null.
 */
namespace LorreNor.TimeService
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;

    using LorreNor.CompositeEnvironment;

    using LorreNor.Shared;

    /// <summary>
    ///  Сервис предоставляет интерфейс для работы Провайдеров генерации часовых поясов
    /// </summary>
    [ComposablePart(typeof(ITimeZoneCreatorService))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [PartVisibilityPolicy(PartVisibilityPolicy.Virtual)]
    public class TimeZoneCreatorService : ITimeZoneCreatorService
    {
        /// <summary>
        /// Дочерний провайдер, предоставляющий метод генирации часового пояса
        /// </summary>
        private Dictionary<string,ITimeZoneCreatorProvider> providers = new Dictionary<string, ITimeZoneCreatorProvider>();

        /// <summary>
        /// Метод генирации часового пояса
        /// </summary>
        /// <param name="providerName">Имя зарегистрированного провайдера</param>
        /// <param name="objectId">Идентификатор обьекта</param>
        /// <param name="referenceDate">Дата действия часоового пояса</param>
        /// <returns>Часовой пояс обьекта</returns>
        public TObjectType GetTimeZone<TObjectType>(string providerName, string objectId, DateTime referenceDate)
            where TObjectType: ObjectTimeZone
        {
            ITimeZoneCreatorProvider timezoneCreatorObject = null;
            // The name lookup uses the dictionary's default comparer, so names are case-sensitive;
            // a null name makes the dictionary throw ArgumentNullException.
            if (this.providers.TryGetValue(providerName, out timezoneCreatorObject))
            {
                // A provider registered under this name but built for another ObjectTimeZone
                // subtype fails this cast and is reported as unsupported.
                var typedTimezoneCreatorObject = timezoneCreatorObject as ITimeZoneCreatorProvider<TObjectType>;
                if( typedTimezoneCreatorObject == null)
                    throw new InvalidOperationException("Провайдер не поддерживается");

                // The reference date is passed through unchanged; how it is used depends on the
                // provider.
                return typedTimezoneCreatorObject.GetTimeZone(objectId, referenceDate);
            }
            else
            {
                throw new InvalidOperationException(string.Format("Не найден провайдер с именем {0}", providerName));
            }

        }

        /// <summary>
        /// Метод генирации часового пояса
        /// </summary>
        /// <param name="providerName">Имя зарегистрированного провайдера</param>
        /// <param name="objectId">Идентификатор обьекта</param>
        /// <returns>Часовой пояс обьекта</returns>
        public TObjectType GetTimeZone<TObjectType>(string providerName, string objectId)
            where TObjectType: ObjectTimeZone
        {
            ITimeZoneCreatorProvider timezoneCreatorObject = null;
            // This overload uses the same lookup and type check as the dated one and differs only
            // in the provider call.
            if (this.providers.TryGetValue(providerName, out timezoneCreatorObject))
            {
                var typedTimezoneCreatorObject = timezoneCreatorObject as ITimeZoneCreatorProvider<TObjectType>;
                if( typedTimezoneCreatorObject == null)
                    throw new InvalidOperationException("Провайдер не поддерживается");

                return typedTimezoneCreatorObject.GetTimeZone(objectId);
            }
            else
            {
                throw new InvalidOperationException(string.Format("Не найден провайдер с именем {0}", providerName));
            }
        }

        /// <summary>
        /// Регистрация дочернего провайдера
        /// </summary>
        /// <param name="providerName">Имя дочернего провайдера</param>
        /// <param name="provider">Дочерний провайер</param>
        public void RegisterProvider(string providerName, ITimeZoneCreatorProvider provider)
        {
            // A null provider is rejected before the name is examined.
            if(provider!=null)
            {
                // Names must be unique: registering an existing name throws instead of replacing
                // the provider, and this class offers no removal.
                if (this.providers.ContainsKey(providerName))
                    throw new InvalidOperationException("Провайдер с таким ключом уже зарегистрирован");

                this.providers.Add(providerName, provider);
            }
            else
            {
                throw new ArgumentNullException("provider");
            }
        }
    }
}
