
/*
 * Pairs a registered string with its integer index and two hash values. Implicit conversions let
 * it stand in for either its text or its index.
 */
namespace Zenmeza.Diagnostics.Simple
{
  /// <summary>
  ///   Represent indexed string
  /// </summary>
  internal class IndexedString : ProfilingStringContainer
  {
    public readonly int Hash32;
    public readonly long Hash64;

    public IndexedString(ProfilingStringCode code, int index, string value, int hash32, long hash64) :
      base(code, index, value)
    {
      Hash32 = hash32;
      Hash64 = hash64;
    }

    /// <summary>
    /// Reads Value without a null check, so converting a null IndexedString throws
    /// NullReferenceException.
    /// </summary>
    public static implicit operator string(IndexedString indexedString)
    {
      return indexedString.Value;
    }

    public static implicit operator int(IndexedString indexedString)
    {
      return indexedString.Index;
    }

    public int Length
    {
      // A null Value reads as length 0 instead of throwing.
      get { return Value != null ? Value.Length : 0; }
    }

    public int Id
    {
      get { return Index; }
    }

    /// <summary>
    /// Decimal form of Index, written as the NameId, ValueId or ModuleId attribute by the metadata
    /// XML writers.
    /// </summary>
    public string NameKey
    {
      get { return Index.ToString(); }
    }

    /// <inheritdoc />
    public override string ToString()
    {
      return Value;
    }
  }
}
