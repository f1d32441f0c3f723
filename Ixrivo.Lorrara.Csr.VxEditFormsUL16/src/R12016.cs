using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.SharedTypes;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    /// <summary>
    /// Форма реорганизации юридических лиц Р12016
    /// </summary>
    public partial class R12016 : VxEditForm
    {
        public R12016()
            :base()
        {
            // Tabs exist only after InitializeComponent, so relabeling the tab at index 2 must
            // come after it.
            InitializeComponent();

            tabControl.Tabs[2].Text = "Заявитель Разд.IV";
        }

        #region IBaseVxForm Members

        public override bool UpdateControl()
        {
            // Part tabs are rebuilt before the base refresh, so they match the current counts on
            // each update.
            SetRazdTabs();
            return base.UpdateControl();
        }
        #endregion

        private string dig2(int i)
        { 
            
           // Pads to two digits by adding 100 and dropping the first digit: 7 gives "107", then
           // "07". Only 0 to 99 map back to the number (150 gives "50"), and negative inputs down
           // to -99 leave a string too short for Substring(1, 2).
           return (i + 100).ToString().Substring(1, 2);
        }
        /// <summary>
        /// Настроить вкладки частей Разделов I и II по полям CountRazd1 и CountRazd2
        /// </summary>
        public void SetRazdTabs()
        {
            if (GVxod == null)
				return;
            int n1 = GVxod.CountRazd1.Value;
			int n2 = GVxod.CountRazd2.Value;
			
			var count1 = 0;
			var count2 = 0;
			
			var pos1 =3;
			
			// Index 0 is never examined. "Разд.I Ч" cannot match inside "Разд.II Ч", so each tab
			// falls into at most one branch.
			int i = 1;
			while (i < tabControl.Tabs.Count)
			{
				var tab = tabControl.Tabs[i];
				i++;
				
				if (tab.Text.IndexOf("Разд.I Ч") >= 0)
				{
                    pos1 = tab.Index;
					count1++;
					
					if (count1 > n1)
					{
						tabControl.Tabs.Remove(tab);
						tabControl.Controls.Remove(tab.TabPage);
						i--;
						count1--;
					}
				}
				
				if (tab.Text.IndexOf("Разд.II Ч") >= 0)
				{
					count2++;
					
					if(count2 > n2)
					{
						tabControl.Tabs.Remove(tab);
						tabControl.Controls.Remove(tab.TabPage);
						i--;
						count2--;				
					}
				}
			}
			
			while (count1 < n1)
			{
				count1++;
				pos1++;
				var tab = tabControl.Tabs.Insert(pos1);
				tab.Text = "Разд.I Ч." + count1.ToString();
				tab.Appearance = tabControl.Tabs[0].Appearance;
				var page = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				tab.TabPage = page;
				page.Location = new Point(-10000, -10000);
				// The page name is the key tabControl_SelectedTabChanged uses to find this part's
				// validator; part 1 gets "#R12_01".
				page.Name = "#R12_" +  dig2(count1);
				ultraTabPageControl2.Size = new System.Drawing.Size(633, 589);

				tabControl.Controls.Add(page);
			}
			
			// Part II tabs are appended rather than inserted, so they come after every other tab.
			while (count2 < n2)
			{
				count2++;			
				var tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
				tab.Text = "Разд.II Ч." + count2.ToString();
				tab.Appearance = tabControl.Tabs[0].Appearance;
				var page = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
				tab.TabPage = page;
				page.Location = new Point(-10000, -10000);
				page.Name = "#R16_" + dig2(count2);
				ultraTabPageControl2.Size = new System.Drawing.Size(633, 589);
				
				tabControl.Controls.Add(page);
				tabControl.Tabs.Add(tab);
			}
        }

        private void tabControl_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                var tab = tabControl.SelectedTab;

                // An empty page has not been built yet, so each part's sub-form is created only on
                // the first selection of its tab.
                if (tab.Text.IndexOf("Разд.I Ч") >= 0 && tab.TabPage.Controls.Count == 0)
                {
                    var form = new R12001();
                    form.Dock = System.Windows.Forms.DockStyle.Fill;
                    form.Name = tab.TabPage.Name + "form";

                    tab.TabPage.Controls.Add(form);

                    var valid = Validator.CsrControls.FirstOrDefault(rr => rr.CSRRecordType == tab.TabPage.Name) as Validator;

                    // The form is already on the page at this point, so later selections of this
                    // tab skip building and do not retry the lookup.
                    if (valid == null)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Ошибка ПО для " + tab.Text + " не найден валидатор " + tab.TabPage.Name);
                        return;
                    }

                    // The form and validator are linked both ways before SetGVxod receives the
                    // record. Validate runs even when SetGVxod returns false, and the error text
                    // is then read through form.Control.
                    form.Control = valid;
                    valid.SetControl(form);

                    bool ok = valid.SetGVxod(GVxod, InputService, null);
                    valid.Validate();

                    if (!ok)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Ошибка setGvxod" + ok, form.Control.Error);
                    }
                }

                // Same steps as part I, but with ReorganizationForm12016, and here the marker
                // includes the trailing period.
                if (tab.Text.IndexOf("Разд.II Ч.") >= 0 && tab.TabPage.Controls.Count == 0)
                {
                    var form = new ReorganizationForm12016();
                    form.Dock = System.Windows.Forms.DockStyle.Fill;
                    form.Name = tab.TabPage.Name + "form";

                    tab.TabPage.Controls.Add(form);

                    var valid = Validator.CsrControls.FirstOrDefault(rr => rr.CSRRecordType == tab.TabPage.Name) as Validator;

                    if (valid == null)
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Ошибка ПО для " + tab.Text + " не найден валидатор " + tab.TabPage.Name);
                        return;
                    }

                    form.Control = valid;
                    valid.SetControl(form);
                    bool ok = valid.SetGVxod(GVxod, InputService, null);
                    valid.Validate();
                    Cursor = Cursors.Default;

                    if (!ok)
                    {
                        MessageBox.Show("Ошибка setGvxod" + ok, form.Control.Error);
                    }
                }

                Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                // The wait cursor is cleared before the exception propagates.
                Cursor = Cursors.Default;
                throw;
            }
        }

        private void vxEditRazd1_Leave(object sender, EventArgs e)
        {
        }

    }
}
