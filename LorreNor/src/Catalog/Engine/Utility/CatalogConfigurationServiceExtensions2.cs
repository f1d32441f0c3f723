/*
 * Reads and writes objects of any type T as XML files through XmlSerializer, with both methods
 * sharing one cached serializer per type. Deserialize checks the path and that the file exists
 * before opening it, while Serialize checks the path and the value, then creates or overwrites the
 * file. Errors raised while serializing are rethrown as InvalidOperationException naming the type
 * and file, with the original as the inner exception. Because the class is marked Obsolete with
 * error set to true, any call to these methods fails to compile.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Xml.Serialization;

namespace LorreNor.Catalog.Engine.Utility
{
  /// <summary>
  /// Предоставляет набор методов расширения для типа <see cref="CatalogConfigurationService"/>.
  /// </summary>
  [Obsolete("Сервис конфигурации каталогов устарел. Необходимо использовать сервис ICatalogMetadataService.", true)]
  public static class CatalogConfigurationServiceExtensions2
  {
    private static readonly ConcurrentDictionary<Type, XmlSerializer> Serializers = new ConcurrentDictionary<Type, XmlSerializer>();

    private static XmlSerializer GetSerializer<T>()
    {
      XmlSerializer instance;
      // Two threads can both miss the lookup and each build a serializer. TryAdd keeps the first
      // one stored, and the other thread still returns its own instance for the same type.
      if (!Serializers.TryGetValue(typeof (T), out instance))
      {
        instance = new XmlSerializer(typeof (T));
        Serializers.TryAdd(typeof(T), instance);
      }

      return instance;
    }

    /// <summary>
    /// Обёртка над XmlSerializer для десериализации из файла.
    /// </summary>
    public static T Deserialize<T>(this CatalogConfigurationService service, string fileName)
    {
      if (string.IsNullOrWhiteSpace(fileName))
        throw new ArgumentNullException("fileName");

      FileInfo fileInfo = new FileInfo(fileName);
      // Checking existence first gives a missing file its own message with the full path, instead
      // of a wrapped IO error.
      if (!fileInfo.Exists)
      {
        string message = string.Format("Ошибка десериализации типа \"{0}\". Файл \"{1}\" не существует.",
                                       typeof (T).FullName,
                                       fileInfo.FullName);
        throw new InvalidOperationException(message);
      }

      try
      {
        XmlSerializer serializer = GetSerializer<T>();
        using (FileStream fs = File.OpenRead(fileInfo.FullName))
        {
          return (T) serializer.Deserialize(fs);
        }
      }
      catch (Exception exc)
      {
        // Wraps both IO and XML format errors, keeping the cause as the inner exception.
        string message = string.Format(
            "Ошибка десериализации типа \"{0}\" из файла \"{1}\". Детальная информация находится во вложенном исключении.",
            typeof (T),
            fileInfo.FullName);
        throw new InvalidOperationException(message, exc);
      }
    }

    /// <summary>
    /// Обёртка над XmlSerializer для сериализации в файл.
    /// </summary>
    public static void Serialize<T>(this CatalogConfigurationService service, string fileName, T t)
    {
      if (string.IsNullOrWhiteSpace(fileName))
        throw new ArgumentNullException("fileName");

      // For a value-type T this check never throws.
      if (t == null)
        throw new ArgumentNullException("t");

      try
      {
        XmlSerializer serializer = GetSerializer<T>();
        // FileMode.Create makes a new file or truncates an existing one before writing.
        using (FileStream fs = File.Open(fileName, FileMode.Create, FileAccess.Write))
        {
          serializer.Serialize(fs, t);
          fs.Close();
        }
      }
      catch (Exception exc)
      {
        string message = string.Format(
          "Ошибка сериализации типа \"{0}\" в файл \"{1}\". Детальная информация находится во вложенном исключении.", typeof (T), fileName);

        throw new InvalidOperationException(message, exc);
      }
    }
  }
}
