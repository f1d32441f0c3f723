/*
 * Status dictionary with a long key, a Name field bounded at 500, and two code fields: the long
 * IP1 and the string SIPST.
 */
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
  public static class DescDictSpSostIP // SpSostIP 
  {
    /// <summary>
    /// PrimaryKey and ZeroBasedDict are combined with a bitwise OR, so both flags apply. It is the
    /// only field in these files that carries ZeroBasedDict.
    /// </summary>
    public static readonly DescLongField IdStatus = // IdStatus
      new DescLongField("IdStatus", "IdStatus", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey | DescrFlags.ZeroBasedDict);

    public static readonly DescStringField Name = // Name
      new DescStringField("Name", "Name", "", "", 0, 500, "");

    public static readonly DescLongField IP1 = // IP1
      new DescLongField("IP1", "IP1", "", "", 0L, 999999999L, 0L);

    public static readonly DescStringField SIPST = // SIPST
      new DescStringField("SIPST", "SIPST", "", "", 0, 3, "");

    /// <summary>
    /// Сущность "Справочник статусов ИП"
    /// </summary>
    public static readonly DescDict Description =
      new DescDict("SpSostIP", "SpSostIP", "", "Справочник статусов ИП", "IdStatus", false, "Name");


  } // DescDictSpSostIP
} // Ixrivo.Lorrara.Csr.CsrObjects
