/*
 * Holds an iteration counter and a stopwatch for timing condition scans.
 */
using System.Diagnostics;

namespace LorreNor.PygmyDatabase
{
    internal class CompiledConditionDiagnostics
    {
        public int Iterations;
        public Stopwatch IterationsTime = new Stopwatch();
    }
}
