/*
 * Holds immutable, serializable step data. Each ActivatedStep keeps a message id, a step address
 * and an operation id, all set once in its constructor, and ActivatedSteps wraps an array of them.
 * ActivatedSteps can only be built through Create, which returns the shared Empty instance for
 * null or empty input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.Framework;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public sealed class ActivatedStep
    {
        readonly string _sta;
        readonly Guid _oid;
        readonly Guid _mid;

        public string StepAddress { get { return _sta; } }
        public Guid OperationId { get { return _oid; } }

        public ActivatedStep(Guid messageId, string stepAddress, Guid operationId)
        {
            _mid = messageId;
            _sta = stepAddress;
            _oid = operationId;
        }
    }

    [Serializable]
    public sealed class ActivatedSteps
    {
        public static readonly ActivatedSteps Empty = new ActivatedSteps(new ActivatedStep[0]);

        readonly ActivatedStep[] _steps;

        private ActivatedSteps(IList<ActivatedStep> steps)
        {
            // ToArray copies the list, so later changes to the caller's list do not reach this
            // instance.
            _steps = steps.ToArray();
        }

        public static ActivatedSteps Create(IList<ActivatedStep> steps)
        {
            return steps == null || steps.Count == 0 ? Empty : new ActivatedSteps(steps);
        }

        public ActivatedStep[] Steps { get { return _steps; } }
    }
}
