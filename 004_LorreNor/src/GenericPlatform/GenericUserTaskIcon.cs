using System;
using LorreNor.Shared;
using LorreNor.Exceptions;
using LorreNor.Instrumentation;
using LorreNor.Utils.DataTypeExtention;
using LorreNor.Security;
using System.Collections.Concurrent;
using LorreNor.Utils;

namespace LorreNor.GenericPlatform
{
	/// <summary>
	/// Default = 0 is the icon an unset value holds.
	/// </summary>
	public enum GenericUserTaskIcon
	{
		Default = 0,
		Widgets = 1,
		Regular = 2,
		Analytic = 3,
		Single = 4
	}

}
