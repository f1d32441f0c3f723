/*
 * Record of fifty-two address fields, all described by DescTableAdr. They include numeric Id*
 * lookup fields, text parts such as Dom, Korp and Pom with their *Type companions, and nine name
 * fields each paired with an _a field. ConvSokr rewrites only those nine _a fields in place using
 * the shared CSRDict.TABBR list and leaves every other field untouched. The class derives straight
 * from Record and takes no root CSRObject, so the parameterless constructor needs no arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixrivo.Lorrara.Csr.FrameworkCut;

namespace Ixrivo.Lorrara.Csr.CsrObjects
{
    [Serializable]
    public class RecordMN : Record
    {
        public readonly StringField Indeks = new StringField(DescTableAdr.Indeks);
        public readonly LongFieldSpr IdRegion = new LongFieldSpr(DescTableAdr.IdRegion);
        public readonly LongFieldSpr IdRaion = new LongFieldSpr(DescTableAdr.IdRaion);
        public readonly LongFieldSpr IdGorod = new LongFieldSpr(DescTableAdr.IdGorod);
        public readonly LongFieldSpr IdNasP = new LongFieldSpr(DescTableAdr.IdNasP);
        public readonly LongFieldSpr IdEl_Plan = new LongFieldSpr(DescTableAdr.IdEl_Plan);
        public readonly LongFieldSpr IdStreet = new LongFieldSpr(DescTableAdr.IdStreet);
        public readonly StringField DomType = new StringField(DescTableAdr.DomType);
        public readonly StringField Dom = new StringField(DescTableAdr.Dom);
        public readonly StringField KorpType = new StringField(DescTableAdr.KorpType);
        public readonly StringField Korp = new StringField(DescTableAdr.Korp);
        public readonly StringField StroenieType = new StringField(DescTableAdr.StroenieType);
        public readonly StringField Stroenie = new StringField(DescTableAdr.Stroenie);
        public readonly StringField EtajType = new StringField(DescTableAdr.EtajType);
        public readonly StringField Etaj = new StringField(DescTableAdr.Etaj);
        public readonly StringField Uchastok = new StringField(DescTableAdr.Uchastok);
        public readonly StringField Kvart = new StringField(DescTableAdr.Kvart);
        public readonly StringField KvartType = new StringField(DescTableAdr.KvartType);
        public readonly StringField PomType = new StringField(DescTableAdr.PomType);
        public readonly StringField Pom = new StringField(DescTableAdr.Pom);
        public readonly StringField Region = new StringField(DescTableAdr.Region);
        public readonly StringField Region_a = new StringField(DescTableAdr.Region_a);
        public readonly StringField MRaion = new StringField(DescTableAdr.MRaion);
        public readonly StringField MRaion_a = new StringField(DescTableAdr.MRaion_a);
        public readonly StringField Raion = new StringField(DescTableAdr.Raion);
        public readonly StringField Raion_a = new StringField(DescTableAdr.Raion_a);
        public readonly StringField Gorod = new StringField(DescTableAdr.Gorod);
        public readonly StringField Gorod_a = new StringField(DescTableAdr.Gorod_a);
        public readonly StringField MGorod = new StringField(DescTableAdr.MGorod);
        public readonly StringField MGorod_a = new StringField(DescTableAdr.MGorod_a);
        public readonly StringField Settelment = new StringField(DescTableAdr.Settelment);
        public readonly StringField Settelment_a = new StringField(DescTableAdr.Settelment_a);
        public readonly StringField El_Plan = new StringField(DescTableAdr.El_Plan);
        public readonly StringField El_Plan_a = new StringField(DescTableAdr.El_Plan_a);
        public readonly StringField Nasp = new StringField(DescTableAdr.Nasp);
        public readonly StringField Nasp_a = new StringField(DescTableAdr.Nasp_a);
        public readonly StringField Street = new StringField(DescTableAdr.Street);
        public readonly StringField Street_a = new StringField(DescTableAdr.Street_a);
        public readonly StringField Kod_kl23 = new StringField(DescTableAdr.Kod_kl23);
        public readonly StringField Kod_Kl_Plan = new StringField(DescTableAdr.Kod_Kl_Plan);
        /// <summary>
        /// OKTMO, OKTMOG and OKTMOR are the only StringFieldSpr fields in the record.
        /// </summary>
        public readonly StringFieldSpr OKTMO = new StringFieldSpr(DescTableAdr.OKTMO);
        public readonly StringFieldSpr OKTMOG = new StringFieldSpr(DescTableAdr.OKTMOG);
        public readonly StringFieldSpr OKTMOR = new StringFieldSpr(DescTableAdr.OKTMOR);
        /// <summary>
        /// IdOKATO, OKATO and IdGNINMB are plain IntField, while seven of the ten Id* fields here
        /// are LongFieldSpr and IdObject is a LongField.
        /// </summary>
        public readonly IntField IdOKATO = new IntField(DescTableAdr.IdOKATO);
        public readonly IntField OKATO = new IntField(DescTableAdr.OKATO);
        public readonly IntField IdGNINMB = new IntField(DescTableAdr.IdGNINMB);
        public readonly LongFieldSpr IdOKSM = new LongFieldSpr(DescTableAdr.IdOKSM);
        public readonly StringField InAdr = new StringField(DescTableAdr.InAdr);
        public readonly IntField Prz_MD = new IntField(DescTableAdr.Prz_MD);
        public readonly GuidField AOGUID = new GuidField(DescTableAdr.AOGUID);
        public readonly LongField IdObject = new LongField(DescTableAdr.IdObject);
        public readonly IntField ObjectLvl = new IntField(DescTableAdr.ObjectLvl);
        /// <summary>Приводит наименования типов адресных объектов (поля *_a) к сокращениям по справочнику сокращений TABBR.</summary>
        public void ConvSokr()
        {
        // The array lists all nine _a fields and no others, so a new _a field is not converted
        // unless it is added here as well. Order does not matter, because each field is looked up
        // on its own.
        foreach (var f in new[] { Region_a, Raion_a, MRaion_a, Gorod_a, MGorod_a, Settelment_a, Nasp_a, El_Plan_a, Street_a })
        {
        // Trimming applies only to the lookup key. If no TABBR entry matches, the field keeps its
        // original untrimmed text; for example, "  xyz " stays exactly as it was.
        var v = f.Value.Trim();
        // Empty or whitespace-only values are skipped without a lookup and left unchanged.
        if (v.Length == 0) continue;
        // This is a linear scan for the first entry whose FName equals the trimmed value, ignoring
        // case. If several entries share an FName, the earliest in TABBR wins. For example, a
        // field holding " Abc" matches an entry with FName "ABC" and SName "a.".
        var r = CSRDict.TABBR.FirstOrDefault(t => string.Equals(t.FName.Value, v, StringComparison.OrdinalIgnoreCase));
        // On a match the field is overwritten with that entry's SName as stored, so in the example
        // above it becomes "a.". Calling ConvSokr again changes a field only if its new value also
        // equals some FName.
        if (r != null) f.Value = r.SName.Value;
        }
        }

        /// <summary>
        /// The parameterless constructor uses DescTableAdr.Description. The other constructor
        /// accepts any DescTable, yet each field keeps its DescTableAdr descriptor.
        /// </summary>
        public RecordMN() : this(DescTableAdr.Description) { }

        public RecordMN(DescTable table) : base(table)
        {
            // There is one AddField call per declared field, in declaration order. A field added
            // above must also be added here to become part of the record.
            AddField(Indeks);
            AddField(IdRegion);
            AddField(IdRaion);
            AddField(IdGorod);
            AddField(IdNasP);
            AddField(IdEl_Plan);
            AddField(IdStreet);
            AddField(DomType);
            AddField(Dom);
            AddField(KorpType);
            AddField(Korp);
            AddField(StroenieType);
            AddField(Stroenie);
            AddField(EtajType);
            AddField(Etaj);
            AddField(Uchastok);
            AddField(Kvart);
            AddField(KvartType);
            AddField(PomType);
            AddField(Pom);
            AddField(Region);
            AddField(Region_a);
            AddField(MRaion);
            AddField(MRaion_a);
            AddField(Raion);
            AddField(Raion_a);
            AddField(Gorod);
            AddField(Gorod_a);
            AddField(MGorod);
            AddField(MGorod_a);
            AddField(Settelment);
            AddField(Settelment_a);
            AddField(El_Plan);
            AddField(El_Plan_a);
            AddField(Nasp);
            AddField(Nasp_a);
            AddField(Street);
            AddField(Street_a);
            AddField(Kod_kl23);
            AddField(Kod_Kl_Plan);
            AddField(OKTMO);
            AddField(OKTMOG);
            AddField(OKTMOR);
            AddField(IdOKATO);
            AddField(OKATO);
            AddField(IdGNINMB);
            AddField(IdOKSM);
            AddField(InAdr);
            AddField(Prz_MD);
            AddField(AOGUID);
            AddField(IdObject);
            AddField(ObjectLvl);
        }
    }
}
