/*
 * Joins URL parts so exactly one slash separates each pair of segments.
 */
using System;

namespace LorreNor.GenericPlatform
{
	internal static class UriUtils
	{
		public static string Combine(string url, params string[] parts)
		{
			foreach (var s in parts)
			{
				url = url.TrimEnd('/') + '/' + s.TrimStart('/');
			} 
			return url;
		}
	}
}
