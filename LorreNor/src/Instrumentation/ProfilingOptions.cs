using System;

namespace LorreNor.Instrumentation
{
#pragma warning disable 612

    /// <summary>
    /// <para>Базовый класс со статической информацией шаблона для профилирования</para>
    /// 
    /// <para><b>[ОБСОЛЕТ]</b> Используйте <see cref="UniversalPlatform.Instrumentation.Profiling.CreateTemplate"/></para>
    /// </summary>
	[Obsolete("Используйте UniversalPlatform.Instrumentation.Profiling.CreateTemplate")]
    public abstract class ProfilingOptions
    {
		/// <summary>
		/// The internal constructor keeps derivation inside this assembly. Obsolete with error=true
		/// also makes any outside use fail to compile.
		/// </summary>
		internal ProfilingOptions()
		{
			Level = 2;
			Depth = 2;
		}

        /// <summary>
        /// Уровень профилирования каждого используемого для получения таймера
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// Максимальной глубиной профилирования объекта в подходе рефлексии
        /// </summary>
        public int Depth { get; set; }
    }

    /// <summary>
    /// <para>Класс для указания имени группы для профилирования</para>
    /// 
    /// <para><b>[ОБСОЛЕТ]</b> Используйте <see cref="UniversalPlatform.Instrumentation.Profiling.CreateTemplate"/></para>
    /// </summary>
	[Obsolete("Используйте UniversalPlatform.Instrumentation.Profiling.CreateTemplate")]
    public class ProfilingGroupAttribute : Attribute
	{
		/// <summary>
		/// Имя группы
		/// </summary>
		public string GroupName { get; }

		/// <summary>
		/// Конструктор для указания имени группы
		/// </summary>
		/// <param name="groupName">Имя группы</param>
		public ProfilingGroupAttribute(string groupName)
		{
			GroupName = groupName;
		}
    }

#pragma warning restore 612
}
