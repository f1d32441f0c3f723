/*
 * Collects command arguments as two parallel lists, so index i in ArgumentTypes and ArgumentValues
 * describes the same argument; AddArgument appends to both, which keeps their lengths equal.
 */
using System;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform.Automation
{
	internal class ScriptCommandArguments
	{
		private readonly List<Type> argumentTypes = new List<Type>();
		private readonly List<Object> argumentValues = new List<Object>();

		public IReadOnlyList<Type> ArgumentTypes
		{
			get { return argumentTypes; }
		}

		public IReadOnlyList<Object> ArgumentValues
		{
			get { return argumentValues; }
		}

		public void AddArgument(Type type, Object value)
		{
			argumentTypes.Add(type);
			argumentValues.Add(value);
		}
	}
}
