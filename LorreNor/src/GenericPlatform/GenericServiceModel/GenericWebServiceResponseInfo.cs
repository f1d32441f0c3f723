
namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Integer values travel in responses, so keep 0 and 1 stable.
	/// </summary>
	enum GenericWebServiceResponseInfo : int
	{
		/// <summary>
		/// Сообщение не было обработано
		/// </summary>
		NotChanged = 0,
		/// <summary>
		/// Входящее сообщение инициировало обработку
		/// </summary>
		Updated = 1
	}
}
