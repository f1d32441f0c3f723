/*
 * Holds an ordered, append-only list of string key/value markers; duplicate keys stay as separate
 * entries and are read back by position through the static GetMarker.
 */
using System.Collections.Generic;

namespace LorreNor.Shared
{
	public sealed class MarkerCollection
	{
		private readonly List<KeyValuePair<string, string>> innerList;
		/// <summary>
		/// A single shared empty array; because it has zero length, it holds no elements anyone
		/// could alter.
		/// </summary>
		public static readonly KeyValuePair<string, string>[] ZeroLengthMarkerArray = new KeyValuePair<string, string>[0];


		public MarkerCollection(KeyValuePair<string, string> marker)
		{
			innerList = new List<KeyValuePair<string, string>> { marker };
		}

		/// <summary>
		/// Copies the given array into a new list; a single pair passed as an argument selects the
		/// one-marker constructor above instead.
		/// </summary>
		public MarkerCollection(params KeyValuePair<string, string>[] markers)
		{
			innerList = new List<KeyValuePair<string, string>>(markers);
		}
		public MarkerCollection()
		{
			innerList = new List<KeyValuePair<string, string>>();
		}
		public void Add(string key, string value)
		{
			innerList.Add(new KeyValuePair<string, string>(key, value));
		}

		public int Count
		{
			get { return innerList.Count; }
		}

		/// <summary>
		/// Reads by position, so an index outside 0..Count-1 throws from the list indexer.
		/// </summary>
		public static KeyValuePair<string, string> GetMarker(MarkerCollection collection, int index)
		{
			return collection.innerList[index];
		}
	}
}
