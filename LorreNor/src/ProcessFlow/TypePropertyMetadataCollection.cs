/*
 * A list of property descriptors that hands out a Helpers.ReadOnlyList wrapper, created anew on
 * each InternalList call, and a deep copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace LorreNor.ProcessFlow
{
	/// <summary>
	/// Коллекция описателей свойств регламента.
	/// </summary>
	[Serializable]
	public sealed class TypePropertyMetadataCollection : List<TypePropertyMetadata>, ICloneable
	{
		internal IList<TypePropertyMetadata> InternalList
		{
			get { return new Helpers.ReadOnlyList<TypePropertyMetadata>(this); }
		}

		internal TypePropertyMetadataCollection MakeClone()
		{
			var collection = new TypePropertyMetadataCollection();
			// Each descriptor is cloned with its readonly flag, so the copy shares no descriptor
			// objects with this list.
			collection.AddRange(this.Select(meta => meta.MakeClone()));
			return collection;
		}

		object ICloneable.Clone()
		{
			return MakeClone();
		}
	}
}
