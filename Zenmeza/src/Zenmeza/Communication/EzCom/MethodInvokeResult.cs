/*
 * Holds the outcome of one EzCom call in read-only fields. Instances come only from the three
 * factory methods, which keeps the code, value, void flag and message consistent with one another.
 * ToException turns a failed result into the exception the caller should see.
 */
using System;
using TypeCode = Zenmeza.Polyps.DObject.TypeCode;

namespace Zenmeza.Communication.EzCom
{
    /// <summary>
    /// Result of an EzCom method call: a value (with its type code), a void success, or an error code and message.
    /// </summary>
    public sealed class MethodInvokeResult
    {
        public readonly MethodInvokeResultCode Code;
        public readonly object ReturnValue;
        public readonly TypeCode ReturnValueType;
        public readonly bool IsVoid;
        public readonly string ErrorMessage;

        /// <summary>
        /// Private, so every instance comes from SuccessVoid, SuccessValue or Error. Only
        /// SuccessValue sets a return value, and only Error passes in a code other than Success.
        /// </summary>
        private MethodInvokeResult(MethodInvokeResultCode code, object returnValue, TypeCode returnValueType, bool isVoid, string errorMessage)
        {
            Code = code;
            ReturnValue = returnValue;
            ReturnValueType = returnValueType;
            IsVoid = isVoid;
            ErrorMessage = errorMessage;
        }

        public static MethodInvokeResult SuccessVoid()
        {
            return new MethodInvokeResult(MethodInvokeResultCode.Success, null, TypeCode.None, true, null);
        }

        public static MethodInvokeResult SuccessValue(object returnValue, TypeCode returnValueType)
        {
            return new MethodInvokeResult(MethodInvokeResultCode.Success, returnValue, returnValueType, false, null);
        }

        public static MethodInvokeResult Error(MethodInvokeResultCode code, string errorMessage)
        {
            return new MethodInvokeResult(code, null, TypeCode.None, false, errorMessage);
        }

        /// <summary>The exception a client proxy throws for a failed call.</summary>
        public Exception ToException()
        {
            // The message holds the code and, when there is error text, that text after a colon;
            // without text it ends with a period.
            var message = "Вызов метода облегченного коммуникационного взаимодействия завершился с кодом [" + Code + "]"
                + (string.IsNullOrEmpty(ErrorMessage) ? "." : ": " + ErrorMessage);
            // Only InvalidParameters maps to ArgumentException; every other code gives
            // InvalidOperationException.
            return Code == MethodInvokeResultCode.InvalidParameters ? new ArgumentException(message) : new InvalidOperationException(message);
        }
    }
}
