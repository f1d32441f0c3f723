using System; using System.ComponentModel.Composition; using System.Threading; 
using LorreNor.CompositeEnvironment; 

namespace LorreNor.Shared {
    /// <summary>
    /// Позволяет определять стратегии для успользования в сервисах.
    /// </summary>
    [MetadataAttribute, AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class StrategyExportAttribute : ComposablePartAttribute {
        /// <summary>Инициализирует экземпляр класса.</summary>
        /// <param name="name">Наименование для регистрации в каталоге стратегий.</param>
        public StrategyExportAttribute(string name) : base(typeof(IStrategy)) {
            // Null or empty names are both rejected, since an unnamed strategy could not be
            // registered or found in the strategy catalog.
            if (string.IsNullOrEmpty(name)) throw new ArgumentNullException("name");
            this.Name = name;
        }

        /// <summary>Возвращает наименование экспортируемой стратегии.</summary>
        public string Name {
            // The setter is private, so the name is fixed once the attribute is constructed.
            get;
            private set;
        }
    }

}
