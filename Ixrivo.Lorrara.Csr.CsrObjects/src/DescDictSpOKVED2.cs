/*
 * A smaller variant of the economic-activity dictionary with five fields. It keeps the
 * Index-flagged OKVED field as its DescDict key, but flags System_Id as primary key, since there
 * is no Id field. It also passes an empty second name to DescDict, where the other dictionaries
 * here pass a non-empty one.
 */
using System;

using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  public static class DescDictSpOKVED2 // SpOKVED2
  {
    public static readonly DescStringField OKVED = // OKVED 
      new DescStringField("OKVED", "OKVED", "", "", 0, 8, "", DescrFlags.Index);

    public static readonly DescLongField System_Id = // System_Id 
      new DescLongField("System_Id", "", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);

    public static readonly DescLongField Record_Id = // Record_Id 
      new DescLongField("Record_Id", "", "", "", 0L, 999999999L, 0L);

    public static readonly DescStringField Razdel = // Razdel 
      new DescStringField("Razdel", "Razdel", "", "", 0, 1, "");

    public static readonly DescStringField Name = // Name 
      new DescStringField("Name", "Name", "", "", 0, 80, "");

    /// <summary>
    /// Сущность "Справочник <Виды экономической деятельности>"
    /// </summary>
    public static readonly DescDict Description =
      new DescDict("SpOKVED2", "", "", "Справочник видов экономической деятельности OKVED 2", "OKVED", false, "Name");


  } // DescDictSpOKVED2
} // Ixrivo.Lorrara.Csr.CsrObjects
