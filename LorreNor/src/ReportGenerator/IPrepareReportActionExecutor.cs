/*
 * Executor for one action, known by ActionIndex; child executors are attached by index, and
 * preparing and executing each return a Boolean with an out exception.
 */
using LorreNor.Instrumentation;
using System;

namespace LorreNor.ReportGenerator
{
    public interface IPrepareReportActionExecutor
    {
        Int32 ActionIndex { get; }

        Boolean TryAddChildExecutor(Int32 actionExecutorIndex, IPrepareReportActionExecutor actionExecutor, out Exception exception);
        Boolean TryExecute(out Exception exception);
        Boolean TryPrepare(out Exception exception);
    }
}
