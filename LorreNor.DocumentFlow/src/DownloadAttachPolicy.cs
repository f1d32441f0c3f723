using System;
using System.Collections.Generic;

namespace LorreNor.DocumentFlow
{
    /// <summary>
    /// Определяет политику загрузки файла вложения документа
    /// </summary>
    [Serializable]
    public class DownloadAttachPolicy
    {
        /// <summary>
        /// Имя политики
        /// </summary>
        public string Name { get; }
        /// <summary>
        /// Набор аргументов
        /// </summary>
        public IReadOnlyDictionary<string, string> Arguments { get; }


        /// <summary>
        /// The dictionary is stored by reference, so later changes made by the caller show through
        /// Arguments. When no arguments are passed, Arguments stays null rather than empty.
        /// </summary>
        private DownloadAttachPolicy(string name, Dictionary<string, string> arguments = null)
        {
            Name = name;
            Arguments = arguments;
        }


        /// <summary>
        /// Создать новый объект политики
        /// </summary>
        /// <param name="name">Имя политики</param>
        /// <param name="arguments">Набор аргуметов</param>
        public static DownloadAttachPolicy Create(string name, Dictionary<string, string> arguments = null)
        {
            return new DownloadAttachPolicy(name, arguments);
        }


        /// <summary>
        /// Политика по умолчанию. При выполнении политики будет происходить загрузка двоичного образа вложения, 
        /// получение его типа (в случае успешного получения типа - тип документа будет сохранен в базе),
        /// выполниться расчет цифровой подписи, после чего двоичный образ вложения будет сохранен в кэш
        /// </summary>
        public static readonly DownloadAttachPolicy ParseSignature = Create("ParseSignature");

        /// <summary>
        /// Политика при которой содержимое вложения документа не будет кэшировано, но будет выполнен парсинг (при наличии аргумента "ParseSignature") и подготовка контента (при наличии аргумента "RecognizeContent")
        /// Политика PrepareForDownload необходима для случаев когда для вложения используется провайдер без локального кэширования содержимого, а файл является подписанным
        /// В этом случае двоичный образ документа передается наружу, верификация цифровой подписи гарантированно выполняется
        /// </summary>
        public static readonly DownloadAttachPolicy PrepareForDownload = Create("PrepareForDownload");


        /// <summary>
        /// Equality depends only on Name, compared ordinal and case-insensitive, so
        /// "parsesignature" equals ParseSignature even when the arguments differ.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if (ReferenceEquals(this, obj))
                return true;
            
            var other = obj as DownloadAttachPolicy;
            if (other != null)
                return String.Equals(this.Name, other.Name, StringComparison.OrdinalIgnoreCase);

            return false;
        }

    }
}
