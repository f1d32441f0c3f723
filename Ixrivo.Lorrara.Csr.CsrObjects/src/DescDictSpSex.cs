using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  /// <summary>
  /// Sex list, keyed by Id and restricted to 1..2. The default 0 lies outside that range, so an
  /// unset value is not a valid entry.
  /// </summary>
  public static class DescDictSpSex // Vxod.Sp_Sex, Sp_Sex, SpSex
  {
    public static readonly DescLongField Id = // Id
      new DescLongField("Id", "Id", "", "", 1L, 2L, 0L, DescrFlags.PrimaryKey);

    public static readonly DescStringField Name = // Name
      new DescStringField("Name", "Name", "", "", 0, 50, "");

    /// <summary>
    /// Сущность "Справочник пола физического лица"
    /// </summary>
    public static readonly DescDict Description =
      new DescDict("SpSex", "Sp_Sex", "", "Справочник пола физического лица", "Id", false, "Name");

  } // DescDictSpSex
} // Ixrivo.Lorrara.Csr.CsrObjects
