using System;
using System.Globalization;

namespace LorreNor.Catalog.Engine.Extensions
{
	/// <summary>String helpers of the catalog engine.</summary>
	internal static class StringFormatExtensions
	{
		/// <summary><see cref="String.Format(IFormatProvider, string, object[])"/> with the invariant culture.</summary>
		public static string FormatWith(this string format, params object[] args)
		{
			if (format == null) throw new ArgumentNullException("format");
			return String.Format(CultureInfo.InvariantCulture, format, args);
		}
	}
}
