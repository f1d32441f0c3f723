/*
 * Read-only public view of a task; the internal constructor keeps subclasses inside this assembly.
 */
using System;

namespace LorreNor.GenericPlatform
	{
	public abstract class PublishedGenericUserTask
		{
		internal PublishedGenericUserTask()
			{
			}
		
		public abstract String DisplayName { get; }
		public abstract String Description { get; }
		public abstract Int32 Order { get; }
		public abstract String Tooltip { get; }
		internal abstract String Address { get; }
		}
	}
