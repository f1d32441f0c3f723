/*
 * Implements the edit form for an IP record's licence, tying a CSRObjectGVxod's IP.Licenz,
 * IP.Licenz_Hist, IP.Licenz_VD and IP.Licenz_MD to four panels. SetGVxod fills the activity-type
 * lookup, keeps the object in _gVxod and passes it to the base form. Validate then reads the same
 * object directly. It stamps the child rows with the licence's identifiers and joins every failed
 * check into one message. SetGVxod has to run before Validate, because _gVxod is null until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls;
namespace Ixrivo.Lorrara.Csr.VxEditFormsIP11
{
    /// <summary>
    /// Panels name a record path through CSRRecordName, and their child editors name a field
    /// through CSRRecordFieldName. Validate checks those same fields in code.
    /// </summary>
    public class ChangeLicenzIP : VxEditForm
    {
        /// <summary>
        /// Assigned only in SetGVxod and read on every Validate call.
        /// </summary>
        private CSRObjectGVxod _gVxod;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Panel for IP.Licenz holding NumLic, DtLic, Dt_Nach and Dt_End, where only Dt_End may be
        /// left empty.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord vxEditRecord2;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate vxEditDate3;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate vxEditDate2;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate vxEditDate1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString1;
        /// <summary>
        /// Panel for IP.Licenz_Hist holding NumResh, IdVidResh, DtResh, Dt_Nach and Dt_End. The
        /// IdVidResh chooser is created hidden.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord vxEditRecord3;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate vxEditDate6;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate vxEditDate5;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate vxEditDate4;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase vxEditCase1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString2;
        /// <summary>
        /// Table for IP.Licenz_VD rows, each picking IdVidLic through the vxEditStringSprKode2
        /// lookup.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecordTable vxEditRecordTable1;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringSprKode vxEditStringSprKode2;
        /// <summary>
        /// Table for IP.Licenz_MD rows, each holding the place text AdrLic.
        /// </summary>
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecordTable vxEditRecordTable2;
        private Ixrivo.Lorrara.Csr.VxEditControls.VxEditString vxEditString4;

        /// <summary>
        /// Инициализация
        /// </summary>
        public ChangeLicenzIP()
        {
            // Must run first, because LoadSprav reaches vxEditStringSprKode2.comboBox, which is
            // created here.
            InitializeComponent();
        }

        public override bool SetGVxod(CSRObjectGVxod gVxod, CommunicationContract.IVxInputService inputService, Record record)
        {
            // The lookup items are added before base.SetGVxod receives the object and record.
            LoadSprav();

            _gVxod = gVxod;
            base.SetGVxod(gVxod, inputService, record);

            // The base method's return value is not passed on, so this override returns true.
            return true;
        }

        /// <summary>
        /// Загрузка справочника справочника
        /// </summary>
        private void LoadSprav()
        {
            // The lookup is rebuilt only while the combo holds fewer than 100 items; a full list
            // is kept on later calls.
            if (vxEditStringSprKode2.comboBox.Items.Count < 100)
            {
                // Loads the whole SpVidLic dictionary so that FindAll below filters the full set.
                CSRDict.SpVidLic.Loader.LoadAll(false);

                // BeginUpdate and EndUpdate hold back combo repainting while entries are added one
                // by one.
                vxEditStringSprKode2.comboBox.BeginUpdate();
                // Clearing first keeps a rebuild from adding the same entries twice.
                vxEditStringSprKode2.comboBox.Items.Clear();
                // Only entries valid today that have a non-empty code are offered.
                foreach (var o in CSRDict.SpVidLic.FindAll(s =>
                    s.DtStart.AsDate <= DateTime.Now
                    && s.DtEnd.AsDate >= DateTime.Now
                    && !s.Kod.IsEmpty()))
                    vxEditStringSprKode2.AddRecord(o);
                vxEditStringSprKode2.comboBox.EndUpdate();
            }
        }

        /// <summary>
        /// Проверка
        /// </summary>
        /// <param name="mes">Возвращаемый текст ошибок</param>
        /// <returns></returns>
        public override ValidateRes Validate(out string mes)
        {
            // Requires SetGVxod to have run first and at least one IP and one Licenz entry; an
            // empty list throws here rather than giving a message.
            long idLic = _gVxod.IP[0].Licenz[0].IdLic.Value;
            // Both values are taken from the first licence only and copied into every child row
            // below.
            long idReg = _gVxod.IP[0].Licenz[0].IdReg.Value;

            // mes_vd and mes_md each hold at most one message. result stays Ok unless the
            // electronic-data warning is set.
            string mes_vd = "";
            string mes_md = "";
            ValidateRes result = ValidateRes.Ok;
            mes = "";

            //Виды
            if (_gVxod.IP[0].Licenz_VD != null && _gVxod.IP[0].Licenz_VD.Any())
            {
                foreach (var vd in _gVxod.IP[0].Licenz_VD)
                {
                    // Validation also writes data: every activity type row gets the licence's
                    // IdReg and IdLic, even when the method then returns Error.
                    vd.IdReg.Value = idReg;
                    vd.IdLic.Value = idLic;

                    // Only the first row with a missing code is reported, so several blank rows
                    // give one message.
                    if (vd.IdVidLic.IsEmpty() && mes_vd == "")
                    {
                        mes_vd = $"Не заполнен Код вида деятельности лицензии!{Environment.NewLine}";
                    }
                }
            }
            else
            {
                // An empty or null list of activity types is an error, while an empty or null list
                // of places passes with no message.
                mes_vd = "Не введены виды деятельности.";
            }

            //Мест действия
            if (_gVxod.IP[0].Licenz_MD != null && _gVxod.IP[0].Licenz_MD.Any())
            {
                // A separate counter, so the numbering does not depend on any stored Num values.
                int i = -1;
                foreach (var md in _gVxod.IP[0].Licenz_MD)
                {
                    // Places are renumbered on every call from -1 downwards in list order; three
                    // rows get -1, -2, -3.
                    md.Num.Value = i;
                    i--;
                    md.IdReg.Value = idReg;
                    md.IdLic.Value = idLic;

                    // As with activity types, only the first place with an empty AdrLic produces a
                    // message.
                    if (md.AdrLic.IsEmpty() && mes_md == "")
                    {
                        mes_md = $"Не заполнено местодействия лицензии!{Environment.NewLine}";
                    }
                }
            }

            // mes is still empty here, so the joined text always starts with a newline.
            if (mes_vd != "" || mes_md != "" || mes != "")
            {
                mes = $"{mes}{Environment.NewLine}{mes_vd}{mes_md}";
            }


            // From here the checks read only Licenz[0], so rows after the first are never
            // validated.
            if (_gVxod.IP[0].Licenz[0].NumLic.IsEmpty())
            {
                // A newline is added only between messages, so the first one has no leading break.
                mes += mes == "" ? "" : Environment.NewLine; mes += $"Не указан номер лицензии";
            }
            if (_gVxod.IP[0].Licenz[0].DtLic.IsEmpty())
            {
                mes += mes == "" ? "" : Environment.NewLine; mes += $"Не введена дата лицензии";
            }
            if (_gVxod.IP[0].Licenz[0].Dt_Nach.IsEmpty())
            {
                mes += mes == "" ? "" : Environment.NewLine; mes += $"Не введена дата начала действия лицензии";
            }
            // The end date is optional, but when set it must be later than the start; the same day
            // on both is rejected too.
            if (!_gVxod.IP[0].Licenz[0].Dt_End.IsEmpty() && _gVxod.IP[0].Licenz[0].Dt_Nach.Value >= _gVxod.IP[0].Licenz[0].Dt_End.Value)
            {
                mes += mes == "" ? "" : Environment.NewLine; mes += $"Дата начала действия лицензии не может быть больше даты окончания.";
            }

            // Licenz_Hist must hold at least one entry as well, or indexing it throws.
            if (_gVxod.IP[0].Licenz_Hist[0].DtResh.IsEmpty())
            {
                mes += mes == "" ? "" : Environment.NewLine; mes += $"Не введена дата решения";
            }
            if (_gVxod.IP[0].Licenz_Hist[0].Dt_Nach.IsEmpty())
            {
                mes += mes == "" ? "" : Environment.NewLine; mes += $"Не введена дата начала действия решения";
            }
            // The decision dates follow the same rule as the licence dates: equal start and end
            // values fail as well.
            if (!_gVxod.IP[0].Licenz_Hist[0].Dt_End.IsEmpty() && _gVxod.IP[0].Licenz_Hist[0].Dt_Nach.Value >= _gVxod.IP[0].Licenz_Hist[0].Dt_End.Value)
            {
                mes += mes == "" ? "" : Environment.NewLine; mes += $"Дата начала действия решения не может быть больше даты окончания.";
            }


            // Any error returns at once, so the electronic-data warning appears only when every
            // check has passed.
            if (mes != "") return ValidateRes.Error;

            // A filled idDok gives a Warning, and the user must confirm before continuing.
            if (!_gVxod.IP[0].Licenz[0].idDok.IsEmpty())
            {
                // On a Warning, mes holds only this confirmation text and no error lines.
                mes = $@"ВНИМАНИЕ!{Environment.NewLine}Сведения о лицензии поступили от лицензирующего органа в электронном виде!{Environment.NewLine}Данные сведения должны корректироваться ЛО!{Environment.NewLine}Вы уверены, что хотите продолжить?";
                result = ValidateRes.Warning;
            }

            // Returns Ok with an empty mes when no check failed and idDok is empty.
            return result;
        }

        /// <summary>
        /// Проверяет и сохраняет изменения 
        /// </summary>
        /// <returns>Текст ошибок</returns>
        public override string SaveAndValidate()
        {
            // Adds nothing to the base save and check, so any extra checking lives in Validate.
            return base.SaveAndValidate();
        }
        
        /// <summary>
        /// Только для чтения
        /// </summary>
        /// <param name="isReadOnly"></param>
        public void SetReadOnly(bool isReadOnly)
        {
        }

        #region Component Designer generated code
        /// <summary>
        /// The components container is disposed only on an explicit dispose call, and only when it
        /// exists. The base then releases the controls it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Every panel and editor docks Top, so the TabIndex and Location values set the stacking
        /// order. The decision chooser gets five items whose DataValue is stored in IdVidResh. The
        /// activity code editor is limited by the mask "#######".
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            this.vxEditRecord2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditDate3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.vxEditDate2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.vxEditDate1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.vxEditString1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditRecord3 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecord();
            this.vxEditDate6 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.vxEditDate5 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.vxEditDate4 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditDate();
            this.vxEditCase1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditCase();
            this.vxEditString2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            this.vxEditRecordTable1 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecordTable();
            this.vxEditStringSprKode2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditStringSprKode();
            this.vxEditRecordTable2 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditRecordTable();
            this.vxEditString4 = new Ixrivo.Lorrara.Csr.VxEditControls.VxEditString();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.vxEditMainList.Panel.ClientArea.SuspendLayout();
            this.vxEditMainList.Panel.SuspendLayout();
            this.vxEditMainList.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecordTable1.SuspendLayout();
            this.vxEditRecordTable2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Size = new System.Drawing.Size(839, 614);
            this.tabControl.TabPageMargins.ForceSerialization = true;
            // 
            // vxEditMainList
            // 
            this.vxEditMainList.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditMainList.CSRCaption = "Сведения о лицензии";
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecordTable2);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecordTable1);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.vxEditMainList.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.vxEditMainList.Panel.Location = new System.Drawing.Point(0, 30);
            this.vxEditMainList.Panel.Size = new System.Drawing.Size(835, 558);
            this.vxEditMainList.Size = new System.Drawing.Size(835, 588);
            this.vxEditMainList.VxForm = "";
            this.vxEditMainList.VxInfo = "";
            this.vxEditMainList.VxList = "";
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = false;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditDate3);
            this.vxEditRecord2.Controls.Add(this.vxEditDate2);
            this.vxEditRecord2.Controls.Add(this.vxEditDate1);
            this.vxEditRecord2.Controls.Add(this.vxEditString1);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения о лицензии";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "0";
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0;
            this.vxEditRecord2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2.CSRRecordName = "IP.Licenz";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new System.Drawing.Point(0, 0);
            this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new System.Drawing.Size(814, 150);
            this.vxEditRecord2.TabIndex = 3;
            // 
            // vxEditDate3
            // 
            this.vxEditDate3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate3.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditDate3.CanBeEmpty = true;
            this.vxEditDate3.CSRCaption = "Дата окончания\r\nдействия лицензии";
            this.vxEditDate3.CSRCaptionInvisible = false;
            this.vxEditDate3.CSRCaptionPoint = "0.4";
            this.vxEditDate3.CSRReadOnly = false;
            this.vxEditDate3.CSRRecordFieldName = "Dt_End";
            this.vxEditDate3.CSRRecordFilterByParent = false;
            this.vxEditDate3.CSRRecordFilterByParent2 = false;
            this.vxEditDate3.CSRRecordFilterField = "";
            this.vxEditDate3.CSRRecordFilterField2 = "";
            this.vxEditDate3.CSRRecordFilterValue1 = 0;
            this.vxEditDate3.CSRRecordFilterValue2 = null;
            this.vxEditDate3.CSRRecordName = "";
            this.vxEditDate3.CSRRecordType = null;
            this.vxEditDate3.CSRScipGVxod = false;
            this.vxEditDate3.CSRSkipValidate = false;
            this.vxEditDate3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate3.Location = new System.Drawing.Point(14, 111);
            this.vxEditDate3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate3.Name = "vxEditDate3";
            this.vxEditDate3.Size = new System.Drawing.Size(800, 36);
            this.vxEditDate3.TabIndex = 8;
            // 
            // vxEditDate2
            // 
            this.vxEditDate2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate2.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditDate2.CanBeEmpty = false;
            this.vxEditDate2.CSRCaption = "Дата начала\r\nдействия лицензии";
            this.vxEditDate2.CSRCaptionInvisible = false;
            this.vxEditDate2.CSRCaptionPoint = "0.3";
            this.vxEditDate2.CSRReadOnly = false;
            this.vxEditDate2.CSRRecordFieldName = "Dt_Nach";
            this.vxEditDate2.CSRRecordFilterByParent = false;
            this.vxEditDate2.CSRRecordFilterByParent2 = false;
            this.vxEditDate2.CSRRecordFilterField = "";
            this.vxEditDate2.CSRRecordFilterField2 = "";
            this.vxEditDate2.CSRRecordFilterValue1 = 0;
            this.vxEditDate2.CSRRecordFilterValue2 = null;
            this.vxEditDate2.CSRRecordName = "";
            this.vxEditDate2.CSRRecordType = null;
            this.vxEditDate2.CSRScipGVxod = false;
            this.vxEditDate2.CSRSkipValidate = false;
            this.vxEditDate2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate2.Location = new System.Drawing.Point(14, 75);
            this.vxEditDate2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate2.Name = "vxEditDate2";
            this.vxEditDate2.Size = new System.Drawing.Size(800, 36);
            this.vxEditDate2.TabIndex = 7;
            // 
            // vxEditDate1
            // 
            this.vxEditDate1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditDate1.CanBeEmpty = false;
            this.vxEditDate1.CSRCaption = "Дата лицензии";
            this.vxEditDate1.CSRCaptionInvisible = false;
            this.vxEditDate1.CSRCaptionPoint = "0.2";
            this.vxEditDate1.CSRReadOnly = false;
            this.vxEditDate1.CSRRecordFieldName = "DtLic";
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
            this.vxEditDate1.Location = new System.Drawing.Point(14, 50);
            this.vxEditDate1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate1.Name = "vxEditDate1";
            this.vxEditDate1.Size = new System.Drawing.Size(800, 25);
            this.vxEditDate1.TabIndex = 6;
            // 
            // vxEditString1
            // 
            this.vxEditString1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditString1.CanBeEmpty = false;
            this.vxEditString1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.vxEditString1.CSRCaption = "Номер лицензии";
            this.vxEditString1.CSRCaptionInvisible = false;
            this.vxEditString1.CSRCaptionPoint = "0.1";
            this.vxEditString1.CSRReadOnly = false;
            this.vxEditString1.CSRRecordFieldName = "NumLic";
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
            this.vxEditString1.Location = new System.Drawing.Point(14, 23);
            this.vxEditString1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString1.Name = "vxEditString1";
            this.vxEditString1.Size = new System.Drawing.Size(800, 27);
            this.vxEditString1.TabIndex = 5;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = false;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditDate6);
            this.vxEditRecord3.Controls.Add(this.vxEditDate5);
            this.vxEditRecord3.Controls.Add(this.vxEditDate4);
            this.vxEditRecord3.Controls.Add(this.vxEditCase1);
            this.vxEditRecord3.Controls.Add(this.vxEditString2);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения о решении в отношении лицензии";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "0";
            this.vxEditRecord3.CSRCaptionPointStart = 0;
            this.vxEditRecord3.CSRReadOnly = false;
            this.vxEditRecord3.CSRRecordFilterByParent = false;
            this.vxEditRecord3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3.CSRRecordFilterField = "";
            this.vxEditRecord3.CSRRecordFilterField2 = "";
            this.vxEditRecord3.CSRRecordFilterValue1 = 0;
            this.vxEditRecord3.CSRRecordFilterValue2 = null;
            this.vxEditRecord3.CSRRecordName = "IP.Licenz_Hist";
            this.vxEditRecord3.CSRRecordType = "";
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new System.Drawing.Point(0, 150);
            this.vxEditRecord3.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new System.Drawing.Size(814, 269);
            this.vxEditRecord3.TabIndex = 4;
            // 
            // vxEditDate6
            // 
            this.vxEditDate6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate6.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditDate6.CanBeEmpty = true;
            this.vxEditDate6.CSRCaption = "Дата окончания\r\nдействия решения";
            this.vxEditDate6.CSRCaptionInvisible = false;
            this.vxEditDate6.CSRCaptionPoint = "0.5";
            this.vxEditDate6.CSRReadOnly = false;
            this.vxEditDate6.CSRRecordFieldName = "Dt_End";
            this.vxEditDate6.CSRRecordFilterByParent = false;
            this.vxEditDate6.CSRRecordFilterByParent2 = false;
            this.vxEditDate6.CSRRecordFilterField = "";
            this.vxEditDate6.CSRRecordFilterField2 = "";
            this.vxEditDate6.CSRRecordFilterValue1 = 0;
            this.vxEditDate6.CSRRecordFilterValue2 = null;
            this.vxEditDate6.CSRRecordName = "";
            this.vxEditDate6.CSRRecordType = null;
            this.vxEditDate6.CSRScipGVxod = false;
            this.vxEditDate6.CSRSkipValidate = false;
            this.vxEditDate6.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate6.Location = new System.Drawing.Point(14, 230);
            this.vxEditDate6.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate6.Name = "vxEditDate6";
            this.vxEditDate6.Size = new System.Drawing.Size(800, 36);
            this.vxEditDate6.TabIndex = 9;
            // 
            // vxEditDate5
            // 
            this.vxEditDate5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate5.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditDate5.CanBeEmpty = false;
            this.vxEditDate5.CSRCaption = "Дата начала\r\nдействия решения";
            this.vxEditDate5.CSRCaptionInvisible = false;
            this.vxEditDate5.CSRCaptionPoint = "0.4";
            this.vxEditDate5.CSRReadOnly = false;
            this.vxEditDate5.CSRRecordFieldName = "Dt_Nach";
            this.vxEditDate5.CSRRecordFilterByParent = false;
            this.vxEditDate5.CSRRecordFilterByParent2 = false;
            this.vxEditDate5.CSRRecordFilterField = "";
            this.vxEditDate5.CSRRecordFilterField2 = "";
            this.vxEditDate5.CSRRecordFilterValue1 = 0;
            this.vxEditDate5.CSRRecordFilterValue2 = null;
            this.vxEditDate5.CSRRecordName = "";
            this.vxEditDate5.CSRRecordType = null;
            this.vxEditDate5.CSRScipGVxod = false;
            this.vxEditDate5.CSRSkipValidate = false;
            this.vxEditDate5.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate5.Location = new System.Drawing.Point(14, 194);
            this.vxEditDate5.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate5.Name = "vxEditDate5";
            this.vxEditDate5.Size = new System.Drawing.Size(800, 36);
            this.vxEditDate5.TabIndex = 8;
            // 
            // vxEditDate4
            // 
            this.vxEditDate4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditDate4.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditDate4.CanBeEmpty = false;
            this.vxEditDate4.CSRCaption = "Дата принятия решения";
            this.vxEditDate4.CSRCaptionInvisible = false;
            this.vxEditDate4.CSRCaptionPoint = "0.3";
            this.vxEditDate4.CSRReadOnly = false;
            this.vxEditDate4.CSRRecordFieldName = "DtResh";
            this.vxEditDate4.CSRRecordFilterByParent = false;
            this.vxEditDate4.CSRRecordFilterByParent2 = false;
            this.vxEditDate4.CSRRecordFilterField = "";
            this.vxEditDate4.CSRRecordFilterField2 = "";
            this.vxEditDate4.CSRRecordFilterValue1 = 0;
            this.vxEditDate4.CSRRecordFilterValue2 = null;
            this.vxEditDate4.CSRRecordName = "";
            this.vxEditDate4.CSRRecordType = null;
            this.vxEditDate4.CSRScipGVxod = false;
            this.vxEditDate4.CSRSkipValidate = false;
            this.vxEditDate4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditDate4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditDate4.Location = new System.Drawing.Point(14, 167);
            this.vxEditDate4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditDate4.Name = "vxEditDate4";
            this.vxEditDate4.Size = new System.Drawing.Size(800, 27);
            this.vxEditDate4.TabIndex = 7;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditCase1.CanBeEmpty = true;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CSRCaption = "Вид принятого решения";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "0.2";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdVidResh";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0;
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditCase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            valueListItem2.DataValue = 2401010;
            valueListItem2.DisplayText = "1 - Внесение сведений о выдаче лицензии";
            valueListItem3.DataValue = 2401050;
            valueListItem3.DisplayText = "2 - Внесение сведений о переоформлении лицензии";
            valueListItem4.DataValue = 2401020;
            valueListItem4.DisplayText = "3 - Внесение сведений о приостановлении действия лицензии";
            valueListItem5.DataValue = 2401030;
            valueListItem5.DisplayText = "4 - Внесение сведений о возобновлении действия лицензии";
            valueListItem6.DataValue = 2401060;
            valueListItem6.DisplayText = "5- Внесение сведений об аннулировании лицензии";
            this.vxEditCase1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.vxEditCase1.Location = new System.Drawing.Point(14, 50);
            this.vxEditCase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new System.Drawing.Size(800, 117);
            this.vxEditCase1.TabIndex = 6;
            this.vxEditCase1.Visible = false;
            // 
            // vxEditString2
            // 
            this.vxEditString2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString2.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditString2.CanBeEmpty = false;
            this.vxEditString2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.vxEditString2.CSRCaption = "Номер решения";
            this.vxEditString2.CSRCaptionInvisible = false;
            this.vxEditString2.CSRCaptionPoint = "0.1";
            this.vxEditString2.CSRReadOnly = false;
            this.vxEditString2.CSRRecordFieldName = "NumResh";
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
            this.vxEditString2.Location = new System.Drawing.Point(14, 23);
            this.vxEditString2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString2.Name = "vxEditString2";
            this.vxEditString2.Size = new System.Drawing.Size(800, 27);
            this.vxEditString2.TabIndex = 5;
            // 
            // vxEditRecordTable1
            // 
            this.vxEditRecordTable1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable1.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditRecordTable1.BoldChild = false;
            this.vxEditRecordTable1.CanBeEmpty = false;
            this.vxEditRecordTable1.Colapsable = false;
            this.vxEditRecordTable1.Colapsed = false;
            this.vxEditRecordTable1.Controls.Add(this.vxEditStringSprKode2);
            this.vxEditRecordTable1.CSRAutoIncrementField = "";
            this.vxEditRecordTable1.CSRCaption = "Сведения о видах деятельности, на которые выдана лицензия";
            this.vxEditRecordTable1.CSRCaptionInvisible = false;
            this.vxEditRecordTable1.CSRCaptionPoint = "0";
            this.vxEditRecordTable1.CSRCaptionPointStart = 0;
            this.vxEditRecordTable1.CSRReadOnly = false;
            this.vxEditRecordTable1.CSRRecordFilterByParent = false;
            this.vxEditRecordTable1.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable1.CSRRecordFilterField = "";
            this.vxEditRecordTable1.CSRRecordFilterField2 = "";
            this.vxEditRecordTable1.CSRRecordFilterValue1 = 0;
            this.vxEditRecordTable1.CSRRecordFilterValue2 = null;
            this.vxEditRecordTable1.CSRRecordName = "IP.Licenz_VD";
            this.vxEditRecordTable1.CSRRecordType = "CSRObjectGVxod";
            this.vxEditRecordTable1.CSRScipGVxod = false;
            this.vxEditRecordTable1.CSRSkipValidate = false;
            this.vxEditRecordTable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordTable1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecordTable1.Location = new System.Drawing.Point(0, 419);
            this.vxEditRecordTable1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordTable1.Name = "vxEditRecordTable1";
            this.vxEditRecordTable1.Size = new System.Drawing.Size(814, 69);
            this.vxEditRecordTable1.TabIndex = 6;
            // 
            // vxEditStringSprKode2
            // 
            this.vxEditStringSprKode2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditStringSprKode2.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditStringSprKode2.CanBeEmpty = false;
            this.vxEditStringSprKode2.CSRCaption = "Вид деятельности ";
            this.vxEditStringSprKode2.CSRCaptionInvisible = false;
            this.vxEditStringSprKode2.CSRCaptionPoint = "0.1";
            this.vxEditStringSprKode2.CSRDictKodeField = "Kod";
            this.vxEditStringSprKode2.CSRDictNameField = "NameK";
            this.vxEditStringSprKode2.CSRDictNoAutoLoad = false;
            this.vxEditStringSprKode2.CSRReadOnly = false;
            this.vxEditStringSprKode2.CSRRecordFieldName = "IdVidLic";
            this.vxEditStringSprKode2.CSRRecordFilterByParent = false;
            this.vxEditStringSprKode2.CSRRecordFilterByParent2 = false;
            this.vxEditStringSprKode2.CSRRecordFilterField = "";
            this.vxEditStringSprKode2.CSRRecordFilterField2 = "";
            this.vxEditStringSprKode2.CSRRecordFilterValue1 = 0;
            this.vxEditStringSprKode2.CSRRecordFilterValue2 = null;
            this.vxEditStringSprKode2.CSRRecordName = "";
            this.vxEditStringSprKode2.CSRRecordType = null;
            this.vxEditStringSprKode2.CSRScipGVxod = false;
            this.vxEditStringSprKode2.CSRSkipValidate = false;
            this.vxEditStringSprKode2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditStringSprKode2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditStringSprKode2.InputMask = "#######";
            this.vxEditStringSprKode2.Location = new System.Drawing.Point(26, 19);
            this.vxEditStringSprKode2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditStringSprKode2.Mask = "#######";
            this.vxEditStringSprKode2.Name = "vxEditStringSprKode2";
            this.vxEditStringSprKode2.Size = new System.Drawing.Size(788, 30);
            this.vxEditStringSprKode2.TabIndex = 11;
            // 
            // vxEditRecordTable2
            // 
            this.vxEditRecordTable2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecordTable2.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditRecordTable2.BoldChild = false;
            this.vxEditRecordTable2.CanBeEmpty = false;
            this.vxEditRecordTable2.Colapsable = false;
            this.vxEditRecordTable2.Colapsed = false;
            this.vxEditRecordTable2.Controls.Add(this.vxEditString4);
            this.vxEditRecordTable2.CSRAutoIncrementField = "";
            this.vxEditRecordTable2.CSRCaption = "Сведения о месте действия лицензии";
            this.vxEditRecordTable2.CSRCaptionInvisible = false;
            this.vxEditRecordTable2.CSRCaptionPoint = "0";
            this.vxEditRecordTable2.CSRCaptionPointStart = 0;
            this.vxEditRecordTable2.CSRReadOnly = false;
            this.vxEditRecordTable2.CSRRecordFilterByParent = false;
            this.vxEditRecordTable2.CSRRecordFilterByParent2 = false;
            this.vxEditRecordTable2.CSRRecordFilterField = "";
            this.vxEditRecordTable2.CSRRecordFilterField2 = "";
            this.vxEditRecordTable2.CSRRecordFilterValue1 = 0;
            this.vxEditRecordTable2.CSRRecordFilterValue2 = null;
            this.vxEditRecordTable2.CSRRecordName = "IP.Licenz_MD";
            this.vxEditRecordTable2.CSRRecordType = "CSRObjectGVxod";
            this.vxEditRecordTable2.CSRScipGVxod = false;
            this.vxEditRecordTable2.CSRSkipValidate = false;
            this.vxEditRecordTable2.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecordTable2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecordTable2.Location = new System.Drawing.Point(0, 488);
            this.vxEditRecordTable2.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecordTable2.Name = "vxEditRecordTable2";
            this.vxEditRecordTable2.Size = new System.Drawing.Size(814, 69);
            this.vxEditRecordTable2.TabIndex = 7;
            // 
            // vxEditString4
            // 
            this.vxEditString4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditString4.BackColor = System.Drawing.Color.FromArgb(((byte)(235)), ((byte)(243)), ((byte)(253)));
            this.vxEditString4.CanBeEmpty = false;
            this.vxEditString4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.vxEditString4.CSRCaption = "Место действия лицензии";
            this.vxEditString4.CSRCaptionInvisible = false;
            this.vxEditString4.CSRCaptionPoint = "0.1";
            this.vxEditString4.CSRReadOnly = false;
            this.vxEditString4.CSRRecordFieldName = "AdrLic";
            this.vxEditString4.CSRRecordFilterByParent = false;
            this.vxEditString4.CSRRecordFilterByParent2 = false;
            this.vxEditString4.CSRRecordFilterField = "";
            this.vxEditString4.CSRRecordFilterField2 = "";
            this.vxEditString4.CSRRecordFilterValue1 = 0;
            this.vxEditString4.CSRRecordFilterValue2 = null;
            this.vxEditString4.CSRRecordName = "";
            this.vxEditString4.CSRRecordType = "";
            this.vxEditString4.CSRScipGVxod = false;
            this.vxEditString4.CSRSkipValidate = false;
            this.vxEditString4.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditString4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditString4.Location = new System.Drawing.Point(26, 19);
            this.vxEditString4.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditString4.Name = "vxEditString4";
            this.vxEditString4.Size = new System.Drawing.Size(788, 27);
            this.vxEditString4.TabIndex = 11;
            // 
            // ChangeLicenzIP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChangeLicenzIP";
            this.Size = new System.Drawing.Size(839, 614);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.vxEditMainList.Panel.ClientArea.ResumeLayout(false);
            this.vxEditMainList.Panel.ResumeLayout(false);
            this.vxEditMainList.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecordTable1.ResumeLayout(false);
            this.vxEditRecordTable1.PerformLayout();
            this.vxEditRecordTable2.ResumeLayout(false);
            this.vxEditRecordTable2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
