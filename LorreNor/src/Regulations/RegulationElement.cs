using System;

namespace LorreNor.Regulations
{
    /// <summary>
    /// Представляет некоторый элемент <b>операционной модели</b>.
    /// </summary>
    [Serializable]
    public abstract class RegulationElement : MetadataElement
    {
        /// <summary>
        /// Создает экземпляр объекта.
        /// </summary>
        protected RegulationElement()
        {
        }
    }
}
