namespace LorreNor.GenericPlatform.GenericServiceModel
{
	/// <summary>
	/// Параметры CORS точки соединения сервера (параметры стратегии cso.*).
	/// </summary>
	internal sealed class GenericWebServiceServerCorsOptions
	{
		public string AccessControlAllowOrigin { get; set; }

		public string AccessControlAllowMethods { get; set; }

		public string AccessControlAllowHeaders { get; set; }

		/// <summary>Любой источник, методы контракта канала и обычные заголовки запроса.</summary>
		public static GenericWebServiceServerCorsOptions CreateDefaultCorsOptions()
		{
			return new GenericWebServiceServerCorsOptions
			{
				AccessControlAllowOrigin = "*",
				AccessControlAllowMethods = "GET, POST, PUT, DELETE, OPTIONS",
				AccessControlAllowHeaders = "Content-Type, Accept, Authorization"
			};
		}
	}
}
