/*
 * Reference dictionaries built in three matching layers. A static DescDict* class holds the field
 * descriptors and a DescDict Description that names the table, its key field and its display field
 * by string. A Record* class wraps each descriptor in a typed field, points KeyField and
 * ValueField at two of them and registers them all with AddField. A CSRDict* class passes the same
 * Description to CSRDictBase, or to CSRDictDateBase for the five records derived from
 * CSRDictRecordDateSpr, and overrides GetNewRec. CSRDictTABBR and CSRDictSpOKSM also wrap lookups
 * made through GetRecordByKey.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>
    /// Users descriptors: Id carries PrimaryKey with bounds 0 and 999999999999999999 (one below
    /// 10^18, inside the long range) and default 0, and Name takes 0 to 255 characters with an
    /// empty default. Description uses "Users" as both name and old name, with "Id" as key and
    /// "Name" as display field.
    /// </summary>
    public static class DescDictUsers
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("Users", "Users", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// One Users row. Field initializers run before the base constructor call, so Id and Name
    /// already exist when base(DescDictUsers.Description) runs and when the body assigns KeyField
    /// and ValueField and registers both fields.
    /// </summary>
    [Serializable]
    public class RecordUsers : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictUsers.Id);
        public readonly StringField Name = new StringField(DescDictUsers.Name);

        public RecordUsers() : base(DescDictUsers.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// Users dictionary over RecordUsers rows; both classes hand DescDictUsers.Description to their
    /// bases. GetNewRec returns a new empty RecordUsers on every call, never a shared instance.
    /// </summary>
    [Serializable]
    public class CSRDictUsers : CSRDictBase<RecordUsers>
    {
        public CSRDictUsers() : base(DescDictUsers.Description) { }

        public override RecordUsers GetNewRec()
        {
            return new RecordUsers();
        }
    }

    /// <summary>
    /// TABBR descriptors: IDA is the PrimaryKey long, and SName, FName and Lvl are strings of up to
    /// 255 characters. Description names IDA as key and FName, not SName, as display field.
    /// </summary>
    public static class DescDictTABBR
    {
        public static readonly DescLongField IDA = new DescLongField("IDA", "IDA", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField SName = new DescStringField("SName", "SName", "", "", 0, 255, "");
        public static readonly DescStringField FName = new DescStringField("FName", "FName", "", "", 0, 255, "");
        public static readonly DescStringField Lvl = new DescStringField("Lvl", "Lvl", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("TABBR", "TABBR", "", "", "IDA", false, "FName");
    }

    /// <summary>
    /// TABBR row keyed by IDA and displayed by FName. SName and Lvl are registered but take neither
    /// role, so code reaches them only through the typed fields, as GetABBR does.
    /// </summary>
    [Serializable]
    public class RecordTABBR : CSRDictRecordSpr
    {
        public readonly LongField IDA = new LongField(DescDictTABBR.IDA);
        public readonly StringField SName = new StringField(DescDictTABBR.SName);
        public readonly StringField FName = new StringField(DescDictTABBR.FName);
        public readonly StringField Lvl = new StringField(DescDictTABBR.Lvl);

        public RecordTABBR() : base(DescDictTABBR.Description)
        {
            KeyField = IDA;
            ValueField = FName;
            AddField(IDA);
            AddField(SName);
            AddField(FName);
            AddField(Lvl);
        }
    }

    /// <summary>
    /// TABBR dictionary; next to the usual GetNewRec it adds GetABBR, which returns SName and
    /// therefore differs from the dictionary's display value FName.
    /// </summary>
    [Serializable]
    public class CSRDictTABBR : CSRDictBase<RecordTABBR>
    {
        public CSRDictTABBR() : base(DescDictTABBR.Description) { }

        /// <summary>Краткое наименование сокращения по его коду; пустая строка, если код не найден.</summary>
        public string GetABBR(long ida)
        {
            // The long key is boxed into GetRecordByKey's object parameter, and the as cast turns
            // both a missing row and a row of another type into null. Example: GetABBR(12) with a
            // row IDA 12 and SName "abc" returns "abc"; with no such row it returns string.Empty,
            // never null.
            var r = GetRecordByKey(ida) as RecordTABBR;
            return r == null ? string.Empty : r.SName.Value;
        }

        public override RecordTABBR GetNewRec()
        {
            return new RecordTABBR();
        }
    }

    /// <summary>
    /// SvULStatResh row built from DescDictSvULStatResh descriptors. Both the key IdVidReg and the
    /// value IdStat are longs, so the display value is a number. PrzRegOrg is an int registered
    /// with no role.
    /// </summary>
    [Serializable]
    public class RecordSvULStatResh : CSRDictRecordSpr
    {
        public readonly LongField IdVidReg = new LongField(DescDictSvULStatResh.IdVidReg);
        public readonly LongField IdStat = new LongField(DescDictSvULStatResh.IdStat);
        public readonly IntField PrzRegOrg = new IntField(DescDictSvULStatResh.PrzRegOrg);

        public RecordSvULStatResh() : base(DescDictSvULStatResh.Description)
        {
            KeyField = IdVidReg;
            ValueField = IdStat;
            AddField(IdVidReg);
            AddField(IdStat);
            AddField(PrzRegOrg);
        }
    }

    /// <summary>
    /// Dictionary of RecordSvULStatResh rows keyed by IdVidReg, with IdStat as the value field;
    /// GetNewRec returns a new empty record each time.
    /// </summary>
    [Serializable]
    public class CSRDictSvULStatResh : CSRDictBase<RecordSvULStatResh>
    {
        public CSRDictSvULStatResh() : base(DescDictSvULStatResh.Description) { }

        public override RecordSvULStatResh GetNewRec()
        {
            return new RecordSvULStatResh();
        }
    }

    /// <summary>
    /// SpZalogStatus row holding Id, Name and NameZaim. Unlike most records here, the constructor
    /// assigns neither KeyField nor ValueField and only registers the three fields.
    /// </summary>
    [Serializable]
    public class RecordSpZalogStatus : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpZalogStatus.Id);
        public readonly StringField Name = new StringField(DescDictSpZalogStatus.Name);
        public readonly StringField NameZaim = new StringField(DescDictSpZalogStatus.NameZaim);

        public RecordSpZalogStatus() : base(DescDictSpZalogStatus.Description)
        {
            AddField(Id);
            AddField(Name);
            AddField(NameZaim);
        }
    }

    /// <summary>
    /// Dictionary over RecordSpZalogStatus; neither this class nor its record picks a key field,
    /// and GetNewRec returns a fresh record.
    /// </summary>
    [Serializable]
    public class CSRDictSpZalogStatus : CSRDictBase<RecordSpZalogStatus>
    {
        public CSRDictSpZalogStatus() : base(DescDictSpZalogStatus.Description) { }

        public override RecordSpZalogStatus GetNewRec()
        {
            return new RecordSpZalogStatus();
        }
    }

    /// <summary>
    /// Id/Name descriptors for SpVidReg_SVRLO. The table name is used unchanged as name and old
    /// name, and the roro name and annotation arguments are empty strings throughout.
    /// </summary>
    public static class DescDictSpVidReg_SVRLO
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpVidReg_SVRLO", "SpVidReg_SVRLO", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// Row keyed by the long Id and displayed by Name. The roles are set before AddField, the order
    /// every keyed record in this file follows.
    /// </summary>
    [Serializable]
    public class RecordSpVidReg_SVRLO : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpVidReg_SVRLO.Id);
        public readonly StringField Name = new StringField(DescDictSpVidReg_SVRLO.Name);

        public RecordSpVidReg_SVRLO() : base(DescDictSpVidReg_SVRLO.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpVidReg_SVRLO dictionary on CSRDictBase; the generic argument and the GetNewRec return type
    /// are the same record class.
    /// </summary>
    [Serializable]
    public class CSRDictSpVidReg_SVRLO : CSRDictBase<RecordSpVidReg_SVRLO>
    {
        public CSRDictSpVidReg_SVRLO() : base(DescDictSpVidReg_SVRLO.Description) { }

        public override RecordSpVidReg_SVRLO GetNewRec()
        {
            return new RecordSpVidReg_SVRLO();
        }
    }

    /// <summary>
    /// Row keyed by the long ProvType and displayed by ProvName: the same key/value pair as
    /// RecordSpProv, which adds three further fields.
    /// </summary>
    [Serializable]
    public class RecordSpVidProvInfNO : CSRDictRecordSpr
    {
        public readonly LongField ProvType = new LongField(DescDictSpVidProvInfNO.ProvType);
        public readonly StringField ProvName = new StringField(DescDictSpVidProvInfNO.ProvName);

        public RecordSpVidProvInfNO() : base(DescDictSpVidProvInfNO.Description)
        {
            KeyField = ProvType;
            ValueField = ProvName;
            AddField(ProvType);
            AddField(ProvName);
        }
    }

    /// <summary>
    /// Dictionary of SpVidProvInfNO rows bound to DescDictSpVidProvInfNO.Description; GetNewRec
    /// builds each new row.
    /// </summary>
    [Serializable]
    public class CSRDictSpVidProvInfNO : CSRDictBase<RecordSpVidProvInfNO>
    {
        public CSRDictSpVidProvInfNO() : base(DescDictSpVidProvInfNO.Description) { }

        public override RecordSpVidProvInfNO GetNewRec()
        {
            return new RecordSpVidProvInfNO();
        }
    }

    /// <summary>
    /// SpVidLic row derived from CSRDictRecordDateSpr, keyed by the long IdVidLic and displayed by
    /// NameK rather than Name; Kod, Name and COMENT are carried alongside.
    /// </summary>
    [Serializable]
    public class RecordSpVidLic : CSRDictRecordDateSpr
    {
        public readonly LongField IdVidLic = new LongField(DescDictSpVidLic.IdVidLic);
        public readonly StringField Kod = new StringField(DescDictSpVidLic.Kod);
        public readonly StringField NameK = new StringField(DescDictSpVidLic.NameK);
        public readonly StringField Name = new StringField(DescDictSpVidLic.Name);
        public readonly StringField COMENT = new StringField(DescDictSpVidLic.COMENT);

        public RecordSpVidLic() : base(DescDictSpVidLic.Description)
        {
            KeyField = IdVidLic;
            ValueField = NameK;
            AddField(IdVidLic);
            AddField(Kod);
            AddField(NameK);
            AddField(Name);
            AddField(COMENT);
        }
    }

    /// <summary>
    /// One of the five dictionaries here built on CSRDictDateBase instead of CSRDictBase; its
    /// record accordingly derives from CSRDictRecordDateSpr.
    /// </summary>
    [Serializable]
    public class CSRDictSpVidLic : CSRDictDateBase<RecordSpVidLic>
    {
        public CSRDictSpVidLic() : base(DescDictSpVidLic.Description) { }

        public override RecordSpVidLic GetNewRec()
        {
            return new RecordSpVidLic();
        }
    }

    /// <summary>
    /// SpSostVx descriptors: a PrimaryKey long Id and a Name of at most 255 characters. Description
    /// keys on "Id" and displays "Name", matching the record's KeyField and ValueField.
    /// </summary>
    public static class DescDictSpSostVx
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpSostVx", "SpSostVx", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpSostVx row; because the fields are readonly, the instances assigned to KeyField and
    /// ValueField stay the same objects that AddField registered.
    /// </summary>
    [Serializable]
    public class RecordSpSostVx : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpSostVx.Id);
        public readonly StringField Name = new StringField(DescDictSpSostVx.Name);

        public RecordSpSostVx() : base(DescDictSpSostVx.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// Dictionary of SpSostVx rows; its only members are the constructor passing
    /// DescDictSpSostVx.Description and the GetNewRec override.
    /// </summary>
    [Serializable]
    public class CSRDictSpSostVx : CSRDictBase<RecordSpSostVx>
    {
        public CSRDictSpSostVx() : base(DescDictSpSostVx.Description) { }

        public override RecordSpSostVx GetNewRec()
        {
            return new RecordSpSostVx();
        }
    }

    /// <summary>
    /// SpSostReg descriptors with the same Id/Name shape and bounds as DescDictSpSostVx, but as
    /// separate descriptor instances under the table name "SpSostReg".
    /// </summary>
    public static class DescDictSpSostReg
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpSostReg", "SpSostReg", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpSostReg row keyed by Id and displayed by Name, with both fields wrapping DescDictSpSostReg
    /// descriptors.
    /// </summary>
    [Serializable]
    public class RecordSpSostReg : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpSostReg.Id);
        public readonly StringField Name = new StringField(DescDictSpSostReg.Name);

        public RecordSpSostReg() : base(DescDictSpSostReg.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpSostReg dictionary; GetNewRec returns a new RecordSpSostReg, matching the generic argument
    /// given to CSRDictBase.
    /// </summary>
    [Serializable]
    public class CSRDictSpSostReg : CSRDictBase<RecordSpSostReg>
    {
        public CSRDictSpSostReg() : base(DescDictSpSostReg.Description) { }

        public override RecordSpSostReg GetNewRec()
        {
            return new RecordSpSostReg();
        }
    }

    /// <summary>
    /// SpSostLic descriptors: a long Id flagged PrimaryKey and a string Name. Description refers to
    /// both only by the strings "Id" and "Name", not by these objects.
    /// </summary>
    public static class DescDictSpSostLic
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpSostLic", "SpSostLic", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpSostLic row; the key is a LongField, so its values lie in the 0 to 999999999999999999
    /// range its descriptor declares.
    /// </summary>
    [Serializable]
    public class RecordSpSostLic : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpSostLic.Id);
        public readonly StringField Name = new StringField(DescDictSpSostLic.Name);

        public RecordSpSostLic() : base(DescDictSpSostLic.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// Dictionary over SpSostLic rows, bound to DescDictSpSostLic.Description like its record.
    /// </summary>
    [Serializable]
    public class CSRDictSpSostLic : CSRDictBase<RecordSpSostLic>
    {
        public CSRDictSpSostLic() : base(DescDictSpSostLic.Description) { }

        public override RecordSpSostLic GetNewRec()
        {
            return new RecordSpSostLic();
        }
    }

    /// <summary>
    /// SpSex row built from DescDictSpSex descriptors, keyed by the long Id with Name as display
    /// value.
    /// </summary>
    [Serializable]
    public class RecordSpSex : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpSex.Id);
        public readonly StringField Name = new StringField(DescDictSpSex.Name);

        public RecordSpSex() : base(DescDictSpSex.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpSex dictionary; every GetNewRec call returns a separate empty RecordSpSex.
    /// </summary>
    [Serializable]
    public class CSRDictSpSex : CSRDictBase<RecordSpSex>
    {
        public CSRDictSpSex() : base(DescDictSpSex.Description) { }

        public override RecordSpSex GetNewRec()
        {
            return new RecordSpSex();
        }
    }

    /// <summary>
    /// SpSSRF descriptors: Id as PrimaryKey long with default 0, and Name as a string defaulting to
    /// empty; Description displays "Name".
    /// </summary>
    public static class DescDictSpSSRF
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpSSRF", "SpSSRF", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpSSRF row registering Id and Name after assigning them the key and value roles.
    /// </summary>
    [Serializable]
    public class RecordSpSSRF : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpSSRF.Id);
        public readonly StringField Name = new StringField(DescDictSpSSRF.Name);

        public RecordSpSSRF() : base(DescDictSpSSRF.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// Dictionary of SpSSRF rows on CSRDictBase, constructed with DescDictSpSSRF.Description.
    /// </summary>
    [Serializable]
    public class CSRDictSpSSRF : CSRDictBase<RecordSpSSRF>
    {
        public CSRDictSpSSRF() : base(DescDictSpSSRF.Description) { }

        public override RecordSpSSRF GetNewRec()
        {
            return new RecordSpSSRF();
        }
    }

    /// <summary>
    /// SpProv_OPF_Uchr row where the long OKOPF is both KeyField and ValueField, so the display
    /// value is the key itself. The thirteen int fields after it are registered with no role.
    /// </summary>
    [Serializable]
    public class RecordSpProv_OPF_Uchr : CSRDictRecordSpr
    {
        public readonly LongField OKOPF = new LongField(DescDictSpProv_OPF_Uchr.OKOPF);
        public readonly IntField Pr_Commercial_Org = new IntField(DescDictSpProv_OPF_Uchr.Pr_Commercial_Org);
        public readonly IntField Pr_Create_R11001 = new IntField(DescDictSpProv_OPF_Uchr.Pr_Create_R11001);
        public readonly IntField Pr_VidPost_MinUst = new IntField(DescDictSpProv_OPF_Uchr.Pr_VidPost_MinUst);
        public readonly IntField Vid_Capital = new IntField(DescDictSpProv_OPF_Uchr.Vid_Capital);
        public readonly IntField Min_Uchr = new IntField(DescDictSpProv_OPF_Uchr.Min_Uchr);
        public readonly IntField Max_Uchr = new IntField(DescDictSpProv_OPF_Uchr.Max_Uchr);
        public readonly IntField Count_Uchr_UL = new IntField(DescDictSpProv_OPF_Uchr.Count_Uchr_UL);
        public readonly IntField Count_Uchr_FL = new IntField(DescDictSpProv_OPF_Uchr.Count_Uchr_FL);
        public readonly IntField Count_Uchr_RF = new IntField(DescDictSpProv_OPF_Uchr.Count_Uchr_RF);
        public readonly IntField Count_Uchr_SubRF = new IntField(DescDictSpProv_OPF_Uchr.Count_Uchr_SubRF);
        public readonly IntField Count_Uchr_MunObr = new IntField(DescDictSpProv_OPF_Uchr.Count_Uchr_MunObr);
        public readonly IntField Count_Uchr_PIF = new IntField(DescDictSpProv_OPF_Uchr.Count_Uchr_PIF);
        public readonly IntField Count_Uchr_InvestTov = new IntField(DescDictSpProv_OPF_Uchr.Count_Uchr_InvestTov);

        public RecordSpProv_OPF_Uchr() : base(DescDictSpProv_OPF_Uchr.Description)
        {
            KeyField = OKOPF;
            ValueField = OKOPF;
            AddField(OKOPF);
            AddField(Pr_Commercial_Org);
            AddField(Pr_Create_R11001);
            AddField(Pr_VidPost_MinUst);
            AddField(Vid_Capital);
            AddField(Min_Uchr);
            AddField(Max_Uchr);
            AddField(Count_Uchr_UL);
            AddField(Count_Uchr_FL);
            AddField(Count_Uchr_RF);
            AddField(Count_Uchr_SubRF);
            AddField(Count_Uchr_MunObr);
            AddField(Count_Uchr_PIF);
            AddField(Count_Uchr_InvestTov);
        }
    }

    /// <summary>
    /// Dictionary of SpProv_OPF_Uchr rows keyed and displayed by OKOPF; GetNewRec gives a new empty
    /// row.
    /// </summary>
    [Serializable]
    public class CSRDictSpProv_OPF_Uchr : CSRDictBase<RecordSpProv_OPF_Uchr>
    {
        public CSRDictSpProv_OPF_Uchr() : base(DescDictSpProv_OPF_Uchr.Description) { }

        public override RecordSpProv_OPF_Uchr GetNewRec()
        {
            return new RecordSpProv_OPF_Uchr();
        }
    }

    /// <summary>
    /// SpProvRes row keyed by the long ResProv and displayed by ResProvName. It uses the
    /// DescDictSpProvRes descriptors, not the DescDictSpProvRes_Rmo set, which has fields of the
    /// same names.
    /// </summary>
    [Serializable]
    public class RecordSpProvRes : CSRDictRecordSpr
    {
        public readonly LongField ResProv = new LongField(DescDictSpProvRes.ResProv);
        public readonly StringField ResProvName = new StringField(DescDictSpProvRes.ResProvName);

        public RecordSpProvRes() : base(DescDictSpProvRes.Description)
        {
            KeyField = ResProv;
            ValueField = ResProvName;
            AddField(ResProv);
            AddField(ResProvName);
        }
    }

    /// <summary>
    /// SpProvRes dictionary; the constructor and GetNewRec are its only members.
    /// </summary>
    [Serializable]
    public class CSRDictSpProvRes : CSRDictBase<RecordSpProvRes>
    {
        public CSRDictSpProvRes() : base(DescDictSpProvRes.Description) { }

        public override RecordSpProvRes GetNewRec()
        {
            return new RecordSpProvRes();
        }
    }

    /// <summary>
    /// SpProv row keyed by ProvType and displayed by ProvName. ProvRez and VisibleProv are ints and
    /// CheckVidReestr a string, whereas the similar DescDictSpProv_Rmo set declares a long named
    /// ProvRes instead.
    /// </summary>
    [Serializable]
    public class RecordSpProv : CSRDictRecordSpr
    {
        public readonly LongField ProvType = new LongField(DescDictSpProv.ProvType);
        public readonly StringField ProvName = new StringField(DescDictSpProv.ProvName);
        public readonly IntField ProvRez = new IntField(DescDictSpProv.ProvRez);
        public readonly StringField CheckVidReestr = new StringField(DescDictSpProv.CheckVidReestr);
        public readonly IntField VisibleProv = new IntField(DescDictSpProv.VisibleProv);

        public RecordSpProv() : base(DescDictSpProv.Description)
        {
            KeyField = ProvType;
            ValueField = ProvName;
            AddField(ProvType);
            AddField(ProvName);
            AddField(ProvRez);
            AddField(CheckVidReestr);
            AddField(VisibleProv);
        }
    }

    /// <summary>
    /// Dictionary of SpProv rows bound to DescDictSpProv.Description; GetNewRec builds each row.
    /// </summary>
    [Serializable]
    public class CSRDictSpProv : CSRDictBase<RecordSpProv>
    {
        public CSRDictSpProv() : base(DescDictSpProv.Description) { }

        public override RecordSpProv GetNewRec()
        {
            return new RecordSpProv();
        }
    }

    /// <summary>
    /// SpOPF row with IdOPF, Kod, Name, Spr and Stroka. The constructor assigns neither KeyField
    /// nor ValueField and only registers the five fields.
    /// </summary>
    [Serializable]
    public class RecordSpOPF : CSRDictRecordSpr
    {
        public readonly LongField IdOPF = new LongField(DescDictSpOPF.IdOPF);
        public readonly StringField Kod = new StringField(DescDictSpOPF.Kod);
        public readonly StringField Name = new StringField(DescDictSpOPF.Name);
        public readonly StringField Spr = new StringField(DescDictSpOPF.Spr);
        public readonly IntField Stroka = new IntField(DescDictSpOPF.Stroka);

        public RecordSpOPF() : base(DescDictSpOPF.Description)
        {
            AddField(IdOPF);
            AddField(Kod);
            AddField(Name);
            AddField(Spr);
            AddField(Stroka);
        }
    }

    /// <summary>
    /// Dictionary over RecordSpOPF, whose record sets no key or value field; GetNewRec returns a
    /// fresh row.
    /// </summary>
    [Serializable]
    public class CSRDictSpOPF : CSRDictBase<RecordSpOPF>
    {
        public CSRDictSpOPF() : base(DescDictSpOPF.Description) { }

        public override RecordSpOPF GetNewRec()
        {
            return new RecordSpOPF();
        }
    }

    /// <summary>
    /// SpOKVED2Conv row pairing Okved1 with Okved2 and their names, plus the int PRZ_OVD. No
    /// KeyField or ValueField is assigned.
    /// </summary>
    [Serializable]
    public class RecordSpOKVED2Conv : CSRDictRecordSpr
    {
        public readonly StringField Okved1 = new StringField(DescDictSpOKVED2Conv.Okved1);
        public readonly StringField Okved2 = new StringField(DescDictSpOKVED2Conv.Okved2);
        public readonly StringField NameOkved1 = new StringField(DescDictSpOKVED2Conv.NameOkved1);
        public readonly StringField NameOkved2 = new StringField(DescDictSpOKVED2Conv.NameOkved2);
        public readonly IntField PRZ_OVD = new IntField(DescDictSpOKVED2Conv.PRZ_OVD);

        public RecordSpOKVED2Conv() : base(DescDictSpOKVED2Conv.Description)
        {
            AddField(Okved1);
            AddField(Okved2);
            AddField(NameOkved1);
            AddField(NameOkved2);
            AddField(PRZ_OVD);
        }
    }

    /// <summary>
    /// Dictionary of SpOKVED2Conv rows; the record it creates in GetNewRec carries no key or value
    /// role.
    /// </summary>
    [Serializable]
    public class CSRDictSpOKVED2Conv : CSRDictBase<RecordSpOKVED2Conv>
    {
        public CSRDictSpOKVED2Conv() : base(DescDictSpOKVED2Conv.Description) { }

        public override RecordSpOKVED2Conv GetNewRec()
        {
            return new RecordSpOKVED2Conv();
        }
    }

    /// <summary>
    /// SpOKVED2 row derived from CSRDictRecordDateSpr and keyed by the string OKVED, so its keys
    /// are text, displayed by Name. System_Id, Record_Id and Razdel are registered without roles.
    /// </summary>
    [Serializable]
    public class RecordSpOKVED2 : CSRDictRecordDateSpr
    {
        public readonly StringField OKVED = new StringField(DescDictSpOKVED2.OKVED);
        public readonly IntField System_Id = new IntField(DescDictSpOKVED2.System_Id);
        public readonly IntField Record_Id = new IntField(DescDictSpOKVED2.Record_Id);
        public readonly StringField Razdel = new StringField(DescDictSpOKVED2.Razdel);
        public readonly StringField Name = new StringField(DescDictSpOKVED2.Name);

        public RecordSpOKVED2() : base(DescDictSpOKVED2.Description)
        {
            KeyField = OKVED;
            ValueField = Name;
            AddField(OKVED);
            AddField(System_Id);
            AddField(Record_Id);
            AddField(Razdel);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpOKVED2 dictionary on CSRDictDateBase, paired with its CSRDictRecordDateSpr record.
    /// </summary>
    [Serializable]
    public class CSRDictSpOKVED2 : CSRDictDateBase<RecordSpOKVED2>
    {
        public CSRDictSpOKVED2() : base(DescDictSpOKVED2.Description) { }

        public override RecordSpOKVED2 GetNewRec()
        {
            return new RecordSpOKVED2();
        }
    }

    /// <summary>
    /// SpOKVED row keyed by the string OKVED even though it also has a long Id. Name is the display
    /// field, and Kod, GRUP, Razdel, Podrazdel, NameP and Prim are carried alongside.
    /// </summary>
    [Serializable]
    public class RecordSpOKVED : CSRDictRecordSpr
    {
        public readonly StringField OKVED = new StringField(DescDictSpOKVED.OKVED);
        public readonly LongField Id = new LongField(DescDictSpOKVED.Id);
        public readonly StringField Kod = new StringField(DescDictSpOKVED.Kod);
        public readonly IntField GRUP = new IntField(DescDictSpOKVED.GRUP);
        public readonly StringField Razdel = new StringField(DescDictSpOKVED.Razdel);
        public readonly StringField Podrazdel = new StringField(DescDictSpOKVED.Podrazdel);
        public readonly StringField Name = new StringField(DescDictSpOKVED.Name);
        public readonly StringField NameP = new StringField(DescDictSpOKVED.NameP);
        public readonly StringField Prim = new StringField(DescDictSpOKVED.Prim);

        public RecordSpOKVED() : base(DescDictSpOKVED.Description)
        {
            KeyField = OKVED;
            ValueField = Name;
            AddField(OKVED);
            AddField(Id);
            AddField(Kod);
            AddField(GRUP);
            AddField(Razdel);
            AddField(Podrazdel);
            AddField(Name);
            AddField(NameP);
            AddField(Prim);
        }
    }

    /// <summary>
    /// Dictionary of SpOKVED rows on CSRDictBase, unlike SpOKVED2, which uses CSRDictDateBase.
    /// </summary>
    [Serializable]
    public class CSRDictSpOKVED : CSRDictBase<RecordSpOKVED>
    {
        public CSRDictSpOKVED() : base(DescDictSpOKVED.Description) { }

        public override RecordSpOKVED GetNewRec()
        {
            return new RecordSpOKVED();
        }
    }

    /// <summary>
    /// SpOKSM row keyed by the long Id with NameP, not Name, as ValueField. Kod, Code2 and Code3
    /// are string fields, and the three *_Id fields are ints.
    /// </summary>
    [Serializable]
    public class RecordSpOKSM : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpOKSM.Id);
        public readonly StringField Kod = new StringField(DescDictSpOKSM.Kod);
        public readonly StringField Code2 = new StringField(DescDictSpOKSM.Code2);
        public readonly StringField Code3 = new StringField(DescDictSpOKSM.Code3);
        public readonly StringField Name = new StringField(DescDictSpOKSM.Name);
        public readonly StringField NameP = new StringField(DescDictSpOKSM.NameP);
        public readonly IntField System_Id = new IntField(DescDictSpOKSM.System_Id);
        public readonly IntField Version_Id = new IntField(DescDictSpOKSM.Version_Id);
        public readonly IntField Record_Id = new IntField(DescDictSpOKSM.Record_Id);

        public RecordSpOKSM() : base(DescDictSpOKSM.Description)
        {
            KeyField = Id;
            ValueField = NameP;
            AddField(Id);
            AddField(Kod);
            AddField(Code2);
            AddField(Code3);
            AddField(Name);
            AddField(NameP);
            AddField(System_Id);
            AddField(Version_Id);
            AddField(Record_Id);
        }
    }

    /// <summary>
    /// SpOKSM dictionary that adds a typed GetRecordByKey over the base lookup.
    /// </summary>
    [Serializable]
    public class CSRDictSpOKSM : CSRDictBase<RecordSpOKSM>
    {
        public CSRDictSpOKSM() : base(DescDictSpOKSM.Description) { }

        /// <summary>Страна по ключу (вызывающие читают её Kod).</summary>
        public new RecordSpOKSM GetRecordByKey(object key)
        {
            // A direct cast, so a null from the base passes through as null, while a record of
            // another type throws InvalidCastException. The method hides the base member rather
            // than overriding it, so a caller holding the object as its base type reaches the base
            // version and gets an uncast record.
            return (RecordSpOKSM)base.GetRecordByKey(key);
        }

        public override RecordSpOKSM GetNewRec()
        {
            return new RecordSpOKSM();
        }
    }

    /// <summary>
    /// SpOKOGU descriptors: the usual PrimaryKey Id and a Name of up to 255 characters, with
    /// "SpOKOGU" used as both names in Description.
    /// </summary>
    public static class DescDictSpOKOGU
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpOKOGU", "SpOKOGU", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpOKOGU row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordSpOKOGU : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpOKOGU.Id);
        public readonly StringField Name = new StringField(DescDictSpOKOGU.Name);

        public RecordSpOKOGU() : base(DescDictSpOKOGU.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpOKOGU dictionary; GetNewRec returns a new RecordSpOKOGU each call.
    /// </summary>
    [Serializable]
    public class CSRDictSpOKOGU : CSRDictBase<RecordSpOKOGU>
    {
        public CSRDictSpOKOGU() : base(DescDictSpOKOGU.Description) { }

        public override RecordSpOKOGU GetNewRec()
        {
            return new RecordSpOKOGU();
        }
    }

    /// <summary>
    /// SpMvdOkved row holding the strings Kod and Name. The constructor assigns no KeyField or
    /// ValueField.
    /// </summary>
    [Serializable]
    public class RecordSpMvdOkved : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSpMvdOkved.Kod);
        public readonly StringField Name = new StringField(DescDictSpMvdOkved.Name);

        public RecordSpMvdOkved() : base(DescDictSpMvdOkved.Description)
        {
            AddField(Kod);
            AddField(Name);
        }
    }

    /// <summary>
    /// Dictionary of SpMvdOkved rows bound to DescDictSpMvdOkved.Description.
    /// </summary>
    [Serializable]
    public class CSRDictSpMvdOkved : CSRDictBase<RecordSpMvdOkved>
    {
        public CSRDictSpMvdOkved() : base(DescDictSpMvdOkved.Description) { }

        public override RecordSpMvdOkved GetNewRec()
        {
            return new RecordSpMvdOkved();
        }
    }

    /// <summary>
    /// SpMisPrint row derived from CSRDictRecordDateSpr, keyed by the long Id and displayed by
    /// TextWords. Besides the base class it declares its own DateStart, DateEnd, DtZap and DtChange
    /// date fields and a long IdDL.
    /// </summary>
    [Serializable]
    public class RecordSpMisPrint : CSRDictRecordDateSpr
    {
        public readonly LongField Id = new LongField(DescDictSpMisPrint.Id);
        public readonly StringField TextWords = new StringField(DescDictSpMisPrint.TextWords);
        public readonly StringField TextComment = new StringField(DescDictSpMisPrint.TextComment);
        public readonly DateField DateStart = new DateField(DescDictSpMisPrint.DateStart);
        public readonly DateField DateEnd = new DateField(DescDictSpMisPrint.DateEnd);
        public readonly LongField IdDL = new LongField(DescDictSpMisPrint.IdDL);
        public readonly DateField DtZap = new DateField(DescDictSpMisPrint.DtZap);
        public readonly DateField DtChange = new DateField(DescDictSpMisPrint.DtChange);

        public RecordSpMisPrint() : base(DescDictSpMisPrint.Description)
        {
            KeyField = Id;
            ValueField = TextWords;
            AddField(Id);
            AddField(TextWords);
            AddField(TextComment);
            AddField(DateStart);
            AddField(DateEnd);
            AddField(IdDL);
            AddField(DtZap);
            AddField(DtChange);
        }
    }

    /// <summary>
    /// SpMisPrint dictionary on CSRDictDateBase; its record layout matches RecordSpBadWords plus
    /// TextComment.
    /// </summary>
    [Serializable]
    public class CSRDictSpMisPrint : CSRDictDateBase<RecordSpMisPrint>
    {
        public CSRDictSpMisPrint() : base(DescDictSpMisPrint.Description) { }

        public override RecordSpMisPrint GetNewRec()
        {
            return new RecordSpMisPrint();
        }
    }

    /// <summary>
    /// SpLicOrg descriptors: Id as PrimaryKey long bounded 0 to 999999999999999999, and Name as a
    /// string of 0 to 255 characters.
    /// </summary>
    public static class DescDictSpLicOrg
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpLicOrg", "SpLicOrg", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpLicOrg row keyed by Id and displayed by Name, with both fields registered after the roles
    /// are set.
    /// </summary>
    [Serializable]
    public class RecordSpLicOrg : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpLicOrg.Id);
        public readonly StringField Name = new StringField(DescDictSpLicOrg.Name);

        public RecordSpLicOrg() : base(DescDictSpLicOrg.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpLicOrg dictionary; the constructor passes DescDictSpLicOrg.Description, the same object
    /// the record passes to its base.
    /// </summary>
    [Serializable]
    public class CSRDictSpLicOrg : CSRDictBase<RecordSpLicOrg>
    {
        public CSRDictSpLicOrg() : base(DescDictSpLicOrg.Description) { }

        public override RecordSpLicOrg GetNewRec()
        {
            return new RecordSpLicOrg();
        }
    }

    /// <summary>
    /// SpLang row with IdVidLang, Kod and Name. Like the other role-less records here, it only
    /// registers its fields.
    /// </summary>
    [Serializable]
    public class RecordSpLang : CSRDictRecordSpr
    {
        public readonly LongField IdVidLang = new LongField(DescDictSpLang.IdVidLang);
        public readonly StringField Kod = new StringField(DescDictSpLang.Kod);
        public readonly StringField Name = new StringField(DescDictSpLang.Name);

        public RecordSpLang() : base(DescDictSpLang.Description)
        {
            AddField(IdVidLang);
            AddField(Kod);
            AddField(Name);
        }
    }

    /// <summary>
    /// Dictionary of SpLang rows; GetNewRec returns a new empty RecordSpLang.
    /// </summary>
    [Serializable]
    public class CSRDictSpLang : CSRDictBase<RecordSpLang>
    {
        public CSRDictSpLang() : base(DescDictSpLang.Description) { }

        public override RecordSpLang GetNewRec()
        {
            return new RecordSpLang();
        }
    }

    /// <summary>
    /// SpLVD_ERUL descriptors with the Id/Name shape, keyed on "Id" and displayed by "Name".
    /// </summary>
    public static class DescDictSpLVD_ERUL
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpLVD_ERUL", "SpLVD_ERUL", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpLVD_ERUL row keyed by the long Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordSpLVD_ERUL : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpLVD_ERUL.Id);
        public readonly StringField Name = new StringField(DescDictSpLVD_ERUL.Name);

        public RecordSpLVD_ERUL() : base(DescDictSpLVD_ERUL.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpLVD_ERUL dictionary on CSRDictBase with a GetNewRec factory.
    /// </summary>
    [Serializable]
    public class CSRDictSpLVD_ERUL : CSRDictBase<RecordSpLVD_ERUL>
    {
        public CSRDictSpLVD_ERUL() : base(DescDictSpLVD_ERUL.Description) { }

        public override RecordSpLVD_ERUL GetNewRec()
        {
            return new RecordSpLVD_ERUL();
        }
    }

    /// <summary>
    /// SpLO_ERUL descriptors, separate objects with the same bounds and defaults as the SpLVD_ERUL
    /// set.
    /// </summary>
    public static class DescDictSpLO_ERUL
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpLO_ERUL", "SpLO_ERUL", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpLO_ERUL row; KeyField points at Id and ValueField at Name.
    /// </summary>
    [Serializable]
    public class RecordSpLO_ERUL : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpLO_ERUL.Id);
        public readonly StringField Name = new StringField(DescDictSpLO_ERUL.Name);

        public RecordSpLO_ERUL() : base(DescDictSpLO_ERUL.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpLO_ERUL dictionary bound to DescDictSpLO_ERUL.Description.
    /// </summary>
    [Serializable]
    public class CSRDictSpLO_ERUL : CSRDictBase<RecordSpLO_ERUL>
    {
        public CSRDictSpLO_ERUL() : base(DescDictSpLO_ERUL.Description) { }

        public override RecordSpLO_ERUL GetNewRec()
        {
            return new RecordSpLO_ERUL();
        }
    }

    /// <summary>
    /// SpDolgn descriptors: PrimaryKey long Id and string Name, with empty roro names and
    /// annotations.
    /// </summary>
    public static class DescDictSpDolgn
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SpDolgn", "SpDolgn", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SpDolgn row keyed by Id and displayed by Name, both wrapping DescDictSpDolgn descriptors.
    /// </summary>
    [Serializable]
    public class RecordSpDolgn : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpDolgn.Id);
        public readonly StringField Name = new StringField(DescDictSpDolgn.Name);

        public RecordSpDolgn() : base(DescDictSpDolgn.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpDolgn dictionary; GetNewRec returns a fresh RecordSpDolgn each time.
    /// </summary>
    [Serializable]
    public class CSRDictSpDolgn : CSRDictBase<RecordSpDolgn>
    {
        public CSRDictSpDolgn() : base(DescDictSpDolgn.Description) { }

        public override RecordSpDolgn GetNewRec()
        {
            return new RecordSpDolgn();
        }
    }

    /// <summary>
    /// SpDUL row keyed by the long Id and displayed by Name. Kod, Code, Mask and NameP are extra
    /// string fields registered without roles.
    /// </summary>
    [Serializable]
    public class RecordSpDUL : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSpDUL.Id);
        public readonly StringField Kod = new StringField(DescDictSpDUL.Kod);
        public readonly StringField Name = new StringField(DescDictSpDUL.Name);
        public readonly StringField Code = new StringField(DescDictSpDUL.Code);
        public readonly StringField Mask = new StringField(DescDictSpDUL.Mask);
        public readonly StringField NameP = new StringField(DescDictSpDUL.NameP);

        public RecordSpDUL() : base(DescDictSpDUL.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Kod);
            AddField(Name);
            AddField(Code);
            AddField(Mask);
            AddField(NameP);
        }
    }

    /// <summary>
    /// Dictionary of SpDUL rows on CSRDictBase, constructed with DescDictSpDUL.Description.
    /// </summary>
    [Serializable]
    public class CSRDictSpDUL : CSRDictBase<RecordSpDUL>
    {
        public CSRDictSpDUL() : base(DescDictSpDUL.Description) { }

        public override RecordSpDUL GetNewRec()
        {
            return new RecordSpDUL();
        }
    }

    /// <summary>
    /// SpDDUL row with the long Idddul and Name. No KeyField or ValueField is assigned, although
    /// the field pair would fit that shape.
    /// </summary>
    [Serializable]
    public class RecordSpDDUL : CSRDictRecordSpr
    {
        public readonly LongField Idddul = new LongField(DescDictSpDDUL.Idddul);
        public readonly StringField Name = new StringField(DescDictSpDDUL.Name);

        public RecordSpDDUL() : base(DescDictSpDDUL.Description)
        {
            AddField(Idddul);
            AddField(Name);
        }
    }

    /// <summary>
    /// SpDDUL dictionary; its record leaves key and value unassigned.
    /// </summary>
    [Serializable]
    public class CSRDictSpDDUL : CSRDictBase<RecordSpDDUL>
    {
        public CSRDictSpDDUL() : base(DescDictSpDDUL.Description) { }

        public override RecordSpDDUL GetNewRec()
        {
            return new RecordSpDDUL();
        }
    }

    /// <summary>
    /// SpBadWords row derived from CSRDictRecordDateSpr, keyed by Id and displayed by TextWords. It
    /// has the same date and IdDL fields as RecordSpMisPrint but no TextComment.
    /// </summary>
    [Serializable]
    public class RecordSpBadWords : CSRDictRecordDateSpr
    {
        public readonly LongField Id = new LongField(DescDictSpBadWords.Id);
        public readonly StringField TextWords = new StringField(DescDictSpBadWords.TextWords);
        public readonly DateField DateStart = new DateField(DescDictSpBadWords.DateStart);
        public readonly DateField DateEnd = new DateField(DescDictSpBadWords.DateEnd);
        public readonly LongField IdDL = new LongField(DescDictSpBadWords.IdDL);
        public readonly DateField DtZap = new DateField(DescDictSpBadWords.DtZap);
        public readonly DateField DtChange = new DateField(DescDictSpBadWords.DtChange);

        public RecordSpBadWords() : base(DescDictSpBadWords.Description)
        {
            KeyField = Id;
            ValueField = TextWords;
            AddField(Id);
            AddField(TextWords);
            AddField(DateStart);
            AddField(DateEnd);
            AddField(IdDL);
            AddField(DtZap);
            AddField(DtChange);
        }
    }

    /// <summary>
    /// SpBadWords dictionary, the fourth of the five built on CSRDictDateBase.
    /// </summary>
    [Serializable]
    public class CSRDictSpBadWords : CSRDictDateBase<RecordSpBadWords>
    {
        public CSRDictSpBadWords() : base(DescDictSpBadWords.Description) { }

        public override RecordSpBadWords GetNewRec()
        {
            return new RecordSpBadWords();
        }
    }

    /// <summary>
    /// SVLicOKOGU descriptors: PrimaryKey Id and Name, the same shape as the SpOKOGU and PFN_OKOGU
    /// sets but as their own objects.
    /// </summary>
    public static class DescDictSVLicOKOGU
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("SVLicOKOGU", "SVLicOKOGU", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// SVLicOKOGU row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordSVLicOKOGU : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSVLicOKOGU.Id);
        public readonly StringField Name = new StringField(DescDictSVLicOKOGU.Name);

        public RecordSVLicOKOGU() : base(DescDictSVLicOKOGU.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// SVLicOKOGU dictionary; GetNewRec returns a new RecordSVLicOKOGU.
    /// </summary>
    [Serializable]
    public class CSRDictSVLicOKOGU : CSRDictBase<RecordSVLicOKOGU>
    {
        public CSRDictSVLicOKOGU() : base(DescDictSVLicOKOGU.Description) { }

        public override RecordSVLicOKOGU GetNewRec()
        {
            return new RecordSVLicOKOGU();
        }
    }

    /// <summary>
    /// STOSFR descriptors: the long Id with PrimaryKey and default 0, and the string Name with an
    /// empty default.
    /// </summary>
    public static class DescDictSTOSFR
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("STOSFR", "STOSFR", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// STOSFR row; readonly fields keep the key and value instances fixed after construction.
    /// </summary>
    [Serializable]
    public class RecordSTOSFR : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSTOSFR.Id);
        public readonly StringField Name = new StringField(DescDictSTOSFR.Name);

        public RecordSTOSFR() : base(DescDictSTOSFR.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// STOSFR dictionary on CSRDictBase; the constructor and GetNewRec are its only members.
    /// </summary>
    [Serializable]
    public class CSRDictSTOSFR : CSRDictBase<RecordSTOSFR>
    {
        public CSRDictSTOSFR() : base(DescDictSTOSFR.Description) { }

        public override RecordSTOSFR GetNewRec()
        {
            return new RecordSTOSFR();
        }
    }

    /// <summary>
    /// STOPF descriptors with the Id/Name layout, and "STOPF" as the Description name and old name.
    /// </summary>
    public static class DescDictSTOPF
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("STOPF", "STOPF", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// STOPF row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordSTOPF : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSTOPF.Id);
        public readonly StringField Name = new StringField(DescDictSTOPF.Name);

        public RecordSTOPF() : base(DescDictSTOPF.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// STOPF dictionary bound to DescDictSTOPF.Description.
    /// </summary>
    [Serializable]
    public class CSRDictSTOPF : CSRDictBase<RecordSTOPF>
    {
        public CSRDictSTOPF() : base(DescDictSTOPF.Description) { }

        public override RecordSTOPF GetNewRec()
        {
            return new RecordSTOPF();
        }
    }

    /// <summary>
    /// STOFSS descriptors: PrimaryKey Id and Name, the latter of at most 255 characters.
    /// </summary>
    public static class DescDictSTOFSS
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("STOFSS", "STOFSS", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// STOFSS row registering Id and Name after assigning the key and value roles.
    /// </summary>
    [Serializable]
    public class RecordSTOFSS : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSTOFSS.Id);
        public readonly StringField Name = new StringField(DescDictSTOFSS.Name);

        public RecordSTOFSS() : base(DescDictSTOFSS.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// STOFSS dictionary; each GetNewRec call builds a separate record.
    /// </summary>
    [Serializable]
    public class CSRDictSTOFSS : CSRDictBase<RecordSTOFSS>
    {
        public CSRDictSTOFSS() : base(DescDictSTOFSS.Description) { }

        public override RecordSTOFSS GetNewRec()
        {
            return new RecordSTOFSS();
        }
    }

    /// <summary>
    /// STFOMS descriptors in the same Id/Name form as the three ST* sets above.
    /// </summary>
    public static class DescDictSTFOMS
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("STFOMS", "STFOMS", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// STFOMS row keyed by the long Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordSTFOMS : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictSTFOMS.Id);
        public readonly StringField Name = new StringField(DescDictSTFOMS.Name);

        public RecordSTFOMS() : base(DescDictSTFOMS.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// STFOMS dictionary on CSRDictBase with a GetNewRec factory.
    /// </summary>
    [Serializable]
    public class CSRDictSTFOMS : CSRDictBase<RecordSTFOMS>
    {
        public CSRDictSTFOMS() : base(DescDictSTFOMS.Description) { }

        public override RecordSTFOMS GetNewRec()
        {
            return new RecordSTFOMS();
        }
    }

    /// <summary>
    /// ST descriptors declare Name first and put the PrimaryKey on the long IDS. IDA and Act are
    /// longs, and Code, Socr and Kod_kl23 are strings; Description keys on "IDS" and displays
    /// "Name".
    /// </summary>
    public static class DescDictST
    {
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescLongField IDS = new DescLongField("IDS", "IDS", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescLongField IDA = new DescLongField("IDA", "IDA", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Code = new DescStringField("Code", "Code", "", "", 0, 255, "");
        public static readonly DescStringField Socr = new DescStringField("Socr", "Socr", "", "", 0, 255, "");
        public static readonly DescLongField Act = new DescLongField("Act", "Act", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Kod_kl23 = new DescStringField("Kod_kl23", "Kod_kl23", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("ST", "ST", "", "", "IDS", false, "Name");
    }

    /// <summary>
    /// ST row keyed by IDS and displayed by Name. It registers Name before the key, following the
    /// declaration order of DescDictST. IDA and Act are IntField here although their descriptors
    /// are DescLongField.
    /// </summary>
    [Serializable]
    public class RecordST : CSRDictRecordSpr
    {
        public readonly StringField Name = new StringField(DescDictST.Name);
        public readonly LongField IDS = new LongField(DescDictST.IDS);
        public readonly IntField IDA = new IntField(DescDictST.IDA);
        public readonly StringField Code = new StringField(DescDictST.Code);
        public readonly StringField Socr = new StringField(DescDictST.Socr);
        public readonly IntField Act = new IntField(DescDictST.Act);
        public readonly StringField Kod_kl23 = new StringField(DescDictST.Kod_kl23);

        public RecordST() : base(DescDictST.Description)
        {
            KeyField = IDS;
            ValueField = Name;
            AddField(Name);
            AddField(IDS);
            AddField(IDA);
            AddField(Code);
            AddField(Socr);
            AddField(Act);
            AddField(Kod_kl23);
        }
    }

    /// <summary>
    /// ST dictionary; GetNewRec returns a new RecordST.
    /// </summary>
    [Serializable]
    public class CSRDictST : CSRDictBase<RecordST>
    {
        public CSRDictST() : base(DescDictST.Description) { }

        public override RecordST GetNewRec()
        {
            return new RecordST();
        }
    }

    /// <summary>
    /// SPPStatus row keyed by the long Status and displayed by NameStatus, with the int TypeStatus
    /// registered without a role.
    /// </summary>
    [Serializable]
    public class RecordSPPStatus : CSRDictRecordSpr
    {
        public readonly LongField Status = new LongField(DescDictSPPStatus.Status);
        public readonly StringField NameStatus = new StringField(DescDictSPPStatus.NameStatus);
        public readonly IntField TypeStatus = new IntField(DescDictSPPStatus.TypeStatus);

        public RecordSPPStatus() : base(DescDictSPPStatus.Description)
        {
            KeyField = Status;
            ValueField = NameStatus;
            AddField(Status);
            AddField(NameStatus);
            AddField(TypeStatus);
        }
    }

    /// <summary>
    /// Dictionary of SPPStatus rows bound to DescDictSPPStatus.Description.
    /// </summary>
    [Serializable]
    public class CSRDictSPPStatus : CSRDictBase<RecordSPPStatus>
    {
        public CSRDictSPPStatus() : base(DescDictSPPStatus.Description) { }

        public override RecordSPPStatus GetNewRec()
        {
            return new RecordSPPStatus();
        }
    }

    /// <summary>
    /// SOUN_V row keyed by the string VID and displayed by NAIM, so its keys are text, not numbers.
    /// </summary>
    [Serializable]
    public class RecordSOUN_V : CSRDictRecordSpr
    {
        public readonly StringField VID = new StringField(DescDictSOUN_V.VID);
        public readonly StringField NAIM = new StringField(DescDictSOUN_V.NAIM);

        public RecordSOUN_V() : base(DescDictSOUN_V.Description)
        {
            KeyField = VID;
            ValueField = NAIM;
            AddField(VID);
            AddField(NAIM);
        }
    }

    /// <summary>
    /// SOUN_V dictionary on CSRDictBase with a GetNewRec factory.
    /// </summary>
    [Serializable]
    public class CSRDictSOUN_V : CSRDictBase<RecordSOUN_V>
    {
        public CSRDictSOUN_V() : base(DescDictSOUN_V.Description) { }

        public override RecordSOUN_V GetNewRec()
        {
            return new RecordSOUN_V();
        }
    }

    /// <summary>
    /// SOUN3 row whose key Kod and value KodI are both strings, so each entry maps one code to
    /// another.
    /// </summary>
    [Serializable]
    public class RecordSOUN3 : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictSOUN3.Kod);
        public readonly StringField KodI = new StringField(DescDictSOUN3.KodI);

        public RecordSOUN3() : base(DescDictSOUN3.Description)
        {
            KeyField = Kod;
            ValueField = KodI;
            AddField(Kod);
            AddField(KodI);
        }
    }

    /// <summary>
    /// SOUN3 dictionary; GetNewRec returns a fresh RecordSOUN3.
    /// </summary>
    [Serializable]
    public class CSRDictSOUN3 : CSRDictBase<RecordSOUN3>
    {
        public CSRDictSOUN3() : base(DescDictSOUN3.Description) { }

        public override RecordSOUN3 GetNewRec()
        {
            return new RecordSOUN3();
        }
    }

    /// <summary>
    /// SOUN1 row derived from CSRDictRecordDateSpr, with twenty-five fields. The long IdSOUN is the
    /// key, NAIM the display value, and DATADOK, DATAN and DATAK are its date fields.
    /// </summary>
    [Serializable]
    public class RecordSOUN1 : CSRDictRecordDateSpr
    {
        public readonly LongField IdSOUN = new LongField(DescDictSOUN1.IdSOUN);
        public readonly StringField Kod = new StringField(DescDictSOUN1.Kod);
        public readonly StringField VID = new StringField(DescDictSOUN1.VID);
        public readonly StringField KodP = new StringField(DescDictSOUN1.KodP);
        public readonly StringField KodV = new StringField(DescDictSOUN1.KodV);
        public readonly StringField NAIMK = new StringField(DescDictSOUN1.NAIMK);
        public readonly StringField NAIM = new StringField(DescDictSOUN1.NAIM);
        public readonly StringField PSONO = new StringField(DescDictSOUN1.PSONO);
        public readonly StringField PUCH = new StringField(DescDictSOUN1.PUCH);
        public readonly StringField POTCHDOK = new StringField(DescDictSOUN1.POTCHDOK);
        public readonly StringField POTCH = new StringField(DescDictSOUN1.POTCH);
        public readonly StringField INN = new StringField(DescDictSOUN1.INN);
        public readonly StringField KPP = new StringField(DescDictSOUN1.KPP);
        public readonly StringField ADRES = new StringField(DescDictSOUN1.ADRES);
        public readonly StringField TEL = new StringField(DescDictSOUN1.TEL);
        public readonly StringField EMAIL = new StringField(DescDictSOUN1.EMAIL);
        public readonly StringField CITE = new StringField(DescDictSOUN1.CITE);
        public readonly StringField DOKUM = new StringField(DescDictSOUN1.DOKUM);
        public readonly StringField NOMDOK = new StringField(DescDictSOUN1.NOMDOK);
        public readonly DateField DATADOK = new DateField(DescDictSOUN1.DATADOK);
        public readonly DateField DATAN = new DateField(DescDictSOUN1.DATAN);
        public readonly DateField DATAK = new DateField(DescDictSOUN1.DATAK);
        public readonly StringField COMENT = new StringField(DescDictSOUN1.COMENT);
        public readonly StringField SPRO_U = new StringField(DescDictSOUN1.SPRO_U);
        public readonly StringField SPRO_F = new StringField(DescDictSOUN1.SPRO_F);

        public RecordSOUN1() : base(DescDictSOUN1.Description)
        {
            KeyField = IdSOUN;
            ValueField = NAIM;
            // KodeField is assigned only here among the records in this file; it points at the
            // string Kod, alongside the long key IdSOUN.
            KodeField = Kod;
            AddField(IdSOUN);
            AddField(Kod);
            AddField(VID);
            AddField(KodP);
            AddField(KodV);
            AddField(NAIMK);
            AddField(NAIM);
            AddField(PSONO);
            AddField(PUCH);
            AddField(POTCHDOK);
            AddField(POTCH);
            AddField(INN);
            AddField(KPP);
            AddField(ADRES);
            AddField(TEL);
            AddField(EMAIL);
            AddField(CITE);
            AddField(DOKUM);
            AddField(NOMDOK);
            AddField(DATADOK);
            AddField(DATAN);
            AddField(DATAK);
            AddField(COMENT);
            AddField(SPRO_U);
            AddField(SPRO_F);
        }
    }

    /// <summary>
    /// SOUN1 dictionary on CSRDictDateBase, the fifth and last pairing of that base with a
    /// CSRDictRecordDateSpr record.
    /// </summary>
    [Serializable]
    public class CSRDictSOUN1 : CSRDictDateBase<RecordSOUN1>
    {
        public CSRDictSOUN1() : base(DescDictSOUN1.Description) { }

        public override RecordSOUN1 GetNewRec()
        {
            return new RecordSOUN1();
        }
    }

    /// <summary>
    /// SKO row with eighteen fields, four of them dates (DATERGL, DATA_OTZ, DATA_PRI, DATA_VIB). It
    /// still derives from the plain CSRDictRecordSpr and assigns neither KeyField nor ValueField.
    /// </summary>
    [Serializable]
    public class RecordSKO : CSRDictRecordSpr
    {
        public readonly StringField VKEYKO = new StringField(DescDictSKO.VKEYKO);
        public readonly StringField RegNomKO = new StringField(DescDictSKO.RegNomKO);
        public readonly DateField DATERGL = new DateField(DescDictSKO.DATERGL);
        public readonly StringField BIK = new StringField(DescDictSKO.BIK);
        public readonly StringField INNKO = new StringField(DescDictSKO.INNKO);
        public readonly StringField KPPKO = new StringField(DescDictSKO.KPPKO);
        public readonly StringField OGRNKO = new StringField(DescDictSKO.OGRNKO);
        public readonly StringField KodNOKO = new StringField(DescDictSKO.KodNOKO);
        public readonly StringField SNAME = new StringField(DescDictSKO.SNAME);
        public readonly StringField ADRES1 = new StringField(DescDictSKO.ADRES1);
        public readonly DateField DATA_OTZ = new DateField(DescDictSKO.DATA_OTZ);
        public readonly DateField DATA_PRI = new DateField(DescDictSKO.DATA_PRI);
        public readonly StringField VKEY = new StringField(DescDictSKO.VKEY);
        public readonly StringField REGN1 = new StringField(DescDictSKO.REGN1);
        public readonly DateField DATA_VIB = new DateField(DescDictSKO.DATA_VIB);
        public readonly StringField SNAMEKO = new StringField(DescDictSKO.SNAMEKO);
        public readonly StringField PRIZ_POF = new StringField(DescDictSKO.PRIZ_POF);
        public readonly StringField Kod_VIB = new StringField(DescDictSKO.Kod_VIB);

        public RecordSKO() : base(DescDictSKO.Description)
        {
            AddField(VKEYKO);
            AddField(RegNomKO);
            AddField(DATERGL);
            AddField(BIK);
            AddField(INNKO);
            AddField(KPPKO);
            AddField(OGRNKO);
            AddField(KodNOKO);
            AddField(SNAME);
            AddField(ADRES1);
            AddField(DATA_OTZ);
            AddField(DATA_PRI);
            AddField(VKEY);
            AddField(REGN1);
            AddField(DATA_VIB);
            AddField(SNAMEKO);
            AddField(PRIZ_POF);
            AddField(Kod_VIB);
        }
    }

    /// <summary>
    /// Dictionary of SKO rows on CSRDictBase; its record has no key or value role.
    /// </summary>
    [Serializable]
    public class CSRDictSKO : CSRDictBase<RecordSKO>
    {
        public CSRDictSKO() : base(DescDictSKO.Description) { }

        public override RecordSKO GetNewRec()
        {
            return new RecordSKO();
        }
    }

    /// <summary>
    /// RG row with fourteen fields, keyed by the long IDR and displayed by Name. IDA, CodeAO,
    /// Code1, Act and the three *_Id fields are ints, and IdArea is a second long.
    /// </summary>
    [Serializable]
    public class RecordRG : CSRDictRecordSpr
    {
        public readonly LongField IDR = new LongField(DescDictRG.IDR);
        public readonly StringField Name = new StringField(DescDictRG.Name);
        public readonly IntField IDA = new IntField(DescDictRG.IDA);
        public readonly StringField Code = new StringField(DescDictRG.Code);
        public readonly StringField IDX = new StringField(DescDictRG.IDX);
        public readonly StringField GNINMB = new StringField(DescDictRG.GNINMB);
        public readonly StringField OCATD = new StringField(DescDictRG.OCATD);
        public readonly IntField CodeAO = new IntField(DescDictRG.CodeAO);
        public readonly LongField IdArea = new LongField(DescDictRG.IdArea);
        public readonly IntField Code1 = new IntField(DescDictRG.Code1);
        public readonly IntField Act = new IntField(DescDictRG.Act);
        public readonly IntField System_Id = new IntField(DescDictRG.System_Id);
        public readonly IntField Version_Id = new IntField(DescDictRG.Version_Id);
        public readonly IntField Record_Id = new IntField(DescDictRG.Record_Id);

        public RecordRG() : base(DescDictRG.Description)
        {
            KeyField = IDR;
            ValueField = Name;
            AddField(IDR);
            AddField(Name);
            AddField(IDA);
            AddField(Code);
            AddField(IDX);
            AddField(GNINMB);
            AddField(OCATD);
            AddField(CodeAO);
            AddField(IdArea);
            AddField(Code1);
            AddField(Act);
            AddField(System_Id);
            AddField(Version_Id);
            AddField(Record_Id);
        }
    }

    /// <summary>
    /// RG dictionary bound to DescDictRG.Description; GetNewRec builds each row.
    /// </summary>
    [Serializable]
    public class CSRDictRG : CSRDictBase<RecordRG>
    {
        public CSRDictRG() : base(DescDictRG.Description) { }

        public override RecordRG GetNewRec()
        {
            return new RecordRG();
        }
    }

    /// <summary>
    /// PFN_SOMS row keyed by the string Kod and displayed by Naim.
    /// </summary>
    [Serializable]
    public class RecordPFN_SOMS : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictPFN_SOMS.Kod);
        public readonly StringField Naim = new StringField(DescDictPFN_SOMS.Naim);

        public RecordPFN_SOMS() : base(DescDictPFN_SOMS.Description)
        {
            KeyField = Kod;
            ValueField = Naim;
            AddField(Kod);
            AddField(Naim);
        }
    }

    /// <summary>
    /// PFN_SOMS dictionary; GetNewRec returns a new RecordPFN_SOMS.
    /// </summary>
    [Serializable]
    public class CSRDictPFN_SOMS : CSRDictBase<RecordPFN_SOMS>
    {
        public CSRDictPFN_SOMS() : base(DescDictPFN_SOMS.Description) { }

        public override RecordPFN_SOMS GetNewRec()
        {
            return new RecordPFN_SOMS();
        }
    }

    /// <summary>
    /// PFN_SOGVS row with the same Kod/Naim shape as PFN_SOMS, but built on the DescDictPFN_SOGVS
    /// descriptors.
    /// </summary>
    [Serializable]
    public class RecordPFN_SOGVS : CSRDictRecordSpr
    {
        public readonly StringField Kod = new StringField(DescDictPFN_SOGVS.Kod);
        public readonly StringField Naim = new StringField(DescDictPFN_SOGVS.Naim);

        public RecordPFN_SOGVS() : base(DescDictPFN_SOGVS.Description)
        {
            KeyField = Kod;
            ValueField = Naim;
            AddField(Kod);
            AddField(Naim);
        }
    }

    /// <summary>
    /// PFN_SOGVS dictionary on CSRDictBase.
    /// </summary>
    [Serializable]
    public class CSRDictPFN_SOGVS : CSRDictBase<RecordPFN_SOGVS>
    {
        public CSRDictPFN_SOGVS() : base(DescDictPFN_SOGVS.Description) { }

        public override RecordPFN_SOGVS GetNewRec()
        {
            return new RecordPFN_SOGVS();
        }
    }

    /// <summary>
    /// PFN_OlimpN descriptors: PrimaryKey long Id and string Name, with "Id" and "Name" given to
    /// Description as key and display.
    /// </summary>
    public static class DescDictPFN_OlimpN
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("PFN_OlimpN", "PFN_OlimpN", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// PFN_OlimpN row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordPFN_OlimpN : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictPFN_OlimpN.Id);
        public readonly StringField Name = new StringField(DescDictPFN_OlimpN.Name);

        public RecordPFN_OlimpN() : base(DescDictPFN_OlimpN.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// PFN_OlimpN dictionary with the standard GetNewRec factory.
    /// </summary>
    [Serializable]
    public class CSRDictPFN_OlimpN : CSRDictBase<RecordPFN_OlimpN>
    {
        public CSRDictPFN_OlimpN() : base(DescDictPFN_OlimpN.Description) { }

        public override RecordPFN_OlimpN GetNewRec()
        {
            return new RecordPFN_OlimpN();
        }
    }

    /// <summary>
    /// PFN_OKSM descriptors: only Id and Name, whereas RecordSpOKSM carries nine fields.
    /// </summary>
    public static class DescDictPFN_OKSM
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("PFN_OKSM", "PFN_OKSM", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// PFN_OKSM row keyed by Id with Name as its display value, unlike RecordSpOKSM, which displays
    /// NameP.
    /// </summary>
    [Serializable]
    public class RecordPFN_OKSM : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictPFN_OKSM.Id);
        public readonly StringField Name = new StringField(DescDictPFN_OKSM.Name);

        public RecordPFN_OKSM() : base(DescDictPFN_OKSM.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// PFN_OKSM dictionary; it has no typed GetRecordByKey like CSRDictSpOKSM, so lookups use the
    /// base member directly.
    /// </summary>
    [Serializable]
    public class CSRDictPFN_OKSM : CSRDictBase<RecordPFN_OKSM>
    {
        public CSRDictPFN_OKSM() : base(DescDictPFN_OKSM.Description) { }

        public override RecordPFN_OKSM GetNewRec()
        {
            return new RecordPFN_OKSM();
        }
    }

    /// <summary>
    /// PFN_OKOGU descriptors in the Id/Name form, as separate objects from the SpOKOGU and
    /// SVLicOKOGU sets.
    /// </summary>
    public static class DescDictPFN_OKOGU
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("PFN_OKOGU", "PFN_OKOGU", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// PFN_OKOGU row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordPFN_OKOGU : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictPFN_OKOGU.Id);
        public readonly StringField Name = new StringField(DescDictPFN_OKOGU.Name);

        public RecordPFN_OKOGU() : base(DescDictPFN_OKOGU.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// PFN_OKOGU dictionary bound to DescDictPFN_OKOGU.Description.
    /// </summary>
    [Serializable]
    public class CSRDictPFN_OKOGU : CSRDictBase<RecordPFN_OKOGU>
    {
        public CSRDictPFN_OKOGU() : base(DescDictPFN_OKOGU.Description) { }

        public override RecordPFN_OKOGU GetNewRec()
        {
            return new RecordPFN_OKOGU();
        }
    }

    /// <summary>
    /// OKOPF12 row keyed by the long Kod and displayed by Name. IdOPF is a string here, while
    /// RecordSpOPF declares a LongField of that name.
    /// </summary>
    [Serializable]
    public class RecordOKOPF12 : CSRDictRecordSpr
    {
        public readonly LongField Kod = new LongField(DescDictOKOPF12.Kod);
        public readonly StringField Name = new StringField(DescDictOKOPF12.Name);
        public readonly StringField NameSingle = new StringField(DescDictOKOPF12.NameSingle);
        public readonly IntField Stroka = new IntField(DescDictOKOPF12.Stroka);
        public readonly IntField PrzInput = new IntField(DescDictOKOPF12.PrzInput);
        public readonly StringField IdOPF = new StringField(DescDictOKOPF12.IdOPF);

        public RecordOKOPF12() : base(DescDictOKOPF12.Description)
        {
            KeyField = Kod;
            ValueField = Name;
            AddField(Kod);
            AddField(Name);
            AddField(NameSingle);
            AddField(Stroka);
            AddField(PrzInput);
            AddField(IdOPF);
        }
    }

    /// <summary>
    /// OKOPF12 dictionary; GetNewRec returns a fresh RecordOKOPF12.
    /// </summary>
    [Serializable]
    public class CSRDictOKOPF12 : CSRDictBase<RecordOKOPF12>
    {
        public CSRDictOKOPF12() : base(DescDictOKOPF12.Description) { }

        public override RecordOKOPF12 GetNewRec()
        {
            return new RecordOKOPF12();
        }
    }

    /// <summary>
    /// MenuList descriptors: PrimaryKey Id bounded 0 to 999999999999999999 and Name of 0 to 255
    /// characters.
    /// </summary>
    public static class DescDictMenuList
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("MenuList", "MenuList", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// MenuList row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordMenuList : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictMenuList.Id);
        public readonly StringField Name = new StringField(DescDictMenuList.Name);

        public RecordMenuList() : base(DescDictMenuList.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// MenuList dictionary on CSRDictBase with a GetNewRec factory.
    /// </summary>
    [Serializable]
    public class CSRDictMenuList : CSRDictBase<RecordMenuList>
    {
        public CSRDictMenuList() : base(DescDictMenuList.Description) { }

        public override RecordMenuList GetNewRec()
        {
            return new RecordMenuList();
        }
    }

    /// <summary>
    /// Holidays descriptors hold only Id and Name; Description keys on "Id" and displays "Name".
    /// </summary>
    public static class DescDictHolidays
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("Holidays", "Holidays", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// Holidays row with the Id key and Name value, registered in that order.
    /// </summary>
    [Serializable]
    public class RecordHolidays : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictHolidays.Id);
        public readonly StringField Name = new StringField(DescDictHolidays.Name);

        public RecordHolidays() : base(DescDictHolidays.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// Holidays dictionary built on the plain CSRDictBase.
    /// </summary>
    [Serializable]
    public class CSRDictHolidays : CSRDictBase<RecordHolidays>
    {
        public CSRDictHolidays() : base(DescDictHolidays.Description) { }

        public override RecordHolidays GetNewRec()
        {
            return new RecordHolidays();
        }
    }

    /// <summary>
    /// GR009A row with twenty-five fields: eighteen strings, four ints (G00601_1, G00702_1, G00912,
    /// G00900) and three dates (G00918, G00920, G00922). The constructor assigns no KeyField or
    /// ValueField.
    /// </summary>
    [Serializable]
    public class RecordGR009A : CSRDictRecordSpr
    {
        public readonly StringField G00901 = new StringField(DescDictGR009A.G00901);
        public readonly StringField G00902 = new StringField(DescDictGR009A.G00902);
        public readonly StringField G00502_1 = new StringField(DescDictGR009A.G00502_1);
        public readonly IntField G00601_1 = new IntField(DescDictGR009A.G00601_1);
        public readonly IntField G00702_1 = new IntField(DescDictGR009A.G00702_1);
        public readonly StringField G00903 = new StringField(DescDictGR009A.G00903);
        public readonly StringField G00801_1 = new StringField(DescDictGR009A.G00801_1);
        public readonly StringField G00904 = new StringField(DescDictGR009A.G00904);
        public readonly StringField G00905 = new StringField(DescDictGR009A.G00905);
        public readonly StringField G00906 = new StringField(DescDictGR009A.G00906);
        public readonly StringField G00907 = new StringField(DescDictGR009A.G00907);
        public readonly StringField G00908 = new StringField(DescDictGR009A.G00908);
        public readonly StringField G00909 = new StringField(DescDictGR009A.G00909);
        public readonly StringField G00910 = new StringField(DescDictGR009A.G00910);
        public readonly IntField G00912 = new IntField(DescDictGR009A.G00912);
        public readonly StringField G00915 = new StringField(DescDictGR009A.G00915);
        public readonly StringField G00916 = new StringField(DescDictGR009A.G00916);
        public readonly DateField G00918 = new DateField(DescDictGR009A.G00918);
        public readonly StringField G00919 = new StringField(DescDictGR009A.G00919);
        public readonly DateField G00920 = new DateField(DescDictGR009A.G00920);
        public readonly StringField G00921 = new StringField(DescDictGR009A.G00921);
        public readonly DateField G00922 = new DateField(DescDictGR009A.G00922);
        public readonly StringField G01101_1 = new StringField(DescDictGR009A.G01101_1);
        public readonly IntField G00900 = new IntField(DescDictGR009A.G00900);
        public readonly StringField RegNomKo = new StringField(DescDictGR009A.RegNomKo);

        public RecordGR009A() : base(DescDictGR009A.Description)
        {
            AddField(G00901);
            AddField(G00902);
            AddField(G00502_1);
            AddField(G00601_1);
            AddField(G00702_1);
            AddField(G00903);
            AddField(G00801_1);
            AddField(G00904);
            AddField(G00905);
            AddField(G00906);
            AddField(G00907);
            AddField(G00908);
            AddField(G00909);
            AddField(G00910);
            AddField(G00912);
            AddField(G00915);
            AddField(G00916);
            AddField(G00918);
            AddField(G00919);
            AddField(G00920);
            AddField(G00921);
            AddField(G00922);
            AddField(G01101_1);
            AddField(G00900);
            AddField(RegNomKo);
        }
    }

    /// <summary>
    /// Dictionary of GR009A rows; its record has no key or value role.
    /// </summary>
    [Serializable]
    public class CSRDictGR009A : CSRDictBase<RecordGR009A>
    {
        public CSRDictGR009A() : base(DescDictGR009A.Description) { }

        public override RecordGR009A GetNewRec()
        {
            return new RecordGR009A();
        }
    }

    /// <summary>
    /// ESpDepart descriptors: PrimaryKey long Id and string Name, with "ESpDepart" as name and old
    /// name.
    /// </summary>
    public static class DescDictESpDepart
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("ESpDepart", "ESpDepart", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// ESpDepart row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordESpDepart : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictESpDepart.Id);
        public readonly StringField Name = new StringField(DescDictESpDepart.Name);

        public RecordESpDepart() : base(DescDictESpDepart.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// ESpDepart dictionary; GetNewRec returns a new RecordESpDepart.
    /// </summary>
    [Serializable]
    public class CSRDictESpDepart : CSRDictBase<RecordESpDepart>
    {
        public CSRDictESpDepart() : base(DescDictESpDepart.Description) { }

        public override RecordESpDepart GetNewRec()
        {
            return new RecordESpDepart();
        }
    }

    /// <summary>
    /// EPathMenuOut descriptors in the Id/Name form shared by the E* dictionaries that follow.
    /// </summary>
    public static class DescDictEPathMenuOut
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("EPathMenuOut", "EPathMenuOut", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// EPathMenuOut row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordEPathMenuOut : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictEPathMenuOut.Id);
        public readonly StringField Name = new StringField(DescDictEPathMenuOut.Name);

        public RecordEPathMenuOut() : base(DescDictEPathMenuOut.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// EPathMenuOut dictionary bound to DescDictEPathMenuOut.Description.
    /// </summary>
    [Serializable]
    public class CSRDictEPathMenuOut : CSRDictBase<RecordEPathMenuOut>
    {
        public CSRDictEPathMenuOut() : base(DescDictEPathMenuOut.Description) { }

        public override RecordEPathMenuOut GetNewRec()
        {
            return new RecordEPathMenuOut();
        }
    }

    /// <summary>
    /// EPathMenuIn descriptors, separate objects with the same bounds as the EPathMenuOut set.
    /// </summary>
    public static class DescDictEPathMenuIn
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("EPathMenuIn", "EPathMenuIn", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// EPathMenuIn row keyed by the long Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordEPathMenuIn : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictEPathMenuIn.Id);
        public readonly StringField Name = new StringField(DescDictEPathMenuIn.Name);

        public RecordEPathMenuIn() : base(DescDictEPathMenuIn.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// EPathMenuIn dictionary on CSRDictBase.
    /// </summary>
    [Serializable]
    public class CSRDictEPathMenuIn : CSRDictBase<RecordEPathMenuIn>
    {
        public CSRDictEPathMenuIn() : base(DescDictEPathMenuIn.Description) { }

        public override RecordEPathMenuIn GetNewRec()
        {
            return new RecordEPathMenuIn();
        }
    }

    /// <summary>
    /// EPathIdvidreg descriptors: PrimaryKey Id with default 0 and Name with an empty default.
    /// </summary>
    public static class DescDictEPathIdvidreg
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("EPathIdvidreg", "EPathIdvidreg", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// EPathIdvidreg row registering Id and Name after setting their roles.
    /// </summary>
    [Serializable]
    public class RecordEPathIdvidreg : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictEPathIdvidreg.Id);
        public readonly StringField Name = new StringField(DescDictEPathIdvidreg.Name);

        public RecordEPathIdvidreg() : base(DescDictEPathIdvidreg.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// EPathIdvidreg dictionary; GetNewRec builds each row.
    /// </summary>
    [Serializable]
    public class CSRDictEPathIdvidreg : CSRDictBase<RecordEPathIdvidreg>
    {
        public CSRDictEPathIdvidreg() : base(DescDictEPathIdvidreg.Description) { }

        public override RecordEPathIdvidreg GetNewRec()
        {
            return new RecordEPathIdvidreg();
        }
    }

    /// <summary>
    /// EPath descriptors: Id as key and Name as display, named in Description by the strings "Id"
    /// and "Name".
    /// </summary>
    public static class DescDictEPath
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("EPath", "EPath", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// EPath row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordEPath : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictEPath.Id);
        public readonly StringField Name = new StringField(DescDictEPath.Name);

        public RecordEPath() : base(DescDictEPath.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// EPath dictionary with the standard GetNewRec factory.
    /// </summary>
    [Serializable]
    public class CSRDictEPath : CSRDictBase<RecordEPath>
    {
        public CSRDictEPath() : base(DescDictEPath.Description) { }

        public override RecordEPath GetNewRec()
        {
            return new RecordEPath();
        }
    }

    /// <summary>
    /// EIdSostregMenuId descriptors in the Id/Name form, with the table name repeated as old name.
    /// </summary>
    public static class DescDictEIdSostregMenuId
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("EIdSostregMenuId", "EIdSostregMenuId", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// EIdSostregMenuId row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordEIdSostregMenuId : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictEIdSostregMenuId.Id);
        public readonly StringField Name = new StringField(DescDictEIdSostregMenuId.Name);

        public RecordEIdSostregMenuId() : base(DescDictEIdSostregMenuId.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// EIdSostregMenuId dictionary bound to its Description.
    /// </summary>
    [Serializable]
    public class CSRDictEIdSostregMenuId : CSRDictBase<RecordEIdSostregMenuId>
    {
        public CSRDictEIdSostregMenuId() : base(DescDictEIdSostregMenuId.Description) { }

        public override RecordEIdSostregMenuId GetNewRec()
        {
            return new RecordEIdSostregMenuId();
        }
    }

    /// <summary>
    /// EFolderType descriptors: PrimaryKey long Id and string Name of up to 255 characters.
    /// </summary>
    public static class DescDictEFolderType
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("EFolderType", "EFolderType", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// EFolderType row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordEFolderType : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictEFolderType.Id);
        public readonly StringField Name = new StringField(DescDictEFolderType.Name);

        public RecordEFolderType() : base(DescDictEFolderType.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// EFolderType dictionary; GetNewRec returns a fresh record.
    /// </summary>
    [Serializable]
    public class CSRDictEFolderType : CSRDictBase<RecordEFolderType>
    {
        public CSRDictEFolderType() : base(DescDictEFolderType.Description) { }

        public override RecordEFolderType GetNewRec()
        {
            return new RecordEFolderType();
        }
    }

    /// <summary>
    /// EBlanksStatus descriptors in the Id/Name form, keyed on "Id".
    /// </summary>
    public static class DescDictEBlanksStatus
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("EBlanksStatus", "EBlanksStatus", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// EBlanksStatus row keyed by Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordEBlanksStatus : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictEBlanksStatus.Id);
        public readonly StringField Name = new StringField(DescDictEBlanksStatus.Name);

        public RecordEBlanksStatus() : base(DescDictEBlanksStatus.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// EBlanksStatus dictionary on CSRDictBase.
    /// </summary>
    [Serializable]
    public class CSRDictEBlanksStatus : CSRDictBase<RecordEBlanksStatus>
    {
        public CSRDictEBlanksStatus() : base(DescDictEBlanksStatus.Description) { }

        public override RecordEBlanksStatus GetNewRec()
        {
            return new RecordEBlanksStatus();
        }
    }

    /// <summary>
    /// Doma descriptors: PrimaryKey Id and Name, the last of the Id/Name sets in this file.
    /// </summary>
    public static class DescDictDoma
    {
        public static readonly DescLongField Id = new DescLongField("Id", "Id", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("Doma", "Doma", "", "", "Id", false, "Name");
    }

    /// <summary>
    /// Doma row keyed by the long Id and displayed by Name.
    /// </summary>
    [Serializable]
    public class RecordDoma : CSRDictRecordSpr
    {
        public readonly LongField Id = new LongField(DescDictDoma.Id);
        public readonly StringField Name = new StringField(DescDictDoma.Name);

        public RecordDoma() : base(DescDictDoma.Description)
        {
            KeyField = Id;
            ValueField = Name;
            AddField(Id);
            AddField(Name);
        }
    }

    /// <summary>
    /// Doma dictionary; GetNewRec returns a new RecordDoma.
    /// </summary>
    [Serializable]
    public class CSRDictDoma : CSRDictBase<RecordDoma>
    {
        public CSRDictDoma() : base(DescDictDoma.Description) { }

        public override RecordDoma GetNewRec()
        {
            return new RecordDoma();
        }
    }

    /// <summary>
    /// DS row with fifteen fields, keyed by the long IDD and displayed by Name. IDA, IDR, Act and
    /// the three *_Id fields are ints. It shares IDX, GNINMB, OCATD and the *_Id fields with
    /// RecordRG and adds Socr, UNO and Status.
    /// </summary>
    [Serializable]
    public class RecordDS : CSRDictRecordSpr
    {
        public readonly LongField IDD = new LongField(DescDictDS.IDD);
        public readonly IntField IDA = new IntField(DescDictDS.IDA);
        public readonly IntField IDR = new IntField(DescDictDS.IDR);
        public readonly StringField Name = new StringField(DescDictDS.Name);
        public readonly StringField Socr = new StringField(DescDictDS.Socr);
        public readonly StringField Code = new StringField(DescDictDS.Code);
        public readonly StringField IDX = new StringField(DescDictDS.IDX);
        public readonly StringField GNINMB = new StringField(DescDictDS.GNINMB);
        public readonly StringField UNO = new StringField(DescDictDS.UNO);
        public readonly StringField OCATD = new StringField(DescDictDS.OCATD);
        public readonly StringField Status = new StringField(DescDictDS.Status);
        public readonly IntField Act = new IntField(DescDictDS.Act);
        public readonly IntField System_Id = new IntField(DescDictDS.System_Id);
        public readonly IntField Version_Id = new IntField(DescDictDS.Version_Id);
        public readonly IntField Record_Id = new IntField(DescDictDS.Record_Id);

        public RecordDS() : base(DescDictDS.Description)
        {
            KeyField = IDD;
            ValueField = Name;
            AddField(IDD);
            AddField(IDA);
            AddField(IDR);
            AddField(Name);
            AddField(Socr);
            AddField(Code);
            AddField(IDX);
            AddField(GNINMB);
            AddField(UNO);
            AddField(OCATD);
            AddField(Status);
            AddField(Act);
            AddField(System_Id);
            AddField(Version_Id);
            AddField(Record_Id);
        }
    }

    /// <summary>
    /// DS dictionary bound to DescDictDS.Description.
    /// </summary>
    [Serializable]
    public class CSRDictDS : CSRDictBase<RecordDS>
    {
        public CSRDictDS() : base(DescDictDS.Description) { }

        public override RecordDS GetNewRec()
        {
            return new RecordDS();
        }
    }

    /// <summary>
    /// CT descriptors declare Name before the PrimaryKey long IDC. Code is a string, IDA and Act
    /// are longs, and Description keys on "IDC" and displays "Name".
    /// </summary>
    public static class DescDictCT
    {
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescLongField IDC = new DescLongField("IDC", "IDC", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Code = new DescStringField("Code", "Code", "", "", 0, 255, "");
        public static readonly DescLongField IDA = new DescLongField("IDA", "IDA", "", "", 0, 999999999999999999, 0);
        public static readonly DescLongField Act = new DescLongField("Act", "Act", "", "", 0, 999999999999999999, 0);
        public static readonly DescDict Description = new DescDict("CT", "CT", "", "", "IDC", false, "Name");
    }

    /// <summary>
    /// CT row keyed by IDC and displayed by Name, registered in descriptor order. IDA and Act are
    /// IntField although their descriptors are DescLongField.
    /// </summary>
    [Serializable]
    public class RecordCT : CSRDictRecordSpr
    {
        public readonly StringField Name = new StringField(DescDictCT.Name);
        public readonly LongField IDC = new LongField(DescDictCT.IDC);
        public readonly StringField Code = new StringField(DescDictCT.Code);
        public readonly IntField IDA = new IntField(DescDictCT.IDA);
        public readonly IntField Act = new IntField(DescDictCT.Act);

        public RecordCT() : base(DescDictCT.Description)
        {
            KeyField = IDC;
            ValueField = Name;
            AddField(Name);
            AddField(IDC);
            AddField(Code);
            AddField(IDA);
            AddField(Act);
        }
    }

    /// <summary>
    /// CT dictionary; GetNewRec returns a new RecordCT.
    /// </summary>
    [Serializable]
    public class CSRDictCT : CSRDictBase<RecordCT>
    {
        public CSRDictCT() : base(DescDictCT.Description) { }

        public override RecordCT GetNewRec()
        {
            return new RecordCT();
        }
    }

    /// <summary>
    /// CN descriptors mirror the ST set, Socr and Kod_kl23 included, but put the PrimaryKey on the
    /// long IDN.
    /// </summary>
    public static class DescDictCN
    {
        public static readonly DescStringField Name = new DescStringField("Name", "Name", "", "", 0, 255, "");
        public static readonly DescLongField IDN = new DescLongField("IDN", "IDN", "", "", 0, 999999999999999999, 0, DescrFlags.PrimaryKey);
        public static readonly DescStringField Code = new DescStringField("Code", "Code", "", "", 0, 255, "");
        public static readonly DescLongField IDA = new DescLongField("IDA", "IDA", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Socr = new DescStringField("Socr", "Socr", "", "", 0, 255, "");
        public static readonly DescLongField Act = new DescLongField("Act", "Act", "", "", 0, 999999999999999999, 0);
        public static readonly DescStringField Kod_kl23 = new DescStringField("Kod_kl23", "Kod_kl23", "", "", 0, 255, "");
        public static readonly DescDict Description = new DescDict("CN", "CN", "", "", "IDN", false, "Name");
    }

    /// <summary>
    /// CN row keyed by IDN and displayed by Name, registering Name first as RecordST does.
    /// </summary>
    [Serializable]
    public class RecordCN : CSRDictRecordSpr
    {
        public readonly StringField Name = new StringField(DescDictCN.Name);
        public readonly LongField IDN = new LongField(DescDictCN.IDN);
        public readonly StringField Code = new StringField(DescDictCN.Code);
        public readonly IntField IDA = new IntField(DescDictCN.IDA);
        public readonly StringField Socr = new StringField(DescDictCN.Socr);
        public readonly IntField Act = new IntField(DescDictCN.Act);
        public readonly StringField Kod_kl23 = new StringField(DescDictCN.Kod_kl23);

        public RecordCN() : base(DescDictCN.Description)
        {
            KeyField = IDN;
            ValueField = Name;
            AddField(Name);
            AddField(IDN);
            AddField(Code);
            AddField(IDA);
            AddField(Socr);
            AddField(Act);
            AddField(Kod_kl23);
        }
    }

    /// <summary>
    /// CN dictionary on CSRDictBase; GetNewRec returns a fresh RecordCN on every call.
    /// </summary>
    [Serializable]
    public class CSRDictCN : CSRDictBase<RecordCN>
    {
        public CSRDictCN() : base(DescDictCN.Description) { }

        public override RecordCN GetNewRec()
        {
            return new RecordCN();
        }
    }
}
