namespace LorreNor.Hosting
{
	/// <summary>
	/// A command the user agent shows with an active message; the agent reports how many times it was activated.
	/// </summary>
	sealed class ActiveMessageCommand
	{
		public ActiveMessageCommand(string commandKey, string displayName)
		{
			CommandKey = commandKey;
			DisplayName = displayName;
		}

		public string CommandKey { get; }

		public string DisplayName { get; set; }

		public string Description { get; set; }

		public int ActivateCount { get; set; }

		/// <summary>"key:displayName[:description]", the form ActiveMessage.UpdateCommands parses.</summary>
		public string FullName
		{
			get { return CommandKey + ":" + DisplayName + (string.IsNullOrEmpty(Description) ? string.Empty : ":" + Description); }
		}
	}
}
