/*
 * Strategy that throws a new exception of a configured type, with a configured message, on every
 * emulated call.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.StressEmulator
{
    /// <summary>
    /// The registered name matches the value of StrategyName.
    /// </summary>
    [StressStrategy("ThrowException")]
    sealed class ThrowExceptionStrategy : IStressStrategy
    {
        #region Constants
        private const string StrategyName = "ThrowException";
        private const string MessageParameter = "message";
        private const string ExceptionParameter = "exception";
        #endregion

        #region Static properties
        static readonly Type TypeOfException = typeof(Exception);
        #endregion

        #region Methods

        #region Public members
        public bool TryInitialize(string[] methodNames, IDictionary<string, string> configuration, LogMessageHandler logAction)
        {
            bool result = true;
            if (configuration == null)
                throw new ArgumentNullException(nameof(configuration));

            // Both parameters are checked before returning. A configuration missing both logs two
            // Information messages and then fails.
            if (!configuration.TryGetValue(MessageParameter, out exceptionMessage))
            {
                logAction.Invoke(System.Diagnostics.TraceEventType.Information, "Initialize-ThrowExceptionStrategy-Strategy", $"Не задан параметр [{MessageParameter}] в конфигурации стратегии: [{ExceptionParameter}] для методов: [{String.Join(", ", methodNames)}]");
                result = false;
            }
            if (!configuration.TryGetValue(ExceptionParameter, out var typeOfException))
            {
                logAction.Invoke(System.Diagnostics.TraceEventType.Information, "Initialize-ThrowExceptionStrategy-Strategy", $"Не задан параметр [{ExceptionParameter}] в конфигурации стратегии: [{ExceptionParameter}] для методов: [{String.Join(", ", methodNames)}]");
                result = false;
            };
            if (!result)
                return false;

            // A type name that cannot be resolved, or a type not derived from Exception, falls
            // back to System.Exception. Type.GetType resolves a name that is not
            // assembly-qualified only in the calling assembly and the core library.
            exceptionType = Type.GetType(typeOfException, false) ?? TypeOfException;
            if (!TypeOfException.IsAssignableFrom(exceptionType))
                exceptionType = TypeOfException;

            return true;
        }

        public void Emulate(string methodName, string activityKey, int callIndex)
        {
            // Activator needs a public constructor that takes a single string. A type without one
            // makes this call throw MissingMethodException instead of the configured exception.
            var exception = (Exception)Activator.CreateInstance(exceptionType, exceptionMessage);
            throw exception;
        }
        #endregion
        #endregion

        #region Fields
        string exceptionMessage;
        Type exceptionType;
        #endregion
    }
}
