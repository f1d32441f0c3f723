/*
 * Internal view of a command: its id, its text and whether it is manageable.
 */
using System;

namespace LorreNor.Dal
{
	interface IDalManageableCommand
	{
		DalCommandId Id { get; }

		String CommandText { get; }

		Boolean IsManageable { get; }
	}
}
