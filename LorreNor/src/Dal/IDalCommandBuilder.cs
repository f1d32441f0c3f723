/*
 * Builds DAL commands from command data and adds parameters to them. Each operation comes as a
 * plain call and as a Try form returning Boolean.
 */
using System;

namespace LorreNor.Dal
{
	public interface IDalCommandBuilder
	{
		DalCommand CreateDalCommand(IDalCommandData commandData);

		Boolean TryCreateDalCommand(IDalCommandData commandData, out DalCommand dalCommand);
		
		void AddParameterToCommand(DalCommand dalCommand, IDalCommandParameter parameter);

		Boolean TryAddParameterToCommand(DalCommand dalCommand, IDalCommandParameter parameter);
	}
}
