/*
 * Dictionary of entrepreneur kinds keyed by IdVidIP, with a Name field bounded at 50 and a long
 * IP1 field.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  public static class DescDictSpVidIP // SpVidIP 
  {
    public static readonly DescLongField IdVidIP = // IdVidIP
      new DescLongField("IdVidIP", "IdVidIP", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);

    public static readonly DescStringField Name = // Name
      new DescStringField("Name", "Name", "", "", 0, 50, "");

    /// <summary>
    /// IP1 is declared exactly as in DescDictSpSostIP. That dictionary shares this shape apart from
    /// SIPST and its key flags.
    /// </summary>
    public static readonly DescLongField IP1 = // IP1
      new DescLongField("IP1", "IP1", "", "", 0L, 999999999L, 0L);

    /// <summary>
    /// Сущность "Справочник видов предпринимателей"
    /// </summary>
    public static readonly DescDict Description =
      new DescDict("SpVidIP", "SpVidIP", "", "Справочник видов предпринимателей", "IdVidIP", false, "Name");


  } // DescDictSpVidIP
} // Ixrivo.Lorrara.Csr.CsrObjects
