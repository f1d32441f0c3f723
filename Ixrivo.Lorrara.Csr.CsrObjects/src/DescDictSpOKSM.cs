/*
 * Describes a country dictionary as static field metadata plus a DescDict entry keyed by Id.
 * Unlike the other dictionaries in these files, its entry names NameP rather than Name as its last
 * argument. NameP's bound is 250, against 60 for Name.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  public static class DescDictSpOKSM // Vxod.Sp_OKSM, Sp_OKSM, SpOKSM
  {
    public static readonly DescLongField Id = // Id 
      new DescLongField("Id", "Id", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);

    public static readonly DescStringField Kod = // Kod 
      new DescStringField("Kod", "Kod", "", "", 0, 3, "");

    public static readonly DescStringField Code2 = // Code2 
      new DescStringField("Code2", "Code2", "", "", 0, 2, "");

    public static readonly DescStringField Code3 = // Code3 
      new DescStringField("Code3", "Code3", "", "", 0, 3, "");

    public static readonly DescStringField Name = // Name 
      new DescStringField("Name", "Name", "", "", 0, 60, "");

    public static readonly DescStringField NameP = // NameP 
      new DescStringField("NameP", "NameP", "", "", 0, 250, "");

    /// <summary>
    /// System_Id, Version_Id and Record_Id pass an empty second name. Every field above repeats its
    /// own name in that position instead.
    /// </summary>
    public static readonly DescLongField System_Id = // System_Id 
      new DescLongField("System_Id", "", "", "", 0L, 999999999L, 0L);

    public static readonly DescLongField Version_Id = // Version_Id 
      new DescLongField("Version_Id", "", "", "", 0L, 999999999L, 0L);

    public static readonly DescLongField Record_Id = // Record_Id 
      new DescLongField("Record_Id", "", "", "", 0L, 999999999L, 0L);

    /// <summary>
    /// Сущность "Справочник <Общероссийский классификатор стран мира>"
    /// </summary>
    public static readonly DescDict Description =
      new DescDict("SpOKSM", "Sp_OKSM", "", "Справочник стран мира (на основе общероссийского классификатора стран мира OKSM)", "Id", false, "NameP");

  } // DescDictSpOKSM
} // Ixrivo.Lorrara.Csr.CsrObjects
