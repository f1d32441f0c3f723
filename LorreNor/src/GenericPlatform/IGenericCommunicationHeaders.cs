/*
 * A string-to-string header dictionary that also exposes all of its keys as a read-only
 * collection.
 */
using System.Collections;
using System.Collections.Generic;

namespace LorreNor.GenericPlatform
{
	public interface IGenericCommunicationHeaders : IDictionary<string, string>, ICollection<KeyValuePair<string, string>>, IEnumerable<KeyValuePair<string, string>>, IEnumerable
	{
		IReadOnlyCollection<string> AllKeys { get; }
	}
}
