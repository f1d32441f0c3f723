namespace LorreNor.GenericPlatform {
	/// <summary>
	/// The status of the current command.
	/// </summary>
	public enum EngineCommandStatus {
		/// <summary>
		/// The command has been enqueued for further execution.
		/// </summary>
		Enqueued,

		/// <summary>
		/// The command is just being started to execute.
		/// </summary>
		Processing,

		/// <summary>
		/// The command is waiting for the current operation to complete.
		/// </summary>
		Wait,

		/// <summary>
		/// The command is finished,
		/// </summary>
		Completed,

		/// <summary>
		/// The command has been skipped. 
		/// </summary>
		Skipped
	}
}
