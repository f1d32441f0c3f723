/*
 * Models a unit of work queued for an engine and the status changes it goes through. Each
 * EngineCommand carries an ID, a DataContext for attached data and a Status that starts as
 * Enqueued; once Completed, it can never move to any other status. The extension methods filter
 * command sequences by status and by the engine status a command accepts. They also move commands
 * to Processing, Wait or Completed. The Execute, Wait and Complete helpers skip null commands, the
 * Fraud sentinel and completed commands, while Remove skips only null. The batch variants fold
 * results with a non-short-circuit OR, so every command is visited.
 */
namespace LorreNor.GenericPlatform
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using LorreNor.Shared;
    using Commands = System.Collections.Generic.IEnumerable<EngineCommand>;

    public class EngineCommand : ICloneable
    {
        /// <summary>
        /// Key shared by SetDefaultContext and GetDefaultContext, so both read and write the same
        /// DataContext item.
        /// </summary>
        private const string DefaultContextName = "___DEFAULT___CONTEXT____";
        /// <summary>
        /// Written only through the Status setter, which keeps Completed final.
        /// </summary>
        private EngineCommandStatus status;

        /// <summary>
        /// Shared sentinel. The parameterless constructor runs first, then the initializer
        /// overwrites ID with an empty Guid, Context with null and Status with Completed. The
        /// Execute, Wait and Complete helpers compare against it by reference and leave it alone.
        /// Because it is Completed, its status can only ever be set to Completed again.
        /// </summary>
        public static readonly EngineCommand Fraud = new EngineCommand { ID = Guid.Empty, Context = null, Status = EngineCommandStatus.Completed };
        /// <summary>
        /// One instance is shared by every user of the field; it is a Collection&lt;T&gt;, not a
        /// read-only wrapper.
        /// </summary>
        public static readonly System.Collections.Generic.ICollection<EngineCommand> EmptyCommands = new System.Collections.ObjectModel.Collection<EngineCommand>();

        /// <summary>
        /// Assigns a fresh random ID, then runs the Guid constructor for the rest of the setup.
        /// </summary>
        public EngineCommand()
            : this(Guid.NewGuid())
        {
        }

        /// <summary>
        /// Every command starts Enqueued with its own new DataContext and no supported engine
        /// statuses. The engine-status Where filters read an empty list as accepting any engine
        /// status.
        /// </summary>
        public EngineCommand(Guid id)
        {
            ID = id;
            Context = new DataContext();
            Status = EngineCommandStatus.Enqueued;
            SupportedStatusesInternal = new List<int>();
            // SupportedStatuses is a read-only view over the same list. Entries a derived class
            // adds to SupportedStatusesInternal show up there, but outside callers cannot modify
            // them.
            SupportedStatuses = SupportedStatusesInternal.AsReadOnly();
        }

        protected List<int> SupportedStatusesInternal
        {
            get;
            private set;
        }

        public Guid ID
        {
            get;
            private set;
        }

        public DataContext Context
        {
            get;
            private set;
        }

        public System.Collections.Generic.ICollection<int> SupportedStatuses { get; private set; }

        public EngineCommandStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                // Setting Completed on a Completed command is allowed. Moving a Completed command
                // to any other status throws InvalidOperationException with the command's type and
                // ID.
                if (status == EngineCommandStatus.Completed && value != EngineCommandStatus.Completed)
                    throw new InvalidOperationException(string.Format("Команда [{0}] ID = [{1}] уже обработана.", GetType(), ID));
                status = value;
            }
        }

        /// <summary>
        /// Writes context into the item Context.Acquire returns for DefaultContextName.
        /// GetDefaultContext reads the item Acquire returns for that same name.
        /// </summary>
        public void SetDefaultContext<TContext>(TContext context)
        {
            Context.Acquire<TContext>(DefaultContextName).ContextItemValue = context;
        }

        public TContext GetDefaultContext<TContext>()
        {
            return Context.Acquire<TContext>(DefaultContextName).ContextItemValue;
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy keeps the same ID, shares the same DataContext and
        /// supported-status list, and carries over the current status, Completed included.
        /// </summary>
        public virtual EngineCommand Clone()
        {
            return (EngineCommand)MemberwiseClone();
        }

        /// <summary>
        /// Forwards to the virtual Clone, so overrides in derived commands also apply through
        /// ICloneable.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }
    }

    /// <summary>
    /// Status-transition helpers all return true only when they changed something, so callers can
    /// tell whether any command was acted on.
    /// </summary>
    internal static class EngineCommandExtenders
    {
        /// <summary>
        /// True when command is TCommand or a type derived from it; false for null.
        /// </summary>
        public static bool Is<TCommand>(this EngineCommand command)
            where TCommand : EngineCommand
        {
            return command is TCommand;
        }

        /// <summary>
        /// Lazy filter: the predicate runs only when the result is enumerated, against the statuses
        /// at that moment.
        /// </summary>
        public static Commands Where(this Commands commands, EngineCommandStatus status)
        {
            return commands.Where(c => c.Status == status);
        }

        /// <summary>
        /// Matches any listed status, and an empty array matches nothing. Unlike the engine-status
        /// overload, a null array is not treated as match-all; Enumerable.Contains throws on it
        /// once enumeration starts.
        /// </summary>
        public static Commands Where(this Commands commands, params EngineCommandStatus[] statuses)
        {
            return commands.Where(c => statuses.Contains(c.Status));
        }

        /// <summary>
        /// A command passes when its SupportedStatuses is empty or contains engineStatus, and its
        /// Status equals status. For example, with engineStatus 2, a command supporting {1, 3} is
        /// dropped even if its status matches, while one with no supported statuses is kept.
        /// </summary>
        public static Commands Where(this Commands commands, int engineStatus, EngineCommandStatus status)
        {
            return commands.Where(c => ((c.SupportedStatuses.Count == 0) || c.SupportedStatuses.Contains(engineStatus)) && (c.Status == status));
        }

        /// <summary>
        /// Uses the same engine-status test. A null statuses array skips the command-status check
        /// entirely, while an empty array matches nothing.
        /// </summary>
        public static Commands Where(this Commands commands, int engineStatus, params EngineCommandStatus[] statuses)
        {
            return commands.Where(c => ((c.SupportedStatuses.Count == 0) || c.SupportedStatuses.Contains(engineStatus)) && ((statuses == null) || statuses.Contains(c.Status)));
        }

        /// <summary>
        /// Iterator: statuses change only as the result is enumerated, one command per step, and
        /// enumerating twice applies newStatus again. Commands of another type, the Fraud sentinel
        /// and Completed commands are skipped and not yielded, so the result lists exactly the
        /// commands that were changed.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<TCommand> SetStatusCommands<TCommand>(
            this Commands commands, 
            EngineCommandStatus newStatus)
            where TCommand : EngineCommand
        {
            foreach (var engineCommand in commands)
            {
                var command = engineCommand as TCommand;
                if (command == null || command == EngineCommand.Fraud)
                    continue;
                if (command.Status == EngineCommandStatus.Completed)
                    continue;
                command.Status = newStatus;
                yield return command;
            }
        }

        /// <summary>
        /// Because this is an iterator, the null check on action runs only when enumeration starts,
        /// not at the call.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<TCommand> SetStatusCommands<TCommand>(
            this Commands commands, 
            EngineCommandStatus newStatus,
            Action<TCommand> action)
            where TCommand : EngineCommand
        {
            if (action == null)
                throw new ArgumentNullException("action");
            foreach (var engineCommand in commands)
            {
                var command = engineCommand as TCommand;
                if (command == null || command == EngineCommand.Fraud)
                    continue;
                if (command.Status == EngineCommandStatus.Completed)
                    continue;
                // action runs before the status change, so it sees the old status. If it throws,
                // this command keeps its old status and enumeration stops.
                action(command);
                command.Status = newStatus;
                yield return command;
            }
        }

        /// <summary>
        /// Returns false and leaves the command unchanged for null, Fraud, Completed or Wait. A
        /// waiting command must first leave Wait, for example through ExecuteCommand, before it can
        /// complete.
        /// </summary>
        public static bool CompleteCommand(this EngineCommand command)
        {
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            if (command.Status == EngineCommandStatus.Wait)
                return false;
            command.Status = EngineCommandStatus.Completed;
            return true;
        }

        /// <summary>
        /// A vCommand that is not a TCommand is treated like null and gives false.
        /// </summary>
        public static bool CompleteTypedCommand<TCommand>(this EngineCommand vCommand)
            where TCommand : EngineCommand
        {
            var command = vCommand as TCommand;
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            if (command.Status == EngineCommandStatus.Wait)
                return false;
            command.Status = EngineCommandStatus.Completed;
            return true;
        }

        public static bool CompleteCommand(this EngineCommand command, Action<EngineCommand> action)
        {
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            if (command.Status == EngineCommandStatus.Wait)
                return false;
            // action runs only for a command that is about to complete, and before the status
            // change. If it throws, the command is not completed.
            action(command);
            command.Status = EngineCommandStatus.Completed;
            return true;
        }

        public static bool CompleteTypedCommand<TCommand>(this EngineCommand vCommand, Action<TCommand> action)
            where TCommand : EngineCommand
        {
            var command = vCommand as TCommand;
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            if (command.Status == EngineCommandStatus.Wait)
                return false;
            // Same ordering as the untyped overload: action first, then Completed.
            action(command);
            command.Status = EngineCommandStatus.Completed;
            return true;
        }

        public static bool CompleteCommands(this Commands commands)
        {
            // Uses | rather than ||, so every command is processed even after one succeeds; an
            // empty sequence gives false. For example, statuses [Processing, Wait, Completed] give
            // true, and only the first command changes.
            return commands.Aggregate(false, (current, engineCommand) => current | CompleteCommand(engineCommand));
        }

        public static bool CompleteCommands(this Commands commands, Action<EngineCommand> action)
        {
            return commands.Aggregate(false, (current, engineCommand) => current | CompleteCommand(engineCommand, action));
        }

        public static bool CompleteTypedCommands<TCommand>(this Commands commands)
            where TCommand : EngineCommand
        {
            return commands.Aggregate(false, (current, engineCommand) => current | CompleteTypedCommand<TCommand>(engineCommand));
        }

        public static bool CompleteTypedCommands<TCommand>(this Commands commands, Action<TCommand> action)
            where TCommand : EngineCommand
        {
            return commands.Aggregate(false, (current, engineCommand) => current | CompleteTypedCommand<TCommand>(engineCommand, action));
        }

        /// <summary>
        /// Moves any command that is not Completed, including one in Wait, to Processing; only
        /// null, Fraud and Completed give false.
        /// </summary>
        public static bool ExecuteCommand(this EngineCommand command)
        {
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            command.Status = EngineCommandStatus.Processing;
            return true;
        }

        public static bool ExecuteTypedCommand<TCommand>(this EngineCommand vCommand)
            where TCommand : EngineCommand
        {
            var command = vCommand as TCommand;
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            command.Status = EngineCommandStatus.Processing;
            return true;
        }

        public static bool ExecuteCommand(this EngineCommand command, Action<EngineCommand> action)
        {
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            // Unlike the Complete variants, Processing is set before action runs, so action sees
            // Processing and the change stays even if action throws.
            command.Status = EngineCommandStatus.Processing;
            action(command);
            return true;
        }

        public static bool ExecuteTypedCommand<TCommand>(this EngineCommand vCommand, Action<TCommand> action)
            where TCommand : EngineCommand
        {
            var command = vCommand as TCommand;
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            command.Status = EngineCommandStatus.Processing;
            action(command);
            return true;
        }

        public static bool ExecuteCommands(this Commands commands)
        {
            // Same | folding as CompleteCommands: every command is visited, and the result is true
            // if any moved to Processing.
            return commands.Aggregate(false, (current, engineCommand) => current | ExecuteCommand(engineCommand));
        }

        public static bool ExecuteCommands(this Commands commands, Action<EngineCommand> action)
        {
            return commands.Aggregate(false, (current, engineCommand) => current | ExecuteCommand(engineCommand, action));
        }

        public static bool ExecuteTypedCommands<TCommand>(this Commands commands)
            where TCommand : EngineCommand
        {
            return commands.Aggregate(false, (current, engineCommand) => current | ExecuteTypedCommand<TCommand>(engineCommand));
        }

        public static bool ExecuteTypedCommands<TCommand>(this Commands commands, Action<TCommand> action)
            where TCommand : EngineCommand
        {
            return commands.Aggregate(false, (current, engineCommand) => current | ExecuteTypedCommand<TCommand>(engineCommand, action));
        }

        /// <summary>
        /// Puts any command that is not Completed into Wait. CompleteCommand then refuses it until
        /// ExecuteCommand moves it back to Processing.
        /// </summary>
        public static bool WaitCommand(this EngineCommand command)
        {
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            command.Status = EngineCommandStatus.Wait;
            return true;
        }

        public static bool WaitTypedCommand<TCommand>(this EngineCommand vCommand)
            where TCommand : EngineCommand
        {
            var command = vCommand as TCommand;
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            command.Status = EngineCommandStatus.Wait;
            return true;
        }

        public static bool WaitCommand(this EngineCommand command, Action<EngineCommand> action)
        {
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            // Wait is set before action runs, so action sees Wait.
            command.Status = EngineCommandStatus.Wait;
            action(command);
            return true;
        }

        public static bool WaitTypedCommand<TCommand>(this EngineCommand vCommand, Action<TCommand> action)
            where TCommand : EngineCommand
        {
            var command = vCommand as TCommand;
            if (command == null || command == EngineCommand.Fraud)
                return false;
            if (command.Status == EngineCommandStatus.Completed)
                return false;
            command.Status = EngineCommandStatus.Wait;
            action(command);
            return true;
        }

        public static bool WaitCommands(this Commands commands)
        {
            // True if at least one command was put into Wait; all are visited.
            return commands.Aggregate(false, (current, engineCommand) => current | WaitCommand(engineCommand));
        }

        public static bool WaitCommands(this Commands commands, Action<EngineCommand> action)
        {
            return commands.Aggregate(false, (current, engineCommand) => current | WaitCommand(engineCommand, action));
        }

        public static bool WaitTypedCommands<TCommand>(this Commands commands)
            where TCommand : EngineCommand
        {
            return commands.Aggregate(false, (current, engineCommand) => current | WaitTypedCommand<TCommand>(engineCommand));
        }

        public static bool WaitTypedCommands<TCommand>(this Commands commands, Action<TCommand> action)
            where TCommand : EngineCommand
        {
            return commands.Aggregate(false, (current, engineCommand) => current | WaitTypedCommand<TCommand>(engineCommand, action));
        }

        /// <summary>
        /// Forces Completed without the Fraud, Completed or Wait checks. Since setting Completed on
        /// a Completed command is allowed, it returns true for every non-null command, Fraud and
        /// already completed ones included.
        /// </summary>
        public static bool RemoveCommand(this EngineCommand command)
        {
            if (command == null)
                return false;
            command.Status = EngineCommandStatus.Completed;
            return true;
        }

        public static bool RemoveTypedCommand<TCommand>(this EngineCommand vCommand)
            where TCommand : EngineCommand
        {
            var command = vCommand as TCommand;
            if (command == null)
                return false;
            command.Status = EngineCommandStatus.Completed;
            return true;
        }

        public static bool RemoveCommand(this EngineCommand command, Action<EngineCommand> action)
        {
            if (command == null)
                return false;
            // action runs first, while the command still has its old status; if it throws, the
            // command is not marked Completed.
            action(command);
            command.Status = EngineCommandStatus.Completed;
            return true;
        }

        public static bool RemoveTypedCommand<TCommand>(this EngineCommand vCommand, Action<TCommand> action)
            where TCommand : EngineCommand
        {
            var command = vCommand as TCommand;
            if (command == null)
                return false;
            action(command);
            command.Status = EngineCommandStatus.Completed;
            return true;
        }

        public static bool RemoveCommands(this Commands commands)
        {
            // True for any sequence with at least one non-null command.
            return commands.Aggregate(false, (current, engineCommand) => current | RemoveCommand(engineCommand));
        }

        public static bool RemoveCommands(this Commands commands, Action<EngineCommand> action)
        {
            return commands.Aggregate(false, (current, engineCommand) => current | RemoveCommand(engineCommand, action));
        }

        public static bool RemoveTypedCommands<TCommand>(this Commands commands)
            where TCommand : EngineCommand
        {
            // Only TCommand instances count; other types are passed over and give false.
            return commands.Aggregate(false, (current, engineCommand) => current | RemoveTypedCommand<TCommand>(engineCommand));
        }

        public static bool RemoveTypedCommands<TCommand>(this Commands commands, Action<TCommand> action)
            where TCommand : EngineCommand
        {
            return commands.Aggregate(false, (current, engineCommand) => current | RemoveTypedCommand<TCommand>(engineCommand, action));
        }
    }
}
