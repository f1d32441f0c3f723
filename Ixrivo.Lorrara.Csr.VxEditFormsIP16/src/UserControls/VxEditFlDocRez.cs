/*
 * A WinForms control derived from VxEditRecord edits one DRez record of type CSRObjectIP: the
 * document kind (IdDokRez, stored as "12" or "15"), its number, issue date, issuer, validity flag
 * (PrzSrok) and end date (DtEndDok). The constructor runs InitializeComponent, which builds the
 * six editors and sets each one's record field name. It then moves each editor to the front in
 * turn. Docked controls stack in reverse z-order, so the kind selector lands on top and the end
 * date at the bottom. The viddokCaption property sets the kind selector's caption after
 * construction.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;

namespace Ixrivo.Lorrara.Csr.VxEditFormsIP16.UserControls
{
    /// <summary>
    /// Запись  
    /// </summary>
    public class VxEditFlDocRez : VxEditRecord
    {
        /// <summary>
        /// Обязательное поле для дизайнера
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Поля_для_компонентов
        //Компонент для редактирования кодового поля
        private VxEditCase vxEditCase1;
        //Компонент для редактирования строковых полей
        private VxEditString vxEditString3;
        //Компонент для редактирования полей с датой
        private VxEditDate periodDeistvRazreshVxEditDate;
        /// <summary>
        /// Unlike the other editors, this date may be left empty (CanBeEmpty is true), since an
        /// open-ended document has no end date. It binds to DtEndDok.
        /// </summary>
        private VxEditDate vxEditDate1;
        /// <summary>
        /// Binds to NumDok. The number is required, upper-cased as it is typed, and limited to 25
        /// characters.
        /// </summary>
        private VxEditString vxEditString1;
        /// <summary>
        /// Binds to PrzSrok: "1" means open-ended, "0" means valid until the date below.
        /// CheckedIndex 1 preselects the "until date" option.
        /// </summary>
        private VxEditCase vxEditCase2;
        #endregion //Поля_для_компонентов


        /// <summary>
        /// Starts empty rather than null so the getter never returns null before the setter runs.
        /// </summary>
        private string _viddokCaption = "";

        /// <summary>
        /// Конструктор
        /// </summary>
        public VxEditFlDocRez() : base()
        {
            //Обязательная функция для поддержки конструктора
            InitializeComponent();
        }

        private void eVidDok_Enter(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Наименование поля в CSS для уточнения заголовка поля vxEditCase1
        /// </summary>
        [CsrValidate.ValidatorProperty]
        public string viddokCaption
        {
            get
            {
                return _viddokCaption;
            }
            set
            {
                // The caption is pushed to vxEditCase1 first, so the editor's label and the stored
                // value always stay the same.
                vxEditCase1.CSRCaption = value;
                _viddokCaption = value;

            }
        }


        // Функция обязательная для Windows Form Designer Support
        #region Функции WFD_Support
        /// <summary> 
        ///  Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call passes true. Only then may owned managed components be
            // released.
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null here, and this
                // check stops the call below from throwing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal must run even when disposing is false, so it stays outside the check.
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.periodDeistvRazreshVxEditDate = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditString3 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditCase2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCase();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(17, 20);
            // 
            // lCaption
            // 
            this.lCaption.Location = new System.Drawing.Point(32, 4);
            this.lCaption.Size = new System.Drawing.Size(349, 48);
            this.lCaption.Text = "Вид и данные документа, подтверждающего право физического лица\r\nвременно или пост" +
    "оянно проживать на территории РФ\r\n ";
            // 
            // lPoint
            // 
            this.lPoint.Location = new System.Drawing.Point(2, 19);
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = " ";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "1.1";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdDokRez";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = "";
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem7.DataValue = "12";
            valueListItem7.DisplayText = "1 - вид на жительство";
            valueListItem8.DataValue = "15";
            valueListItem8.DisplayText = "2 - разрешение на временное проживание";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 55);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(788, 50);
            this.vxEditCase1.TabIndex = 1;
            // 
            // periodDeistvRazreshVxEditDate
            // 
            this.periodDeistvRazreshVxEditDate.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.periodDeistvRazreshVxEditDate.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.periodDeistvRazreshVxEditDate.CanBeEmpty = true;
            this.periodDeistvRazreshVxEditDate.CSRCaption = "        дата";
            this.periodDeistvRazreshVxEditDate.CSRCaptionInvisible = false;
            this.periodDeistvRazreshVxEditDate.CSRCaptionPoint = " ";
            this.periodDeistvRazreshVxEditDate.CSRReadOnly = false;
            this.periodDeistvRazreshVxEditDate.CSRRecordFieldName = "DtEndDok";
            this.periodDeistvRazreshVxEditDate.CSRRecordFilterByParent = false;
            this.periodDeistvRazreshVxEditDate.CSRRecordFilterByParent2 = false;
            this.periodDeistvRazreshVxEditDate.CSRRecordFilterField = "";
            this.periodDeistvRazreshVxEditDate.CSRRecordFilterField2 = "";
            this.periodDeistvRazreshVxEditDate.CSRRecordFilterValue1 = 0;
            this.periodDeistvRazreshVxEditDate.CSRRecordFilterValue2 = "";
            this.periodDeistvRazreshVxEditDate.CSRRecordName = "";
            this.periodDeistvRazreshVxEditDate.CSRRecordType = null;
            this.periodDeistvRazreshVxEditDate.CSRScipGVxod = false;
            this.periodDeistvRazreshVxEditDate.CSRSkipValidate = false;
            this.periodDeistvRazreshVxEditDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.periodDeistvRazreshVxEditDate.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.periodDeistvRazreshVxEditDate.Location = new System.Drawing.Point(14, 236);
            this.periodDeistvRazreshVxEditDate.Margin = new System.Windows.Forms.Padding(4);
            this.periodDeistvRazreshVxEditDate.Name = "periodDeistvRazreshVxEditDate";
            this.periodDeistvRazreshVxEditDate.Size = new System.Drawing.Size(788, 27);
            this.periodDeistvRazreshVxEditDate.TabIndex = 6;
            // 
            // vxEditString3
            // 
            this.vxEditString3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString3.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString3.CanBeEmpty = false;
            this.vxEditString3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString3.CSRCaption = "Кем выдан";
            this.vxEditString3.CSRCaptionInvisible = false;
            this.vxEditString3.CSRCaptionPoint = "1.4";
            this.vxEditString3.CSRReadOnly = false;
            this.vxEditString3.CSRRecordFieldName = "NameOrg";
            this.vxEditString3.CSRRecordFilterByParent = false;
            this.vxEditString3.CSRRecordFilterByParent2 = false;
            this.vxEditString3.CSRRecordFilterField = "";
            this.vxEditString3.CSRRecordFilterField2 = "";
            this.vxEditString3.CSRRecordFilterValue1 = 0;
            this.vxEditString3.CSRRecordFilterValue2 = "";
            this.vxEditString3.CSRRecordName = "";
            this.vxEditString3.CSRRecordType = null;
            this.vxEditString3.CSRScipGVxod = false;
            this.vxEditString3.CSRSkipValidate = false;
            this.vxEditString3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString3.Location = new System.Drawing.Point(14, 159);
            this.vxEditString3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString3.MaxLen = 255;
            this.vxEditString3.Name = "vxEditString3";
            this.vxEditString3.Size = new System.Drawing.Size(788, 27);
            this.vxEditString3.TabIndex = 4;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата выдачи";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "1.3";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtDok";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = "";
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point(14, 132);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(788, 27);
            this.vxEditDate1.TabIndex = 3;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString1.CSRCaption = "Номер документа";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "1.2";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NumDok";
            this.vxEditString1.CSRRecordFilterByParent = false;
            this.vxEditString1.CSRRecordFilterByParent2 = false;
            this.vxEditString1.CSRRecordFilterField = "";
            this.vxEditString1.CSRRecordFilterField2 = "";
            this.vxEditString1.CSRRecordFilterValue1 = 0;
            this.vxEditString1.CSRRecordFilterValue2 = "";
            this.vxEditString1.CSRRecordName = "";
            this.vxEditString1.CSRRecordType = null;
            this.vxEditString1.CSRScipGVxod = false;
            this.vxEditString1.CSRSkipValidate = false;
            this.vxEditString1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString1.Location = new System.Drawing.Point(14, 105);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.MaxLen = 25;
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(788, 27);
            this.vxEditString1.TabIndex = 2;
            // 
            // vxEditCase2
            // 
            this.vxEditCase2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditCase2.CanBeEmpty = true;
            this.vxEditCase2.CheckedIndex = 1;
            this.vxEditCase2.CSRCaption = "Срок действия";
            this.vxEditCase2.CSRCaptionInvisible = false;
            this.vxEditCase2.CSRCaptionPoint = "1.5";
            this.vxEditCase2.CSRReadOnly = false;
            this.vxEditCase2.CSRRecordFieldName = "PrzSrok";
            this.vxEditCase2.CSRRecordFilterByParent = false;
            this.vxEditCase2.CSRRecordFilterByParent2 = false;
            this.vxEditCase2.CSRRecordFilterField = "";
            this.vxEditCase2.CSRRecordFilterField2 = "";
            this.vxEditCase2.CSRRecordFilterValue1 = 0;
            this.vxEditCase2.CSRRecordFilterValue2 = null;
            this.vxEditCase2.CSRRecordName = "";
            this.vxEditCase2.CSRRecordType = null;
            this.vxEditCase2.CSRScipGVxod = false;
            this.vxEditCase2.CSRSkipValidate = false;
            this.vxEditCase2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem9.DataValue = "1";
            valueListItem9.DisplayText = "1 – бессрочно";
            valueListItem10.DataValue = "0";
            valueListItem10.DisplayText = "2 – до нижеследущей даты";
            this.vxEditCase2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem10});
            this.vxEditCase2.Location = new System.Drawing.Point(14, 186);
            this.vxEditCase2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase2.MaskDetermination = "";
            this.vxEditCase2.Name = "vxEditCase2";
            this.vxEditCase2.Size = new System.Drawing.Size(788, 50);
            this.vxEditCase2.TabIndex = 5;
            // 
            // VxEditFlDocRez
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.periodDeistvRazreshVxEditDate);
            this.Controls.Add(this.vxEditCase2);
            this.Controls.Add(this.vxEditString3);
            this.Controls.Add(this.vxEditDate1);
            this.Controls.Add(this.vxEditString1);
            this.Controls.Add(this.vxEditCase1);
            this.CSRCaption = "Вид и данные документа, подтверждающего право физического лица\r\nвременно или пост" +
    "оянно проживать на территории РФ\r\n ";
            this.CSRRecordName = "DRez";
            this.CSRRecordType = "CSRObjectIP";
            this.Name = "VxEditFlDocRez";
            this.Size = new System.Drawing.Size(802, 266);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditCase1, 0);
            this.Controls.SetChildIndex(this.vxEditString1, 0);
            this.Controls.SetChildIndex(this.vxEditDate1, 0);
            this.Controls.SetChildIndex(this.vxEditString3, 0);
            this.Controls.SetChildIndex(this.vxEditCase2, 0);
            this.Controls.SetChildIndex(this.periodDeistvRazreshVxEditDate, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion //Функции WFD_Support
    }
}
