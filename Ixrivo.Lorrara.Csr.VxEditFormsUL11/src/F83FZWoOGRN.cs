/*
 * Defines an edit form for records of type "CSRObjectUL" that stacks four editors (name, main
 * OKVED code, address and a person block) inside vxEditMainList. InitializeComponent creates and
 * configures these editors and subscribes the masked code box's ValueChanged to a handler. On each
 * change, the handler trims the typed code, checks it with a StringFieldSpr and a minimum length,
 * and then either colours the box red with an error tooltip or shows the matching CSRDict.SpOKVED
 * name. Validate normalises the stored OKVED codes of GVxod.UL[0] before handing off to the base
 * form's validation.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL11
{
    public class F83FZWoOGRN : Ixrivo.Lorrara.Csr.VxEditControls.VxEditForm
    {
        /// <summary>
        /// One tooltip instance is shared across handler calls, so its text persists until a later
        /// call replaces it.
        /// </summary>
        private ToolTip _toolTip;
        private System.ComponentModel.IContainer components;

        public F83FZWoOGRN()
        {
            InitializeComponent();
            // Created after InitializeComponent and not added to components, so Dispose does not
            // release it.
            _toolTip = new ToolTip();
        }

        /// <summary>
        /// Reads the control's Text rather than a stored value and builds a fresh field object on
        /// every change; sender is cast on the assumption that it is a VxEditStringMask.
        /// </summary>
        private void vxEditStringMask1_ValueChanged(object sender, EventArgs e)
        {
          
            var OKVED = new Lorrara.Csr.CsrObjects.StringFieldSpr(DescTableOKVED.OKVED);
            OKVED.Value = vxEditStringMask1.Text;
          
            // The mask "nn.nn.nn" includes literals, so a partly typed code like "62.01." ends in
            // dots; trimming up to two lets "62.01" and "62" match dictionary entries. Empty text
            // is left as it is.
            if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.')
                OKVED.Value=OKVED.Value.Remove(OKVED.Value.Length - 1);
            if (OKVED.Value.Length > 0 && OKVED.Value[OKVED.Value.Length - 1] == '.')
                OKVED.Value = OKVED.Value.Remove(OKVED.Value.Length - 1);
            // Codes shorter than five characters after trimming, such as "62", are marked invalid
            // even if the dictionary would accept them.
            if (OKVED.Validate(new List<ValidateError>(),"",false) == ValidateRes.Error || OKVED.Value.Length<5) 
            {
                // A lone "." left after trimming is treated as no input, so no error colour or
                // tooltip is shown.
                if (OKVED.Value !=".")
                {
                    ((VxEditControls.VxEditStringMask)sender).textBox.Appearance.ForeColor = System.Drawing.Color.Red;
                    _toolTip.SetToolTip((VxEditControls.VxEditStringMask)sender, "Код ОКВЭД не корректен.");
                    // Returning here skips the dictionary lookup, so the red colour and error text
                    // stay until valid input arrives.
                    return;
                }  
            }
           ((VxEditControls.VxEditStringMask)sender).textBox.Appearance.ForeColor = System.Drawing.Color.Empty;
            // The tooltip shows the dictionary name only when the trimmed code matches exactly;
            // otherwise the previous tooltip text stays.
            var f = CSRDict.SpOKVED.Where(o => { return o.OKVED.Value == OKVED.Value; }).FirstOrDefault();
            if (f != null)  _toolTip.SetToolTip((VxEditControls.VxEditStringMask)sender, f.NameP+"");
        }

        /// <summary>
        /// Trims only one trailing dot per code, whereas the change handler trims up to two.
        /// </summary>
        public override ValidateRes Validate(out string mes)
        {
            // Strips one trailing dot from each stored OKVED code of the first UL record before
            // base validation, so saved values match the dictionary form.
            if (GVxod != null)
                if (GVxod.UL.Count > 0)
                    if (GVxod.UL[0].OKVED.Count > 0)
                        for (int i = 0; i < GVxod.UL[0].OKVED.Count; i++)
                            if (GVxod.UL[0].OKVED[i].OKVED.Value.Length > 0)
                                if (GVxod.UL[0].OKVED[i].OKVED.Value[GVxod.UL[0].OKVED[i].OKVED.Value.Length - 1] == '.')
                                    GVxod.UL[0].OKVED[i].OKVED.Value = GVxod.UL[0].OKVED[i].OKVED.Value.Remove(GVxod.UL[0].OKVED[i].OKVED.Value.Length - 1);
          
            // mes and the result come entirely from the base validation, which runs after the
            // trimming.
            return base.Validate(out mes);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       

        /// <summary>
        /// Layout stays suspended from the outer form down to ClientArea while the controls are
        /// added, and resumes afterwards. Docked-top controls stack in reverse order of adding, so
        /// vxEditNameULRus1 (added last) sits at y 0, the mask at 179, the address at 208 and the
        /// person block at 482.
        /// </summary>
        void InitializeComponent()
        {
            this.vxEditNameULRus1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditNameULRus();
            this.vxEditAdrRus1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditAdrRus();
            this.vxEditFL1 = new Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditFL();
            this.vxEditStringMask1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Size = new System.Drawing.Size(702, 938);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditMainList.CSRCaption = "Внесение в ЕГРЮЛ сведений о ЮЛ, созданном до 01.07.2002,\r\n по сведениям налоговых " +
    "органов";
            this.vxEditMainList.CSRRecordFilterField = "IdVidObj";
            this.vxEditMainList.CSRRecordFilterField2 = "Num";
            this.vxEditMainList.CSRRecordFilterValue1 = 103L;
            this.vxEditMainList.CSRRecordFilterValue2 = "1";
            this.vxEditMainList.CSRRecordName = "Dolgn";
            this.vxEditMainList.CSRRecordType = "CSRObjectUL";
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditFL1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrRus1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditStringMask1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditNameULRus1);
          
            // vxEditMainList.Panel
            // 
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(698, 877);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.Size = new System.Drawing.Size(698, 912);
            this.vxEditMainList.VxForm = " ";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = " ";
            // 
            // vxEditNameULRus1
            // 
            this.vxEditNameULRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNameULRus1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditNameULRus1.BoldChild = false;
            this.vxEditNameULRus1.CanBeEmpty = false;
            this.vxEditNameULRus1.Colapsable = false;
            this.vxEditNameULRus1.Colapsed = false;
            this.vxEditNameULRus1.CSRAutoIncrementField = null;
            this.vxEditNameULRus1.CSRCaption = "Наименование юридического лица на русском языке";
            this.vxEditNameULRus1.CSRCaptionInvisible = false;
            this.vxEditNameULRus1.CSRCaptionPoint = "1";
            this.vxEditNameULRus1.CSRCaptionPointStart = 0;
            this.vxEditNameULRus1.CSRReadOnly = false;
            this.vxEditNameULRus1.CSRRecordFieldFullName = "NameP";
            this.vxEditNameULRus1.CSRRecordFieldShortName = "NameC";
            this.vxEditNameULRus1.CSRRecordFilterByParent = false;
            this.vxEditNameULRus1.CSRRecordFilterByParent2 = false;
            this.vxEditNameULRus1.CSRRecordFilterField = "";
            this.vxEditNameULRus1.CSRRecordFilterField2 = "";
            this.vxEditNameULRus1.CSRRecordFilterValue1 = 0L;
            this.vxEditNameULRus1.CSRRecordFilterValue2 = null;
            this.vxEditNameULRus1.CSRRecordName = "";
            this.vxEditNameULRus1.CSRRecordType = "CSRObjectUL";
            this.vxEditNameULRus1.CSRScipGVxod = false;
            this.vxEditNameULRus1.CSRSkipValidate = false;
            this.vxEditNameULRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNameULRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditNameULRus1.Location = new System.Drawing.Point(0, 0);
            this.vxEditNameULRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNameULRus1.Name = "vxEditNameULRus1";
            this.vxEditNameULRus1.Size = new System.Drawing.Size(677, 179);
            this.vxEditNameULRus1.TabIndex = 0;
            // 
            // vxEditAdrRus1
            // 
            this.vxEditAdrRus1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrRus1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditAdrRus1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrRus1.BoldChild = false;
            this.vxEditAdrRus1.CanBeEmpty = false;
            this.vxEditAdrRus1.CausesValidation = false;
            this.vxEditAdrRus1.Colapsable = false;
            this.vxEditAdrRus1.Colapsed = false;
            this.vxEditAdrRus1.CSRAutoIncrementField = null;
            this.vxEditAdrRus1.CSRCaption = "Адрес в Российской Федерации";
            this.vxEditAdrRus1.CSRCaptionInvisible = false;
            this.vxEditAdrRus1.CSRCaptionPoint = "3";
            this.vxEditAdrRus1.CSRCaptionPointStart = 0;
            this.vxEditAdrRus1.CSRReadOnly = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent = false;
            this.vxEditAdrRus1.CSRRecordFilterByParent2 = false;
            this.vxEditAdrRus1.CSRRecordFilterField = "";
            this.vxEditAdrRus1.CSRRecordFilterField2 = "";
            this.vxEditAdrRus1.CSRRecordFilterValue1 = 0L;
            this.vxEditAdrRus1.CSRRecordFilterValue2 = null;
            this.vxEditAdrRus1.CSRRecordName = "Adr.Adr";
            this.vxEditAdrRus1.CSRRecordType = "CSRObjectUL";
            this.vxEditAdrRus1.CSRScipGVxod = false;
            this.vxEditAdrRus1.CSRSkipValidate = false;
            this.vxEditAdrRus1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrRus1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrRus1.IsAdr14001 = false;
            this.vxEditAdrRus1.Location = new System.Drawing.Point(0, 208);
            this.vxEditAdrRus1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrRus1.Name = "vxEditAdrRus1";
            this.vxEditAdrRus1.ShowSounAdr = false;
            this.vxEditAdrRus1.Size = new System.Drawing.Size(677, 274);
            this.vxEditAdrRus1.TabIndex = 1;
           
            // 
            // vxEditFL1
            // 
            this.vxEditFL1.AdrCaption = "Адрес в Российской Федерации";
            this.vxEditFL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFL1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditFL1.BoldChild = true;
            this.vxEditFL1.CanBeEmpty = false;
            this.vxEditFL1.Colapsable = false;
            this.vxEditFL1.Colapsed = false;
            this.vxEditFL1.CSRAutoIncrementField = null;
            this.vxEditFL1.CSRCaption = "Сведения о лице имеющем право действовать без доверенности от имени ЮЛ";
            this.vxEditFL1.CSRCaptionInvisible = false;
            this.vxEditFL1.CSRCaptionPoint = "4";
            this.vxEditFL1.CSRCaptionPointStart = 0;
            this.vxEditFL1.CSRReadOnly = false;
            this.vxEditFL1.CSRRecordFilterByParent = false;
            this.vxEditFL1.CSRRecordFilterByParent2 = false;
            this.vxEditFL1.CSRRecordFilterField = "";
            this.vxEditFL1.CSRRecordFilterField2 = "";
            this.vxEditFL1.CSRRecordFilterValue1 = 0L;
            this.vxEditFL1.CSRRecordFilterValue2 = "0";
            this.vxEditFL1.CSRRecordName = "FLObj";
            this.vxEditFL1.CSRRecordType = "";
            this.vxEditFL1.CSRScipGVxod = false;
            this.vxEditFL1.CSRSkipValidate = false;
            this.vxEditFL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFL1.InnCaption = "ИНН";
            this.vxEditFL1.Location = new System.Drawing.Point(0, 482);
            this.vxEditFL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFL1.Name = "vxEditFL1";
            this.vxEditFL1.NeedAdr = false;
            this.vxEditFL1.NeedBirthday = false;
            this.vxEditFL1.NeedDUL = false;
            this.vxEditFL1.NeedFIO = true;
            this.vxEditFL1.NeedINN = false;
            this.vxEditFL1.ShowContact = false;
            this.vxEditFL1.ShowDolgn = false;
            this.vxEditFL1.ShowInAdr = false;
            this.vxEditFL1.ShowOGRNIP = false;
            this.vxEditFL1.ShowOGRNIP1 = false;
            this.vxEditFL1.ShowPhone = false;
            this.vxEditFL1.Size = new System.Drawing.Size(677, 693);
            this.vxEditFL1.TabIndex = 2;
            // 
            // vxEditStringMask1
            // 
            this.vxEditStringMask1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditStringMask1.CanBeEmpty = false;
            this.vxEditStringMask1.CSRCaption = "Основной код ОКВЭД";
            this.vxEditStringMask1.CSRCaptionInvisible = false;
            this.vxEditStringMask1.CSRCaptionPoint = "2";
            this.vxEditStringMask1.CSRReadOnly = false;
            this.vxEditStringMask1.CSRRecordFieldName = "OKVED";
            this.vxEditStringMask1.CSRRecordFilterByParent = false;
            this.vxEditStringMask1.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask1.CSRRecordFilterField = "";
            this.vxEditStringMask1.CSRRecordFilterField2 = "";
            this.vxEditStringMask1.CSRRecordFilterValue1 = 0L;
            this.vxEditStringMask1.CSRRecordFilterValue2 = null;
            this.vxEditStringMask1.CSRRecordName = "OKVED";
            this.vxEditStringMask1.CSRRecordType = "CSRObjectUL";
            this.vxEditStringMask1.CSRScipGVxod = false;
            this.vxEditStringMask1.CSRSkipValidate = false;
            this.vxEditStringMask1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask1.IncludeLiterals = true;
            this.vxEditStringMask1.InputMask = "nn\\.nn\\.nn";
            this.vxEditStringMask1.Location = new System.Drawing.Point(0, 179);
            this.vxEditStringMask1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask1.Mask = "nn\\.nn\\.nn";
            this.vxEditStringMask1.Name = "vxEditStringMask1";
            this.vxEditStringMask1.Size = new System.Drawing.Size(677, 29);
            this.vxEditStringMask1.TabIndex = 3;
            this.vxEditStringMask1.ValueChanged += new System.EventHandler(this.vxEditStringMask1_ValueChanged);
            // 
            // F83FZWoOGRN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "F83FZWoOGRN";
            this.Size = new System.Drawing.Size(702, 938);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These fields are assigned only inside InitializeComponent.
        /// </summary>
        Ixrivo.Lorrara.Csr.VxEditFormsUL11.UserControls.VxEditNameULRus vxEditNameULRus1;
        Ixrivo.Lorrara.Csr.VxEditControls.VxEditAdrRus vxEditAdrRus1;
        UserControls.VxEditFL vxEditFL1;
        Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringMask vxEditStringMask1;
    }
}
