

namespace LorreNor.CompositeEnvironment
{
	/// <summary>
	/// Интерфейс, описывающий сервис получения динамической информации о текущем окружении приложения.
	/// </summary>
	public interface IEnvironmentInfoService
	{
		/// <summary>
		/// Создает и возвращает общую информацию о приложении.
		/// </summary>
		EnvironmentInfo GetInfo();
	}
}
