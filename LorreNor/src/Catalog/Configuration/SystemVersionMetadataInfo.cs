#region Using Directives

using System;
using System.Data.Common;
using System.IO;
using System.Xml;

#endregion

namespace LorreNor.Catalog.Configuration
{
    /// <summary>
    /// Метаданные, определяющие версию системы.
    /// </summary>
    [Serializable]
    public sealed class SystemVersionMetadataInfo
    {
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        private SystemVersionMetadataInfo()
        {
        }


        /// <summary>
        /// Версия системы.
        /// </summary>
        public Version SystemVersion { get; private set; }


        /// <summary>
        /// Преобразует содержимое указанного файла в метаданные.
        /// </summary>
        /// <param name="filePath">Полный путь к файлу с метаданными.</param>
        /// <returns>Определение версии системы.</returns>
        public static SystemVersionMetadataInfo FromFile(String filePath)
        {
            if (String.IsNullOrWhiteSpace(filePath))
                throw new ArgumentNullException("filePath");

            // The finally block closes the file stream even when parsing throws.
            using (System.IO.FileStream fileStream = System.IO.File.OpenRead(filePath))
            {
                try
                {
                    return FromStream(fileStream);
                }
                finally
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// Преобразует содержимое указанного потока, который должен содержать файл-описатель метаданных в контейнер метаданных.
        /// </summary>
        /// <param name="stream">Поток из которого должны быть считаны метаданные с информацией о версии системы.</param>
        /// <returns>Определение версии системы.</returns>
        public static SystemVersionMetadataInfo FromStream(System.IO.Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            using (XmlTextReader reader = new XmlTextReader(stream))
            {
                try
                {
                    return FromReader(reader);
                }
                finally
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Преобразует содержимое указанного сканера, который должен содержать файл-описатель метаданных в контейнер метаданных.
        /// </summary>
        /// <param name="reader">Сканер, из которого должны быть считаны метаданные с информацией о версии системы.</param>
        /// <returns>Определение версии системы.</returns>
        public static SystemVersionMetadataInfo FromReader(XmlTextReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            SystemVersionMetadataInfo result = null;

            // Scans the whole document, so systemMetadata is found at any depth and other elements
            // are skipped.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        if (String.Equals(reader.Name, TagNames.SystemMetadataElement, StringComparison.OrdinalIgnoreCase))
                        {
                            if (result != null)
                                throw new System.Xml.XmlException("В файле-описателе метаданных версии системы обнаружено дублирование секции [" + TagNames.SystemMetadataElement + "].", null, reader.LineNumber, reader.LinePosition);

                            // An element with no attributes cannot carry the required version.
                            if (!reader.MoveToFirstAttribute())
                                throw new System.Xml.XmlException("Для описателя метаданных версии системы не задан атрибут версии [" + TagNames.SystemMetadataVersionAttribute + "].", null, reader.LineNumber, reader.LinePosition);

                            Version version = null;

                            do
                            {
                                     if (String.Equals(reader.Name, TagNames.SystemMetadataVersionAttribute, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // The version must have two to four numeric parts, for
                                        // example "4.2.1"; a single number is rejected.
                                        if (!Version.TryParse(reader.Value, out version))
                                            throw new System.Xml.XmlException("Для описателя метаданных версии системы значение атрибута версии [" + TagNames.SystemMetadataVersionAttribute + "]=[" + reader.Value + "] задано в некорректном формате.", null, reader.LineNumber, reader.LinePosition);
                                    }
                                    else if (!String.Equals(reader.Name, "xmlns"))
                                    {
                                        // Any attribute other than version or a plain xmlns is
                                        // rejected.
                                        throw new System.Xml.XmlException("Для описателя метаданных версии системы задан неизвестный атрибут [" + reader.Name + "].", null, reader.LineNumber, reader.LinePosition);
                                    }
                            }
                            while (reader.MoveToNextAttribute());

                            // Unlike the deployment role, a missing version is an error, not a
                            // default.
                            if (version == null)
                                throw new System.Xml.XmlException("Для описателя метаданных версии системы не задано значение атрибута версии системы [" + TagNames.SystemMetadataVersionAttribute + "].", null, reader.LineNumber, reader.LinePosition);

                            result = new SystemVersionMetadataInfo()
                            {
                                SystemVersion = version,
                            };

                        }
                        break;
                }
            }

            // A document with no systemMetadata element is an error rather than a null result.
            if (result == null)
                throw new System.Xml.XmlException("В описателе метаданных версии системы секция [" + TagNames.SystemMetadataElement + "] не обнаружена.");

            return result;
        }

        /// <summary>
        /// Имена тегов, которые используются в файле-описателе метаданных для определения корневого элемента и атрибута версии системы.
        /// </summary>
        private static class TagNames
        {
            /// <summary>
            /// Тег корневого элемента, содержащего информацию о версии системы.
            /// </summary>
            public const String SystemMetadataElement = "systemMetadata";

            /// <summary>
            /// Имя атрибута, содержащего версию системы.
            /// </summary>
            public const String SystemMetadataVersionAttribute = "version";
        }
    }
}
