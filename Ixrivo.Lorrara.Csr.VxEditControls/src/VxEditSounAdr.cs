/*
 * A code-entry control for choosing a tax office (ИФНС) from the SOUN1 dictionary. SetGVxod fills
 * the combo box once, keeping only records that pass an expiry and registry-kind filter. The
 * button asks the input service for candidate codes matching the Kladr and House fields, which the
 * caller must set beforehand, and lists them in a context menu. Picking an entry writes its code
 * into the text box and, when the parent is a VxEditAdrRus, also fills that parent's vxEditTorm
 * and eIndex fields.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;


using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Класс VxEditSounAdr представляет с собой элемент управления, в котором
    /// можно выбирать ИФНС.
    /// </summary>    
    public partial class VxEditSounAdr : VxEditStringSprKode
    {
        /// <summary>
        /// Must be 15 characters long, or the special value "77000002", before the button lookup
        /// will run.
        /// </summary>
        [Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Kladr = "";
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),Browsable(false)]
        public string House = "";

        /// <summary>
        /// Создание нового экземпляра объекта VxEditSounAdr
        /// </summary>
        public VxEditSounAdr()
        {
            //вызов метода InitializeComponent, определённого в кодах
            InitializeComponent();
        }
        /// <summary>
        /// Centers every child vertically, right-aligns the button 2 pixels from the edge, and
        /// stretches the combo box to end 4 pixels before the button.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            lPoint.Left = 1;
            base.OnResize(e);
          

            foreach (Control c in Controls)
                c.Top = (Height - c.Height) / 2;
           
            #region Вычисление положений дочерних объектов пользовательского элемента управления (с учетом ширины элемента)
            if (comboBox != null && Определить != null)
            {
                Определить.Left = Width - Определить.Width-2;
                comboBox.Width = Определить.Left - 4- comboBox.Left;
            }
            #endregion
        }

        /// <summary>
        /// True when vidReestr() returns 2; it selects SPRO_F instead of SPRO_U in the list filter
        /// and is passed to GetSounListByKladr. It stays false until SetGVxod receives a non-null
        /// gVxod.
        /// </summary>
        bool _isEgrip;

        public override bool SetGVxod(CSRObjectGVxod gVxod, IVxInputService inputService, Record record)
        {
            if (gVxod != null)
            {
                _isEgrip = gVxod.vidReestr() == 2;
            }

            // The combo box is filled only once: filling is skipped in design mode, without a
            // gVxod, or when items are already present.
            if (VxEditDesign.InDesign || this.DesignMode || gVxod == null || comboBox.Items.Count > 0)
                return base.SetGVxod(gVxod, inputService, record);

            comboBox.BeginUpdate();
            comboBox.Items.Clear();

            CSRDictSOUN1 f = CSRDict.SOUN1;
            // Keeps records whose DtEnd is later than now, whose DATAK is empty, and whose SPRO_F
            // (EGRIP) or SPRO_U (otherwise) is non-blank.
            System.Collections.Generic.List<RecordSOUN1> record1 = f.FindAll(s =>
                                                      s.DtEnd.AsDate > DateTime.Now
                                                      && s.DATAK.IsEmpty()
                                                      && ((!_isEgrip && s.SPRO_U.AsString != "")
                                                          || (_isEgrip &&
                                                              s.SPRO_F.AsString != "")));

            foreach (RecordSOUN1 r in record1)
                        AddRecord(r);

            comboBox.EndUpdate();
            return base.SetGVxod(gVxod, inputService, record);
        }

        private void Определить_Click(object sender, EventArgs e)
        {
            string d = InputService.GetCurrentUser().TaxOrgan.CodeSpro;
            Menu1.Items.Clear();
            // For example, "77000002" becomes "770000020000000", which is 15 characters long.
            if(Kladr=="77000002")
                Kladr=Kladr.PadRight(15,'0');
            // The menu is already cleared, so an incomplete address shows nothing.
            if (Kladr.Length <15  ||  House.Trim()=="")
                return;
            System.Collections.Generic.List<string> y = InputService.GetSounListByKladr(Kladr, House.Trim(), d, _isEgrip);
            foreach (string item in y)
            {
              ToolStripItem at = Menu1.Items.Add(item);
                at.Click+=new EventHandler(MenuItem1_Click); 
            }
            Menu1.Show(this, textBox.Left, Height);
        }
        private void MenuItem1_Click(object sender, EventArgs e)
        {
            ToolStripItem source = (ToolStripItem)sender;
            string s = source.Text;
            // The item text is read as fixed columns. For "1234 5678 123456", the text box gets
            // "1234", vxEditTorm gets "5678" and eIndex gets "123456".
            textBox.Text = s.Substring(0, 4);
            VxEditAdrRus r = this.Parent as VxEditAdrRus;
            if (s.Length > 6 && s.Substring(5, 1) != "")
            {
                if (r != null)
                    r.vxEditTorm.textBox.Text = s.Substring(5, 4).Trim();
            }
            if (s.Length>11 && s.Substring(10,1)!="")
            {
                if (r != null)
                    r.eIndex.Text = s.Substring(10, 6).Trim();
            }
           
        }

    }
}
