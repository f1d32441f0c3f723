/*
 * Writes and reads zip archives through SharpZipLib. Compression stores each disk file under its
 * own archive name. The two Decompression overloads pull out one named entry or every file entry
 * into a flat folder, both through the shared Extract helper, which copies one entry's stream to
 * disk.
 */
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace Ixrivo.Framework.Compression
{
    /// <summary>Zip-архивы на SharpZipLib: упаковка файлов под заданными именами и извлечение.</summary>
    public static class SharpZip
    {
        /// <summary>Упаковать файлы (путь на диске → имя в архиве); возвращает путь к архиву.</summary>
        public static string Compression(List<KeyValuePair<string, string>> files, string zipFileName)
        {
            // File.Create overwrites an existing archive, and disposing the ZipOutputStream closes
            // the file and writes the archive's directory.
            using (var zip = new ZipOutputStream(File.Create(zipFileName)))
            {
                foreach (var file in files)
                {
                    // CleanName drops a drive or leading slash and turns backslashes into slashes,
                    // and IsUnicodeText keeps non-ASCII names such as Cyrillic intact.
                    zip.PutNextEntry(new ZipEntry(ZipEntry.CleanName(file.Value)) { IsUnicodeText = true });
                    using (var source = File.OpenRead(file.Key)) source.CopyTo(zip);
                    zip.CloseEntry();
                }
            }
            return zipFileName;
        }

        /// <summary>Извлечь один файл; возвращает путь, по которому он лежал бы (файла нет, если нет записи).</summary>
        public static string Decompression(string zipFileName, string entryName, string outFolder)
        {
            // Only the file-name part is kept, so entry docs/a.txt goes to outFolder/a.txt.
            var result = Path.Combine(outFolder, Path.GetFileName(entryName));
            using (var zip = new ZipFile(zipFileName))
            {
                var entry = zip.GetEntry(entryName);
                if (entry != null && entry.IsFile) Extract(zip, entry, result);
            }
            return result;
        }

        /// <summary>Извлечь все файлы архива в папку.</summary>
        public static List<string> Decompression(string zipFileName, string outFolder)
        {
            var result = new List<string>();
            using (var zip = new ZipFile(zipFileName))
            {
                foreach (ZipEntry entry in zip)
                {
                    if (!entry.IsFile) continue;
                    // Folders are flattened the same way, so two entries with one file name land
                    // on the same path and the later one overwrites it.
                    var path = Path.Combine(outFolder, Path.GetFileName(entry.Name));
                    Extract(zip, entry, path);
                    result.Add(path);
                }
            }
            return result;
        }

        private static void Extract(ZipFile zip, ZipEntry entry, string path)
        {
            using (var input = zip.GetInputStream(entry))
            using (var output = File.Create(path))
                input.CopyTo(output);
        }
    }
}
