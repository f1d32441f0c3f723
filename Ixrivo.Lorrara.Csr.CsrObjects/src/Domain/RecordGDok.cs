/*
 * Defines a flat record of 38 fields and no sub-records or linked tables. Each field is built from
 * a descriptor and passed to AddField in declaration order. Thirty-six of the descriptors come
 * from DescTableVxodGDok, and the last two, DtDok and Guid, come from DescTableGDok. RecordGDokUL
 * derives from it without adding anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    /// <summary>Документы, представленные при регистрации</summary>
    [Serializable]
    public class RecordGDok : RecordRegObj
    {
        /// <summary>
        /// Three kinds of reference field appear: IdVidDok is an IntFieldSpr, VidRed a LongFieldSpr
        /// and IdUZD a StringFieldSpr.
        /// </summary>
        public readonly IntFieldSpr IdVidDok = new IntFieldSpr(DescTableVxodGDok.IdVidDok);
        public readonly StringField NumDok = new StringField(DescTableVxodGDok.NumDok);
        public readonly StringField NameDok = new StringField(DescTableVxodGDok.NameDok);
        public readonly LongFieldSpr VidRed = new LongFieldSpr(DescTableVxodGDok.VidRed);
        public readonly StringField NameOrg = new StringField(DescTableVxodGDok.NameOrg);
        public readonly IntField KolList = new IntField(DescTableVxodGDok.KolList);
        public readonly StringField NameF = new StringField(DescTableVxodGDok.NameF);
        public readonly StringField NumDel = new StringField(DescTableVxodGDok.NumDel);
        public readonly IntField VidPost = new IntField(DescTableVxodGDok.VidPost);
        public readonly StringField VidDokText = new StringField(DescTableVxodGDok.VidDokText);
        public readonly StringFieldSpr IdUZD = new StringFieldSpr(DescTableVxodGDok.IdUZD);
        /// <summary>
        /// SumPlat and SumGP are the only FloatFields, and TimePlat is held as a string rather than
        /// a date.
        /// </summary>
        public readonly FloatField SumPlat = new FloatField(DescTableVxodGDok.SumPlat);
        public readonly StringField TimePlat = new StringField(DescTableVxodGDok.TimePlat);
        public readonly StringField Lgota = new StringField(DescTableVxodGDok.Lgota);
        public readonly StringField KBK = new StringField(DescTableVxodGDok.KBK);
        public readonly StringField OKATO = new StringField(DescTableVxodGDok.OKATO);
        public readonly StringField INNGNIUCH = new StringField(DescTableVxodGDok.INNGNIUCH);
        public readonly StringField KPPGNIUCH = new StringField(DescTableVxodGDok.KPPGNIUCH);
        public readonly StringField GNIUCH = new StringField(DescTableVxodGDok.GNIUCH);
        public readonly FloatField SumGP = new FloatField(DescTableVxodGDok.SumGP);
        public readonly StringField INNGNIUCHplat = new StringField(DescTableVxodGDok.INNGNIUCHplat);
        public readonly StringField KPPGNIUCHplat = new StringField(DescTableVxodGDok.KPPGNIUCHplat);
        /// <summary>
        /// GUID and Guid differ only in letter case and take different descriptors
        /// (DescTableVxodGDok.GUID and DescTableGDok.Guid), so they are two separate fields.
        /// GuidInv is a third GuidField.
        /// </summary>
        public readonly GuidField GUID = new GuidField(DescTableVxodGDok.GUID);
        public readonly GuidField GuidInv = new GuidField(DescTableVxodGDok.GuidInv);
        public readonly StringField DocCUID = new StringField(DescTableVxodGDok.DocCUID);
        public readonly StringField NaimBank = new StringField(DescTableVxodGDok.NaimBank);
        public readonly StringField BicBank = new StringField(DescTableVxodGDok.BicBank);
        public readonly StringField KodOperat = new StringField(DescTableVxodGDok.KodOperat);
        public readonly StringField NumOperac = new StringField(DescTableVxodGDok.NumOperac);
        public readonly IntField IdTypeStor = new IntField(DescTableVxodGDok.IdTypeStor);
        public readonly IntField KolEkzempl = new IntField(DescTableVxodGDok.KolEkzempl);
        /// <summary>
        /// IsGenerated is an IntField, as are IdTypeStor, KolEkzempl and FenvalinTaskStatus.
        /// </summary>
        public readonly IntField IsGenerated = new IntField(DescTableVxodGDok.IsGenerated);
        public readonly StringField NameUL = new StringField(DescTableVxodGDok.NameUL);
        public readonly IntField FenvalinTaskStatus = new IntField(DescTableVxodGDok.FenvalinTaskStatus);
        public readonly StringField ESIA = new StringField(DescTableVxodGDok.ESIA);
        public readonly StringField SOUN = new StringField(DescTableVxodGDok.SOUN);
        /// <summary>
        /// DtDok is the only DateField in the record.
        /// </summary>
        public readonly DateField DtDok = new DateField(DescTableGDok.DtDok);
        public readonly GuidField Guid = new GuidField(DescTableGDok.Guid);

        /// <summary>
        /// The default descriptor is DescTableGDok.DescriptionUl, the one RecordGDokUL also
        /// defaults to. The two types therefore build the same fields under the same descriptor
        /// when given only a root object.
        /// </summary>
        public RecordGDok(CSRObject rootCSRObject) : this(DescTableGDok.DescriptionUl, rootCSRObject) { }

        public RecordGDok(DescTable table, CSRObject rootCSRObject) : base(table, rootCSRObject)
        {
            // Registration follows declaration order, with the two DescTableGDok fields last.
            AddField(IdVidDok);
            AddField(NumDok);
            AddField(NameDok);
            AddField(VidRed);
            AddField(NameOrg);
            AddField(KolList);
            AddField(NameF);
            AddField(NumDel);
            AddField(VidPost);
            AddField(VidDokText);
            AddField(IdUZD);
            AddField(SumPlat);
            AddField(TimePlat);
            AddField(Lgota);
            AddField(KBK);
            AddField(OKATO);
            AddField(INNGNIUCH);
            AddField(KPPGNIUCH);
            AddField(GNIUCH);
            AddField(SumGP);
            AddField(INNGNIUCHplat);
            AddField(KPPGNIUCHplat);
            AddField(GUID);
            AddField(GuidInv);
            AddField(DocCUID);
            AddField(NaimBank);
            AddField(BicBank);
            AddField(KodOperat);
            AddField(NumOperac);
            AddField(IdTypeStor);
            AddField(KolEkzempl);
            AddField(IsGenerated);
            AddField(NameUL);
            AddField(FenvalinTaskStatus);
            AddField(ESIA);
            AddField(SOUN);
            AddField(DtDok);
            AddField(Guid);
        }
    }
}
