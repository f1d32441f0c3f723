using System.Web;

namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// MIME-тип содержимого сайта по расширению файла (таблица System.Web).
	/// </summary>
	internal static class GenericWebServiceMimeTypes
	{
		public static string GetMimeType(string extension)
		{
			return MimeMapping.GetMimeMapping("file." + extension);
		}
	}
}
