/*
 * A call context whose constructor has the (ProfilingUnit, int, object) signature that
 * ProfilingEmptyCallBuilder looks up. Its Register method does nothing.
 */
using System.ComponentModel;
using System.Security;

namespace Zenmeza.Diagnostics.Simple
{
  [Browsable(false)]
  public sealed class ProfilingEventCallContext
  {
    private readonly ProfilingUnitController unitController;

    [Browsable(false)]
    [SecuritySafeCritical]
    public ProfilingEventCallContext(ProfilingUnit unit, int methodIndex, object unitController)
    {
      // The cast throws InvalidCastException if the object is not a ProfilingUnitController. Null
      // passes through.
      this.unitController = (ProfilingUnitController)unitController;
    }

    [SecuritySafeCritical]
    public void Register()
    {
    }
  }
}
