namespace LorreNor.RealtimeMonitor.Settings
{
	/// <summary>
	/// Inherited takes the parent node's state.
	/// </summary>
	public enum ApplyNodeState
	{
		Inherited = 0,
		Enabled = 1,//Вариант того, что мы разрешаем в этой ноде.
		Disabled = 2,//Вариант того, что мы ограничиваем в этой ноде.
		Unavailable = 3,
	}
}
