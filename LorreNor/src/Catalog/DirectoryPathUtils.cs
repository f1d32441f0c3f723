using System.IO;

namespace LorreNor.Catalog
{
    /// <summary>
    /// Вспомогательный класс для работы со строковыми значениями путей физических каталогов.
    /// </summary>
    public static class DirectoryPathUtils
    {
        #region Methods

        /// <summary>
        /// Метод, нормализующий путь каталога относительно указанного разделителя.
        /// </summary>
        /// <param name="path">Путь каталога, требующий нормализации.</param>
        /// <param name="directorySeparatorChar">Символ разделителя каталогов.</param>
        /// <returns>Нормализованный путь.</returns>
        public static string NormalizeDirectoryPath(string path, char directorySeparatorChar)
        {
            // Null or blank input yields an empty string, not a path, and never a lone separator.
            if (string.IsNullOrWhiteSpace(path)) return string.Empty;

            // The path is made absolute first, relative to the current directory. GetFullPath may
            // throw on invalid characters.
            path = Path.GetFullPath(path);
            if(Path.AltDirectorySeparatorChar != directorySeparatorChar) path = path.Replace(Path.AltDirectorySeparatorChar, directorySeparatorChar);
            if(Path.DirectorySeparatorChar != directorySeparatorChar) path = path.Replace(Path.DirectorySeparatorChar, directorySeparatorChar);
            
            // Guarantees a trailing separator. Example: "C:\a/b" with '/' gives "C:/a/b/".
            var lastChar = path[path.Length - 1];
            return lastChar != directorySeparatorChar ? path + directorySeparatorChar : path;
        }

        /// <summary>
        /// Метод, оценивающий необходимую длину будущего нормализованного пути каталога.
        /// </summary>
        /// <param name="path">Исходный путь каталога, который должен быть нормализован.</param>
        /// <returns>Оценка длины нормализованного пути каталога.</returns>
        public static int GetNormalizedDirectoryPathLength(string path)
        {
            // Matches NormalizeDirectoryPath, which returns an empty string for blank input.
            if (string.IsNullOrWhiteSpace(path)) return 0;

            path = Path.GetFullPath(path);
            var lastChar = path[path.Length - 1];

            // Adds one for the trailing separator that normalization would append. Example: a
            // 10-character full path not ending in a separator gives 11.
            return lastChar != Path.DirectorySeparatorChar && lastChar != Path.AltDirectorySeparatorChar ? path.Length + 1 : path.Length;
        }

        #endregion
    }
}
