/*
 * Static entry point that forwards to ProfilingManager: GetUnit asks the runtime to create an
 * instance for the requested unit type and casts it to that type, and IsEnabled returns the
 * manager's flag.
 */
namespace Zenmeza.Diagnostics
{
    /// <summary>
    /// Класс для создания экземпляров элементов профилирования.
    /// </summary>
    public sealed class ProfilingFactory
    {
        public static TProfilingUnit GetUnit<TProfilingUnit>() where TProfilingUnit : ProfilingUnit
        {
            var type = typeof(TProfilingUnit);
            return (TProfilingUnit)ProfilingManager.Runtime.CreateProfilingUnit(type);
        }               

        public static bool IsEnabled
        {
            get { return ProfilingManager.IsEnabled; }
        }
        
    }
}
