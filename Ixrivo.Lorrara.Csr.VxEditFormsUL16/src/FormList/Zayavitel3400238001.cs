/*
 * Edits the applicant section of forms 34002/38001 and binds its fields to the first FLObj entry
 * of the form's GOtpr record. SetGVxod and the IsObjection setter set which buttons, blocks and
 * captions are shown. While PrzPPDGR is set, SetForm enables, disables and clears blocks to match
 * the applicant kind chosen in vxEditCase3. The history and registry buttons fill the shared
 * context menu Menu1 from earlier input, a .dgr file or an InputService lookup. Picking an entry
 * copies person data into the record and calls SetChildGVxod to refresh the controls. Validate
 * adds warnings when the chosen delivery method needs a field that is empty.
 */
#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Sведения о лице, представившем заявление 34002,38001
    /// </summary>
    public partial class Zayavitel3400238001 : VxEditListTable
    {
        public Zayavitel3400238001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Для кнопки нотариуса
        /// </summary>
        public override bool SetGVxod(CSRObjectGVxod gVxod, CommunicationContract.IVxInputService inputService, Record record)
        {
            // Exactly one of the two buttons is visible: history when PrzPPDGR is set, registry
            // lookup otherwise.
            bPonIL.Visible = !gVxod.PrzPPDGR;
            History.Visible = gVxod.PrzPPDGR;

            // The notary block is only hidden here; in other cases its visibility is left to the
            // IsObjection setter.
            if (gVxod.PrzPPDGR)
                vxEditNotary1.Visible = false;

            return base.SetGVxod(gVxod, inputService, record);
        }

        /// <summary>
        /// The field starts as true, but the initializer does not run the setter, so the notary
        /// block keeps its designer visibility until IsObjection is assigned.
        /// </summary>
        private bool _is34002 = true;

        /// <summary>
        /// от 34002
        /// </summary>
        public bool IsObjection
        {
            get 
            {
                return _is34002;
            }
            set
            {
                _is34002 = value;
                // The notary block is shown only when the value is false.
                vxEditNotary1.Visible = !value;
                if (value)
                {
                    // Items 0 and 1 are the "34" and "22" choices added by the designer; the third
                    // item's text is never changed.
                    vxEditCase5.Items[0].DisplayText = "1 – по адресу электронной почты, указанному в разделе 5 настоящего Листа заявления";
                    vxEditCase5.Items[1].DisplayText = "2 – по почте по адресу, указанному заинтересованным физическим лицом в разделе 5 настоящего Листа заявления";
                }
                else
                {
                    // Only this branch retitles vxEditRecord1 and vxEditCase3, so setting true
                    // afterwards keeps these captions.
                    vxEditCase5.Items[0].DisplayText = "1 – по адресу электронной почты, указанному в разделе 5 настоящего Листа возражения";
                    vxEditCase5.Items[1].DisplayText = "2 – по почте по адресу, указанному заинтересованным физическим лицом в разделе 5 настоящего Листа возражения";
                    vxEditRecord1.CSRCaption = "Сведения о физическом лице, представившем возражениение";
                    vxEditCase3.CSRCaption = "Лицом, представившим" + Environment.NewLine + " возражение, является";
                }
            }
        }

        public override bool SetChildGVxod()
        {
            // The base call runs first so that bound fields hold record values before SetForm
            // reads vxEditCase3.Field.
            var ret = base.SetChildGVxod();
            SetForm();
            return ret;
        }

        private void SetForm()
        {
            // Runs only while PrzPPDGR is set. 99, 6 and 5 are the DataValues of vxEditCase3's
            // three items. Any other value except 0 leaves every block as it is.
            if (PrzPPDGR)
                switch (vxEditCase3.Field.AsInt)
                {
                    // Physical person: both legal-entity blocks are disabled and their data is
                    // cleared.
                    case 99:
                        vxEditSvedULEGRUL3.Enabled = false;
                        vxEditSvedULEGRUL4.Enabled = false;
                        vxEditRecord1.Enabled = true; 
                        vxEditRecord2.Enabled = true;
                        vxEditCase5.Enabled = true;

                        vxEditSvedULEGRUL3.Clear();
                        vxEditSvedULEGRUL4.Clear();
                        break;
                    // The representative acts without a power of attorney: both legal-entity
                    // blocks are editable.
                    case 6:
                        vxEditSvedULEGRUL3.Enabled = true; 
                        vxEditSvedULEGRUL4.Enabled = true;
                        vxEditRecord1.Enabled = true;
                        vxEditRecord2.Enabled = true;
                        vxEditCase5.Enabled = true;

                        // Stays false after a later switch to 99 or 0, because no case sets it
                        // back to true.
                        vxEditSvedULEGRUL3.CanBeEmpty = false;
                        break;
                    // The representative acts by power of attorney: only the entity block is kept,
                    // and the managing-organization block is cleared.
                    case 5:
                        vxEditSvedULEGRUL3.Enabled = true;
                        vxEditSvedULEGRUL4.Enabled = false;
                        vxEditRecord1.Enabled = true;
                        vxEditRecord2.Enabled = true;
                        vxEditCase5.Enabled = true;

                        vxEditSvedULEGRUL4.Clear();
                        vxEditSvedULEGRUL3.CanBeEmpty = false;
                        break;
                    // Disables and clears every dependent block, including the delivery choice.
                    case 0:
                        vxEditSvedULEGRUL3.Enabled = false;
                        vxEditSvedULEGRUL4.Enabled = false;
                        vxEditRecord1.Enabled = false;
                        vxEditRecord2.Enabled = false;
                        vxEditCase5.Enabled = false;

                        vxEditSvedULEGRUL3.Clear();
                        vxEditSvedULEGRUL4.Clear();
                        vxEditRecord1.Clear();
                        vxEditRecord2.Clear();
                        vxEditCase5.Clear();
                        break;
                }
        }

        /// <summary>
        /// Reapplies the layout each time the applicant kind changes.
        /// </summary>
        private void vxEditCase3_ValueChanged(object sender, EventArgs e)
        {
            SetForm();
        }

        private void History_Click(object sender, EventArgs e)
        {
            // Menu1 is shared by both buttons and the file loader, so it is rebuilt each time it
            // opens.
            Menu1.Items.Clear();
            if (PrzPPDGR)
            {
                // When added, the file item is the first entry, and MenuItemLoad_Click later
                // appends to this same menu.
                var fileItem = Menu1.Items.Add("Выбрать из файла...");
                fileItem.Click += MenuItemLoad_Click;
            }

            // Expects at least one UL entry. Persons with an empty FL or empty text are skipped.
            foreach (var rfl in GVxod.UL[0].FLObj.Where(r => !r.FL.IsEmpty() && r.FL.ToString() != ""))
            {
                var i = Menu1.Items.Add(rfl.ToString());
                i.Tag = rfl;
                i.Click += MenuItemHistory_Click;
            }

            // The placeholder has no Tag or Click handler.
            if (Menu1.Items.Count == 0)
                Menu1.Items.Add("Нет ранее введённых физ. лиц");

            // The buttons are children of vxEditFIO2, so their coordinates place the menu under
            // the History button.
            Menu1.Show(vxEditFIO2, History.Left, History.Height + History.Top);
        }

        private void MenuItemHistory_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag holds the RecordFLObj attached when the item was added. Only its FL part
                // is copied into FLObj[0] of the current record. Cast or index failures fall into
                // the catch below.
                var rFLObj = (RecordFLObj)((ToolStripItem)sender).Tag;
                ((RecordGOtpr)Record).FLObj[0].FL.CopyFrom(rFLObj.FL);

                // Refreshes the bound controls so the copied data appears.
                SetChildGVxod();
            }
            catch (Exception)
            {
                if (!VxEditDesign.InValidateTest)
                    MessageBox.Show("произошел сбой при переносе данных");
                return;
            }			
        }

        private void MenuItemLoad_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new OpenFileDialog();
            saveFileDialog.Filter = "Файл заявления (*.dgr)|*.dgr";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            // The dialog opens in the user's documents folder.
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var gv = new CSRObjectGVxod();
                var fileStream = new System.IO.FileStream(saveFileDialog.FileName, System.IO.FileMode.Open);
                var reader = new System.Xml.XmlTextReader(fileStream) { WhitespaceHandling = System.Xml.WhitespaceHandling.None, XmlResolver = null };
                // Each node not named ObjFile clears gv and deserializes again, so gv keeps the
                // outcome of the last attempt; a failed attempt leaves gv cleared.
                while (reader.Read())
                {
                    if (reader.Name != "ObjFile")
                    {
                        gv.Clear(0);
                        if (!gv.DeSerialize(reader))
                        {
                            if (!VxEditDesign.InValidateTest)
                                MessageBox.Show("Ошибка десериализации");
                            gv.Clear(0);
                        }
                    }
                }
                fileStream.Close();

                // The entries are appended to what History_Click already put in Menu1.
                if (gv.UL.Any())            // это заявления 34002/38001
                {
                    foreach (var rfl in gv.UL[0].FLObj.Where(r => !r.FL.IsEmpty() && r.FL.ToString() != ""))
                    {
                        var i = Menu1.Items.Add(rfl.ToString());
                        i.Tag = rfl;
                        i.Click += MenuItemHistory_Click;
                    }
                    // The count includes the existing items. With only the file item present, a
                    // count of 1 means the file gave no persons. Earlier history entries also
                    // raise the count.
                    if (Menu1.Items.Count <= 1)
                    {
                        if (!VxEditDesign.InValidateTest)
                            MessageBox.Show("В выбранном файле не заполнены данные ФЛ");
                    }
                    else
                    {
                        Menu1.Show(vxEditFIO2, History.Left, History.Height + History.Top);
                    }
                }
                else if (gv.IP.Any())
                    if (!VxEditDesign.InValidateTest)
                        MessageBox.Show("Невозможно использовать данные ФЛ из файлов по формам 21001(2), 24001(2), 26001(2),27002");
            }
        }

        /// <summary>
        /// Процедура проверки обязательности заполнения
        /// </summary>
        public override ValidateRes Validate(out string mes)
        {
            // The base result comes first. The checks below can raise it to Warning but never
            // lower an Error.
            ValidateRes ret = base.Validate(out mes);
            // Indexes 0 to 2 are the delivery items "34", "22" and "21". With -1, nothing chosen,
            // no check runs.
            switch (vxEditCase5.CheckedIndex)
            {
                case 0:
                    // E-mail delivery needs the e-mail field vxEditString2.
                    if (vxEditString2.textBox.Text.Trim() == "")
                    {
                        mes += "Сведения о лице, представившем заявление:" + Environment.NewLine;
                        mes += "Выбор 1 в пункте 6 предусматривает заполнение пункта 5.2" + Environment.NewLine;
                        if (ret != ValidateRes.Error && ret != ValidateRes.Error)
                            ret = ValidateRes.Warning;
                    }
                    break;
                case 1:
                    // Postal delivery to the person's address needs vxEditAdrRus1.
                    if (vxEditAdrRus1.IsEmpty())
                    {
                        mes += "Сведения о лице, представившем заявление:" + Environment.NewLine;
                        mes += "Выбор 2 в пункте 6 предусматривает заполнение пункта 5.3" + Environment.NewLine;
                        if (ret != ValidateRes.Error && ret != ValidateRes.Error)
                            ret = ValidateRes.Warning;
                    }
                    break;
                case 2:
                    // Delivery to the entity's registered address needs the record's OGRN to find
                    // that address.
                    if (((RecordGOtpr)Record).OGRN.IsEmpty())
                    {
                        mes += "Сведения о лице, представившем заявление:" + Environment.NewLine;
                        mes += "Выбор 3 в пункте 6 предусматривает заполнение пункта 2.1 (для возможности определения адреса по ОГРН)" + Environment.NewLine;
                        if (ret != ValidateRes.Error && ret != ValidateRes.Error)
                            ret = ValidateRes.Warning;
                    }
                    break;
            }
            return ret;
        }

        private void bPonIL_Click(object sender, EventArgs e)
        {
            // This default text is kept when the lookup returns nothing. It is replaced when
            // neither INN nor document number is entered.
            var noans = "Не найдено ни одного лица";
            Menu1.Items.Clear();
            var rfl = ((RecordGOtpr)Record).FLObj[0];
            List<RecordFLAdr> fladrList = null;
            if (rfl.FL.INN.IsEmpty() && rfl.FL.NumDok.IsEmpty())
                noans = "Не введены данные для поиска (ИНН/Паспорт)";
            else
            {
                // The lookup uses INN, surname and document number. Each item shows the record
                // text, series, number and address.
                fladrList = InputService.GetFLDataByINNPasp(rfl.FL.INN.Value, rfl.FL.FamFL.Value, rfl.FL.NumDok.Value);
                foreach (var fladr in fladrList)
                {
                    var i = Menu1.Items.Add(fladr + " " + fladr.SerDok + " " + fladr.NumDok + " " + fladr.Adr);
                    i.Tag = fladr;
                    i.Click += MenuItemPonIL_Click;
                }
            }
            // fladrList stays null when the lookup is skipped, so both paths end with a
            // placeholder item.
            if (fladrList == null || !fladrList.Any())
                Menu1.Items.Add(noans);

            Menu1.Show(vxEditFIO2, bPonIL.Left, bPonIL.Height + bPonIL.Top);
        }

        private void MenuItemPonIL_Click(object sender, EventArgs e)
        {
            // Placeholder items have no Tag, so clicking them does nothing.
            var row = ((ToolStripItem)sender).Tag as RecordFLAdr;
            if (row == null) return;
            // The series is moved into the number field. For example, SerDok "45 01" and NumDok
            // "123456" give NumDok "45 01 123456" and an empty SerDok. The returned row itself is
            // changed.
            if (!row.SerDok.IsEmpty())
            {
                row.NumDok.Value = row.SerDok.Value + " " + row.NumDok.Value;
                row.SerDok.Value = string.Empty;
            }

            var rfl = ((RecordGOtpr)Record).FLObj[0];
            rfl.FL.CopyFrom(row);
            // Default type words are filled after the FL copy and before the address copy, so only
            // the copied address receives them.
            if (!row.Adr.Dom.IsEmpty() && row.Adr.DomType.IsEmpty())
                row.Adr.DomType.Value = "ДОМ";
            if (!row.Adr.Korp.IsEmpty() && row.Adr.KorpType.IsEmpty())
                row.Adr.KorpType.Value = "КОРПУС";
            if (!row.Adr.Kvart.IsEmpty() && row.Adr.KvartType.IsEmpty())
                row.Adr.KvartType.Value = "КВАРТИРА";
            // The address goes into the first AdrObj of FLObj[0].
            rfl.AdrObj[0].Adr.CopyFrom(row.Adr);

            SetChildGVxod();
        }
    }
}
#pragma warning restore CS1591
