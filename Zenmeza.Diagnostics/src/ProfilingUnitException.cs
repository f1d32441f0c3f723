/*
 * Carries the group, unit and event names that a profiling error refers to, alongside the message
 * and an optional inner exception. Each constructor fills a leading subset of these names and
 * leaves the rest null. The serialization constructor and GetObjectData store and restore the
 * names under matching keys, so they survive serialization.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Security;

namespace Zenmeza.Diagnostics {
  [Serializable]
  public class ProfilingUnitException : ProfilingException {
    private readonly string profilingGroup;
    private readonly string profilingUnit;
    private readonly string profilingEvent;

    /// <summary>
    /// Constructors without name arguments leave all three names null.
    /// </summary>
    public ProfilingUnitException()
      : base() {
    }

    public ProfilingUnitException(string message)
      : base(message) {
    }

    public ProfilingUnitException(string message, string profilingGroup)
      : base(message) {

      this.profilingGroup = profilingGroup;
    }

    public ProfilingUnitException(string message, string profilingGroup, string profilingUnit)
      : base(message) {

      this.profilingGroup = profilingGroup;
      this.profilingUnit = profilingUnit;
    }

    public ProfilingUnitException(string message, string profilingGroup, string profilingUnit, string profilingEvent)
      : base(message) {

      this.profilingGroup = profilingGroup;
      this.profilingUnit = profilingUnit;
      this.profilingEvent = profilingEvent;
    }

    public ProfilingUnitException(string message, Exception innerException, string profilingGroup)
      : base(message, innerException) {

      this.profilingGroup = profilingGroup;
    }

    public ProfilingUnitException(string message, Exception innerException, string profilingGroup, string profilingUnit)
      : base(message, innerException) {

      this.profilingGroup = profilingGroup;
      this.profilingUnit = profilingUnit;
    }

    public ProfilingUnitException(string message, Exception innerException, string profilingGroup, string profilingUnit, string profilingEvent)
      : base(message, innerException) {

      this.profilingGroup = profilingGroup;
      this.profilingUnit = profilingUnit;
      this.profilingEvent = profilingEvent;
    }

    [SecuritySafeCritical]
    protected ProfilingUnitException(SerializationInfo info, StreamingContext context)
      : base(info, context) {
      // These keys must match those written in GetObjectData. A name that was null when written
      // comes back null, and a missing key makes SerializationInfo throw.
      profilingGroup = info.GetString("puGroup");
      profilingUnit = info.GetString("puUnit");
      profilingEvent = info.GetString("puEvent");
    }

    public string ProfilingGroup {
      get {
        return profilingGroup;
      }
    }

    public string ProfilingUnit {
      get {
        return profilingUnit;
      }
    }

    public string ProfilingEvent {
      get {
        return profilingEvent;
      }
    }

    [SecurityCritical]
    public override void GetObjectData(SerializationInfo info, StreamingContext context) {
      // Base data is written first, then the three names under the keys that the protected
      // constructor reads back.
      base.GetObjectData(info, context);
      info.AddValue("puGroup", this.profilingGroup);
      info.AddValue("puUnit", this.profilingUnit);
      info.AddValue("puEvent", this.profilingEvent);
    }
  }
}
