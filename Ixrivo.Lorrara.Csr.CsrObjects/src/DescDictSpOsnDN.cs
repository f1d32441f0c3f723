/*
 * Two-field dictionary whose DescDict entry is keyed by IdOsnDN and names Name as its last
 * argument.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  public static class DescDictSpOsnDN // SpOsnDN 
  {
    /// <summary>
    /// Its bounds are 1 to 100, narrower than the 0 to 999999999 used by most other ids in these
    /// files.
    /// </summary>
    public static readonly DescLongField IdOsnDN = // IdOsnDN
      new DescLongField("IdOsnDN", "IdOsnDN", "", "", 1L, 100L, 0L, DescrFlags.PrimaryKey);

    public static readonly DescStringField Name = // Name
      new DescStringField("Name", "Name", "", "", 0, 150, "");

    /// <summary>
    /// Сущность "Справочник видов оснований приобретения дееспособности несовершеннолетним"
    /// </summary>
    public static readonly DescDict Description =
      new DescDict("SpOsnDN", "SpOsnDN", "", "Справочник видов оснований приобретения дееспособности несовершеннолетним", "IdOsnDN", false, "Name");


  } // DescDictSpOsnDN
} // Ixrivo.Lorrara.Csr.CsrObjects
