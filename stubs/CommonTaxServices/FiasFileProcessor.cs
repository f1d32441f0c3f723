// Stand-in for the FIAS registry service behind IFiasProcessor2 (no registry serves it): a working address
// registry over an XML file of address objects, one element each:
//   <Fias>
//     <Object Id="50" Level="1" Name="Московская" Type="обл" Region="50" Guid="…" Kladr="…" Index="…"
//             IfnsFl="…" IfnsTFl="…" IfnsUl="…" IfnsTUl="…" />       (codes optional; Actual="0": a historic record)
//     <Object Id="5001" Parent="50" Level="3" Name="Одинцовский" Type="р-н" />
//     <Object Id="9" Parent="…" Level="10" Number="1" Type="д." Number1="2" Type1="корп." Number2="" Type2="" />  (absent Number1/2: "")
//     <Soun Code="5032" Name="…" />                                  (the tax office dictionary)
//   </Fias>
// Level is the AddressLevel number.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace CommonTaxServices.Classifiers.FIAS
{
    public class FiasFileProcessor : IFiasProcessor2
    {
        readonly Dictionary<ulong, XElement> objects;
        readonly Dictionary<string, string> souns;

        public FiasFileProcessor(string path)
        {
            var root = XDocument.Load(path).Root;
            objects = root.Elements("Object").ToDictionary(x => (ulong)x.Attribute("Id"));
            souns = root.Elements("Soun").ToDictionary(x => (string)x.Attribute("Code"), x => (string)x.Attribute("Name"));
        }

        static string A(XElement x, string name) => (string)x.Attribute(name);
        static AddressLevel Level(XElement x) => (AddressLevel)(int)x.Attribute("Level");
        static bool Actual(XElement x) => A(x, "Actual") != "0";

        /// <summary>The object's ancestors, nearest first.</summary>
        IEnumerable<XElement> Ancestors(XElement x)
        {
            for (var p = x; p.Attribute("Parent") != null && objects.TryGetValue((ulong)p.Attribute("Parent"), out p);)
                yield return p;
        }

        static AddressPart Part(XElement x)
        {
            AddressPart p;
            switch (Level(x))
            {
                case AddressLevel.Region: p = new AddressRegionObject { RegionCode = A(x, "Region") }; break;
                case AddressLevel.Stead: p = new SteadObject { Number = A(x, "Number") }; break;
                case AddressLevel.Building:
                    p = new HouseObject { Number = A(x, "Number"), ShortType = A(x, "Type"), NumberDop1 = A(x, "Number1") ?? "", ShortTypeDop1 = A(x, "Type1"), NumberDop2 = A(x, "Number2") ?? "", ShortTypeDop2 = A(x, "Type2") };
                    break;
                case AddressLevel.Flat: p = new FlatObject { Number = A(x, "Number"), ShortType = A(x, "Type") }; break;
                case AddressLevel.Komnata: p = new RoomObject { Number = A(x, "Number"), ShortType = A(x, "Type") }; break;
                default: p = new AddressObject(); break;
            }
            p.IdObject = (ulong)x.Attribute("Id");
            p.AddressLevel = Level(x);
            p.Name = A(x, "Name");
            if (!(p is HouseObject || p is EstateObject)) p.ShortTypeName = A(x, "Type");
            if (new[] { "Kladr", "Index", "IfnsFl", "IfnsTFl", "IfnsUl", "IfnsTUl" }.Any(n => x.Attribute(n) != null))
                p.AddressDetails = new AddressDetails { CladrCode = A(x, "Kladr"), PostIndex = A(x, "Index"), IfnsCodeFl = A(x, "IfnsFl"), IfnsCodeTFl = A(x, "IfnsTFl"), IfnsCodeUl = A(x, "IfnsUl"), IfnsCodeTUl = A(x, "IfnsTUl") };
            return p;
        }

        /// <summary>The address of an object: its part and its ancestors' parts, from the region down; the codes
        /// are those of its most detailed part that has any.</summary>
        AddressItem Item(XElement x, AddressViewType viewType)
        {
            var item = new AddressItem { AddressViewType = viewType };
            item.AddressParts.AddRange(Ancestors(x).Reverse().Concat(new[] { x }).Select(Part));
            item.AddressDetails = item.AddressParts.LastOrDefault(p => p.AddressDetails != null)?.AddressDetails;
            return item;
        }

        public IEnumerable<AddressRegionObject> GetRegions() =>
            objects.Values.Where(x => Level(x) == AddressLevel.Region && Actual(x)).Select(Part).Cast<AddressRegionObject>().ToList();

        /// <summary>The object's address, or null when there is none (or it is historic and actualOnly is set).</summary>
        public AddressItem GetAddresItemById(ulong idObject, AddressViewType viewType, bool actualOnly) =>
            objects.TryGetValue(idObject, out var x) && (Actual(x) || !actualOnly) ? Item(x, viewType) : null;

        public AddressItem GetAddresItemByFias(Guid fiasId, AddressViewType viewType, bool actualOnly)
        {
            var x = objects.Values.FirstOrDefault(o => A(o, "Guid") != null && new Guid(A(o, "Guid")) == fiasId);
            return x != null && (Actual(x) || !actualOnly) ? Item(x, viewType) : null;
        }

        /// <summary>Objects passing every filter: of the filter's rank under the parent and all the ancestors given
        /// (at any depth), and with the name part in their name (case ignored).</summary>
        public IEnumerable<AddressPart> GetAddressPart(bool actualOnly, params AddressFilter[] filters)
        {
            var found = objects.Values.Where(x => Actual(x) || !actualOnly);
            foreach (var f in filters)
            {
                if (f is ParentAddressRunkMunFilter up)
                    found = found.Where(x => (int)Level(x) == (int)up.AddressRank && new[] { up.IdObject }.Concat(up.AncestorParent ?? new ulong[0])
                        .All(id => Ancestors(x).Any(a => (ulong)a.Attribute("Id") == id)));
                else if (f is AddressObjectNamePartFilter name)
                    found = found.Where(x => Part(x).FullName?.IndexOf(name.NamePart, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            return found.Select(Part).ToList();
        }

        /// <summary>Addresses whose parts name every word of the text (case ignored): the objects whose own name holds
        /// a word and whose ancestors hold the rest. AnalyzeResult counts the parts the text names; the addresses
        /// with the fewest parts the text leaves unnamed come first.</summary>
        public IEnumerable<AddressWithAnalyzeResult> SearchAddressByString(string text, AddressViewType viewType, bool actualOnly)
        {
            var words = text.Split(new[] { ' ', ',', '.' }, StringSplitOptions.RemoveEmptyEntries);
            Func<XElement, bool> names = x => words.Any(w => Part(x).FullName?.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0);
            return objects.Values.Where(x => (Actual(x) || !actualOnly) && names(x))
                .Select(x => Item(x, viewType))
                .Where(i => words.All(w => i.AddressParts.Any(p => p.FullName?.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)))
                .Select(i => new AddressWithAnalyzeResult { AddressItem = i, AnalyzeResult = i.AddressParts.Count(p => words.Any(w => p.FullName?.IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)) })
                .OrderBy(r => r.AddressItem.AddressParts.Count - r.AnalyzeResult).ToList();
        }

        /// <summary>The older search: the same search over actual addresses only.</summary>
        public IEnumerable<AddressWithAnalyzeResult> SearchAddressByString(AddressViewTypeSearch searchType, string text, AddressViewType viewType) =>
            SearchAddressByString(text, viewType, true);

        /// <summary>The tax office of the code, or null when the dictionary has none.</summary>
        public SounDictRecord GetSOUNDictRecord(string soun) =>
            soun != null && souns.TryGetValue(soun.Trim(), out var name) ? new SounDictRecord { Description = name } : null;
    }
}
