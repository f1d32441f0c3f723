/*
 * Creates commands under its own DalCommandId and binds or unbinds existing commands.
 */
namespace LorreNor.Dal
{
	public interface IDalCommandFactory
	{
		DalCommandId DalCommandId { get; }

		DalCommand CreateDalCommand();

		void BindDalCommand(DalCommand command);

		void UnbindDalCommand(DalCommand command);
	}
}
