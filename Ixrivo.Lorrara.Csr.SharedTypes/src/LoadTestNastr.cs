/*
 * Serializable settings for a load test: counts, a serving size, a creation interval and three
 * step durations, a base code with a count, and flags that choose which parts of the run are
 * emulated and whether to log to the database.
 */
namespace Ixrivo.Lorrara.Csr.SharedTypes
{
    using System;
    
    [Serializable]
    public class LoadTestNastr
    {
        public long AllBP { get; set; }
        public long ServingSize { get; set; }
        public long IntervalCreate { get; set; }
        public long OperatingTimeStep1 { get; set; }
        public long OperatingTimeStep2 { get; set; }
        public long OperatingTimeStep3 { get; set; }
        public string KodBaseIFNS { get; set; }
        public long CountIFNS { get; set; }
        public bool EmulationDB { get; set; }
        public bool EmulationSequence { get; set; }
        public bool WriteLogDb { get; set; }
        public bool EmulationWorkVx { get; set; }
        public bool EmulationWorkUd { get; set; }
    }
}
