using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
    /// <summary>
    /// Результат сопоставления адреса с шаблоном.
    /// </summary>
    public interface IGenericUriTemplateMatch
    {
        /// <summary>Базовый адрес.</summary>
        Uri BaseUri { get; }

        /// <summary>Связанные переменные шаблона.</summary>
        NameValueCollection BoundVariables { get; }

        /// <summary>Параметры строки запроса.</summary>
        NameValueCollection QueryParameters { get; }

        /// <summary>Относительные сегменты пути.</summary>
        Collection<string> RelativePathSegments { get; }

        /// <summary>Адрес запроса.</summary>
        Uri RequestUri { get; }

        /// <summary>Сегменты пути, соответствующие подстановочному знаку.</summary>
        Collection<string> WildcardPathSegments { get; }
    }
}
