/*
 * Describes an economic-activity classifier dictionary as static field metadata plus a DescDict
 * entry. The entry is keyed by the string "OKVED", which names the Index-flagged field, even
 * though Id carries the PrimaryKey flag. Its last argument is Name.
 */
using System;

using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  public static class DescDictSpOKVED // Sp_OKVED, SpOKVED
  {
    /// <summary>
    /// OKVED is declared first and is the only field here with the Index flag. Description refers
    /// to it by the string "OKVED", so renaming the field requires changing that string too.
    /// </summary>
    public static readonly DescStringField OKVED =
      new DescStringField("OKVED", "OKVED", "", "", 0, 8, "", DescrFlags.Index);

    public static readonly DescLongField Id = // Id 
      new DescLongField("Id", "Id", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);

    public static readonly DescStringField Kod =  // Kod 
      new DescStringField("Kod", "Kod", "", "", 0, 9, "");

    /// <summary>
    /// GRUP is the only long field besides Id and uses the same 0 to 999999999 bounds.
    /// </summary>
    public static readonly DescLongField GRUP =  // GRUP 
      new DescLongField("GRUP", "GRUP", "", "", 0L, 999999999L, 0L);

    public static readonly DescStringField Razdel =  // Razdel 
      new DescStringField("Razdel", "Razdel", "", "", 0, 1, "");

    public static readonly DescStringField Podrazdel =  // Podrazdel 
      new DescStringField("Podrazdel", "Podrazdel", "", "", 0, 2, "");

    public static readonly DescStringField Name =  // Name 
      new DescStringField("Name", "Name", "", "", 0, 80, "");

    public static readonly DescStringField NameP =  // NameP 
      new DescStringField("NameP", "NameP", "", "", 0, 1000, "");

    public static readonly DescStringField Prim =  // Prim 
      new DescStringField("Prim", "Prim", "", "", 0, 3000, "");

    /// <summary>
    /// Сущность "Справочник <Виды экономической деятельности>"
    /// </summary>
    public static readonly DescDict Description =
      new DescDict("SpOKVED", "Sp_OKVED", "", "Справочник видов экономической деятельности (на основе общероссийского классификатора видов экономической деятельности OKVED)", "OKVED", false, "Name");


  } // DescDictSpOKVED
} // Ixrivo.Lorrara.Csr.CsrObjects
