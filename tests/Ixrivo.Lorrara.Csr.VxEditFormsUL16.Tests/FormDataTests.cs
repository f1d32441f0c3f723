/*
 * Drives the v16 legal-entity forms as a user would: each test opens a form by its kind code
 * through the dispatcher, binds it with Open, then edits or validates single controls found by
 * name. The SPRO1 test also adds a record to the shared dictionary and shows the form in a window
 * so that focus can move between its controls.
 */
using System;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Xunit;
using static Ixrivo.Lorrara.Csr.FormKinds;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.Tests
{
    public class FormDataTests
    {
        static VxEditForm Open(string kodDok, CSRObjectGVxod g)
        {
            VxEditDesign.InValidateTest = true;
            IValidator v;
            ULFormDispetcher.CreateVxEditForm(Kind(kodDok), out v);
            var form = (VxEditForm)v;
            // These are set after the caller's own values, so any VidReestr or NewForm the caller
            // gave is overwritten.
            g.VidReestr.Value = 1;
            g.NewForm.Value = 4;
            // If binding fails, the test reports the form's Error text instead of a bare false.
            Assert.True(form.SetGVxod(g, null, null), form.Error);
            return form;
        }

        [Fact]
        public void LoadedInaccuracyReportKeepsItsFounders()
        {
            // a saved statement marked as a united one: all founder sheets stay open
            var g = new CSRObjectGVxod();
            // The record is marked as united and has one founder. After binding, the founder list
            // must still hold exactly that one entry.
            g.United.Value = 1;
            var founder = g.UL.AppendTyped().Uchr.AppendTyped();
            founder.IdVidObj.Value = 3; // a natural person
            founder.Num.Value = 1;
            using (var form = Open("Р34002", g))
                Assert.Single(g.UL[0].Uchr);
        }

        [Fact]
        public void EmptyRequiredLanguageListIsAnError()
        {
            using (var form = Open("Р18002", new CSRObjectGVxod()))
            {
                string mes;
                // The control is found by name across all nested children. The list is left
                // untouched, so Validate sees it empty.
                var languages = (VxEditBase)form.Controls.Find("vxEditOKINList1", true)[0];
                Assert.Equal(ValidateRes.Error, languages.Validate(out mes));
            }
        }

        [Fact]
        public void AuthoritiesComeBackWhenAClearedRegistrationDateIsTypedAgain()
        {
            // The chamber is added only once, since CSRDict is shared by every test and a second
            // run would add a second record with key 77001.
            if (CSRDict.SPRO1.GetRecordByKey(77001L) == null)
            {
                var chamber = CSRDict.SPRO1.AppendTyped();
                chamber.IdSPRO.Value = 77001;
                chamber.NAIM.Value = chamber.NAIMK.Value = "Московская регистрационная палата";
                chamber.DtStart.Value = new DateTime(1991, 1, 1);
                // The window from 1991-01-01 to 2002-07-01 contains the date typed below,
                // 15.05.1998, so the chamber qualifies for that date.
                chamber.DtEnd.Value = new DateTime(2002, 7, 1);
            }
            using (var form = Open("Р17001", new CSRObjectGVxod()))
            using (var host = new Form())
            {
                // WinForms gives focus only to visible controls, and this test works by moving
                // focus.
                host.Controls.Add(form);
                host.Show();
                var old = form.vxEditMainList.Controls.Find("vxEditRecord2", true)[0]; // Сведения о регистрации до 1 июля 2002 года
                var date = (VxEditDate)old.Controls.Find("vxEditDate1", true)[0];
                var spro = (VxEditStringSpr)old.Controls.Find("vxEditSpro", true)[0];
                date.textBox.Text = "15.05.1998";
                // The test relies on focus entering the combo box to fill its items for the date
                // just typed.
                spro.comboBox.Focus();
                Assert.True(spro.comboBox.Items.Count > 0);
                // the date cleared and entered again: the box lists the authorities of that date once more
                date.textBox.Focus(); date.textBox.Text = "";
                spro.comboBox.Focus();
                date.textBox.Focus(); date.textBox.Text = "15.05.1998";
                spro.comboBox.Focus();
                Assert.True(spro.comboBox.Items.Count > 0);
            }
        }

        [Fact]
        public void NameWithoutLegalFormKeepsTheErrorOfAnUnfilledReason()
        {
            // Лист А: a full and a short name, no legal form, no reason of the change chosen
            using (var form = Open("Р13014", new CSRObjectGVxod()))
            {
                string mes;
                var names = (VxEditBaseControl)form.Controls.Find("vxEditListULNameData1", true)[0];
                ((VxEditText)names.Controls.Find("EditNameUL1", true)[0]).textBox.Text = "ОБЩЕСТВО С ОГРАНИЧЕННОЙ ОТВЕТСТВЕННОСТЬЮ \"ВЕКТОР\"";
                ((VxEditText)names.Controls.Find("vEsSortName1", true)[0]).textBox.Text = "ООО \"ВЕКТОР\"";
                // Filling both names must not clear the error while no legal form and no reason
                // are chosen.
                Assert.Equal(ValidateRes.Error, names.Validate(out mes));
            }
        }
    }
}
