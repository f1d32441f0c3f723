/*
 * Defines nine parameterless host commands, each handing CommonCommand a fixed action code and the
 * name of a LogicalHostCommand member, plus a processor that finds a command by its code and
 * converts it to an engine command. TryGetCommonCommand searches a static list that holds one
 * instance of each command. PrepareEngineCommand casts the command's action code back to
 * LogicalHostCommand and switches on it. A code that does not land on a handled member ends in
 * ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorreNor.GenericPlatform;

namespace LorreNor.LogicalHost
{
	[Serializable]
	public class FinishCommand : CommonCommand
	{
		public FinishCommand():
			base(103, LogicalHostCommand.Finish.ToString())
		{
		}
	}

	[Serializable]
	public class ForceTerminateCommand : CommonCommand
	{
		public ForceTerminateCommand() :
			base(106, LogicalHostCommand.ForceTerminate.ToString())
		{
		}
	}

	[Serializable]
	public class RestartCommand : CommonCommand
	{
		public RestartCommand() :
			base(108, LogicalHostCommand.Restart.ToString())
		{
		}
	}

	[Serializable]
	public class SetMaintenanceCommand : CommonCommand
	{
		public SetMaintenanceCommand() :
			base(100, LogicalHostCommand.SetMaintenance.ToString())
		{
		}
	}

	[Serializable]
	public class ShutdownCommand : CommonCommand
	{
		public ShutdownCommand() :
			base(110, LogicalHostCommand.Shutdown.ToString())
		{
		}
	}

	[Serializable]
	public class StartCommand : CommonCommand
	{
		public StartCommand() :
			base(107, LogicalHostCommand.Start.ToString())
		{
		}
	}

	[Serializable]
	public class StopCommand : CommonCommand
	{
		public StopCommand() :
			base(109, LogicalHostCommand.Stop.ToString())
		{
		}
	}

	[Serializable]
	public class TerminateImmediatelyCommand : CommonCommand
	{
		public TerminateImmediatelyCommand() :
			base(105, LogicalHostCommand.TerminateImmediately.ToString())
		{
		}
	}

	[Serializable]
	public class TerminateLazyCommand : CommonCommand
	{
		public TerminateLazyCommand() :
			base(104, LogicalHostCommand.TerminateLazy.ToString())
		{
		}
	}

	internal static class LogicalHostCommandProcessor
	{
		/// <summary>
		/// One shared instance per command type. Lookup goes by ActionCode through FirstOrDefault,
		/// so if two entries ever shared a code, only the earlier one could be found.
		/// </summary>
		static readonly List<CommonCommand> Commands =
			new List<CommonCommand>
				{
					new FinishCommand(),
					new ForceTerminateCommand(),
                    new RestartCommand(),
					new SetMaintenanceCommand(),
					new ShutdownCommand(),
					new StartCommand(),
                    new StopCommand(),
					new TerminateImmediatelyCommand(),
					new TerminateLazyCommand()
				};

		public static bool TryGetCommonCommand(int intCommandCode, out CommonCommand command)
		{
			// On a miss, command is null and the result is false. For example, 101 or 102 match
			// nothing, because the codes used here are 100 and 103 to 110.
			command = Commands.FirstOrDefault(c => c.ActionCode == intCommandCode);
			return command != null;
		}

		public static EngineCommand PrepareEngineCommand(CommonCommand hostCommand)
		{
			// The switch works on the enum value obtained from the numeric code, not on the
			// command's concrete type.
			var command = (LogicalHostCommand) hostCommand.ActionCode;
			switch (command)
			{
				// SetMaintenance is in the lookup list, so code 100 is found by
				// TryGetCommonCommand, but converting it here always throws NotSupportedException.
				case LogicalHostCommand.SetMaintenance:
					throw new NotSupportedException();
				case LogicalHostCommand.Finish:
					// The four finishing and terminating commands all become status requests that
					// differ only in the number passed (10, 9, 8 or 7) and the target processing
					// status.
					return new ProcessingStatusRequestEngineCommand(10, LogicalHostProcessingStatus.Finishing);
				case LogicalHostCommand.TerminateLazy:
					return new ProcessingStatusRequestEngineCommand(9, LogicalHostProcessingStatus.LazyTerminating);
				case LogicalHostCommand.TerminateImmediately:
					return new ProcessingStatusRequestEngineCommand(8, LogicalHostProcessingStatus.ImmediatelyTerminating);
				case LogicalHostCommand.ForceTerminate:
					return new ProcessingStatusRequestEngineCommand(7, LogicalHostProcessingStatus.ForceTerminating);
				case LogicalHostCommand.Start:
					return new StartEngineCommand();
				case LogicalHostCommand.Restart:
					return new RestartEngineCommand();
				case LogicalHostCommand.Stop:
					return new StopEngineCommand();
				case LogicalHostCommand.Shutdown:
					return new ShutdownEngineCommand();
				default:
					// Reached by any cast value not listed above, including numbers that name no
					// enum member.
					throw new ArgumentOutOfRangeException();
			}
		}
	}
}
