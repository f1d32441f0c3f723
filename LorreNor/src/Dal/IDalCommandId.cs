/*
 * Internal contract exposing the full name of a DAL command identifier.
 */
using System;

namespace LorreNor.Dal
{
	interface IDalCommandId
	{
		String FullName { get; }
	}
}
