/*
 * Base for controllers that register task nodes. Subclasses must implement RegisterUnits and may
 * override RefreshUnits, which does nothing by default; the internal wrappers let assembly code
 * trigger both.
 */
namespace LorreNor.GenericPlatform
	{
	public abstract class GenericUserTaskNodesController : GenericUserTaskController
		{
		protected GenericUserTaskNodesController()
			{
			}
		
		protected abstract void RegisterUnits( GenericUserTaskRegisterEnvironment environment );

		internal virtual void RefreshUnits( GenericUserTaskRegisterEnvironment environment )
			{
			}

		internal void RegisterNodesInternal( GenericUserTaskRegisterEnvironment environment )
			{
			RegisterUnits( environment );
			}

		internal void RefreshUnitsInternal( GenericUserTaskRegisterEnvironment environment )
			{
			RefreshUnits( environment );
			}
		}
	}
