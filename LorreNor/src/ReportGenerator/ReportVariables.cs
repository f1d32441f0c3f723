using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace LorreNor.ReportGenerator
{
    /// <summary>
    /// Потребитель переменных параметров
    /// </summary>
    [Serializable]
    public class ReportVariables : ISerializable
    {
        private readonly Dictionary<String, Object> reportVariables;

        /// <summary>
        /// Конструктор инициализации объекта для работы с переменными отчета
        /// </summary>
        public ReportVariables()
        {
            reportVariables = new Dictionary<String, Object>();
        }

        /// <summary>
        /// Конструктор десериализации переменных
        /// </summary>
        /// <param name="info">Объект потока</param>
        /// <param name="context">Контекст потока</param>
        public ReportVariables(SerializationInfo info, StreamingContext context)
        {
            if (info == null) throw new System.ArgumentNullException("info");
            reportVariables = new Dictionary<String, Object>();

            var enumerator = info.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var entry = enumerator.Current;
                // Values come back with the types they were stored with; Add throws if the stream
                // repeats a name.
                reportVariables.Add(entry.Name, entry.Value);
            }
        }


        /// <summary>
        /// Ключи переменных отчета
        /// </summary>
        public ICollection<string> Keys
        {
            get { return reportVariables.Keys; }
        }

        /// <summary>
        /// Метод получения значения переменной отчета
        /// </summary>
        /// <param name="key">Ключ значения переменной</param>
        /// <param name="value">Значение переменной</param>
        /// <returns>True, если переменная с указанным ключом имеется, false - в противном случае</returns>
        public Boolean TryGetReportVariable(String key, out String value)
        {
            value = null;
            if (reportVariables.TryGetValue(key, out object reportValue))
            {
                // Stored values are strings or deserialized objects; ToString is applied to
                // either.
                value = reportValue.ToString();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Метод задания значения переменной отчета
        /// </summary>
        /// <param name="key">Ключ значения переменной</param>
        /// <param name="value">Значение переменной</param>
        public void SetReportVariable(String key, String value)
        {
            // An empty key is rejected with ArgumentNullException, the same as null.
            if (String.IsNullOrEmpty(key)) throw new ArgumentNullException("key");
            if (value == null) throw new ArgumentNullException("value");

            // Overwrites an existing key instead of throwing as Dictionary.Add would.
            if (reportVariables.ContainsKey(key))
            {
                reportVariables[key] = value;
            }
            else
            {
                reportVariables.Add(key, value);
            }
        }

        #region ISerializable interface implementations

        /// <summary>
        ///  Возвращает данные, необходимые для сериализации объекта.
        /// </summary>
        /// <param name="info">Объекта для сериализации</param>
        /// <param name="context">Контекст сериализации</param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (var element in reportVariables)
            {
                // Each variable becomes its own serialization entry, which the deserializing
                // constructor reads back by name.
                info.AddValue(element.Key, element.Value);
            }
        }
        #endregion ISerializable interface implementations
    }


}
