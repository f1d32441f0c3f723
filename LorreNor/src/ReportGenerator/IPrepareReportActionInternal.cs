/*
 * Turns a report action into a tree node with an optional Parent, indexed children and enumeration
 * over them. Children are added with TryAddAction, and a node is linked upward with
 * TryBindToParent. The node also holds parameter state and its hashes. It saves parameters to
 * binary or text writers and reads them back for a given data format. It resolves the executor for
 * an action index from a service collection and a report context.
 */
using LorreNor.Shared;
using System;
using System.Collections.Generic;
using System.IO;

namespace LorreNor.ReportGenerator
{
    public interface IPrepareReportActionInternal
        : IPrepareReportAction
        , IEnumerable<IPrepareReportActionInternal>
    {
        // ================================================
        // Basic Attributes (Internal properties)
        // ================================================

        IPrepareReportActionInternal Parent { get; }
        /// <summary>
        /// Positional access to child actions, used together with Count alongside the enumeration
        /// inherited from IEnumerable.
        /// </summary>
        IPrepareReportActionInternal this[Int32 index] { get; }

        Int32 Count { get; }

        // ================================================
        // Parameters (External properties)
        // ================================================

        //
        // PrepareReportActionAttribute
        //

        Boolean ExpectParameters { get; }

        //
        // Action Reflection Class
        //

        Boolean HasParameters { get; }

        //
        // Metadata
        //

        Int64 ParametersLongHash { get; }
        
        /// <summary>
        /// Int32 counterpart of ParametersLongHash, giving the parameter hash at a narrower width.
        /// </summary>
        Int32 ParametersIntHash { get; }

        //
        // Runtime Code
        //

        Int32 ReportCodeHash { get; }

        // ================================================
        // Operators
        // ================================================

        Boolean TryAddAction(IPrepareReportActionInternal action, out Exception exception);

        // ================================================
        // Internal operators
        // ================================================

        Boolean TryBindToParent(IPrepareReportActionInternal parentAction, out Exception exception);

        //
        // For convention with execute factory
        //

        String GetDataFormat();  // Возвращает GroupChainData.ParametersDataFormat

        /// <summary>
        /// Takes the same kind of format string that GetDataFormat returns and that both
        /// TryReadParameters overloads receive as dataFormat.
        /// </summary>
        Boolean CheckSupportDataFormat(String dataFormat);

        /// <summary>
        /// The binary and text overloads mirror the two TryReadParameters overloads, so the writer
        /// type chosen here decides which reader overload can restore the data.
        /// </summary>
        void SaveParameters(IServiceProvider serviceProvider, BinaryWriter writer);
        void SaveParameters(IServiceProvider serviceProvider, TextWriter writer);

        /// <summary>
        /// Reading reports failure through a Boolean and an out exception, while saving returns
        /// void.
        /// </summary>
        Boolean TryReadParameters(IServiceProvider serviceProvider, String dataFormat, BinaryReader reader, out Exception exception);
        Boolean TryReadParameters(IServiceProvider serviceProvider, String dataFormat, TextReader reader, out Exception exception);

        //
        // Query
        //

        Boolean TryLookupExecutor(
                IReadOnlyServiceCollection serviceCollection,

                PrepareReportContext context,

                Int32 actionIndex,

                out IPrepareReportActionExecutor actionExecutor,
                out Exception exception
            );
    }
}
