/*
 * Lets a consumer try to get its public session token, with a Boolean success result.
 */
using System;
using System.Security.Principal;

namespace LorreNor.SessionManager
{
    public interface ISessionManagerConsumer
    {
        Boolean TryGetPublicSessionToken(out PublicSessionToken publicSessionToken);
    }
}
