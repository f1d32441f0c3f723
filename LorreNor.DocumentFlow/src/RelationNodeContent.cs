/*
 * Abstract serializable content that adds integer Rank and Level properties.
 */
using System;

using LorreNor.GenericPlatform.Entities;

namespace LorreNor.DocumentFlow
{
	[Serializable]
	abstract class RelationNodeContent : Content
	{
		protected RelationNodeContent()
		{
		}

		public int Rank { get; set; }

		public int Level { get; set; }
	}
}
