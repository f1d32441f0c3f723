using System.Security.Claims;
using System.Security.Principal;
using UniversalPlatform.Security.UserInfo.Helpers;
using UniversalPlatform.Security.Authentication;
using AsmAcpIdentityHelper = UniversalPlatform.Security.Authentication.AcpIdentityHelper;
using AsmIdHelper = UniversalPlatform.Security.UserInfo.Helpers.IdHelper;
using AsmAcpPrincipalHelper = UniversalPlatform.Security.Authentication.AcpPrincipalHelper;

namespace LorreNor.Security
{
	/// <summary>
	///     Обеспечивает работу с ClaimsIdentity
	/// </summary>
	public static class AcpIdentityHelper
	{
		/// <summary>
		///     По возможности возвращает ClaimsIdentity для текущего запроса, 
		///		либо предоставляет эквивалентный UnauthenticatedClaimsIdentity
		/// </summary>
		public static ClaimsIdentity GetCurrent()
		{
		    // Every member of this class only forwards to the platform helper of the same name.
		    // Its behavior, fallbacks and empty-string results come from there.
		    return AsmAcpIdentityHelper.GetCurrent();
		}

		/// <summary>
		///     Извлекает имя текущего пользователя
		/// </summary>
		public static string CurrentUserName
		{
			get
			{
                return AsmAcpIdentityHelper.CurrentUserName;
			}
		}

		/// <summary>
		///     Извлекает SID из запроса
		/// </summary>
		public static string CurrentUserSid
		{
		    get { return AsmAcpIdentityHelper.CurrentUserSid; }
		}

        /// <summary>
        /// Private and not used by the other members shown here.
        /// </summary>
        private static string CurrentUserId
        {
            get { return AsmAcpIdentityHelper.CurrentUserId; }
        }

	    /// <summary>
		///     Получает другим образом идентифицированный верхний уровень иерархии субъектов
		/// </summary>
		/// <returns>значение идентификатора или String.Empty</returns>
		public static string CurrentUserSomeId
		{
            get { return AsmAcpIdentityHelper.CurrentUserSomeId; }
		}

        /// <summary>
        ///     Извлекает SID из объекта <see cref="IIdentity"/>
        /// </summary>
        /// <param name="inputIdentity">запрос</param>
        /// <returns>значение SID или String.Empty</returns>
        public static string GetUserSid(IIdentity inputIdentity)
        {
            return AsmAcpIdentityHelper.GetUserSid(inputIdentity);
        }

        /// <summary>
        ///     Извлекает Id из объекта <see cref="IIdentity"/> пригодный для внутренних задач
        /// </summary>
        /// <param name="inputIdentity">запрос</param>
        /// <returns>значение Id или String.Empty</returns>
        public static string GetUserId(IIdentity inputIdentity)
        {
            return AsmAcpIdentityHelper.GetUserId(inputIdentity);
        }

        /// <summary>
        ///     Получает другим образом идентифицированный верхний уровень иерархии субъектов
        /// </summary>
        /// <param name="inputIdentity">объект представляющий запрос</param>
        /// <returns>значение идентификатора или String.Empty</returns>
        public static string GetUserSomeId(IIdentity inputIdentity)
        {
            return AsmAcpIdentityHelper.GetUserSomeId(inputIdentity);
        }
	}

	/// <summary>
	///     Обеспечивает сравнение идентификаторов
	/// </summary>
	public static class AcpIdHelper
	{
		/// <summary>
		///     Сравнивает идентификаторы в нормализованном представлении
		/// </summary>
		/// <param name="userId1">Первый идентификатор</param>
		/// <param name="userId2">Второй идентификатор</param>
		/// <returns>true --если идентификаторы идентичны в нормализованном представлении</returns>
		public static bool Match(string userId1, string userId2)
		{
			// Normalization rules belong to the platform IdHelper. Compare ids through this
			// method, not with plain string equality.
			return AsmIdHelper.Match(userId1, userId2);
		}
	}

	/// <summary>
	///     Обеспечивает работу с IPrincipal
	/// </summary>
	public static class AcpPrincipalHelper
	{
		/// <summary>
		///     Возвращает текущего пользователя
		/// </summary>
		public static IPrincipal CurrentPrincipal
		{
            // Forwards to the platform principal helper.
            get { return AsmAcpPrincipalHelper.CurrentPrincipal; }
		}
	}
}
