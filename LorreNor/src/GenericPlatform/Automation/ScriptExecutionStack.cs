/*
 * Wraps a stack of ScriptValueContainer items. Serialization and deep cloning both keep the
 * original top-to-bottom order. Push, Pop and Peek pass straight to the inner stack, so Pop or
 * Peek on an empty stack throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LorreNor.GenericPlatform.Automation
{
	[Serializable]
	internal sealed class ScriptExecutionStack : ISerializable, ICloneable
	{
		private readonly Stack<ScriptValueContainer> stack;

		private ScriptExecutionStack(SerializationInfo info, StreamingContext context)
		{
			ScriptValueContainer[] items = (ScriptValueContainer[])info.GetValue("d", typeof(ScriptValueContainer[]));
			stack = new Stack<ScriptValueContainer>(items);
		}

		public ScriptExecutionStack()
		{
			stack = new Stack<ScriptValueContainer>();
		}

		private ScriptExecutionStack(Stack<ScriptValueContainer> items)
		{
			stack = items;
		}

		// NOTE: Глубина стека

		public Int32 Count
		{
			get { return stack.Count; }
		}


		public Boolean Contains(ScriptValueContainer item)
		{
			return stack.Contains(item);
		}

		public ScriptValueContainer Peek()
		{
			return stack.Peek();
		}


		public ScriptValueContainer Pop()
		{
			return stack.Pop();
		}

		public void Push(ScriptValueContainer item)
		{
			stack.Push(item);
		}

		/// <summary>
		/// Всегда выполняет глубокое клонирование предоставляемого контента
		/// </summary>
		public ScriptExecutionStack Clone()
		{
			Stack<ScriptValueContainer> clone = new Stack<ScriptValueContainer>(stack.Count);
			ScriptValueContainer[] items = stack.ToArray();
			// Walks from bottom to top so the clones are pushed in their original order: for
			// ToArray output [B, A], A's clone goes in first and B ends on top.
			for (Int32 i = items.Length - 1; i >= 0; i--)
			{
				ScriptValueContainer itemClone = items[i].Clone();
				clone.Push(itemClone);
			}
			return new ScriptExecutionStack(clone);
		}

		Object ICloneable.Clone()
		{
			return Clone();
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			ScriptValueContainer[] items = stack.ToArray();
			// ToArray lists the top item first; reversing stores the bottom item first. The
			// deserializing constructor then pushes the items in array order, which puts the top
			// back on top. Example: pushing A then B stores [A, B].
			Array.Reverse(items);
			info.AddValue("d", items, typeof(ScriptValueContainer[]));
		}

		public IEnumerator<ScriptValueContainer> GetEnumerator()
		{
			return stack.GetEnumerator();
		}
	}
}
