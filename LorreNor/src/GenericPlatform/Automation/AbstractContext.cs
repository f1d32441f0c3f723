/*
 * Empty abstract base type that declares no members and holds no state.
 */
namespace LorreNor.GenericPlatform.Automation
{
    public abstract class AbstractContext
    {
        protected AbstractContext()
        {
        }
    }
}
