/*
 * A correction form built on VxEditForm. InitializeComponent docks a name block, an address block
 * and a prior-registration block onto the inherited main list, binding them by record names
 * NameUL, Adr and OldReg. It also adds one extra tab page holding a list bound to Dolgn records.
 * GetListName overrides the base caption lookup and reads records from Table by index. No code
 * here changes the layout after construction.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;


namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16
{
    public partial class Corr18003 : VxEditForm
    {
        public Corr18003()
        {
            // The base constructor has already run by this point, so the inherited tabControl and
            // vxEditMainList exist when InitializeComponent adds pages and controls to them.
            InitializeComponent();
        }

        #region Переопределение GetListName

        /// <summary>
        /// Gives the list caption for the record at index. A negative index yields an empty string,
        /// and an index at or past RecordCount yields a message text instead of throwing. Without a
        /// Table, the base caption is used.
        /// </summary>
        public override string GetListName(int index)
        {
            if (index < 0) return "";
            else
                if (Table != null)
                {
                    // The count is checked before GetRecord, so an index past the end returns the
                    // message text without reaching GetRecord.
                    if (Table.RecordCount() > index)
                    {

                        Record rec = Table.GetRecord(index);

                        // A RecordFil entry always gets the fixed caption below; any other record
                        // type is captioned by its own ToString.
                        if (rec is RecordFil)
                        {
                            RecordFil fil = (RecordFil)rec;
                            string s = string.Empty;

                            // Both branches currently assign the same caption, so IdStatus does
                            // not change the text shown.
                            if (fil.IdStatus.Value == 0)
                                s = "ранее аккредит."; 
                            else
                                s = "ранее аккредит.";
                            return s;

                        }
                        else
                        {
                            string s = Table.GetRecord(index).ToString();
                            // A record whose ToString is null or empty falls back to the base
                            // caption, so a list entry never shows blank.
                            if (string.IsNullOrEmpty(s)) return base.GetListName(index);
                            else
                                return s;
                        }
                    }
                    else
                        return "Индекс записи превысил кол записей";
                }
                else
                    return base.GetListName(index);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no container-held components, so it
            // is checked before disposing.
            if (disposing && (components != null))
                components.Dispose();
            // The base cleanup runs after this form's components are released.
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended on every container before the child properties are set and resumed
        /// at the end, so the docked controls are arranged once rather than after each assignment.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.vxListDolgn110011 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn11001();
            this.vxEditAdrFias5 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2();
            this.vxEditRecord11 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditRecord11_4 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditStringMask12 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditText1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate();
            this.vxEditText11_2 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText();
            this.vxEditNameULRus2 = new Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditNameULRus();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.vxListDolgn110011.Panel.SuspendLayout();
            this.vxListDolgn110011.SuspendLayout();
            this.vxEditRecord11.SuspendLayout();
            this.vxEditRecord11_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.ultraTabPageControl4);
            this.tabControl.Size = new System.Drawing.Size(708, 695);
            // 
            // tabControl.TabPageMargins
            // 
            this.tabControl.TabPageMargins.ForceSerialization = true;
            appearance39.FontData.BoldAsString = "False";
            ultraTab4.Appearance = appearance39;
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Лист Г";
            this.tabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4});
            this.tabControl.Controls.SetChildIndex(this.ultraTabPageControl4, 0);
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditMainList.CSRCaption = "Внесение в ЕГРЮЛ сведений о ЮЛ, зарегистрированном до принятия в РФ,\r\n на основан" +
    "ии сведений реестра ЮЛ, который велся до принятия в РФ";
            this.vxEditMainList.CSRRecordType = "CSRObjectUL";
            // 
            // vxEditMainList.Panel.ClientArea
            // 
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord11);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditAdrFias5);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditNameULRus2);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(704, 634);
            this.vxEditMainList.Size = new System.Drawing.Size(704, 669);
            this.vxEditMainList.VxForm = "Форма корректировки";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.vxListDolgn110011);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(704, 669);
            // 
            // vxListDolgn110011
            // 
            this.vxListDolgn110011.BackColor = System.Drawing.Color.DarkGray;
            this.vxListDolgn110011.CanBeEmpty = false;
            this.vxListDolgn110011.CaptionPointStart = 0;
            this.vxListDolgn110011.CSRAutoIncrementField = "Num";
            this.vxListDolgn110011.CSRCaption = "Сведения о лице, имеющем право без доверенности \r\nдействовать от имени юридичес" +
    "кого лица ";
            this.vxListDolgn110011.CSRisAutoDock = true;
            this.vxListDolgn110011.CSRisEnabledButton = true;
            this.vxListDolgn110011.CSRReadOnly = false;
            this.vxListDolgn110011.CSRRecordFilterByParent = false;
            this.vxListDolgn110011.CSRRecordFilterByParent2 = false;
            this.vxListDolgn110011.CSRRecordFilterField = "";
            this.vxListDolgn110011.CSRRecordFilterField2 = "";
            this.vxListDolgn110011.CSRRecordFilterValue1 = 0;
            this.vxListDolgn110011.CSRRecordFilterValue2 = null;
            this.vxListDolgn110011.CSRRecordName = "Dolgn";
            this.vxListDolgn110011.CSRRecordType = "";
            this.vxListDolgn110011.CSRScipGVxod = false;
            this.vxListDolgn110011.CSRSkipValidate = false;
            this.vxListDolgn110011.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListDolgn110011.Location = new System.Drawing.Point(0, 0);
            this.vxListDolgn110011.Margin = new System.Windows.Forms.Padding(4);
            this.vxListDolgn110011.MaxListCount = 0;
            this.vxListDolgn110011.Name = "vxListDolgn110011";
            this.vxListDolgn110011.NeedDUL = true;
            // 
            // vxListDolgn110011.Panel
            // 
            this.vxListDolgn110011.Panel.AutoScroll = true;
            this.vxListDolgn110011.Panel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.vxListDolgn110011.Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vxListDolgn110011.Panel.Location = new System.Drawing.Point(0, 132);
            this.vxListDolgn110011.Panel.Margin = new System.Windows.Forms.Padding(4);
            this.vxListDolgn110011.Panel.Name = "Panel";
            this.vxListDolgn110011.Panel.Size = new System.Drawing.Size(704, 537);
            this.vxListDolgn110011.Panel.TabIndex = 1;
            this.vxListDolgn110011.Panel.Visible = false;
            this.vxListDolgn110011.ShowClosedSved = true;
            this.vxListDolgn110011.ShowOGRNIP = false;
            this.vxListDolgn110011.Size = new System.Drawing.Size(704, 669);
            this.vxListDolgn110011.TabIndex = 0;
            this.vxListDolgn110011.VxForm = " Форма корректировки";
            this.vxListDolgn110011.VxInfo = "";
            this.vxListDolgn110011.VxList = "Лист Г";
            // 
            // vxEditAdrFias5
            // 
            this.vxEditAdrFias5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditAdrFias5.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditAdrFias5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.vxEditAdrFias5.BoldChild = false;
            this.vxEditAdrFias5.CanBeEmpty = false;
            this.vxEditAdrFias5.CausesValidation = false;
            this.vxEditAdrFias5.Colapsable = false;
            this.vxEditAdrFias5.Colapsed = false;
            this.vxEditAdrFias5.CSRAutoIncrementField = null;
            this.vxEditAdrFias5.CSRCaption = "Адрес юридического лица в пределах места нахождения юридического лица";
            this.vxEditAdrFias5.CSRCaptionInvisible = false;
            this.vxEditAdrFias5.CSRCaptionPoint = "2";
            this.vxEditAdrFias5.CSRCaptionPointSkip = false;
            this.vxEditAdrFias5.CSRCaptionPointStart = 3;
            this.vxEditAdrFias5.CSRReadOnly = false;
            this.vxEditAdrFias5.CSRRecordFilterByParent = false;
            this.vxEditAdrFias5.CSRRecordFilterByParent2 = false;
            this.vxEditAdrFias5.CSRRecordFilterField = "";
            this.vxEditAdrFias5.CSRRecordFilterField2 = "";
            this.vxEditAdrFias5.CSRRecordFilterValue1 = 0;
            this.vxEditAdrFias5.CSRRecordFilterValue2 = null;
            this.vxEditAdrFias5.CSRRecordName = "Adr";
            this.vxEditAdrFias5.CSRRecordType = "RecordAdr";
            this.vxEditAdrFias5.CSRScipGVxod = false;
            this.vxEditAdrFias5.CSRSkipValidate = false;
            this.vxEditAdrFias5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditAdrFias5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditAdrFias5.Location = new System.Drawing.Point(0, 179);
            this.vxEditAdrFias5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditAdrFias5.Name = "vxEditAdrFias5";
            this.vxEditAdrFias5.ShowSounAdr = true;
            this.vxEditAdrFias5.Size = new System.Drawing.Size(683, 348);
            this.vxEditAdrFias5.TabIndex = 7;
            // 
            // vxEditRecord11
            // 
            this.vxEditRecord11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord11.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord11.BoldChild = false;
            this.vxEditRecord11.CanBeEmpty = false;
            this.vxEditRecord11.Colapsable = false;
            this.vxEditRecord11.Colapsed = false;
            this.vxEditRecord11.Controls.Add(this.vxEditRecord11_4);
            this.vxEditRecord11.Controls.Add(this.vxEditText11_2);
            this.vxEditRecord11.CSRAutoIncrementField = null;
            this.vxEditRecord11.CSRCaption = "Сведения о регистрации на соответствующей территории на день принятия в Российс" +
    "кую Федерацию \r\nновых субъектов Российской Федерации";
            this.vxEditRecord11.CSRCaptionInvisible = false;
            this.vxEditRecord11.CSRCaptionPoint = "3";
            this.vxEditRecord11.CSRCaptionPointSkip = true;
            this.vxEditRecord11.CSRCaptionPointStart = 10;
            this.vxEditRecord11.CSRReadOnly = false;
            this.vxEditRecord11.CSRRecordFilterByParent = false;
            this.vxEditRecord11.CSRRecordFilterByParent2 = false;
            this.vxEditRecord11.CSRRecordFilterField = "";
            this.vxEditRecord11.CSRRecordFilterField2 = "";
            this.vxEditRecord11.CSRRecordFilterValue1 = 0;
            this.vxEditRecord11.CSRRecordFilterValue2 = null;
            this.vxEditRecord11.CSRRecordName = "OldReg";
            this.vxEditRecord11.CSRRecordType = "";
            this.vxEditRecord11.CSRScipGVxod = false;
            this.vxEditRecord11.CSRSkipValidate = false;
            this.vxEditRecord11.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord11.Location = new System.Drawing.Point(0, 527);
            this.vxEditRecord11.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord11.Name = "vxEditRecord11";
            this.vxEditRecord11.Size = new System.Drawing.Size(683, 359);
            this.vxEditRecord11.TabIndex = 20;
            // 
            // vxEditRecord11_4
            // 
            this.vxEditRecord11_4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord11_4.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord11_4.BoldChild = false;
            this.vxEditRecord11_4.CanBeEmpty = false;
            this.vxEditRecord11_4.Colapsable = false;
            this.vxEditRecord11_4.Colapsed = false;
            this.vxEditRecord11_4.Controls.Add(this.vxEditStringMask12);
            this.vxEditRecord11_4.Controls.Add(this.vxEditText1);
            this.vxEditRecord11_4.Controls.Add(this.vxEditString2);
            this.vxEditRecord11_4.Controls.Add(this.vxEditDate1);
            this.vxEditRecord11_4.CSRAutoIncrementField = null;
            this.vxEditRecord11_4.CSRCaption = "Сведения о предшествующей регистрации в стране происхождения";
            this.vxEditRecord11_4.CSRCaptionInvisible = false;
            this.vxEditRecord11_4.CSRCaptionPoint = "";
            this.vxEditRecord11_4.CSRCaptionPointSkip = true;
            this.vxEditRecord11_4.CSRCaptionPointStart = 0;
            this.vxEditRecord11_4.CSRReadOnly = false;
            this.vxEditRecord11_4.CSRRecordFilterByParent = false;
            this.vxEditRecord11_4.CSRRecordFilterByParent2 = false;
            this.vxEditRecord11_4.CSRRecordFilterField = "";
            this.vxEditRecord11_4.CSRRecordFilterField2 = "";
            this.vxEditRecord11_4.CSRRecordFilterValue1 = 0;
            this.vxEditRecord11_4.CSRRecordFilterValue2 = "";
            this.vxEditRecord11_4.CSRRecordName = "";
            this.vxEditRecord11_4.CSRRecordType = "";
            this.vxEditRecord11_4.CSRScipGVxod = false;
            this.vxEditRecord11_4.CSRSkipValidate = false;
            this.vxEditRecord11_4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord11_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord11_4.Location = new System.Drawing.Point(14, 124);
            this.vxEditRecord11_4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord11_4.Name = "vxEditRecord11_4";
            this.vxEditRecord11_4.Size = new System.Drawing.Size(669, 232);
            this.vxEditRecord11_4.TabIndex = 22;
            // 
            // vxEditStringMask12
            // 
            this.vxEditStringMask12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringMask12.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditStringMask12.CanBeEmpty = true;
            this.vxEditStringMask12.CSRCaption = "Идентификационный код  \r\nюридического лица  \r\n(при наличии)";
            this.vxEditStringMask12.CSRCaptionInvisible = false;
            this.vxEditStringMask12.CSRCaptionPoint = "";
            this.vxEditStringMask12.CSRReadOnly = false;
            this.vxEditStringMask12.CSRRecordFieldName = "KodNP";
            this.vxEditStringMask12.CSRRecordFilterByParent = false;
            this.vxEditStringMask12.CSRRecordFilterByParent2 = false;
            this.vxEditStringMask12.CSRRecordFilterField = "";
            this.vxEditStringMask12.CSRRecordFilterField2 = "";
            this.vxEditStringMask12.CSRRecordFilterValue1 = 0;
            this.vxEditStringMask12.CSRRecordFilterValue2 = null;
            this.vxEditStringMask12.CSRRecordName = "";
            this.vxEditStringMask12.CSRRecordType = null;
            this.vxEditStringMask12.CSRScipGVxod = false;
            this.vxEditStringMask12.CSRSkipValidate = false;
            this.vxEditStringMask12.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringMask12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringMask12.IncludeLiterals = true;
            this.vxEditStringMask12.InputMask = "nnnnnnnn";
            this.vxEditStringMask12.Location = new System.Drawing.Point(4, 177);
            this.vxEditStringMask12.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringMask12.Mask = "nnnnnnnn";
            this.vxEditStringMask12.Name = "vxEditStringMask12";
            this.vxEditStringMask12.Size = new System.Drawing.Size(665, 52);
            this.vxEditStringMask12.TabIndex = 27;
            this.vxEditStringMask12.TextBoxLeft = 183;
            // 
            // vxEditText1
            // 
            this.vxEditText1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText1.CanBeEmpty = false;
            this.vxEditText1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText1.CSRCaption = "Наименование регистрирующего органа";
            this.vxEditText1.CSRCaptionInvisible = false;
            this.vxEditText1.CSRCaptionPoint = "";
            this.vxEditText1.CSRReadOnly = false;
            this.vxEditText1.CSRRecordFieldName = "NameRegOrg";
            this.vxEditText1.CSRRecordFilterByParent = false;
            this.vxEditText1.CSRRecordFilterByParent2 = false;
            this.vxEditText1.CSRRecordFilterField = "";
            this.vxEditText1.CSRRecordFilterField2 = "";
            this.vxEditText1.CSRRecordFilterValue1 = 0;
            this.vxEditText1.CSRRecordFilterValue2 = null;
            this.vxEditText1.CSRRecordName = "";
            this.vxEditText1.CSRRecordType = null;
            this.vxEditText1.CSRScipGVxod = false;
            this.vxEditText1.CSRSkipValidate = false;
            this.vxEditText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText1.Location = new System.Drawing.Point(4, 77);
            this.vxEditText1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText1.MaxLength = 1000;
            this.vxEditText1.Name = "vxEditText1";
            this.vxEditText1.Size = new System.Drawing.Size(665, 100);
            this.vxEditText1.TabIndex = 28;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Регистрационный номер";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "RegNum";
            this.vxEditString2.CSRRecordFilterByParent = false;
            this.vxEditString2.CSRRecordFilterByParent2 = false;
            this.vxEditString2.CSRRecordFilterField = "";
            this.vxEditString2.CSRRecordFilterField2 = "";
            this.vxEditString2.CSRRecordFilterValue1 = 0;
            this.vxEditString2.CSRRecordFilterValue2 = null;
            this.vxEditString2.CSRRecordName = "";
            this.vxEditString2.CSRRecordType = null;
            this.vxEditString2.CSRScipGVxod = false;
            this.vxEditString2.CSRSkipValidate = false;
            this.vxEditString2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString2.Location = new System.Drawing.Point(4, 50);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.MaxLen = 70;
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(665, 27);
            this.vxEditString2.TabIndex = 25;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата регистрации";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtReg";
            this.vxEditDate1.CSRRecordFilterByParent = false;
            this.vxEditDate1.CSRRecordFilterByParent2 = false;
            this.vxEditDate1.CSRRecordFilterField = "";
            this.vxEditDate1.CSRRecordFilterField2 = "";
            this.vxEditDate1.CSRRecordFilterValue1 = 0;
            this.vxEditDate1.CSRRecordFilterValue2 = null;
            this.vxEditDate1.CSRRecordName = "";
            this.vxEditDate1.CSRRecordType = null;
            this.vxEditDate1.CSRScipGVxod = false;
            this.vxEditDate1.CSRSkipValidate = false;
            this.vxEditDate1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate1.Location = new System.Drawing.Point(4, 23);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(665, 27);
            this.vxEditDate1.TabIndex = 24;
            // 
            // vxEditText11_2
            // 
            this.vxEditText11_2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditText11_2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditText11_2.CanBeEmpty = false;
            this.vxEditText11_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditText11_2.CSRCaption = "Полное наименование\r\nв русской транскрипции";
            this.vxEditText11_2.CSRCaptionInvisible = false;
            this.vxEditText11_2.CSRCaptionPoint = "";
            this.vxEditText11_2.CSRReadOnly = false;
            this.vxEditText11_2.CSRRecordFieldName = "NameP";
            this.vxEditText11_2.CSRRecordFilterByParent = false;
            this.vxEditText11_2.CSRRecordFilterByParent2 = false;
            this.vxEditText11_2.CSRRecordFilterField = "";
            this.vxEditText11_2.CSRRecordFilterField2 = "";
            this.vxEditText11_2.CSRRecordFilterValue1 = 0;
            this.vxEditText11_2.CSRRecordFilterValue2 = "";
            this.vxEditText11_2.CSRRecordName = "";
            this.vxEditText11_2.CSRRecordType = null;
            this.vxEditText11_2.CSRScipGVxod = false;
            this.vxEditText11_2.CSRSkipValidate = false;
            this.vxEditText11_2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditText11_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditText11_2.Location = new System.Drawing.Point(14, 39);
            this.vxEditText11_2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditText11_2.MaxLength = 1000;
            this.vxEditText11_2.Name = "vxEditText11_2";
            this.vxEditText11_2.Size = new System.Drawing.Size(669, 85);
            this.vxEditText11_2.TabIndex = 20;
            // 
            // vxEditNameULRus2
            // 
            this.vxEditNameULRus2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditNameULRus2.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditNameULRus2.BoldChild = false;
            this.vxEditNameULRus2.CanBeEmpty = false;
            this.vxEditNameULRus2.Colapsable = false;
            this.vxEditNameULRus2.Colapsed = false;
            this.vxEditNameULRus2.CSRAutoIncrementField = null;
            this.vxEditNameULRus2.CSRCaption = "Наименование юридического лица на русском языке";
            this.vxEditNameULRus2.CSRCaptionInvisible = false;
            this.vxEditNameULRus2.CSRCaptionPoint = "1";
            this.vxEditNameULRus2.CSRCaptionPointSkip = true;
            this.vxEditNameULRus2.CSRCaptionPointStart = 0;
            this.vxEditNameULRus2.CSRReadOnly = false;
            this.vxEditNameULRus2.CSRRecordFieldFullName = "NameP";
            this.vxEditNameULRus2.CSRRecordFieldShortName = "NameC";
            this.vxEditNameULRus2.CSRRecordFilterByParent = false;
            this.vxEditNameULRus2.CSRRecordFilterByParent2 = false;
            this.vxEditNameULRus2.CSRRecordFilterField = "";
            this.vxEditNameULRus2.CSRRecordFilterField2 = "";
            this.vxEditNameULRus2.CSRRecordFilterValue1 = 0;
            this.vxEditNameULRus2.CSRRecordFilterValue2 = null;
            this.vxEditNameULRus2.CSRRecordName = "NameUL";
            this.vxEditNameULRus2.CSRRecordType = "";
            this.vxEditNameULRus2.CSRScipGVxod = false;
            this.vxEditNameULRus2.CSRSkipValidate = false;
            this.vxEditNameULRus2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditNameULRus2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditNameULRus2.Is18002 = false;
            this.vxEditNameULRus2.Location = new System.Drawing.Point(0, 0);
            this.vxEditNameULRus2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditNameULRus2.Name = "vxEditNameULRus2";
            this.vxEditNameULRus2.Size = new System.Drawing.Size(683, 179);
            this.vxEditNameULRus2.TabIndex = 4;
            // 
            // Corr18003
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "Corr18003";
            this.Size = new System.Drawing.Size(708, 837);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.vxListDolgn110011.Panel.ResumeLayout(false);
            this.vxListDolgn110011.ResumeLayout(false);
            this.vxEditRecord11.ResumeLayout(false);
            this.vxEditRecord11.PerformLayout();
            this.vxEditRecord11_4.ResumeLayout(false);
            this.vxEditRecord11_4.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Hosts vxListDolgn110011 and is the only page this form adds to tabControl.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls.VxEditNameULRus vxEditNameULRus2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditAdrFias2 vxEditAdrFias5;
        /// <summary>
        /// Binds the OldReg record and holds vxEditText11_2 and the nested vxEditRecord11_4. The
        /// nested block's fields bind KodNP, NameRegOrg, RegNum and DtReg.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord11;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord vxEditRecord11_4;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString vxEditString2;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText11_2;
        /// <summary>
        /// Fills its tab page and auto-increments the Num field of the Dolgn records it lists.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList.vxListDolgn11001 vxListDolgn110011;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditDate vxEditDate1;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask vxEditStringMask12;
        private Ixrivo.Lorrara.Csr.VxEditControls16.VxEditText vxEditText1;
        #endregion
    }
}
