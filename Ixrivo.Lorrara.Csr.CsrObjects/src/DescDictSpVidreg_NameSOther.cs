/*
 * Static descriptors for the names of succession groups in register extracts. Idvidreg and Idgrp
 * are both PrimaryKey, NameRegS and InsVipJoin both pass 510, and the DescDict refers to Idvidreg
 * and NameRegS.
 */
using Ixrivo.Lorrara.Csr.Objects;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    public static class DescDictSpVidreg_NameSOther
    {
	    public static readonly DescLongField Idvidreg = new DescLongField("Idvidreg", "idvidreg", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
	    public static readonly DescLongField Idgrp = new DescLongField("Idgrp", "idgrp", "", "", 0L, 999999999L, 0L, DescrFlags.PrimaryKey);
	    public static readonly DescStringField NameRegS = new DescStringField("NameRegS", "nameRegS", "", "", 0, 510, "");
	    /// <summary>
	    /// InsVipJoin repeats the same name string in both slots, unlike its neighbours, whose
	    /// second string starts in lower case.
	    /// </summary>
	    public static readonly DescStringField InsVipJoin = new DescStringField("InsVipJoin", "InsVipJoin", "", "", 0, 510, "");
	    public static readonly DescDict Description = new DescDict("SpVidreg_NameSOther", "SpVidreg_NameSOther", "", "Справочник наименований групп преемства в выписках ЕГРЮЛ", "Idvidreg", false, "NameRegS");
    }
}
