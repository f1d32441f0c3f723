/*
 * Holds one message identified by a non-empty Guid, with display text, a state and a set of
 * commands keyed by string. UpdateCommands fills the command set from "key:name[:description]"
 * entries, then applies "key:count" entries to the commands present, so new commands and their
 * counts can arrive in one call. The GetCommandCount overloads read a count back, either as an
 * absolute value or as the change since a count the caller stored.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.Hosting
{
	sealed class ActiveMessage
	{
		private readonly Guid messageId;
		private string displayName;
		private string description;

		private ActiveMessageState state;
		private string resourceString;

		private readonly Dictionary<string, ActiveMessageCommand> commands;

		volatile bool isClosed;
		TimeSpan storedAliveTime;

		public ActiveMessage(Guid messageId)
		{
			if (messageId == Guid.Empty)
				throw new ArgumentException("Значение не может быть неопределенным", "messageId");

			this.messageId = messageId;
			// Lifetime defaults to three seconds until StoredAliveTime is set.
			this.storedAliveTime = TimeSpan.FromSeconds(3);
			this.isClosed = false;
			this.commands = new Dictionary<string, ActiveMessageCommand>();
		}

		public string DisplayName
		{
			get { return displayName; }
			// Null assignments are ignored and the previous value stays; Description and
			// ResourceString behave the same way.
			set { if (value != null) displayName = value; }
		}

		public string Description
		{
			get { return description; }
			set { if (value != null) description = value; }
		}

		public ActiveMessageState State
		{
			get { return state; }
			set { state = value; }
		}

		public string ResourceString
		{
			get { return resourceString; }
			set { if (value != null) resourceString = value; }
		}

		public Guid MessageId
		{
			get { return messageId; }
		}

		public bool IsClosed
		{
			get { return isClosed; }
		}

		public TimeSpan StoredAliveTime
		{
			get { return storedAliveTime; }
			set { storedAliveTime = value; }
		}

		internal void UpdateCommands(string[] commandArray, string[] activateCount)
		{
			if (commandArray != null && commandArray.Length > 0)
				for (int i = 0; i < commandArray.Length; ++i)
				{
					var commandPair = commandArray[i];

					if (string.IsNullOrEmpty(commandPair))
						continue;

					// Empty pieces are dropped, so "save::Store" yields two parts and "Store"
					// becomes the display name; with four or more parts the description stays
					// null.
					var parts = commandPair.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

					if (parts.Length < 2)
						continue;

					var commandKey = parts[0];

					var commandDisplayName = parts[1];
					var commandDescription = (parts.Length == 3) ? parts[2] : null;

					ActiveMessageCommand command;

					// A known key keeps its command object and only has its texts replaced, which
					// sets Description to null when the entry has no third part.
					if (commands.TryGetValue(commandKey, out command))
					{
						command.DisplayName = commandDisplayName;
						command.Description = commandDescription;

						continue;
					}

					command = new ActiveMessageCommand(commandKey, commandDisplayName)
					{
						Description = commandDescription
					};

					commands.Add(commandKey, command);
				}

			// Runs after the definitions, so counts for commands added in this same call are
			// applied; keys with no command are skipped.
			if (activateCount != null && activateCount.Length > 0)
				for (int i = 0; i < activateCount.Length; ++i)
				{
					var commandPair = activateCount[i];

					if (string.IsNullOrEmpty(commandPair))
						continue;

					var parts = commandPair.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

					if (parts.Length != 2)
						continue;

					string commandKey = parts[0];
					int commandState;

					if (!int.TryParse(parts[1], out commandState))
						continue;

					ActiveMessageCommand command;
					commands.TryGetValue(commandKey, out command);

					if (command != null)
						command.ActivateCount = commandState;
				}
		}

		public int GetCommandCount(string commandKey, ref int commandState)
		{
			ActiveMessageCommand activeMessageCommand;

			if (!commands.TryGetValue(commandKey, out activeMessageCommand))
				return 0;

			int activateCount = activeMessageCommand.ActivateCount;

			// Example: a stored count of 5 and a caller commandState of 3 return 2 and move
			// commandState to 5, so the next call reports only later activations. An unknown key
			// returns 0 and leaves commandState untouched.
			int relativeCount = activateCount - commandState;

			commandState = activateCount;

			return relativeCount;
		}

		public int GetCommandCount(string commandKey)
		{
			ActiveMessageCommand activeMessageCommand;

			if (!commands.TryGetValue(commandKey, out activeMessageCommand))
				return 0;

			return activeMessageCommand.ActivateCount;
		}
	}
}
