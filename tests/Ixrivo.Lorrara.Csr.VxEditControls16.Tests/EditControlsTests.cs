/*
 * Exercises the version-16 edit controls against an in-memory CSRObjectGVxod. Each test builds the
 * root object with NewVxod, binds one control through SetGVxod, then drives its text boxes, combo
 * boxes or list methods, and checks both the screen text and the bound record fields. The passport
 * kind that VxEditFLDoc looks up in CSRDict.SpDUL is added by EnsurePassportKind before binding,
 * and its early return keeps repeated calls from adding it twice.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Xunit;

namespace Ixrivo.Lorrara.Csr.VxEditControls16.Tests
{
    public class EditControlsTests
    {
        /// <summary>
        /// NewForm is set to 4, the value every form test in this document uses. DtVx gets a fixed
        /// date, so the object does not start with it empty.
        /// </summary>
        static CSRObjectGVxod NewVxod()
        {
            var g = new CSRObjectGVxod();
            g.NewForm.Value = 4;
            g.DtVx.Value = new DateTime(2024, 1, 2);
            return g;
        }

        /// <summary>
        /// Appends one record at each level, UL then Uchr then FLObj, and returns the FL person
        /// record that the document controls edit. The founder entry gets Num 1 and IdVidObj 1
        /// before its FLObj child is added.
        /// </summary>
        static RecordFL NewFounderFL(CSRObjectGVxod g)
        {
            var u = g.UL.AppendTyped().Uchr.AppendTyped();
            u.Num.Value = 1; u.IdVidObj.Value = 1;
            return u.FLObj.AppendTyped().FL;
        }

        /// <summary>
        /// Adds dictionary key 21 with its display name and the mask "00 00 000000" to SpDUL,
        /// unless a record with key 21 is already there.
        /// </summary>
        static void EnsurePassportKind()
        {
            if (CSRDict.SpDUL.GetRecordByKey(21L) != null) return;
            var d = (RecordSpDUL)CSRDict.SpDUL.Append();
            d.Id.Value = 21; d.Kod.Value = "21"; d.Name.Value = "Паспорт гражданина РФ"; d.Mask.Value = "00 00 000000";
        }

        // Job: a record block with dictionary, masked, date and string fields shows the record,
        // writes edits back and reports a required field left empty.
        [Fact]
        public void RecordBlockShowsWritesBackAndValidates()
        {
            // The kind has to exist before binding, since the control shows both its code and its
            // dictionary name.
            EnsurePassportKind();
            var g = NewVxod();
            var fl = NewFounderFL(g);
            // NameOrg stays empty, which is what makes the first Validate return Error with the
            // "Кем выдан" message.
            fl.IdDokFL.Value = 21; fl.NumDok.Value = "45 06 123456"; fl.DtDok.Value = new DateTime(2010, 5, 6); fl.KodOrg.Value = "770-001";
            using (var c = new VxEditFLDoc())
            {
                Assert.True(c.SetGVxod(g, null, fl), c.Error);
                Assert.Equal("21", c.eVidDok.textBox.Text);
                Assert.Equal("Паспорт гражданина РФ", c.eVidDok.comboBox.SelectedItem.DisplayText);
                Assert.Equal("45 06 123456", c.vxEditNumPasp.textBox.Text);
                // The date is shown day first: 6 May 2010 appears as 06.05.2010.
                Assert.Equal("06.05.2010", c.vxEditDate1.textBox.Text);
                Assert.Equal(ValidateRes.Error, c.Validate());
                Assert.Contains("Кем выдан", c.ValidateMessage);

                // Typing into the boxes writes straight to fl, with no save call in between.
                // 01.02.2011 is read day first, giving 1 February 2011.
                c.vxEditString3.textBox.Text = "ОВД района";
                c.vxEditDate1.textBox.Text = "01.02.2011";
                Assert.Equal("ОВД района", fl.NameOrg.Value);
                Assert.Equal(new DateTime(2011, 2, 1), fl.DtDok.Value);
                // The check only excludes Error, so any other ValidateRes passes once the issuing
                // body is filled.
                Assert.NotEqual(ValidateRes.Error, c.Validate());
            }
        }

        /// <summary>
        /// Builds a list over the Comment table with one text field bound to Text. max defaults to
        /// 0, and with that value the list still accepts two rows in ListAddsAndRemovesRows.
        /// </summary>
        static VxEditListTable NewCommentList(int max = 0)
        {
            var list = new VxEditListTable { CSRRecordName = "Comment", MaxListCount = max, CSRisEnabledButton = true };
            list.Panel.ClientArea.Controls.Add(new VxEditString { Name = "vxEditText", CSRRecordFieldName = "Text", CanBeEmpty = true });
            return list;
        }

        // Job: a list control adds and removes rows of its table, each list showing its own row.
        [Fact]
        public void ListAddsAndRemovesRows()
        {
            var g = NewVxod();
            using (var list = NewCommentList())
            {
                Assert.True(list.SetGVxod(g, null), list.Error);
                // All rows share this one field: it edits whichever row the list is on, so after
                // AddList the same box writes to the new row.
                var text = (VxEditString)list.Panel.ClientArea.Controls[0];
                text.textBox.Text = "первый";
                // Only one AddList is called, yet two rows result: the first text went into a row
                // that already existed after binding.
                list.AddList();
                text.textBox.Text = "второй";
                Assert.Equal(2, g.Comment.RecordCount());
                Assert.Equal(2, list.listBox.Items.Count);
                Assert.Equal(new[] { "первый", "второй" }, g.Comment.Select(r => r.Text.Value));

                // Deleting row 0 leaves one record and moves the shared field onto it, so the box
                // shows "второй".
                list.DeleteList(0);
                Assert.Equal("второй", g.Comment.Single().Text.Value);
                Assert.Equal("второй", text.textBox.Text);
                Assert.Single(list.listBox.Items);
            }
        }

        [Fact]
        public void ListStopsAtMaxListCount()
        {
            var g = NewVxod();
            using (var list = NewCommentList(max: 2))
            {
                Assert.True(list.SetGVxod(g, null), list.Error);
                // With max 2, the row from binding plus this AddList reach the limit. The next
                // AddList returns null and adds no record.
                Assert.NotNull(list.AddList());
                Assert.Null(list.AddList());
                Assert.Equal(2, g.Comment.RecordCount());
            }
        }

        // Choosing a document kind stores the dictionary key and empties the fields that depend
        // on the kind, in the record and on screen; clearing the choice empties the field.
        [Fact]
        public void DocumentKindChoiceStoresKeyAndClearsDependentFields()
        {
            EnsurePassportKind();
            var g = NewVxod();
            var fl = NewFounderFL(g);
            fl.NumDok.Value = "45 06 123456";
            using (var c = new VxEditFLDoc())
            {
                Assert.True(c.SetGVxod(g, null, fl), c.Error);
                Assert.Equal("45 06 123456", c.vxEditNumPasp.textBox.Text);
                // Typing code 21 stores key 21 in IdDokFL and empties NumDok in the record and on
                // screen. The screen text is compared after Trim, so only blanks may remain.
                c.eVidDok.textBox.Text = "21";
                Assert.Equal(21L, fl.IdDokFL.Value);
                Assert.True(fl.NumDok.IsEmpty());
                Assert.Equal("", c.vxEditNumPasp.textBox.Text.Trim());
                // SelectedIndex -1 clears the combo, and that empties IdDokFL.
                c.eVidDok.comboBox.SelectedIndex = -1;
                Assert.True(fl.IdDokFL.IsEmpty());
            }
        }

        // A comment the current user stored keeps its author and time when the document is opened again.
        [Fact]
        public void CommentKeepsStoredAuthorAndTimeOnLoad()
        {
            var g = NewVxod();
            var stored = g.Comment.AppendTyped();
            stored.Text.Value = "ДОКУМЕНТЫ ПРОВЕРЕНЫ"; stored.FIODL.Value = "ИВАНОВА А.А."; stored.DtComment.Value = new DateTime(2023, 5, 6, 10, 30, 0);
            using (var c = new VxComment())
            {
                // The comment record is filled before binding, and the service is created from
                // null. Binding must leave the stored author and time unchanged.
                Assert.True(c.SetGVxod(g, CsrServer.VxInputServiceStandIn.Create(null), null), c.Error);
                Assert.Equal("ИВАНОВА А.А.", stored.FIODL.Value);
                Assert.Equal(new DateTime(2023, 5, 6, 10, 30, 0), stored.DtComment.Value);
            }
        }
    }
}
