/*
 * Describes an engine failure as a user-facing message and an optional exception. The message is
 * fixed at construction, while Exception can be replaced later.
 */
using System;

namespace LorreNor.GenericPlatform
{
    internal class EngineBrokenInfo
    {
        public EngineBrokenInfo(String message, Exception exception)
        {
            Exception = exception;
            UserFriendlyMessage = message;
        }

        public EngineBrokenInfo(String message)
        {
            UserFriendlyMessage = message;
        }

        public Exception Exception { get; set; }

        public String UserFriendlyMessage { get; private set; }
    }
}
