// Stand-in for the UniversalPlatform security helpers: the current Windows/thread identity and its ids.
using System;
using System.Security.Claims;
using System.Security.Principal;
using System.Threading;

namespace UniversalPlatform.Security.Authentication
{
	public static class AcpPrincipalHelper
	{
		public static IPrincipal CurrentPrincipal
		{
			get { return Thread.CurrentPrincipal != null && Thread.CurrentPrincipal.Identity.IsAuthenticated ? Thread.CurrentPrincipal : new WindowsPrincipal(WindowsIdentity.GetCurrent()); }
		}
	}

	public static class AcpIdentityHelper
	{
		public static ClaimsIdentity GetCurrent() { return AcpPrincipalHelper.CurrentPrincipal.Identity as ClaimsIdentity ?? new ClaimsIdentity(AcpPrincipalHelper.CurrentPrincipal.Identity); }
		public static string CurrentUserName { get { return GetCurrent().Name; } }
		public static string CurrentUserSid { get { return GetUserSid(GetCurrent()); } }
		public static string CurrentUserId { get { return GetUserId(GetCurrent()); } }
		public static string CurrentUserSomeId { get { return GetUserSomeId(GetCurrent()); } }
		public static string GetUserSid(IIdentity identity)
		{
			var w = identity as WindowsIdentity;
			if (w != null && w.User != null) return w.User.Value;
			var c = identity as ClaimsIdentity;
			var claim = c == null ? null : c.FindFirst(ClaimTypes.Sid) ?? c.FindFirst(ClaimTypes.PrimarySid);
			return claim == null ? null : claim.Value;
		}
		public static string GetUserId(IIdentity identity)
		{
			var c = identity as ClaimsIdentity;
			var claim = c == null ? null : c.FindFirst(ClaimTypes.NameIdentifier);
			return claim != null ? claim.Value : (identity == null ? null : identity.Name);
		}
		/// <summary>The sid where there is one, else the name identifier.</summary>
		public static string GetUserSomeId(IIdentity identity) { return GetUserSid(identity) ?? GetUserId(identity); }
	}
}

namespace UniversalPlatform.Security.UserInfo.Helpers
{
	public static class IdHelper
	{
		public static bool Match(string userId1, string userId2) { return String.Equals(userId1, userId2, StringComparison.OrdinalIgnoreCase); }
	}
}
