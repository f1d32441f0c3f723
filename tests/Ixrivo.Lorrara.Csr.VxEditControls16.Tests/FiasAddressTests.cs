using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonTaxServices.Classifiers.FIAS;
using CsrServer;
using Infragistics.Win.UltraWinEditors;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16.Fias;
using Xunit;

namespace Ixrivo.Lorrara.Csr.VxEditControls16.Tests
{
    public class FiasAddressTests
    {
        static readonly IFiasProcessor2 Fias = new FiasFileProcessor(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fias.xml"));

        static UltraComboEditor ComboOf(Control c, string name) => c.Controls.Find(name, true)[0].Controls.Find("Combo", true).OfType<UltraComboEditor>().First();

        static ParentAddressRunkMunFilter Under(ulong id, RankAddressObjectMun rank, params ulong[] ancestors) =>
            new ParentAddressRunkMunFilter { IdObject = id, AncestorParent = ancestors, AddressRank = rank };

        static ulong[] Ids(System.Collections.Generic.IEnumerable<AddressPart> parts) => parts.Select(p => p.IdObject).OrderBy(i => i).ToArray();

        // Job: the place-of-location control gets the FIAS processor from the input service, shows the address of
        // the record's object, lists the cities of its district and writes a newly chosen city back to the record.
        [Fact]
        public void AddressControlShowsAndChangesTheRecordAddress()
        {
            var g = new CSRObjectGVxod();
            g.NewForm.Value = 4;
            var mn = g.UL.AppendTyped().AdrMN.AppendTyped();
            mn.Adr.IdObject.Value = 500101;
            using (var c = new VxEditAdrFias2MN())
            {
                Assert.True(c.SetGVxod(g, VxInputServiceStandIn.Create(Fias), mn), c.Error);
                Assert.Equal("Московская обл", ComboOf(c, "fiasRegion1").Text);
                Assert.Equal("Одинцовский р-н", ComboOf(c, "MunDistrict").Text);
                var city = (AddressElementCombo)c.Controls.Find("City", true)[0];
                city.LoadAddressParts();
                var cities = ComboOf(c, "City");
                Assert.Equal(new[] { "Голицыно г", "Одинцово г" }, cities.Items.Select(i => i.DisplayText).OrderBy(t => t));

                cities.SelectedItem = cities.Items.First(i => i.DisplayText == "Голицыно г");
                Assert.Equal(500102, mn.Adr.IdObject.Value);
                Assert.Equal("Голицыно", mn.Adr.MGorod.Value);
                Assert.Equal("Одинцовский", mn.Adr.MRaion.Value);
            }
        }

        // An address picked in the control's search box writes the tax office of its details to the record.
        [Fact]
        public void SearchedAddressWritesItsTaxOffice()
        {
            var g = new CSRObjectGVxod();
            g.NewForm.Value = 4;
            var mn = g.UL.AppendTyped().AdrMN.AppendTyped();
            using (var c = new VxEditAdrFias2MN())
            {
                Assert.True(c.SetGVxod(g, VxInputServiceStandIn.Create(Fias), mn), c.Error);
                var control = (AddressControlMN)c.Controls.Find("addressControlMN1", true)[0];
                var box = ComboOf(control, "panel1");
                box.Text = "ОДИНЦОВ ЛЕНИНА";
                control.LoadAddressItems();
                box.SelectedIndex = 0;
                Assert.Equal(50010101, mn.Adr.IdObject.Value);
                Assert.Equal("5032", mn.SOUN.Value);
            }
        }

        // The parent filter reaches objects at any depth below the parent and below every ancestor given; the
        // name part narrows by name, case ignored.
        [Fact]
        public void PartsUnderParentAndAncestorsByNamePart()
        {
            Assert.Equal(new ulong[] { 50010101, 50010102, 50010201 }, Ids(Fias.GetAddressPart(true, Under(5001, RankAddressObjectMun.Street, 50))));
            Assert.Equal(new ulong[] { 50010201 }, Ids(Fias.GetAddressPart(true, Under(500102, RankAddressObjectMun.Street, 50, 5001))));
            Assert.Empty(Fias.GetAddressPart(true, Under(500102, RankAddressObjectMun.Street, 5002)));
            Assert.Equal(new ulong[] { 50010101 }, Ids(Fias.GetAddressPart(true, Under(500101, RankAddressObjectMun.Street, 50), new AddressObjectNamePartFilter { NamePart = "ЛЕНИ" })));
        }

        // Historic objects are left out only where actual-only is asked; an address carries the codes of its
        // most detailed part that has any.
        [Fact]
        public void ActualOnlyLeavesOutHistoricObjects()
        {
            Assert.Equal(new ulong[] { 500101, 500102 }, Ids(Fias.GetAddressPart(true, Under(5001, RankAddressObjectMun.City, 50))));
            Assert.Equal(new ulong[] { 500101, 500102, 500103 }, Ids(Fias.GetAddressPart(false, Under(5001, RankAddressObjectMun.City, 50))));
            Assert.Null(Fias.GetAddresItemById(500103, AddressViewType.Rosify, true));
            var old = Fias.GetAddresItemById(500103, AddressViewType.Rosify, false);
            Assert.Equal(new ulong[] { 50, 5001, 500103 }, old.AddressParts.Select(p => p.IdObject));
            Assert.Equal("5032", old.AddressDetails.IfnsCodeUl);
            Assert.Equal("ИФНС России по г. Одинцово Московской области", Fias.GetSOUNDictRecord(old.AddressDetails.IfnsCodeUl).Description);
        }

        // A search finds the addresses whose parts name every word; the one with fewest unnamed parts comes first.
        [Fact]
        public void SearchPutsTheClosestAddressFirst()
        {
            var found = Fias.SearchAddressByString(AddressViewTypeSearch.Mun, "ОДИНЦОВ ЛЕНИНА", AddressViewType.MunAllParts);
            Assert.Equal(new ulong[] { 50010101, 50010201 }, found.Select(r => r.AddressItem.GetLastPartFias().IdObject));
        }
    }
}
