/*
 * Builds one form page from nested record groups that hold capital-size, choice and date editors,
 * all configured once by InitializeComponent from the constructor. Layout is suspended on each
 * container before children are added and resumed at the end, so docking is computed after all
 * sizes are set.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Ixrivo.Lorrara.Csr.VxEditControls;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Form page binding record "Capital" of "CSRObjectUL"; children are docked Top, so the reverse
    /// order of Controls.Add calls sets the on-screen order.
    /// </summary>
    public class vxEditListSvedCapital14001 : VxEditList
    {
        private IContainer components;
        private VxEditRecord vxEditRecord1;
        private VxEditCapitalSize vxEditCapitalSize1;
        /// <summary>
        /// Binds "IdVidKap", offering four choices whose data values are the strings "1" to "4".
        /// </summary>
        private VxEditCase vxEditCase1;
        private VxEditCase vxEditCase2;
        /// <summary>
        /// The client area adds vxEditRecord3, vxEditRecord1, vxEditRecord2, then vxEditCase2,
        /// giving top-to-bottom y positions 0, 160, 292 and 436.
        /// </summary>
        private VxEditRecord vxEditRecord3;
        private VxEditRecord vxEditRecord2;
        private VxEditDate vxEditDate2;
        private VxEditDate vxEditDate1;
        private VxEditCapitalSize vxEditCapitalSize2;
        private VxEditDate vxEditDate3;

        public vxEditListSvedCapital14001()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes designer components only when called from Dispose(), not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One capital-size field binds "Summa" and five controls bind no field.
        /// </summary>
        private void InitializeComponent()
        {
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            ValueListItem valueListItem6 = new ValueListItem();
            ValueListItem valueListItem7 = new ValueListItem();
            ValueListItem valueListItem8 = new ValueListItem();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditCapitalSize1 = new VxEditCapitalSize();
            this.vxEditCase1 = new VxEditCase();
            this.vxEditCase2 = new VxEditCase();
            this.vxEditRecord2 = new VxEditRecord();
            this.vxEditRecord3 = new VxEditRecord();
            this.vxEditDate1 = new VxEditDate();
            this.vxEditDate2 = new VxEditDate();
            this.vxEditCapitalSize2 = new VxEditCapitalSize();
            this.vxEditDate3 = new VxEditDate();
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pCaption
            // 
            this.pCaption.Size = new Size(581, 35);
            // 
            // lVxInfo
            // 
            this.lVxInfo.Size = new Size(75, 14);
            this.lVxInfo.Text = "Вх. не зарег.";
            // 
            // lCaption
            // 
            this.lCaption.Location = new Point(76, 0);
            this.lCaption.Size = new Size(428, 32);
            this.lCaption.Text = "Сведения о размере\r\nуставного капитала (складочного капитала, уставного фонда, паевого фонда)";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditCase2);
            // 
            // pBlock
            // 
            this.pBlock.Location = new Point(0, 35);
            this.pBlock.Size = new Size(581, 362);
            // 
            // lVxList
            // 
            this.lVxList.Location = new Point(389, 15);
            this.lVxList.Text = "Лист П";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new Point(464, 0);
            this.lVxForm.Text = "Форма Р14001";
            // 
            // lVxDate
            // 
            this.lVxDate.Size = new Size(0, 14);
            this.lVxDate.Text = "";
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditCapitalSize1);
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Сведения о размере уставного капитала (складочного капитала, уставного фонда, паевого фонда)";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "3";
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = DockStyle.Top;
            this.vxEditRecord1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord1.Location = new Point(0, 292);
            this.vxEditRecord1.Margin = new Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new Size(560, 144);
            this.vxEditRecord1.TabIndex = 5;
            // 
            // vxEditCapitalSize1
            // 
            this.vxEditCapitalSize1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditCapitalSize1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditCapitalSize1.CanBeEmpty = false;
            this.vxEditCapitalSize1.CSRCaption = "Размер";
            this.vxEditCapitalSize1.CSRCaptionInvisible = false;
            this.vxEditCapitalSize1.CSRCaptionPoint = "3.2";
            this.vxEditCapitalSize1.CSRReadOnly = false;
            this.vxEditCapitalSize1.CSRRecordFieldName = "Summa";
            this.vxEditCapitalSize1.CSRRecordFilterByParent = false;
            this.vxEditCapitalSize1.CSRRecordFilterByParent2 = false;
            this.vxEditCapitalSize1.CSRRecordFilterField = "";
            this.vxEditCapitalSize1.CSRRecordFilterField2 = "";
            this.vxEditCapitalSize1.CSRRecordFilterValue1 = 0L;
            this.vxEditCapitalSize1.CSRRecordFilterValue2 = null;
            this.vxEditCapitalSize1.CSRRecordName = "";
            this.vxEditCapitalSize1.CSRRecordType = null;
            this.vxEditCapitalSize1.CSRSkipValidate = false;
            this.vxEditCapitalSize1.Dock = DockStyle.Top;
            this.vxEditCapitalSize1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCapitalSize1.IncludeLiterals = true;
            this.vxEditCapitalSize1.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Location = new Point(14, 112);
            this.vxEditCapitalSize1.Margin = new Padding(4);
            this.vxEditCapitalSize1.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize1.Name = "vxEditCapitalSize1";
            this.vxEditCapitalSize1.Size = new Size(546, 29);
            this.vxEditCapitalSize1.TabIndex = 6;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = " ";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "3.1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidKap";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = DockStyle.Top;
            this.vxEditCase1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – уставный капитал";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "2 – складочный капитал";
            valueListItem3.DataValue = "3";
            valueListItem3.DisplayText = "3 – уставный фонд";
            valueListItem4.DataValue = "4";
            valueListItem4.DisplayText = "4 – паевой фонд";
            this.vxEditCase1.Items.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.vxEditCase1.Location = new Point(14, 23);
            this.vxEditCase1.Margin = new Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new Size(546, 89);
            this.vxEditCase1.TabIndex = 5;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = Color.LightPink;
            this.vxEditCase2.CanBeEmpty = false;
            this.vxEditCase2.CheckedIndex = -1;
            this.vxEditCase2.CSRCaption = "Изменения связаны с";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "1";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = null;
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0L;
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = DockStyle.Top;
            this.vxEditCase2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            valueListItem5.DataValue = "1";
            valueListItem5.DisplayText = "1 – увеличением уставного капитала (складочного капитала, уставного фонда, паевого фонда)";
            valueListItem6.DataValue = "2";
            valueListItem6.DisplayText = "2 – уменьшением уставного капитала (складочного капитала, уставного фонда, паевого фонда)";
            valueListItem7.DataValue = "3";
            valueListItem7.DisplayText = "3 – принятием решения об уменьшении уставного капитала хозяйственного общества";
            valueListItem8.DataValue = "4";
            valueListItem8.DisplayText = "4 – принятием решения об отмене ранее принятого решения об уменьшении уставного капитала хозяйственного общества";
            this.vxEditCase2.Items.AddRange(new ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.vxEditCase2.Location = new Point(0, 0);
            this.vxEditCase2.Margin = new Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new Size(560, 160);
            this.vxEditCase2.TabIndex = 6;
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditCapitalSize2);
            this.vxEditRecord2.Controls.Add(this.vxEditDate3);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения о принятом решении об уменьшении уставного капитала хозяйственного общества";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = DockStyle.Top;
            this.vxEditRecord2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord2.Location = new Point(0, 160);
            this.vxEditRecord2.Margin = new Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new Size(560, 132);
            this.vxEditRecord2.TabIndex = 7;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditDate2);
            this.vxEditRecord3.Controls.Add(this.vxEditDate1);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Дата публикации сообщения о принятии решения об уменьшении уставного капитала в органе печати, \r\nв котором публикуются данные о государственной регистрации юридических лиц ";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "4";
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = DockStyle.Top;
            this.vxEditRecord3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.vxEditRecord3.Location = new Point(0, 436);
            this.vxEditRecord3.Margin = new Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new Size(560, 96);
            this.vxEditRecord3.TabIndex = 8;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = Color.LightPink;
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Первая публикация";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "4.1";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = null;
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0L;
            this.vxEditDate1.CSRRecordFilterValue2 = null;
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = DockStyle.Top;
            this.vxEditDate1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDate1.Location = new Point(14, 39);
            this.vxEditDate1.Margin = new Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new Size(546, 27);
            this.vxEditDate1.TabIndex = 5;
            // 
            // vxEditDate2
            // 
            this.vxEditDate2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditDate2.BackColor = Color.LightPink;
            this.vxEditDate2.CanBeEmpty = false;
            this.vxEditDate2.CSRCaption = "Вторая публикация";
            this.vxEditDate2.CSRCaptionInvisible = false;
            this.vxEditDate2.CSRCaptionPoint = "4.2";
            this.vxEditDate2.CSRReadOnly = false;
            this.vxEditDate2.CSRRecordFieldName = null;
            this.vxEditDate2.CSRRecordFilterByParent = false;
            this.vxEditDate2.CSRRecordFilterByParent2 = false;
            this.vxEditDate2.CSRRecordFilterField = "";
            this.vxEditDate2.CSRRecordFilterField2 = "";
            this.vxEditDate2.CSRRecordFilterValue1 = 0L;
            this.vxEditDate2.CSRRecordFilterValue2 = null;
            this.vxEditDate2.CSRRecordName = "";
            this.vxEditDate2.CSRRecordType = null;
            this.vxEditDate2.CSRSkipValidate = false;
            this.vxEditDate2.Dock = DockStyle.Top;
            this.vxEditDate2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDate2.Location = new Point(14, 66);
            this.vxEditDate2.Margin = new Padding(4);
            this.vxEditDate2.Name = "vxEditDate2";
            this.vxEditDate2.Size = new Size(546, 27);
            this.vxEditDate2.TabIndex = 6;
            // 
            // vxEditCapitalSize2
            // 
            this.vxEditCapitalSize2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditCapitalSize2.BackColor = Color.FromArgb(235, 243, 253);
            this.vxEditCapitalSize2.CanBeEmpty = false;
            this.vxEditCapitalSize2.CSRCaption = "Величина, на которую \r\nуменьшается \r\nуставный капитал ";
            this.vxEditCapitalSize2.CSRCaptionInvisible = false;
            this.vxEditCapitalSize2.CSRCaptionPoint = "2.1";
            this.vxEditCapitalSize2.CSRReadOnly = false;
            this.vxEditCapitalSize2.CSRRecordFieldName = null;
            this.vxEditCapitalSize2.CSRRecordFilterByParent = false;
            this.vxEditCapitalSize2.CSRRecordFilterByParent2 = false;
            this.vxEditCapitalSize2.CSRRecordFilterField = "";
            this.vxEditCapitalSize2.CSRRecordFilterField2 = "";
            this.vxEditCapitalSize2.CSRRecordFilterValue1 = 0L;
            this.vxEditCapitalSize2.CSRRecordFilterValue2 = null;
            this.vxEditCapitalSize2.CSRRecordName = "";
            this.vxEditCapitalSize2.CSRRecordType = null;
            this.vxEditCapitalSize2.CSRSkipValidate = false;
            this.vxEditCapitalSize2.Dock = DockStyle.Top;
            this.vxEditCapitalSize2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.vxEditCapitalSize2.IncludeLiterals = true;
            this.vxEditCapitalSize2.InputMask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize2.Location = new Point(14, 73);
            this.vxEditCapitalSize2.Margin = new Padding(4);
            this.vxEditCapitalSize2.Mask = "nnn,nnn,nnn,nnn,nnn.nnnn";
            this.vxEditCapitalSize2.Name = "vxEditCapitalSize2";
            this.vxEditCapitalSize2.Size = new Size(546, 56);
            this.vxEditCapitalSize2.TabIndex = 7;
            // 
            // vxEditDate3
            // 
            this.vxEditDate3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditDate3.BackColor = Color.LightPink;
            this.vxEditDate3.CanBeEmpty = false;
            this.vxEditDate3.CSRCaption = "Дата принятия решения \r\nоб уменьшении \r\nуставного капитала";
            this.vxEditDate3.CSRCaptionInvisible = false;
            this.vxEditDate3.CSRCaptionPoint = "2.2";
            this.vxEditDate3.CSRReadOnly = false;
            this.vxEditDate3.CSRRecordFieldName = null;
            this.vxEditDate3.CSRRecordFilterByParent = false;
            this.vxEditDate3.CSRRecordFilterByParent2 = false;
            this.vxEditDate3.CSRRecordFilterField = "";
            this.vxEditDate3.CSRRecordFilterField2 = "";
            this.vxEditDate3.CSRRecordFilterValue1 = 0L;
            this.vxEditDate3.CSRRecordFilterValue2 = null;
            this.vxEditDate3.CSRRecordName = "";
            this.vxEditDate3.CSRRecordType = null;
            this.vxEditDate3.CSRSkipValidate = false;
            this.vxEditDate3.Dock = DockStyle.Top;
            this.vxEditDate3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(204)));
            this.vxEditDate3.Location = new Point(14, 23);
            this.vxEditDate3.Margin = new Padding(4);
            this.vxEditDate3.Name = "vxEditDate3";
            this.vxEditDate3.Size = new Size(546, 50);
            this.vxEditDate3.TabIndex = 8;
            // 
            // vxEditListSvedCapital14001
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            CaptionPointStart = 1;
            CSRCaption = "Сведения о размере\r\nуставного капитала (складочного капитала, уставного фонда, паевого фонда)";
            CSRRecordName = "Capital";
            CSRRecordType = "CSRObjectUL";
            this.Name = "vxEditListSvedCapital14001";
            VxForm = "Форма Р14001";
            VxInfo = "Вх. не зарег.";
            VxList = "Лист П";
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
