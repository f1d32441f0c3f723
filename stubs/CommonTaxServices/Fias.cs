// Stand-in for the CommonTaxServices FIAS classifier contracts (the address registry client of the
// tax services), which no package registry serves. It holds the interface the address importers
// call (IFiasProcessor2; FiasFileProcessor.cs serves it from a file) and the address data they read: an
// address item is its list of parts, one per address level, looked up by level or by rank.
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonTaxServices.Classifiers.FIAS
{
    /// <summary>Address levels, from the region down to a room; the numbers are those the callers compare (Ixrivo.Lorrara.Csr.CsrValidateGeneratred: a building is 10; Ixrivo.Lorrara.Csr.VxEditControls16: a flat 11, a room 12).</summary>
    public enum AddressLevel { Region = 1, AdminRaion = 2, MunRaion = 3, Settlement = 4, MunCity = 5, PlanStructure = 7, Street = 8, Stead = 9, Building = 10, Flat = 11, Komnata = 12, CarPlace = 17, Unknown9 = Building, Mun199 = 199, House = Building, Room = Komnata, Level11Flat = Flat, Level12Room = Komnata }

    /// <summary>Ranks of the municipal division; each names the level of the part it selects.</summary>
    public enum RankAddressObjectMun
    {
        SubjectLevel = AddressLevel.Region, RaionLevel = AddressLevel.MunRaion, SettlementLevel = AddressLevel.Settlement,
        CityLevel = AddressLevel.MunCity, AdminDistrictLevel = AddressLevel.PlanStructure, StreetLevel = AddressLevel.Street,
        SteadLevel = AddressLevel.Stead, BuildingLevel = AddressLevel.Building, FlatLevel = AddressLevel.Flat, RoomLevel = AddressLevel.Komnata,
        MunRaion = RaionLevel, Settlement = SettlementLevel, City = CityLevel, Region = SubjectLevel,
        Subject = SubjectLevel, R1Region = SubjectLevel, District = RaionLevel, R2Area = RaionLevel, MuSubDistrict = RaionLevel, Locality = SettlementLevel, Settelment = SettlementLevel,
        Town = CityLevel, R5City = CityLevel, PlanStructure = AdminDistrictLevel, PlanningElement = AdminDistrictLevel, Street = StreetLevel, R9Street = FlatLevel, RSmallStreet = RoomLevel,
        Schet = SteadLevel, House = FlatLevel, Home = BuildingLevel, Building = BuildingLevel, Flat = FlatLevel, Room = RoomLevel
    }

    public enum AddressViewType { Block, Line, Full, Rosify, RegionDomHomeFlatRoom, MunAllParts }
    public static class AddressRankNC { public const RankAddressObjectMun Home = RankAddressObjectMun.BuildingLevel; }
    public enum AddressViewTypeSearch { Line, Full, AddressPartCustomRank, Mun }

    /// <summary>Codes attached to an address part: KLADR code, post index, tax offices.</summary>
    public class AddressDetails
    {
        public string CladrCode { get; set; }
        public string PostIndex { get; set; }
        public string IfnsCodeFl { get; set; }
        public string IfnsCodeTFl { get; set; }
        public string IfnsCodeUl { get; set; }
        public string IfnsCodeTUl { get; set; }
    }

    /// <summary>One part of an address (region, street, house, ...).</summary>
    public class AddressPart
    {
        public ulong IdObject { get; set; }
        public AddressLevel AddressLevel { get; set; }
        /// <summary>The municipal rank: the rank of the part's level.</summary>
        public RankAddressObjectMun AddressRankMun => (RankAddressObjectMun)(int)AddressLevel;
        public string FullNameScipCommas => (FullName ?? "").Replace(",", "");
        public string Name { get; set; }
        public string ShortTypeName { get; set; }
        public AddressDetails AddressDetails { get; set; }
        public virtual string FullName => string.IsNullOrEmpty(ShortTypeName) ? Name : Name + " " + ShortTypeName;
        public override string ToString() => FullName;
    }

    public class AddressRegionObject : AddressObject { public string RegionCode { get; set; } }
    public class AddressObject : AddressPart { }
    public class SteadObject : AddressPart { public string Number { get; set; } public override string FullName => Name ?? Number; }
    /// <summary>A house: number and type, plus the korpus (Dop1) and stroenie (Dop2) numbers.</summary>
    public class HouseObject : AddressPart
    {
        public string Number { get; set; }
        public string ShortType { get; set; }
        public string NumberDop1 { get; set; }
        public string ShortTypeDop1 { get; set; }
        public string NumberDop2 { get; set; }
        public string ShortTypeDop2 { get; set; }
        public override string FullName => string.Join(" ", new[] { ShortType, Number, ShortTypeDop1, NumberDop1, ShortTypeDop2, NumberDop2 }.Where(s => !string.IsNullOrEmpty(s)));
    }
    public class EstateObject : AddressPart
    {
        public string Number { get; set; }
        public string ShortType { get; set; }
        public override string FullName => string.Join(" ", new[] { ShortType, Number }.Where(s => !string.IsNullOrEmpty(s)));
    }
    public class FlatObject : EstateObject { }
    public class RoomObject : EstateObject { }

    /// <summary>A full address: its parts, one per level.</summary>
    public class AddressItem
    {
        /// <summary>Codes of the whole address (tax offices of its most detailed part).</summary>
        public AddressDetails AddressDetails { get; set; }
        public List<AddressPart> AddressParts { get; set; } = new List<AddressPart>();
        /// <summary>The most detailed part, or null when the address has none.</summary>
        public AddressPart GetLastPartFias() => AddressParts.OrderBy(p => p.AddressLevel).LastOrDefault();
        /// <summary>The part at the level of the rank, or null.</summary>
        public AddressPart GetAddressPartByRank(RankAddressObjectMun rank) => AddressParts.FirstOrDefault(p => (int)p.AddressLevel == (int)rank);
        public AddressViewType AddressViewType { get; set; }
        public AddressPart GetAddressPartByLevel(AddressLevel level) => AddressParts.FirstOrDefault(p => p.AddressLevel == level);
        /// <summary>The municipal address on one line: the parts from the region down, comma separated.</summary>
        public string MakeMunAddress(bool withRegion, bool withIndex) =>
            string.Join(", ", AddressParts.Where(p => withRegion || p.AddressRankMun != RankAddressObjectMun.SubjectLevel).OrderBy(p => p.AddressRankMun).Select(p => p.FullName));
    }
    public abstract class AddressFilter { }
    public class AddressObjectNamePartFilter : AddressFilter { public string NamePart { get; set; } }
    public class SounDictRecord { public string Description { get; set; } }

    /// <summary>A found address with how well it matched the searched text.</summary>
    public class AddressWithAnalyzeResult
    {
        public AddressItem AddressItem { get; set; }
        public int AnalyzeResult { get; set; }
    }

    /// <summary>Children of an object at a rank.</summary>
    public class ParentAddressRunkMunFilter : AddressFilter
    {
        public ulong IdObject { get; set; }
        public ulong[] AncestorParent { get; set; }
        public RankAddressObjectMun AddressRank { get; set; }
    }

    /// <summary>The address registry service.</summary>
    public interface IFiasProcessor2
    {
        IEnumerable<AddressRegionObject> GetRegions();
        AddressItem GetAddresItemByFias(Guid fiasId, AddressViewType viewType, bool actualOnly);
        AddressItem GetAddresItemById(ulong idObject, AddressViewType viewType, bool actualOnly);
        IEnumerable<AddressWithAnalyzeResult> SearchAddressByString(string text, AddressViewType viewType, bool actualOnly);
        IEnumerable<AddressWithAnalyzeResult> SearchAddressByString(AddressViewTypeSearch searchType, string text, AddressViewType viewType);
        IEnumerable<AddressPart> GetAddressPart(bool actualOnly, params AddressFilter[] filters);
        SounDictRecord GetSOUNDictRecord(string soun);
    }
}

namespace CommonTaxServices.Classifiers.Contract
{
    /// <summary>Who signs a document of the registering party (the applicant kinds 1..3).</summary>
    public enum EnumPredDocPodp { _1 = 1, _2 = 2, _3 = 3 }
}
