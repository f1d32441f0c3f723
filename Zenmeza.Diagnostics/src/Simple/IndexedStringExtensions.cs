
/*
 * Builds IndexedString instances in one of two ways: directly, by packing the string code into the
 * index, or by registering a string in a profiling runtime's string table.
 */
namespace Zenmeza.Diagnostics.Simple
{
  /// <summary>
  ///   Provides operations for conversation of null-sensetive string to indexed string (IndexedString)
  /// </summary>
  internal static class IndexedStringExtensions
  {
    public static IndexedString CreateIndexedString(ProfilingStringCode code, int index, string value)
    {
      int hash32 = 0;
      long hash64 = 0;

      // Puts the code in the top byte and ORs in the index. For example, code 2 and index 5 give
      // 0x02000005, which is 33554437.
      index = (byte)code << 24 | index;

      return new IndexedString(code, index, value, hash32, hash64);
    }

    public static IndexedString CreateIndexedString(this string value, IProfilingRuntime profilingRuntime,
                                                    ProfilingStringCode code)
    {
      // Lookup and creation are left to the runtime's ProfilingStrings table.
      IndexedString indexedString = profilingRuntime.ProfilingStrings.Register<IndexedString>(code, ref value);

      return indexedString;
    }
  }
}
