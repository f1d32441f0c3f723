/*
 * Describes address-change records rather than a dictionary: two DescTable entries and four
 * fields. Description uses TablePrefix.Vxod, while DescriptionAltNames uses TablePrefix.None, so
 * the two tables differ in prefix.
 */
using System;

using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  public static class DescTableKladr_Change // Vxod.Kladr_Change
  {
    /// <summary>
    // Сущность "Описание <Событие о смене адреса>"
    /// </summary>
    public static readonly DescTable Description =
      new DescTable("Kladr_Change", "", "", "Сведения об смене адреса в результате переименования", DescrFlags.None, TablePrefix.Vxod);

    public static readonly DescTable DescriptionAltNames =
      new DescTable("AltNames", "", "", "Сведения вариантах адреса", DescrFlags.None, TablePrefix.None);

    /// <summary>
    /// The old and new registration ids share the upper bound 9000000000000000000, which fits below
    /// long.MaxValue (about 9.22e18). The old id's lower bound is 1000000 while the new one starts
    /// at 0, and only the new one has a second name, Idreg.
    /// </summary>
    public static readonly DescLongField IdReg_Old = // IdReg_Old
      new DescLongField("IdReg_Old", "", "", "Идентификатор события о регистрации", 1000000L, 9000000000000000000L, 0L, DescrFlags.Index);

    public static readonly DescLongField IdReg_Ny = // IdReg_Ny
      new DescLongField("IdReg_Ny", "Idreg", "", "Идентификатор события о регистрации", 0L, 9000000000000000000L, 0L, DescrFlags.Index);

    /// <summary>
    /// Processing status is limited to 0..100 and has no second name.
    /// </summary>
    public static readonly DescLongField IdKladrChStatus = // IdKladrChStatus
      new DescLongField("IdKladrChStatus", "", "", "  Статус обработки записи ", 0L, 100L, 0L, DescrFlags.None);

    public static readonly DescStringField NumResh = // NumResh
      new DescStringField("NumResh", "", "", "Решение о смене адреса", 0, 255, "");


  } // DescTableKladr_Change
} // Ixrivo.Lorrara.Csr.CsrObjects
