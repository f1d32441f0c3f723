/*
 * Declares static read-only metadata for a dictionary of identity-document kinds. It has one long
 * key field flagged PrimaryKey, five string fields, and a DescDict entry that refers to the key
 * and to Name by their string names. Each member is created once, by the type's static
 * initializer, and every caller shares those instances.
 */
namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  using Ixrivo.Lorrara.Csr.FrameworkCut;

  public static class DescDictSpDUL // Vxod.Sp_DUL, Sp_DUL, SpDUL
  {
    /// <summary>
    /// Its PrimaryKey flag matches the "Id" string that Description passes as its key name, so
    /// renaming the field means changing both.
    /// </summary>
    public static readonly DescLongField Id = // Id 
      new DescLongField("Id", "Id", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);

    public static readonly DescStringField Kod = // Kod 
      new DescStringField("Kod", "Kod", "", "", 0, 2, "");

    public static readonly DescStringField Name = // Name 
      new DescStringField("Name", "Name", "", "", 0, 255, "");

    public static readonly DescStringField Code = // Code 
      new DescStringField("Code", "Code", "", "", 0, 6, "");

    public static readonly DescStringField Mask = // Mask 
      new DescStringField("Mask", "Mask", "", "", 0, 25, "");

    public static readonly DescStringField NameP = // NameP 
      new DescStringField("NameP", "NameP", "", "", 0, 255, "");

    /// <summary>
    /// Сущность "Справочник <Вид документа, удостоверяющего личность>"
    /// </summary>
    public static readonly DescDict Description =
      new DescDict("SpDUL", "Sp_DUL", "", "Справочник видов документов удостоверяющих личность (на основе SPDUL)", "Id", false, "Name");

    
  } // DescDictSpDUL
} // Ixrivo.Lorrara.Csr.CsrObjects
