/*
 * Command type that adds a Maintenance flag property to the base EngineCommand state.
 */
namespace LorreNor.GenericPlatform
{
    internal class SetMaintenanceEngineCommand: EngineCommand
    {
        public bool Maintenance
        {
            get
            {
                return false;
            }
            set
            {
            }
        }
    }
}
