namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Thread option in which is unit task started.
	/// </summary>
	
	public enum TaskUiUnitThreadOption
	{
		/// <summary>
		/// Start unit task in background thread.
		/// </summary>
		Background = 0
	}
}
