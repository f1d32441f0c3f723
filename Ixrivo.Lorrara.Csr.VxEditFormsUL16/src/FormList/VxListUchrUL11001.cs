/*
 * Edits a list of "Uchr" records (record type CSRObjectUL) that are filtered on IdVidObj with the
 * values "1|2", and it shows either a Russian-entity panel or a foreign-entity panel for each
 * record. A selector bound to IdVidObj raises BeforeValueChanged, and its handler writes the
 * chosen kind into the RecordUchr and then collapses, requires or clears the two panels. The
 * WhatForm setter rewrites panel captions, or hides controls, according to a form number. Both the
 * setter and the handler use the control fields that InitializeComponent assigns, so the
 * constructor has to finish before either one runs.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// List block for legal-entity founders or participants: case "1" selects the Russian-entity
    /// panel, "2" the foreign-entity panel.
    /// </summary>
    public class VxListUchrUL11001 : VxEditListTable
    {
        /// <summary>
        /// Stays 0 until WhatForm is set, so the designer captions apply.
        /// </summary>
        private int _whatForm = 0;

        /// <summary>
        /// Disposed in Dispose when it is not null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Bound to the IdVidObj field; its BeforeValueChanged event is the only place where the
        /// two entity panels get shown, hidden or cleared.
        /// </summary>
        private VxEditCase vxEditCase5;
        /// <summary>
        /// Foreign-entity panel bound to IULObj.IUL; it holds the INN, Russian-name and Latin-name
        /// fields and the nested country-registration record vxEditRecord3.
        /// </summary>
        private VxEditRecord vxEditRecord1;
        private VxEditRecord vxEditRecord3;
        private VxEditString vxEditString4;
        private VxEditString vxEditString1;
        private VxEditStringSprKode vxEditStringSprKode1;
        private VxEditText vxEditText2;
        /// <summary>
        /// Russian-entity panel bound to RULObj.RUL; its Colapsed and CanBeEmpty values are always
        /// the opposite of vxEditRecord1's after the handler runs for either known kind.
        /// </summary>
        private VxEditSvedULEGRUL vxEditSvedULEGRUL161;
        private VxEditText vxEditText1;
        private VxEditText vxEditText3;
        /// <summary>
        /// Share panel bound to UchrDolya; WhatForm changes both of its captions.
        /// </summary>
        private VxCapitalPartUL vxCapitalPartUL1;
        private VxEditStringMask vxEditStringMask3;
        /// <summary>
        /// Access-restriction panel bound to ClosedSved; its designer caption is a placeholder
        /// until a known WhatForm replaces it, and form 17001 hides it.
        /// </summary>
        private vxEditClosedSved vxEditClosedSved1;

        /// <summary>
        /// Конструктор формы
        /// </summary>
        public VxListUchrUL11001()
        {
            // Creates and docks every child control; until this returns, the control fields are
            // null and WhatForm or the handler would throw.
            InitializeComponent();
        }

        /// <summary>
        /// Свойство где хранится номер формы
        /// </summary>
        [Ixrivo.Lorrara.Csr.CsrValidate.ValidatorProperty]
        public int WhatForm
        {
            get
            {
                return _whatForm;
            }
            set
            {
                // The number is stored before any branch runs, so the getter returns an unknown
                // number such as 99 even though no caption changed.
                _whatForm = value;
                // Each known form number rewrites the captions of the share, foreign, Russian and
                // access panels; any other number leaves the designer captions unchanged. The
                // setter only ever changes captions or hides controls, so setting a second number
                // does not undo the first.
                if (_whatForm == 11001)
                {
                    vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для учредителя общества с ограниченной ответственностью)";
                    vxEditRecord1.CSRCaption = "Учредителем является иностранное юридическое лицо";
                    vxEditSvedULEGRUL161.CSRCaption = "Учредителем является российское юридическое лицо";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об учредителе";
                }
                else if (_whatForm == 12016)
                {
                    // Forms 12016 and 18002 set identical texts, so editing one branch does not
                    // change the other.
                    vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале, уставном/паевом фонде";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
                    vxEditRecord1.CSRCaption = "Участником/учредителем является иностранное юридическое лицо";
                    vxEditSvedULEGRUL161.CSRCaption = "Участником/учредителем является российское юридическое лицо";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
                }
                else if (_whatForm == 18002)
                {
                    vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале, уставном/паевом фонде";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
                    vxEditRecord1.CSRCaption = "Участником/учредителем является иностранное юридическое лицо";
                    vxEditSvedULEGRUL161.CSRCaption = "Участником/учредителем является российское юридическое лицо";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике/учредителе";
                }
                else if (_whatForm == 17001)
                {
                    // Form 17001 changes no captions; it only hides the access panel and the
                    // rights description field bound to UchrDolyaPrav.PravDescr.
                    vxEditClosedSved1.Visible = false;
                    vxEditText3.Visible = false;
                }
                else if (_whatForm == 18003)
                {
                    vxCapitalPartUL1.CSRCaption = "Доля участника в уставном/складочном капитале, уставном/паевом фонде";
                    vxCapitalPartUL1.CsrStrSubCaption = "(для участника общества с ограниченной ответственностью)";
                    // Form 18003 keeps the participant sub-caption of 12016 but drops the founder
                    // wording from the panel captions.
                    vxEditRecord1.CSRCaption = "Участником является иностранное юридическое лицо";
                    vxEditSvedULEGRUL161.CSRCaption = "Участником является российское юридическое лицо";
                    vxEditClosedSved1.CSRCaption = "Ограничение доступа к сведениям об участнике";
                }
            }
        }

        /// <summary>
        /// Метод обрабатывающий событие - Изменение выбранного типа учредителя
        /// и управляющий видимостью полей в соответствии с правилами
        /// выбранного типа учредителя
        /// </summary>
        /// <param name="sender">Объект генерирующий событие</param>
        /// <param name="NyValue">Новое значение поля VidObj</param>
        private void vxEditCase5_BeforeValueChanged(object sender, string NyValue)
        {
            // Nothing is done when the bound record is not a RecordUchr; neither panel changes
            // visibility.
            RecordUchr r = Record as RecordUchr;
            if (r == null) return;
            // A null sender marks a call made by code rather than by the user, so the record keeps
            // its current IdVidObj. NyValue is "1" or "2" from the case items; int.Parse would
            // throw on any other non-empty text.
            if (sender != null && !String.IsNullOrEmpty(NyValue))
                r.ChangeIdVidObj(int.Parse(NyValue));
            // The switch reads the kind back from the record instead of from NyValue, so a call
            // with a null sender still lays out the panels for the kind already stored.
            switch (r.IdVidObj.AsInt)
            {
                case (long)CSRRecordUchr.csrIdVidObj.УчредительРоссийскоеЮЛ:
                    // A Russian entity shows only the register panel and makes it required, while
                    // the foreign panel becomes optional so its empty fields pass validation.
                    vxEditRecord1.Colapsed = true;
                    vxEditSvedULEGRUL161.Colapsed = false;
                    vxEditSvedULEGRUL161.CanBeEmpty = false;
                    vxEditRecord1.CanBeEmpty = true;
                    // Only a user switch clears the hidden foreign-entity panel; on a code call
                    // its data is kept as loaded.
                    if (sender != null)
                        vxEditRecord1.Clear();
                    break;
                case (long)CSRRecordUchr.csrIdVidObj.УчредительИностранноеЮЛ:
                    // A foreign entity shows only the foreign panel and makes it required, while
                    // the register panel becomes optional.
                    vxEditRecord1.Colapsed = false;
                    vxEditSvedULEGRUL161.Colapsed = true;
                    vxEditSvedULEGRUL161.CanBeEmpty = true;
                    vxEditRecord1.CanBeEmpty = false;
                    // Only a user switch clears the hidden Russian-entity panel; on a code call
                    // its data is kept as loaded.
                    if (sender != null)
                        vxEditSvedULEGRUL161.Clear();
                    break;
                // Any other kind collapses both panels and leaves their CanBeEmpty flags as they
                // were.
                default:
                    vxEditRecord1.Colapsed = true;
                    vxEditSvedULEGRUL161.Colapsed = true;
                    break;
            }
            // Child input is refreshed after visibility changes unless BlockChildGvxod suppresses
            // it.
            if (!this.BlockChildGvxod) this.SetChildGVxod();
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose (disposing true) releases components; a finalizer call
            // skips straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added to the client area bottom-to-top because Dock Top puts the last-added
        /// control highest, which stacks the selector at y 0, the Russian panel at 64, the foreign
        /// panel at 119, the share at 482, the description at 688 and the access panel at 794. The
        /// selector's two items, "1" and "2", are the only values a user choice can pass to the
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VxListUchrUL11001));
            this.vxEditCase5 = new VxEditCase();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditRecord3 = new VxEditRecord();
            this.vxEditString4 = new VxEditString();
            this.vxEditString1 = new VxEditString();
            this.vxEditStringSprKode1 = new VxEditStringSprKode();
            this.vxEditText1 = new VxEditText();
            this.vxEditText2 = new VxEditText();
            this.vxEditStringMask3 = new VxEditStringMask();
            this.vxEditText3 = new VxEditText();
            this.vxEditSvedULEGRUL161 = new VxEditSvedULEGRUL();
            this.vxCapitalPartUL1 = new VxCapitalPartUL();
            this.vxEditClosedSved1 = new vxEditClosedSved();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.Size = new System.Drawing.Size(553, 84);
            // 
            // bAddList
            // 
            this.bAddList.Location = new System.Drawing.Point(562, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new System.Drawing.Point(562, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new System.Drawing.Size(689, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(212, 0);
            this.lCaption.Size = new System.Drawing.Size(261, 16);
            this.lCaption.Text = "Сведения об учредителе – юридическом лице";
            // 
            // pBlock
            // 
            this.pBlock.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // pBlock.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditClosedSved1);
            this.Panel.ClientArea.Controls.Add(this.vxEditText3);
            this.Panel.ClientArea.Controls.Add(this.vxCapitalPartUL1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.Panel.ClientArea.Controls.Add(this.vxEditSvedULEGRUL161);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase5);
            this.pBlock.Size = new System.Drawing.Size(689, 508);
            // 
            // lVxList
            // 
            this.lVxList.Location = new System.Drawing.Point(497, 15);
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new System.Drawing.Point(603, 0);
            // 
            // splitter1
            // 
            this.splitter1.Size = new System.Drawing.Size(689, 3);
            // 
            // vxEditCase5
            // 
            this.vxEditCase5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase5.CanBeEmpty = false;
            this.vxEditCase5.CheckedIndex = 0;
            this.vxEditCase5.CheckedNumHide = true;
            this.vxEditCase5.CSRCaption = "  ";
            this.vxEditCase5.CSRCaptionInvisible = false;
            this.vxEditCase5.CSRCaptionPoint = " ";
            this.vxEditCase5.CSRReadOnly = false;
            this.vxEditCase5.CSRRecordFieldName = "IdVidObj";
            this.vxEditCase5.CSRRecordFilterByParent = false;
            this.vxEditCase5.CSRRecordFilterByParent2 = false;
            this.vxEditCase5.CSRRecordFilterField = "";
            this.vxEditCase5.CSRRecordFilterField2 = "";
            this.vxEditCase5.CSRRecordFilterValue1 = 0;
            this.vxEditCase5.CSRRecordFilterValue2 = "";
            this.vxEditCase5.CSRRecordName = "";
            this.vxEditCase5.CSRRecordType = "";
            this.vxEditCase5.CSRScipGVxod = false;
            this.vxEditCase5.CSRSkipValidate = false;
            this.vxEditCase5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – Российское ЮЛ";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "2 – Иностранное ЮЛ";
            this.vxEditCase5.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase5.Location = new System.Drawing.Point(0, 0);
            this.vxEditCase5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase5.MaskDetermination = "";
            this.vxEditCase5.Name = "vxEditCase5";
            this.vxEditCase5.Size = new System.Drawing.Size(689, 64);
            this.vxEditCase5.TabIndex = 1;
            this.vxEditCase5.BeforeValueChanged += new VxEditBaseControl.ValueChangedEventHandler(this.vxEditCase5_BeforeValueChanged);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditRecord3);
            this.vxEditRecord1.Controls.Add(this.vxEditText1);
            this.vxEditRecord1.Controls.Add(this.vxEditText2);
            this.vxEditRecord1.Controls.Add(this.vxEditStringMask3);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Учредителем является иностранное юридическое лицо";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "2";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "IULObj.IUL";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 119);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(689, 363);
            this.vxEditRecord1.TabIndex = 3;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditString4);
            this.vxEditRecord3.Controls.Add(this.vxEditString1);
            this.vxEditRecord3.Controls.Add(this.vxEditStringSprKode1);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Cведения о регистрации в стране происхождения";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = "";
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(14, 211);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(675, 149);
            this.vxEditRecord3.TabIndex = 7;
            // 
            // vxEditString4
            // 
            this.vxEditString4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString4.CanBeEmpty = true;
            this.vxEditString4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString4.CSRCaption = "Код налогоплательщика \r\nв стране происхождения \r\nили аналог (при наличии) ";
            this.vxEditString4.CSRCaptionInvisible = false;
            this.vxEditString4.CSRCaptionPoint = "";
            this.vxEditString4.CSRReadOnly = false;
            this.vxEditString4.CSRRecordFieldName = "KodNP";
            this.vxEditString4.CSRRecordFilterByParent = false;
            this.vxEditString4.CSRRecordFilterByParent2 = false;
            this.vxEditString4.CSRRecordFilterField = null;
            this.vxEditString4.CSRRecordFilterField2 = "";
            this.vxEditString4.CSRRecordFilterValue1 = 0;
            this.vxEditString4.CSRRecordFilterValue2 = "";
            this.vxEditString4.CSRRecordName = "";
            this.vxEditString4.CSRRecordType = null;
            this.vxEditString4.CSRScipGVxod = false;
            this.vxEditString4.CSRSkipValidate = false;
            this.vxEditString4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString4.Location = new System.Drawing.Point(4, 94);
            this.vxEditString4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString4.MaxLen = 50;
            this.vxEditString4.Name = "vxEditString4";
            this.vxEditString4.Size = new System.Drawing.Size(671, 52);
            this.vxEditString4.TabIndex = 10;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Регистрационный номер";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "RegNum";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = null;
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(4, 67);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 70;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(671, 27);
            this.vxEditString1.TabIndex = 9;
            // 
            // vxEditStringSprKode1
            // 
            this.vxEditStringSprKode1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringSprKode1.CanBeEmpty = false;
            this.vxEditStringSprKode1.CSRCaption = "Страна происхождения";
            this.vxEditStringSprKode1.CSRCaptionInvisible = false;
            this.vxEditStringSprKode1.CSRCaptionPoint = "";
            this.vxEditStringSprKode1.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode1.CSRDictNameField = "Name";
            this.vxEditStringSprKode1.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode1.CSRReadOnly = false;
            this.vxEditStringSprKode1.CSRRecordFieldName = "IdOKSM";
            this.vxEditStringSprKode1.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode1.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode1.CSRRecordFilterField = null;
            this.vxEditStringSprKode1.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode1.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode1.CSRRecordFilterValue2 = "";
            this.vxEditStringSprKode1.CSRRecordName = "";
            this.vxEditStringSprKode1.CSRRecordType = null;
            this.vxEditStringSprKode1.CSRScipGVxod = false;
            this.vxEditStringSprKode1.CSRSkipValidate = false;
            this.vxEditStringSprKode1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringSprKode1.InputMask = "nnn";
            this.vxEditStringSprKode1.Location = new System.Drawing.Point(4, 23);
            this.vxEditStringSprKode1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode1.Mask = "nnn";
            this.vxEditStringSprKode1.Name = "vxEditStringSprKode1";
            this.vxEditStringSprKode1.Size = new System.Drawing.Size(671, 44);
            this.vxEditStringSprKode1.TabIndex = 8;
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText1.CanBeEmpty = true;
            this.vxEditText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText1.CSRCaption = "В латинской транскрипции";
            this.vxEditText1.CSRCaptionInvisible = false;
            this.vxEditText1.CSRCaptionPoint = "";
            this.vxEditText1.CSRReadOnly = false;
            this.vxEditText1.CSRRecordFieldName = "NameLat";
            this.vxEditText1.CSRRecordFilterByParent = false;
            this.vxEditText1.CSRRecordFilterByParent2 = false;
            this.vxEditText1.CSRRecordFilterField = "";
            this.vxEditText1.CSRRecordFilterField2 = "";
            this.vxEditText1.CSRRecordFilterValue1 = 0;
            this.vxEditText1.CSRRecordFilterValue2 = "";
            this.vxEditText1.CSRRecordName = "";
            this.vxEditText1.CSRRecordType = null;
            this.vxEditText1.CSRScipGVxod = false;
            this.vxEditText1.CSRSkipValidate = false;
            this.vxEditText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText1.Location = new System.Drawing.Point(14, 141);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText1.MaxLength = 1000;
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(675, 70);
            this.vxEditText1.TabIndex = 6;
            // 
            // vxEditText2
            // 
            this.vxEditText2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText2.CanBeEmpty = false;
            this.vxEditText2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
            this.vxEditText2.CSRCaptionInvisible = false;
            this.vxEditText2.CSRCaptionPoint = "";
            this.vxEditText2.CSRReadOnly = false;
            this.vxEditText2.CSRRecordFieldName = "NameP";
            this.vxEditText2.CSRRecordFilterByParent = false;
            this.vxEditText2.CSRRecordFilterByParent2 = false;
            this.vxEditText2.CSRRecordFilterField = "";
            this.vxEditText2.CSRRecordFilterField2 = "";
            this.vxEditText2.CSRRecordFilterValue1 = 0;
            this.vxEditText2.CSRRecordFilterValue2 = "";
            this.vxEditText2.CSRRecordName = "";
            this.vxEditText2.CSRRecordType = null;
            this.vxEditText2.CSRScipGVxod = false;
            this.vxEditText2.CSRSkipValidate = false;
            this.vxEditText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText2.Location = new System.Drawing.Point(14, 56);
            this.vxEditText2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText2.MaxLength = 1000;
            this.vxEditText2.Name = "vxEditText2";
            this.vxEditText2.Size = new System.Drawing.Size(675, 85);
            this.vxEditText2.TabIndex = 5;
            // 
            // vxEditStringMask3
            // 
            this.vxEditStringMask3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMask3.CanBeEmpty = true;
            this.vxEditStringMask3.CSRCaption = "ИНН (при наличии)";
            this.vxEditStringMask3.CSRCaptionInvisible = false;
            this.vxEditStringMask3.CSRCaptionPoint = "";
            this.vxEditStringMask3.CSRReadOnly = false;
            this.vxEditStringMask3.CSRRecordFieldName = "INN";
            this.vxEditStringMask3.CSRRecordFilterByParent = false;
            this.vxEditStringMask3.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask3.CSRRecordFilterField = "";
            this.vxEditStringMask3.CSRRecordFilterField2 = "";
            this.vxEditStringMask3.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask3.CSRRecordFilterValue2 = null;
            this.vxEditStringMask3.CSRRecordName = "";
            this.vxEditStringMask3.CSRRecordType = "";
            this.vxEditStringMask3.CSRScipGVxod = false;
            this.vxEditStringMask3.CSRSkipValidate = false;
            this.vxEditStringMask3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask3.IncludeLiterals = true;
            this.vxEditStringMask3.InputMask = "nnnnnnnnnn";
            this.vxEditStringMask3.Location = new System.Drawing.Point(14, 23);
            this.vxEditStringMask3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask3.Mask = "nnnnnnnnnn";
            this.vxEditStringMask3.Name = "vxEditStringMask3";
            this.vxEditStringMask3.Size = new System.Drawing.Size(675, 33);
            this.vxEditStringMask3.TabIndex = 4;
            this.vxEditStringMask3.TextBoxLeft = 183;
            // 
            // vxEditText3
            // 
            this.vxEditText3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText3.CanBeEmpty = true;
            this.vxEditText3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText3.CSRCaption = resources.GetString("vxEditText3.CSRCaption");
            this.vxEditText3.CSRCaptionInvisible = false;
            this.vxEditText3.CSRCaptionPoint = "4";
            this.vxEditText3.CSRReadOnly = false;
            this.vxEditText3.CSRRecordFieldName = "PravDescr";
            this.vxEditText3.CSRRecordFilterByParent = false;
            this.vxEditText3.CSRRecordFilterByParent2 = false;
            this.vxEditText3.CSRRecordFilterField = "";
            this.vxEditText3.CSRRecordFilterField2 = "";
            this.vxEditText3.CSRRecordFilterValue1 = 0;
            this.vxEditText3.CSRRecordFilterValue2 = null;
            this.vxEditText3.CSRRecordName = "UchrDolyaPrav";
            this.vxEditText3.CSRRecordType = null;
            this.vxEditText3.CSRScipGVxod = false;
            this.vxEditText3.CSRSkipValidate = false;
            this.vxEditText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText3.Location = new System.Drawing.Point(0, 688);
            this.vxEditText3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText3.MaxLength = 500;
            this.vxEditText3.Name = "vxEditText3";
            this.vxEditText3.Size = new System.Drawing.Size(689, 106);
            this.vxEditText3.TabIndex = 12;
            // 
            // vxEditSvedULEGRUL161
            // 
            this.vxEditSvedULEGRUL161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL161.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditSvedULEGRUL161.BoldChild = false;
            this.vxEditSvedULEGRUL161.CanBeEmpty = false;
            this.vxEditSvedULEGRUL161.Colapsable = false;
            this.vxEditSvedULEGRUL161.Colapsed = false;
            this.vxEditSvedULEGRUL161.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL161.CSRCaption = "Учредителем является российское юридическое лицо";
            this.vxEditSvedULEGRUL161.CSRCaptionInvisible = false;
            this.vxEditSvedULEGRUL161.CSRCaptionPoint = "1";
            this.vxEditSvedULEGRUL161.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL161.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL161.CSRReadOnly = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL161.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL161.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue1 = 0;
            this.vxEditSvedULEGRUL161.CSRRecordFilterValue2 = null;
            this.vxEditSvedULEGRUL161.CSRRecordName = "RULObj.RUL";
            this.vxEditSvedULEGRUL161.CSRRecordType = "";
            this.vxEditSvedULEGRUL161.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL161.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL161.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditSvedULEGRUL161.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL161.Location = new System.Drawing.Point(0, 64);
            this.vxEditSvedULEGRUL161.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditSvedULEGRUL161.Name = "vxEditSvedULEGRUL161";
            this.vxEditSvedULEGRUL161.Size = new System.Drawing.Size(689, 55);
            this.vxEditSvedULEGRUL161.TabIndex = 2;
            // 
            // vxCapitalPartUL1
            // 
            this.vxCapitalPartUL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxCapitalPartUL1.BackColor = System.Drawing.Color.DarkGray;
            this.vxCapitalPartUL1.BoldChild = false;
            this.vxCapitalPartUL1.CanBeEmpty = true;
            this.vxCapitalPartUL1.Colapsable = false;
            this.vxCapitalPartUL1.Colapsed = false;
            this.vxCapitalPartUL1.CSRAutoIncrementField = null;
            this.vxCapitalPartUL1.CSRCaption = "Доля учредителя в уставном/складочном капитале, уставном/паевом фонде";
            this.vxCapitalPartUL1.CSRCaptionInvisible = false;
            this.vxCapitalPartUL1.CSRCaptionPoint = "3";
            this.vxCapitalPartUL1.CSRCaptionPointSkip = true;
            this.vxCapitalPartUL1.CSRCaptionPointStart = 0;
            this.vxCapitalPartUL1.CSRReadOnly = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent = false;
            this.vxCapitalPartUL1.CSRRecordFilterByParent2 = false;
            this.vxCapitalPartUL1.CSRRecordFilterField = "";
            this.vxCapitalPartUL1.CSRRecordFilterField2 = "";
            this.vxCapitalPartUL1.CSRRecordFilterValue1 = 0;
            this.vxCapitalPartUL1.CSRRecordFilterValue2 = null;
            this.vxCapitalPartUL1.CSRRecordName = "UchrDolya";
            this.vxCapitalPartUL1.CSRRecordType = "";
            this.vxCapitalPartUL1.CSRScipGVxod = false;
            this.vxCapitalPartUL1.CSRSkipValidate = false;
            this.vxCapitalPartUL1.CsrStrSubCaption = "Размер доли учредителя общества с ограниченной ответственностью\r\n(в процентах либо в виде простой дроби) ";
            this.vxCapitalPartUL1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxCapitalPartUL1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxCapitalPartUL1.Location = new System.Drawing.Point(0, 482);
            this.vxCapitalPartUL1.Margin = new System.Windows.Forms.Padding(4);
            this.vxCapitalPartUL1.Name = "vxCapitalPartUL1";
            this.vxCapitalPartUL1.Size = new System.Drawing.Size(689, 206);
            this.vxCapitalPartUL1.TabIndex = 11;
            // 
            // vxEditClosedSved1
            // 
            this.vxEditClosedSved1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditClosedSved1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditClosedSved1.BoldChild = false;
            this.vxEditClosedSved1.CanBeEmpty = true;
            this.vxEditClosedSved1.Colapsable = false;
            this.vxEditClosedSved1.Colapsed = false;
            this.vxEditClosedSved1.CSRAutoIncrementField = null;
            this.vxEditClosedSved1.CSRCaption = "lCaption";
            this.vxEditClosedSved1.CSRCaptionInvisible = false;
            this.vxEditClosedSved1.CSRCaptionPoint = "5";
            this.vxEditClosedSved1.CSRCaptionPointSkip = true;
            this.vxEditClosedSved1.CSRCaptionPointStart = 0;
            this.vxEditClosedSved1.CSRReadOnly = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent = false;
            this.vxEditClosedSved1.CSRRecordFilterByParent2 = false;
            this.vxEditClosedSved1.CSRRecordFilterField = "";
            this.vxEditClosedSved1.CSRRecordFilterField2 = "";
            this.vxEditClosedSved1.CSRRecordFilterValue1 = 0;
            this.vxEditClosedSved1.CSRRecordFilterValue2 = null;
            this.vxEditClosedSved1.CSRRecordName = "ClosedSved";
            this.vxEditClosedSved1.CSRRecordType = "";
            this.vxEditClosedSved1.CSRScipGVxod = false;
            this.vxEditClosedSved1.CSRSkipValidate = false;
            this.vxEditClosedSved1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditClosedSved1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditClosedSved1.Location = new System.Drawing.Point(0, 794);
            this.vxEditClosedSved1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditClosedSved1.Name = "vxEditClosedSved1";
            this.vxEditClosedSved1.Size = new System.Drawing.Size(689, 58);
            this.vxEditClosedSved1.TabIndex = 13;
            // 
            // VxListUchrUL11001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения об учредителе – юридическом лице";
            this.CSRRecordFilterField = "IdVidObj";
            this.CSRRecordFilterValue1 = 1;
            this.CSRRecordFilterValue2 = "1|2";
            this.CSRRecordName = "Uchr";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxListUchrUL11001";
            this.Size = new System.Drawing.Size(689, 640);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
