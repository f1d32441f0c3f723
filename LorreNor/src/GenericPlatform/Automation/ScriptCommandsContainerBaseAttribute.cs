/*
 * Common abstract base of the script command container attributes; its constructor is internal.
 */
using LorreNor.Catalog.Units;

namespace LorreNor.GenericPlatform.Automation
{
    public abstract class ScriptCommandsContainerBaseAttribute : UnitMarkerAttribute, IScriptCommandsContainerAttribute
    {
        internal ScriptCommandsContainerBaseAttribute()
        {
        }
    }
}
