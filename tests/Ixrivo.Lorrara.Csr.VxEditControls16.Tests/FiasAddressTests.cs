using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonTaxServices.Classifiers.FIAS;
using Infragistics.Win.UltraWinEditors;
using Ixrivo.Lorrara.Csr.VxEditControls16.Fias;
using Xunit;

namespace Ixrivo.Lorrara.Csr.VxEditControls16.Tests
{
    public class FiasAddressTests
    {
        /// <summary>An address registry in memory: two regions and a district under one of them.</summary>
        class Registry : IFiasProcessor2
        {
            public readonly List<AddressPart> Parts = new List<AddressPart>
            {
                new AddressRegionObject { IdObject = 77, Name = "Москва", ShortTypeName = "г", RegionCode = "77", AddressLevel = AddressLevel.Region, AddressRankMun = RankAddressObjectMun.SubjectLevel },
                new AddressRegionObject { IdObject = 50, Name = "Московская", ShortTypeName = "обл", RegionCode = "50", AddressLevel = AddressLevel.Region, AddressRankMun = RankAddressObjectMun.SubjectLevel },
                new AddressObject { IdObject = 5001, Name = "Одинцовский", ShortTypeName = "р-н", AddressLevel = AddressLevel.MunRaion, AddressRankMun = RankAddressObjectMun.RaionLevel },
            };
            public readonly Dictionary<ulong, ulong> Parent = new Dictionary<ulong, ulong> { { 5001, 50 } };
            public IEnumerable<AddressRegionObject> GetRegions() => Parts.OfType<AddressRegionObject>();
            public IEnumerable<AddressPart> GetAddressPart(bool actualOnly, AddressFilter[] filters)
            {
                var f = filters.OfType<ParentAddressRunkMunFilter>().Single();
                return Parts.Where(p => p.AddressRankMun == f.AddressRank && Parent.TryGetValue(p.IdObject, out var up) && up == f.IdObject);
            }
            public AddressItem GetAddresItemByFias(System.Guid fiasId, AddressViewType viewType, bool actualOnly) => null;
            public AddressItem GetAddresItemById(ulong idObject, AddressViewType viewType, bool actualOnly) => null;
            public IEnumerable<AddressWithAnalyzeResult> SearchAddressByString(string text, AddressViewType viewType, bool actualOnly) => Enumerable.Empty<AddressWithAnalyzeResult>();
            public IEnumerable<AddressWithAnalyzeResult> SearchAddressByString(AddressViewTypeSearch searchType, string text, AddressViewType viewType) => Enumerable.Empty<AddressWithAnalyzeResult>();
            public SounDictRecord GetSOUNDictRecord(string soun) => null;
        }

        static UltraComboEditor ComboOf(Control c) => c.Controls.Find("Combo", true).OfType<UltraComboEditor>().First();

        // Job: the FIAS address control lists the regions of the registry, and choosing one puts it
        // into the address and lists its districts.
        [Fact]
        public void AddressControlFillsFromTheRegistry()
        {
            var fias = new Registry();
            var item = new AddressItem();
            using (var address = new AddressControlMN())
            {
                address.Initialize(fias, item, false);
                var region = (FiasRegion)address.Controls.Find("fiasRegion1", true)[0];
                region.LoadAddressParts();
                var regions = ComboOf(region);
                Assert.Equal(new[] { "Москва г", "Московская обл" }, regions.Items.Select(i => i.DisplayText).OrderBy(t => t));

                regions.SelectedIndex = regions.Items.IndexOf(regions.Items.First(i => i.DisplayText == "Московская обл"));
                Assert.Equal(50UL, item.AddressParts.Single().IdObject);

                var district = (AddressElementCombo)address.Controls.Find("MunDistrict", true)[0];
                district.LoadAddressParts();
                Assert.Equal("Одинцовский р-н", ComboOf(district).Items.Single().DisplayText);
            }
        }
    }
}
