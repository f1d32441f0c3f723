/*
 * Icon kinds for generic user tasks; Default is the zero value.
 */
using System;
using LorreNor.Shared;
using LorreNor.Instrumentation;
using LorreNor.Security;
using System.Collections.Concurrent;

namespace LorreNor.GenericPlatform
{
	public enum GenericUserTaskIcon
	{
		Default = 0,
		Widgets = 1,
		Regular = 2,
		Analytic = 3,
		Single = 4
	}

}
