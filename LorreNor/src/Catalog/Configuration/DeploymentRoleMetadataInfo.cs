#region Using Directives

using System;
using System.Data.Common;
using System.IO;
using System.Xml;

#endregion

namespace LorreNor.Catalog.Configuration
{
    /// <summary>
    /// Метаданные, которые определяют роль для развертывания.
    /// </summary>
    [Serializable]
    public sealed class DeploymentRoleMetadataInfo
    {
        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        private DeploymentRoleMetadataInfo()
        {
        }


        /// <summary>
        /// Shared default for a role file without a version attribute; new Version() is 0.0.
        /// </summary>
        private static readonly Version EmptyVersion = new Version();
        /// <summary>
        /// Версия метаданных развертывания.
        /// </summary>
        public Version Version { get; private set; }

        /// <summary>
        /// Имя роли для развертывания.
        /// </summary>
        public String RoleName { get; private set; }


        /// <summary>
        /// Преобразует содержимое указанного файла в метаданные.
        /// </summary>
        /// <param name="filePath">Полный путь к файлу с метаданными.</param>
        /// <returns>Определение роли для развертывания.</returns>
        public static DeploymentRoleMetadataInfo FromFile(String filePath)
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
        /// <param name="stream">Поток из которого должны быть считаны метаданные развертывания.</param>
        /// <returns>Определение роли для развертывания.</returns>
        public static DeploymentRoleMetadataInfo FromStream(System.IO.Stream stream)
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
        /// <param name="reader">Сканер, из которого должны быть считаны метаданные развертывания.</param>
        /// <returns>Определение роли для развертывания.</returns>
        public static DeploymentRoleMetadataInfo FromReader(XmlTextReader reader)
        {
            if (reader == null)
                throw new ArgumentNullException("reader");

            DeploymentRoleMetadataInfo result = null;

            // Scans the whole document, so a deploymentRole element is found at any depth and a
            // second one anywhere is rejected.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.Element:
                        // Elements with other names are skipped here, unlike the catalog and
                        // settings parsers, which reject unknown elements.
                        if (String.Equals(reader.Name, TagNames.DeploymentRoleElement, StringComparison.OrdinalIgnoreCase))
                        {
                            if (result != null)
                                throw new System.Xml.XmlException("В файле-описателе метаданных развертывания обнаружено дублирование секции [" + TagNames.DeploymentRoleElement + "].", null, reader.LineNumber, reader.LinePosition);

                            // An element with no attributes is rejected even though only the name
                            // is required.
                            if (!reader.MoveToFirstAttribute())
                                throw new System.Xml.XmlException("Для описателя роли развертывания не заданы атрибуты роли [" + TagNames.DeploymentRoleNameAttribute + "] и версии [" + TagNames.DeploymentRoleVersionAttribute + "].", null, reader.LineNumber, reader.LinePosition);

                            String roleName = null;
                            Version version = null;

                            do
                            {
                                if (String.Equals(reader.Name, TagNames.DeploymentRoleNameAttribute, StringComparison.OrdinalIgnoreCase))
                                {
                                    roleName = reader.Value;
                                }
                                else if (String.Equals(reader.Name, TagNames.DeploymentRoleVersionAttribute, StringComparison.OrdinalIgnoreCase))
                                {
                                    if (!Version.TryParse(reader.Value, out version))
                                        throw new System.Xml.XmlException("Для описателя роли развертывания значение атрибута версии [" + TagNames.DeploymentRoleVersionAttribute + "]=[" + reader.Value + "] задано в некорректном формате.", null, reader.LineNumber, reader.LinePosition);
                                }
                                else if (!String.Equals(reader.Name, "xmlns"))
                                {
                                    // Any attribute other than name, version or a plain xmlns is
                                    // rejected.
                                    throw new System.Xml.XmlException("Для описателя роли развертывания задан неизвестный атрибут [" + reader.Name + "].", null, reader.LineNumber, reader.LinePosition);
                                }
                            }
                            while (reader.MoveToNextAttribute());

                            // The role name is required and must be non-blank, while a missing
                            // version falls back to EmptyVersion.
                            if (String.IsNullOrWhiteSpace(roleName))
                                throw new System.Xml.XmlException("Для описателя роли развертывания не задано или задано пустое значение атрибута имени роли [" + TagNames.DeploymentRoleNameAttribute + "].", null, reader.LineNumber, reader.LinePosition);

                            result = new DeploymentRoleMetadataInfo()
                            {
                                RoleName = roleName,
                                Version = (version == null) ? DeploymentRoleMetadataInfo.EmptyVersion : version,
                            };
                            
                        }
                        break;
                }
            }

            // A file with no deploymentRole element is an error rather than a null result.
            if (result == null)
                throw new System.Xml.XmlException("В файле-описателе метаданных развертывания секция [" + TagNames.DeploymentRoleElement + "] не обнаружена.");

            return result;
        }

        /// <summary>
        /// Имена тегов, которые используются в файле-описателе метаданных для описания роли развертывания.
        /// </summary>
        private static class TagNames
        {
            /// <summary>
            /// Тег корневого элемента, содержащего описание роли развертывания.
            /// </summary>
            public const String DeploymentRoleElement = "deploymentRole";

            /// <summary>
            /// Имя атрибута, содержащего имя роли для развертывания.
            /// </summary>
            public const String DeploymentRoleNameAttribute = "name";

            /// <summary>
            /// Имя атрибута, содержащего версию метаданных развертывания.
            /// </summary>
            public const String DeploymentRoleVersionAttribute = "version";
        }
    }
}
