using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace LorreNor.SessionManager
{
    /// <summary>
    /// None is 0 and is therefore the default value. Test for a specific outcome such as Success by
    /// name, not by position.
    /// </summary>
    public enum ValidationTokenType
    {
        None,
        ExpireSession,
        ClosedSession,
        NotFoundLabels,        
        ExpiredLabels,
        NotFoundSessionButSuccessValidationLabels,
        Success
    }

    /// <summary>
    /// Unknown and Closed are negative. Connecting is 0, so default(SessionStatus) is Connecting,
    /// not Unknown.
    /// </summary>
    public enum SessionStatus
    {
        Unknown = -2,
        Closed = -1,
        Connecting = 0,
        Alive = 1,
        Unstable = 2
    }

    public interface ISessionManagerInfrastructureService
    {
        // --- Update session command from client or from balancer.

        void UpdateSession(StaticContext staticContext, DynamicContext dynamicContext);
        void UpdateSession(DynamicContext dynamicContext);

        // --- Update last session activity (reset timeout).

        void ExtendSession();

        // --- Close session command from client side.

        void CloseSession();
        void CloseSession(DynamicContext dynamicContext);

        // --- Validate and impersonate call.

        ValidationTokenType ValidateSessionToken(PublicSessionToken publicSessionToken);

        // --- Monitoring.

        IEnumerable<Session> GetSessions();

        // --- Machine messages
    
        Boolean WaitSignal(Int32 waitMilliseconds);

        // ---  Current messages

        Boolean WaitChangeStatus(Int32 waitMilliseconds);
        
        /// <summary>
        /// Arguments follow the order of the SessionSignal constructor: type, request id, response
        /// id, body.
        /// </summary>
        void ConfirmSignal(Int32 typeSignal, Int32 requestId, Int32 responseId, String responseBody);

        // --- Get signals

        IReadOnlyCollection<SessionSignal> GetSignals();

        // --- Get current status

        SessionStatus GetStatus();

        /// <summary>
        /// When this returns false, sessionKey is not to be used.
        /// </summary>
        Boolean TryGetSessionKey(out Int64 sessionKey);
    }
}
