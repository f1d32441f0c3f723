namespace LorreNor.Security.Authorization
{
	/// <summary>
	/// Сервис авторизации: разрешен ли субъекту (SID) указанный контекст авторизации.
	/// </summary>
	public interface IAuthorizationService
	{
		bool Authorize(string securityIdentifier, string authorizationContext);
	}
}
