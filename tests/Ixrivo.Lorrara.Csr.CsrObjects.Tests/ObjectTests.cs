/*
 * Checks the CSR object model. The tests cover validation codes for identifiers, dates and
 * dictionary fields, XML round trips and DeepCopy, the SQL text produced for each database
 * dialect, date text under a foreign culture, and row numbering under offenders. Most tests build
 * an entrepreneur through NewIP and assert on the Kode and Value of ValidateErrorList entries
 * rather than on message texts.
 */
using System;
using System.Linq;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Xunit;

namespace Ixrivo.Lorrara.Csr.CsrObjects.Tests
{
    public class ObjectTests
    {
        /// <summary>
        /// Builds an entrepreneur with Id 5, a surname and one status row dated 2020-01-01 that
        /// repeats the OGRNIP. The status row's IdReg of 11 reappears in the expected SQL of
        /// SqlScriptsForEachDialect.
        /// </summary>
        static CSRObjectIP NewIP(string inn, string ogrnip)
        {
            var ip = new CSRObjectIP();
            ip.Id.Value = 5;
            ip.INN.Value = inn;
            ip.OGRNIP.Value = ogrnip;
            ip.FamFL.Value = "ИВАНОВ";
            var st = ip.Status.AppendTyped();
            st.IdReg.Value = 11;
            st.IdZap.Value = 11;
            st.OGRNIP.Value = ogrnip;
            st.DtStart.Value = new DateTime(2020, 1, 1);
            return ip;
        }

        [Fact]
        public void ValidateReportsBadInnAndOgrnip()
        {
            // Each bad identifier differs from the good pair below only in its last digit. The
            // test expects 600 for the INN and 603 for the OGRNIP, each entry carrying the wrong
            // value.
            var ip = NewIP("500100732250", "304500116000158");
            var errors = new ValidateErrorList();
            var res = ip.Validate(errors, "", false);
            Assert.True(res >= ValidateRes.Warning);
            Assert.Contains(errors, e => e.Kode == 600 && e.Value == "500100732250");
            Assert.Contains(errors, e => e.Kode == 603 && e.Value == "304500116000158");

            var good = new ValidateErrorList();
            NewIP("500100732259", "304500116000157").Validate(good, "", false);
            Assert.DoesNotContain(good, e => new[] { 400, 403, 600, 603 }.Contains(e.Kode));

            // A company is checked the same way, with 602 expected for the OGRN and 601 for the
            // INN.
            var ul = new CSRObjectUL();
            ul.OGRN.Value = "1027700132196";
            ul.INN.Value = "7707083894";
            var ulErrors = new ValidateErrorList();
            ul.Validate(ulErrors, "", false);
            Assert.Contains(ulErrors, e => e.Kode == 602 && e.Value == "1027700132196");
            Assert.Contains(ulErrors, e => e.Kode == 601 && e.Value == "7707083894");
        }

        [Fact]
        public void RestrictionDocumentDatedAfterTheDescriptorsLoadedIsInRange()
        {
            var ogr = new CSRObjectIROgr();
            // The pause puts DateTime.Now after the moment the object's descriptors were loaded,
            // which is the case the test name covers; code 107 must not be reported for that date.
            System.Threading.Thread.Sleep(50);
            ogr.DateDoc.Value = DateTime.Now; // a document of a moment after the service has started
            var errors = new ValidateErrorList();
            ogr.Validate(errors, "", false);
            Assert.DoesNotContain(errors, e => e.Kode == 107);
        }

        [Fact]
        public void DictionaryFieldIsCheckedAgainstLoadedDictionary()
        {
            var ip = NewIP("500100732259", "304500116000157");
            ip.IdSex.Value = 2;
            // SpSex is a shared static dictionary, so the lock keeps out other tests that lock it
            // while this one adds a row and validates. The null check avoids adding key 1 a second
            // time.
            lock (CSRDict.SpSex)
            {
                if (CSRDict.SpSex.GetRecordByKey(1) == null)
                {
                    var male = CSRDict.SpSex.AppendTyped();
                    male.Id.Value = 1;
                    male.Name.Value = "МУЖСКОЙ";
                }
                var errors = new ValidateErrorList();
                ip.Validate(errors, "", false);
                // Sex id 2 is not in the dictionary, so the expected error is 105 with value "2"
                // and the dictionary's name. Key 1 must display as its name through IntFieldSpr.
                Assert.Contains(errors, e => e.Kode == 105 && e.Value == "2" && e.DictName == CSRDict.SpSex.ObjName());
                Assert.Equal("МУЖСКОЙ", new IntFieldSpr(DescTableIPFL.IdSex) { Value = 1 }.ToString());

                ip.IdSex.Value = 1;
                errors.Clear();
                ip.Validate(errors, "", false);
                Assert.DoesNotContain(errors, e => e.Kode == 105);
            }
        }

        [Fact]
        public void ApplicationWithULAndIPRoundTripsThroughXmlAndBinary()
        {
            // The Cyrillic letter in NumVx and the quote and ampersand in NameP check that
            // escaping and non-ASCII text survive SerializeForDB followed by DeSerializeFromDB.
            var gv = new CSRObjectGVxod();
            gv.NumVx.Value = "00123А";
            var ul = gv.UL.AppendTyped();
            ul.OGRN.Value = "1027700132195";
            ul.INN.Value = "7707083893";
            ul.NameP.Value = "ООО \"РОМАШКА\" & К";
            var adr = ul.Adr.AppendTyped();
            adr.Adr.Indeks.Value = "101000";
            adr.Contact.Telefon.Value = "4951234567";
            var ip = NewIP("500100732259", "304500116000157");
            gv.IP.Add(ip);

            string xml = gv.SerializeForDB();
            var back = new CSRObjectGVxod();
            Assert.True(back.DeSerializeFromDB(xml));
            Assert.Equal("00123А", back.NumVx.Value);
            Assert.Equal("ООО \"РОМАШКА\" & К", back.UL[0].NameP.Value);
            Assert.Equal("ИВАНОВ", back.IP[0].FamFL.Value);
            Assert.Equal("4951234567", back.UL[0].Adr[0].Contact.Telefon.Value);
            Assert.Equal(new DateTime(2020, 1, 1), back.IP[0].Status[0].DtStart.Value);

            // DeepCopy must return a separate object whose nested UL and status rows still hold
            // the original values.
            CSRObjectGVxod copy = gv.DeepCopy();
            Assert.NotSame(gv, copy);
            Assert.Equal("7707083893", copy.UL[0].INN.Value);
            Assert.Equal("304500116000157", copy.IP[0].Status[0].OGRNIP.Value);
        }

        [Fact]
        public void SqlScriptsForEachDialect()
        {
            var ip = NewIP("500100732259", "304500116000157");
            var st = ip.Status[0];
            string ins = string.Join("\n", st.GetInsertScript(false));
            // The plain insert script is expected to start with the bracketed table and column
            // list, and to embed the row as a Status XML element next to the quoted OGRNIP.
            Assert.StartsWith("Insert InTo [IP_.Status] ([IdReg],[IdZap]", ins);
            Assert.Contains("<Status IdReg=\"11\"", ins);
            Assert.Contains("'304500116000157'", ins);
            string ora = string.Join("\n", st.GetInsertScriptOra(false));
            Assert.StartsWith("INSERT INTO CSR.\"IP_STATUS\"", ora);
            string merge = string.Join("\n", st.GetMergeScriptOra(false));
            Assert.Contains("MERGE INTO CSR.\"IP_STATUS\"", merge);
            Assert.Equal("csr.f$save_array_ip_status", st.GetNameSPMergePGArray());

            // A fresh copy of the same status row serves as the old state. OGRNIP is then the only
            // changed column, so the update must set just that one.
            var old = NewIP("500100732259", "304500116000157").Status[0];
            st.OGRNIP.Value = "304500116000165";
            string upd = string.Join("\n", st.GetUpdateScript(old));
            Assert.Contains("UPDATE [IP_.Status] SET [OGRNIP]='304500116000165'", upd);
            Assert.All(st.GetDeleteScript(), s => Assert.StartsWith(" DELETE FROM [IP_.Status]", s));
        }

        [Fact]
        public void DateInTextFieldReadsBackUnderAnyCulture()
        {
            var saved = System.Threading.Thread.CurrentThread.CurrentCulture;
            // en-US orders numeric dates month-first, so 2020-03-05 only reads back unchanged if
            // AsDate parses its own text in the same day and month order. The culture is restored
            // in finally so later code on this thread keeps the saved one.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                var f = new StringField(new DescStringField("Dt", "", "", "", 0, 30, ""));
                f.AsDate = new DateTime(2020, 3, 5);
                Assert.Equal(new DateTime(2020, 3, 5), f.AsDate);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void DateFieldRejectsTextThatIsNoDate()
        {
            var ip = new CSRObjectIP();
            ip.DtOGRNIP.AsString = "05.03.2020";
            // Day 32 and month 13 are out of range, so the assignment must throw
            // ApplicationException. Value is then expected to be null, meaning the earlier
            // 05.03.2020 is not kept.
            Assert.Throws<ApplicationException>(() => ip.DtOGRNIP.AsString = "32.13.2020");
            Assert.Null(ip.DtOGRNIP.Value);
        }

        [Fact]
        public void BeneficiaryWithoutSurnameIsShown()
        {
            var r = new RecordRmoFL();
            r.NameFL.Value = "ИВАН";
            // Only the given name is set. ToString and ToDescObj are both expected to return it
            // followed by two spaces.
            Assert.Equal("ИВАН  ", r.ToString());
            Assert.Equal("ИВАН  ", r.ToDescObj());
        }

        [Fact]
        public void RenumberedOffenderKeepsItsLinkedRows()
        {
            var inc = new CSRObjectIncident();
            var n = inc.Narushitel.AppendTyped();
            // The offender starts with the temporary number -1 and gets rows in four linked lists
            // before ChangeNum(7). Each list must still hold its one row afterwards.
            n.Num.Value = -1;
            n.IdVidObj.Value = 1;
            n.SvedAP.AppendTyped();
            n.SvedUK.AppendTyped();
            n.SvedStatusNarush.AppendTyped();
            n.VXDProv.AppendTyped();
            n.ChangeNum(7);
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { n.SvedAP.Count, n.SvedUK.Count, n.SvedStatusNarush.Count, n.VXDProv.Count });
        }

        [Fact]
        public void OffenderRowsAddedOneAfterAnotherGetDistinctNumbers()
        {
            var inc = new CSRObjectIncident();
            var n = inc.Narushitel.AppendTyped();
            n.Num.Value = 1;
            n.IdVidObj.Value = 1;
            // Each append to a linked list of offender 1 gets a number counting down from -1, so
            // two appends give -1 and -2.
            Assert.Equal(new[] { -1, -2 }, new[] { n.SvedUK.AppendTyped(), n.SvedUK.AppendTyped() }.Select(r => r.Num.Value));
            Assert.Equal(new[] { -1, -2 }, new[] { n.SvedAP.AppendTyped(), n.SvedAP.AppendTyped() }.Select(r => r.Num.Value));
            Assert.Equal(new[] { -1, -2 }, new[] { n.SvedStatusNarush.AppendTyped(), n.SvedStatusNarush.AppendTyped() }.Select(r => r.Num.Value));
            Assert.Equal(new[] { -1, -2 }, new[] { n.VXDProv.AppendTyped(), n.VXDProv.AppendTyped() }.Select(r => r.Num.Value));
        }

        [Fact]
        public void UpdateScriptSkipsUnstoredFieldsAndKeepsParentKeys()
        {
            // Builds the same shape twice: a NotStore field Calc, the primary key Id set to 5,
            // Name, and a sub-record Sub whose only field is Note.
            Func<Record> make = () =>
            {
                var r = new Record(new DescTable("Main", "", "", "", TablePrefix.IP));
                r.AddField(new StringField(new DescStringField("Calc", "", "", "", 0, 10, "", DescrFlags.NotStore)));
                r.AddField(new LongField(new DescLongField("Id", "", "", "", 0, 99, 0, DescrFlags.PrimaryKey)) { Value = 5 });
                r.AddField(new StringField(new DescStringField("Name", "", "", "", 0, 10, "")));
                var sub = new Record(new DescTable("Sub", "", "", "", TablePrefix.IP));
                sub.AddField(new StringField(new DescStringField("Note", "", "", "", 0, 10, "")));
                r.AddRecord(sub);
                return r;
            };
            Record old = make(), cur = make();
            // Only Name and the sub-record's Note differ from the old copy, so each table gets one
            // UPDATE and Calc must not appear. Sub's UPDATE takes its WHERE key Id=5 from the
            // parent, since Sub has no key field of its own.
            cur.FieldByName("Name", true).AsString = "Б";
            cur.RecordByName("Sub").FieldByName("Note", true).AsString = "В";
            var upd = cur.GetUpdateScript(old);
            Assert.Contains(" UPDATE [IP_.Main] SET [Name]='Б' WHERE [Id]=5 ", upd);
            Assert.Contains(" UPDATE [IP_.Sub] SET [Note]='В' WHERE [Id]=5 ", upd);
        }
    }
}
