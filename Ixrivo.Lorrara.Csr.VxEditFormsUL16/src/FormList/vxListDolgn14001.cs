/*
 * A Windows Forms list sheet for editing Dolgn records of a CSRObjectUL, limited to IdVidObj 103,
 * 101, 102 and 113. It has three blocks: the reason for the entry, the data currently in the
 * registry (person in FLBef, entity in RULBef), and the data to be entered (RULObj, IULObj,
 * FLObj). Two buttons share one context menu. Each click fills the menu from GVxod.MainUl.Dolgn
 * and stores the record in each item's Tag. Choosing an item copies kind, number and identifying
 * fields into the edited record, rebinds the child controls and raises OnValueChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.FormList
{
    /// <summary>
    /// Сведения о лице, имеющем право без доверенности
        /// действовать от имени юридического лица 
    /// </summary>
    public class vxListDolgn14001 : VxEditListTable
    {
        /// <summary>
        /// Owns Menu1, because the menu is created with this container, so Dispose releases the
        /// menu with it.
        /// </summary>
        private IContainer components;
        private VxEditRecord vxEditRecord2;
        private VxEditBase vxEditBase2;
        /// <summary>
        /// Bound to the INN field of the enclosing FLBef record, with a 12-character mask.
        /// </summary>
        private VxEditStringMask vxEditINN2_2;
        private VxEditRecord vxEditRecord2_1;
        private VxEditRecord vxEditRecord2_2;
        /// <summary>
        /// Shows OGRN (first field, length 13) and INN (second field, length 10) of RULBef; only
        /// the INN part is required.
        /// </summary>
        private VxEditStringDouble vxStringDouble2_1;
        private VxEditRecord vxEditRecord3;
        private VxEditRecord vxEditRecord3_11;
        private VxEditSvedULEGRUL vxEditSvedULEGRUL3_1;
        private VxEditRecord vxEditRecord3_2;
        private VxEditInUL vxEditInUL3_2;
        private VxEditRecord vxEditRecord3_3;
        private VxEditFL16 vxEditFL161;
        private VxEditRecord vxEditRecord1;
        /// <summary>
        /// Bound to IdStatus. Display numbers and stored values differ: "2 – прекращение" stores
        /// "3" and "3 – изменение" stores "2", so code that checks IdStatus must use the stored
        /// value.
        /// </summary>
        private VxEditCase vxEditCase1;
        private VxEditBase vxEditBase3;
        private VxEditRecord vxEditRecord1_2;
        /// <summary>
        /// Bound to ClosedSved.IdStatus; choice 1 stores "1" and choice 2 stores "3".
        /// </summary>
        private VxEditCase vxEditCase1_2;
        private VxEditBase vxEditBase1;
        private Button button1;
        /// <summary>
        /// Shared by button1 and button2; each click clears and refills it.
        /// </summary>
        private ContextMenuStrip Menu1;
        private Button button2;
        private VxEditFIO16RL vxEditFIO16RL1;

        /// <summary>
        /// InitializeComponent also sets the sheet's binding: record name Dolgn, type CSRObjectUL,
        /// auto-increment field Num and the IdVidObj filter.
        /// </summary>
        public vxListDolgn14001()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Обновление режима редактирования на основании полученного значения флага режима работы 
        /// </summary>
        /// <returns></returns>
        public override bool UpdateControl()
        {
            if (GVxod == null) return false;
            // Both registry-pick buttons are hidden whenever PrzPPDGR is set. With no GVxod the
            // method returns false and skips the base update.
            this.button1.Visible = !GVxod.PrzPPDGR;
            this.button2.Visible = !GVxod.PrzPPDGR;
            return base.UpdateControl();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The shared menu is rebuilt on every click, so earlier items do not pile up.
            Menu1.Items.Clear();
            // GetMainUL runs before MainUl is read, so the menu reflects its result on each click.
            GetMainUL();
            var message = "Нет действующих на дату входящего сведений";
            var l = new List<RecordDolgn>();
            if (GVxod.MainUl == null)
            {
                message = "Не найдено ЮЛ в базе";
            }
            else
            {
                // Only records of kinds 103 and 113 are offered for the person block. This sheet's
                // record filter admits exactly 103, 101, 102 and 113; the other two kinds go to
                // button2.
                l.AddRange(GVxod.MainUl.Dolgn.Where(r => r.IdVidObj.Value == 103 || r.IdVidObj.Value == 113));
                foreach (var flObj in l)
                {
                    // Each item carries its registry record in Tag; the click handler reads it
                    // back from there.
                    var menuItem = Menu1.Items.Add(flObj.ToString());
                    menuItem.Tag = flObj;
                    menuItem.Click += MenuItemSelectFromEgrul_Click;
                }
            }

            // The list is never null, so only the empty case matters. The placeholder text has no
            // Tag and no handler, so clicking it does nothing.
            if (l == null || !l.Any())
            {
                Menu1.Items.Add(message);
            }
            // The point is relative to vxEditRecord2_2. With the designer values it is (659, 3 +
            // 23) = (659, 26), just under button1.
            Menu1.Show(vxEditRecord2_2, button1.Left, button1.Height + button1.Top);
        }


        private void MenuItemSelectFromEgrul_Click(object sender, EventArgs e)
        {
            // Items without a RecordDolgn tag are ignored.
            var selected = ((ToolStripItem)sender).Tag as RecordDolgn;
            if (selected == null) return;
            // Only the first person entry of the chosen record is used.
            var flObj = selected.FLObj[0];
            if (flObj == null) return;

            // The edited record comes from vxEditRecord2, which holds the FLBef block that the
            // rebind below refreshes.
            var rec = (RecordDolgn)vxEditRecord2.CSRRecord;

            // Kind and number are copied so the edited record refers to the chosen registry entry.
            // Only surname, name, patronymic and INN of the person are carried over.
            rec.ChangeIdVidObj(selected.IdVidObj.Value);
            rec.ChangeNum(selected.Num.Value);
            rec.FLBef.FamFL.Value = flObj.FL.FamFL.Value;
            rec.FLBef.NameFL.Value = flObj.FL.NameFL.Value;
            rec.FLBef.OtchFL.Value = flObj.FL.OtchFL.Value;
            rec.FLBef.INN.Value = flObj.FL.INN.Value;

            // Child controls are rebound to show the new values before the change is raised.
            vxEditRecord2_2.Control.SetChildGVxod();
            OnValueChanged(null);
        }

       private void button2_Click(object sender, EventArgs e)
        {
            Menu1.Items.Clear();
            GetMainUL();
            var message = "Нет действующих на дату входящего сведений";
            var l = new List<RecordDolgn>();
            if (GVxod.MainUl == null)
            {
                message = "Не найдено ЮЛ в базе";
            }
            else
            {
                var rec = (RecordDolgn)vxEditRecord1.CSRRecord;
                // Kinds 101 and 102 are listed here. Each is labelled by OGRN and name for a
                // Russian entity, by INN and name for a foreign one, or by its own text.
                l.AddRange(GVxod.MainUl.Dolgn.Where(r => r.IdVidObj.Value == 101 || r.IdVidObj.Value == 102));
                foreach (var flObj in l)
                {
                    var caption = string.Empty;
                    // Russian-entity data takes priority for the caption. A record with both
                    // RULObj and IULObj is labelled from RULObj alone.
                    if (flObj.RULObj.Any())
                        caption = flObj.RULObj[0].RUL.OGRN + " - " + flObj.RULObj[0].RUL.NameP;
                    else if (flObj.IULObj.Any())
                        caption = flObj.IULObj[0].IUL.INN + " - " + flObj.IULObj[0].IUL.NameP;
                    else
                        caption = flObj.ToString();
                    var menuItem = Menu1.Items.Add(caption);
                    menuItem.Tag = flObj;

                    // An entry already present in Uchr of the first UL with the same number and
                    // kind is shown disabled. It gets no click handler, so it cannot be picked
                    // twice.
                    menuItem.Enabled =
                        !GVxod.UL[0].Uchr.Any(r => r.Num.Value == flObj.Num.Value && r.IdVidObj.Value == flObj.IdVidObj.Value);

                    if (menuItem.Enabled)
                        menuItem.Click += MenuItemSelectULFromEgrul_Click;
                }
            }
            if (!l.Any())
            {
                Menu1.Items.Add(message);
            }
            // The menu opens just below button2, positioned relative to the vxEditRecord2 block.
            Menu1.Show(vxEditRecord2, button2.Left, button2.Height + button2.Top);
        }

        private void MenuItemSelectULFromEgrul_Click(object sender, EventArgs e)
        {
            var selected = ((ToolStripItem)sender).Tag as RecordDolgn;
            if (selected == null) return;
            var rec = (RecordDolgn)vxEditRecord1.CSRRecord;

            // Number and kind are set first, so the edited record points at the chosen entry
            // before any field is copied.
            rec.ChangeNum(selected.Num.Value);
            rec.ChangeIdVidObj(selected.IdVidObj.Value);
            // Russian-entity data fills OGRN and INN. If foreign-entity data is also present, it
            // runs after and overwrites INN, so the foreign INN wins.
            if (selected.RULObj.Any())
            {
                var RULObj = selected.RULObj[0];
                // A null first entry returns here after number and kind have already changed, so
                // the rebind and OnValueChanged below do not run.
                if (RULObj == null) return;

                rec.RULBef.OGRN.Value = RULObj.RUL.OGRN.Value;
                rec.RULBef.INN.Value = RULObj.RUL.INN.Value;

            }
            if (selected.IULObj.Any())
            {
                var IULObj = selected.IULObj[0];
                if (IULObj == null) return;
                // NameP comes only from the foreign entity; a Russian-only selection leaves
                // RULBef.NameP as it was.
                rec.RULBef.NameP.Value = IULObj.IUL.NameP.Value;
                rec.RULBef.INN.Value = IULObj.IUL.INN.Value;
            }

            // The whole vxEditRecord2 block is rebound because RULBef is shown by its child
            // vxEditRecord2_1.
            vxEditRecord2.Control.SetChildGVxod();
            OnValueChanged(null);
        }

        private void vxStringDouble2_1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// components is null if InitializeComponent has not run, hence the check before disposing.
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
        /// The panels' layout is suspended while children and properties are set, then resumed with
        /// PerformLayout so sizes are computed once. The sheet filter "103|101|102|113" admits
        /// exactly the four kinds that the two pick buttons split between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(vxListDolgn14001));
            ValueListItem valueListItem1 = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            this.vxEditRecord2 = new VxEditRecord();
            this.vxEditRecord2_2 = new VxEditRecord();
            this.vxEditFIO16RL1 = new VxEditFIO16RL();
            this.button1 = new Button();
            this.vxEditINN2_2 = new VxEditStringMask();
            this.vxEditRecord2_1 = new VxEditRecord();
            this.button2 = new Button();
            this.vxStringDouble2_1 = new VxEditStringDouble();
            this.vxEditBase2 = new VxEditBase();
            this.vxEditRecord3 = new VxEditRecord();
            this.vxEditRecord3_3 = new VxEditRecord();
            this.vxEditFL161 = new VxEditFL16();
            this.vxEditRecord3_2 = new VxEditRecord();
            this.vxEditInUL3_2 = new VxEditInUL();
            this.vxEditRecord3_11 = new VxEditRecord();
            this.vxEditSvedULEGRUL3_1 = new VxEditSvedULEGRUL();
            this.vxEditBase3 = new VxEditBase();
            this.vxEditRecord1 = new VxEditRecord();
            this.vxEditRecord1_2 = new VxEditRecord();
            this.vxEditCase1_2 = new VxEditCase();
            this.vxEditBase1 = new VxEditBase();
            this.vxEditCase1 = new VxEditCase();
            this.Menu1 = new ContextMenuStrip(this.components);
            this.pCaption.SuspendLayout();
            this.Panel.ClientArea.SuspendLayout();
            this.pBlock.SuspendLayout();
            this.vxEditRecord2.SuspendLayout();
            this.vxEditRecord2_2.SuspendLayout();
            this.vxEditRecord2_1.SuspendLayout();
            this.vxEditRecord3.SuspendLayout();
            this.vxEditRecord3_3.SuspendLayout();
            this.vxEditRecord3_2.SuspendLayout();
            this.vxEditRecord3_11.SuspendLayout();
            this.vxEditRecord1.SuspendLayout();
            this.vxEditRecord1_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox
            // 
            this.listBox.ItemHeight = 18;
            this.listBox.Size = new Size(1109, 76);
            // 
            // bAddList
            // 
            this.bAddList.Location = new Point(1674, 36);
            // 
            // bDeleteList
            // 
            this.bDeleteList.Location = new Point(1674, 73);
            // 
            // pCaption
            // 
            this.pCaption.Size = new Size(1245, 129);
            // 
            // lCaption
            // 
            this.lCaption.Location = new Point(704, 0);
            this.lCaption.Size = new Size(388, 44);
            this.lCaption.Text = "Сведения о лице, имеющем право без доверенности\r\nдействовать от имени юридического лица ";
            // 
            // Panel.ClientArea
            // 
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord2);
            this.Panel.ClientArea.Controls.Add(this.vxEditRecord1);
            // 
            // pBlock
            // 
            this.pBlock.Size = new Size(1245, 879);
            // 
            // lVxList
            // 
            this.lVxList.Location = new Point(1053, 15);
            this.lVxList.Text = "Лист К";
            // 
            // lVxForm
            // 
            this.lVxForm.Location = new Point(1132, 0);
            this.lVxForm.Size = new Size(113, 16);
            this.lVxForm.Text = " Форма Р13014";
            // 
            // splitter1
            // 
            this.splitter1.Size = new Size(1245, 3);
            // 
            // vxEditRecord2
            // 
            this.vxEditRecord2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord2.BoldChild = false;
            this.vxEditRecord2.CanBeEmpty = true;
            this.vxEditRecord2.Colapsable = false;
            this.vxEditRecord2.Colapsed = false;
            this.vxEditRecord2.Controls.Add(this.vxEditRecord2_2);
            this.vxEditRecord2.Controls.Add(this.vxEditRecord2_1);
            this.vxEditRecord2.Controls.Add(this.vxEditBase2);
            this.vxEditRecord2.CSRAutoIncrementField = null;
            this.vxEditRecord2.CSRCaption = "Сведения, содержащиеся в Едином государственном реестре юридических лиц";
            this.vxEditRecord2.CSRCaptionInvisible = false;
            this.vxEditRecord2.CSRCaptionPoint = "2";
            this.vxEditRecord2.CSRCaptionPointSkip = true;
            this.vxEditRecord2.CSRCaptionPointStart = 0;
            this.vxEditRecord2.CSRReadOnly = false;
            this.vxEditRecord2.CSRRecordFilterByParent = false;
            this.vxEditRecord2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2.CSRRecordFilterField = "";
            this.vxEditRecord2.CSRRecordFilterField2 = "";
            this.vxEditRecord2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2.CSRRecordFilterValue2 = "";
            this.vxEditRecord2.CSRRecordName = "";
            this.vxEditRecord2.CSRRecordType = "";
            this.vxEditRecord2.CSRScipGVxod = false;
            this.vxEditRecord2.CSRSkipValidate = false;
            this.vxEditRecord2.Dock = DockStyle.Top;
            this.vxEditRecord2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord2.Location = new Point(0, 220);
            this.vxEditRecord2.Margin = new Padding(4);
            this.vxEditRecord2.Name = "vxEditRecord2";
            this.vxEditRecord2.Size = new Size(1224, 356);
            this.vxEditRecord2.TabIndex = 2;
            // 
            // vxEditRecord2_2
            // 
            this.vxEditRecord2_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2_2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord2_2.BoldChild = false;
            this.vxEditRecord2_2.CanBeEmpty = true;
            this.vxEditRecord2_2.Colapsable = false;
            this.vxEditRecord2_2.Colapsed = false;
            this.vxEditRecord2_2.Controls.Add(this.vxEditINN2_2);
            this.vxEditRecord2_2.Controls.Add(this.vxEditFIO16RL1);
            this.vxEditRecord2_2.Controls.Add(this.button1);
            this.vxEditRecord2_2.CSRAutoIncrementField = null;
            this.vxEditRecord2_2.CSRCaption = "Сведения о физическом лице";
            this.vxEditRecord2_2.CSRCaptionInvisible = false;
            this.vxEditRecord2_2.CSRCaptionPoint = "";
            this.vxEditRecord2_2.CSRCaptionPointSkip = true;
            this.vxEditRecord2_2.CSRCaptionPointStart = 0;
            this.vxEditRecord2_2.CSRReadOnly = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent = false;
            this.vxEditRecord2_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2_2.CSRRecordFilterField = "";
            this.vxEditRecord2_2.CSRRecordFilterField2 = "";
            this.vxEditRecord2_2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord2_2.CSRRecordName = "FLBef";
            this.vxEditRecord2_2.CSRRecordType = "";
            this.vxEditRecord2_2.CSRScipGVxod = false;
            this.vxEditRecord2_2.CSRSkipValidate = false;
            this.vxEditRecord2_2.Dock = DockStyle.Top;
            this.vxEditRecord2_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord2_2.Location = new Point(17, 115);
            this.vxEditRecord2_2.Margin = new Padding(4);
            this.vxEditRecord2_2.Name = "vxEditRecord2_2";
            this.vxEditRecord2_2.Size = new Size(1207, 238);
            this.vxEditRecord2_2.TabIndex = 2;
            // 
            // vxEditFIO16RL1
            // 
            this.vxEditFIO16RL1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditFIO16RL1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditFIO16RL1.BoldChild = false;
            this.vxEditFIO16RL1.CanBeEmpty = false;
            this.vxEditFIO16RL1.Colapsable = false;
            this.vxEditFIO16RL1.Colapsed = false;
            this.vxEditFIO16RL1.CSRAutoIncrementField = null;
            this.vxEditFIO16RL1.CSRCaption = "Фамилия, имя, отчество на русском языке";
            this.vxEditFIO16RL1.CSRCaptionInvisible = false;
            this.vxEditFIO16RL1.CSRCaptionPoint = "";
            this.vxEditFIO16RL1.CSRCaptionPointSkip = true;
            this.vxEditFIO16RL1.CSRCaptionPointStart = 0;
            this.vxEditFIO16RL1.CSRReadOnly = false;
            this.vxEditFIO16RL1.CSRRecordFilterByParent = false;
            this.vxEditFIO16RL1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO16RL1.CSRRecordFilterField = "";
            this.vxEditFIO16RL1.CSRRecordFilterField2 = "";
            this.vxEditFIO16RL1.CSRRecordFilterValue1 = 0L;
            this.vxEditFIO16RL1.CSRRecordFilterValue2 = null;
            this.vxEditFIO16RL1.CSRRecordName = "";
            this.vxEditFIO16RL1.CSRRecordType = "";
            this.vxEditFIO16RL1.CSRScipGVxod = false;
            this.vxEditFIO16RL1.CSRSkipValidate = false;
            this.vxEditFIO16RL1.Dock = DockStyle.Top;
            this.vxEditFIO16RL1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditFIO16RL1.Location = new Point(4, 28);
            this.vxEditFIO16RL1.Margin = new Padding(5);
            this.vxEditFIO16RL1.Name = "vxEditFIO16RL1";
            this.vxEditFIO16RL1.Size = new Size(1203, 175);
            this.vxEditFIO16RL1.TabIndex = 80;
            // 
            // button1
            // 
            this.button1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.button1.Location = new Point(659, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(155, 23);
            this.button1.TabIndex = 79;
            this.button1.Text = "Выбрать из реестра";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // vxEditINN2_2
            // 
            this.vxEditINN2_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditINN2_2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditINN2_2.CanBeEmpty = true;
            this.vxEditINN2_2.CSRCaption = "ИНН (при наличии)";
            this.vxEditINN2_2.CSRCaptionInvisible = false;
            this.vxEditINN2_2.CSRCaptionPoint = "";
            this.vxEditINN2_2.CSRReadOnly = false;
            this.vxEditINN2_2.CSRRecordFieldName = "INN";
            this.vxEditINN2_2.CSRRecordFilterByParent = false;
            this.vxEditINN2_2.CSRRecordFilterByParent2 = false;
            this.vxEditINN2_2.CSRRecordFilterField = "";
            this.vxEditINN2_2.CSRRecordFilterField2 = "";
            this.vxEditINN2_2.CSRRecordFilterValue1 = 0L;
            this.vxEditINN2_2.CSRRecordFilterValue2 = "";
            this.vxEditINN2_2.CSRRecordName = "";
            this.vxEditINN2_2.CSRRecordType = null;
            this.vxEditINN2_2.CSRScipGVxod = false;
            this.vxEditINN2_2.CSRSkipValidate = false;
            this.vxEditINN2_2.Dock = DockStyle.Top;
            this.vxEditINN2_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditINN2_2.IncludeLiterals = true;
            this.vxEditINN2_2.InputMask = "nnnnnnnnnnnn";
            this.vxEditINN2_2.Location = new Point(4, 203);
            this.vxEditINN2_2.Margin = new Padding(4);
            this.vxEditINN2_2.Mask = "nnnnnnnnnnnn";
            this.vxEditINN2_2.Name = "vxEditINN2_2";
            this.vxEditINN2_2.Size = new Size(1203, 32);
            this.vxEditINN2_2.TabIndex = 78;
            this.vxEditINN2_2.TextBoxLeft = 183;
            // 
            // vxEditRecord2_1
            // 
            this.vxEditRecord2_1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord2_1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord2_1.BoldChild = false;
            this.vxEditRecord2_1.CanBeEmpty = true;
            this.vxEditRecord2_1.Colapsable = false;
            this.vxEditRecord2_1.Colapsed = false;
            this.vxEditRecord2_1.Controls.Add(this.button2);
            this.vxEditRecord2_1.Controls.Add(this.vxStringDouble2_1);
            this.vxEditRecord2_1.CSRAutoIncrementField = null;
            this.vxEditRecord2_1.CSRCaption = "Сведения о юридическом лице";
            this.vxEditRecord2_1.CSRCaptionInvisible = false;
            this.vxEditRecord2_1.CSRCaptionPoint = "";
            this.vxEditRecord2_1.CSRCaptionPointSkip = true;
            this.vxEditRecord2_1.CSRCaptionPointStart = 0;
            this.vxEditRecord2_1.CSRReadOnly = false;
            this.vxEditRecord2_1.CSRRecordFilterByParent = false;
            this.vxEditRecord2_1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord2_1.CSRRecordFilterField = "";
            this.vxEditRecord2_1.CSRRecordFilterField2 = "";
            this.vxEditRecord2_1.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord2_1.CSRRecordFilterValue2 = null;
            this.vxEditRecord2_1.CSRRecordName = "RULBef";
            this.vxEditRecord2_1.CSRRecordType = "";
            this.vxEditRecord2_1.CSRScipGVxod = false;
            this.vxEditRecord2_1.CSRSkipValidate = false;
            this.vxEditRecord2_1.Dock = DockStyle.Top;
            this.vxEditRecord2_1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord2_1.Location = new Point(17, 51);
            this.vxEditRecord2_1.Margin = new Padding(4);
            this.vxEditRecord2_1.Name = "vxEditRecord2_1";
            this.vxEditRecord2_1.Size = new Size(1207, 64);
            this.vxEditRecord2_1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            this.button2.Location = new Point(999, 25);
            this.button2.Name = "button2";
            this.button2.Size = new Size(155, 23);
            this.button2.TabIndex = 80;
            this.button2.Text = "Выбрать из реестра";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // vxStringDouble2_1
            // 
            this.vxStringDouble2_1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxStringDouble2_1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxStringDouble2_1.CanBeEmpty = true;
            this.vxStringDouble2_1.CanBeEmpty1 = true;
            this.vxStringDouble2_1.CanBeEmpty2 = false;
            this.vxStringDouble2_1.CSRCaption = "ОГРН";
            this.vxStringDouble2_1.CSRCaption2 = "ИНН";
            this.vxStringDouble2_1.CSRCaptionInvisible = false;
            this.vxStringDouble2_1.CSRCaptionPoint = "";
            this.vxStringDouble2_1.CSRReadOnly = false;
            this.vxStringDouble2_1.CSRRecordField2Name = "INN";
            this.vxStringDouble2_1.CSRRecordFieldName = "OGRN";
            this.vxStringDouble2_1.CSRRecordFilterByParent = false;
            this.vxStringDouble2_1.CSRRecordFilterByParent2 = false;
            this.vxStringDouble2_1.CSRRecordFilterField = "";
            this.vxStringDouble2_1.CSRRecordFilterField2 = "";
            this.vxStringDouble2_1.CSRRecordFilterValue1 = 0L;
            this.vxStringDouble2_1.CSRRecordFilterValue2 = null;
            this.vxStringDouble2_1.CSRRecordName = "";
            this.vxStringDouble2_1.CSRRecordType = null;
            this.vxStringDouble2_1.CSRScipGVxod = false;
            this.vxStringDouble2_1.CSRSkipValidate = false;
            this.vxStringDouble2_1.Dock = DockStyle.Top;
            this.vxStringDouble2_1.FirstLen = 13;
            this.vxStringDouble2_1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxStringDouble2_1.Location = new Point(4, 28);
            this.vxStringDouble2_1.Margin = new Padding(4);
            this.vxStringDouble2_1.Name = "vxStringDouble2_1";
            this.vxStringDouble2_1.SecondLen = 10;
            this.vxStringDouble2_1.Size = new Size(1203, 33);
            this.vxStringDouble2_1.TabIndex = 79;
            this.vxStringDouble2_1.Load += new EventHandler(this.vxStringDouble2_1_Load);
            // 
            // vxEditBase2
            // 
            this.vxEditBase2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditBase2.CanBeEmpty = true;
            this.vxEditBase2.CSRCaption = "(для значений 2 и 3 пункта 1 настоящего листа И заявления)";
            this.vxEditBase2.CSRCaptionInvisible = false;
            this.vxEditBase2.CSRCaptionPoint = "";
            this.vxEditBase2.CSRReadOnly = false;
            this.vxEditBase2.CSRRecordFilterByParent = false;
            this.vxEditBase2.CSRRecordFilterByParent2 = false;
            this.vxEditBase2.CSRRecordFilterField = "";
            this.vxEditBase2.CSRRecordFilterField2 = "";
            this.vxEditBase2.CSRRecordFilterValue1 = 0L;
            this.vxEditBase2.CSRRecordFilterValue2 = null;
            this.vxEditBase2.CSRRecordName = "";
            this.vxEditBase2.CSRRecordType = null;
            this.vxEditBase2.CSRScipGVxod = false;
            this.vxEditBase2.CSRSkipValidate = false;
            this.vxEditBase2.Dock = DockStyle.Top;
            this.vxEditBase2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditBase2.Location = new Point(17, 28);
            this.vxEditBase2.Margin = new Padding(4);
            this.vxEditBase2.Name = "vxEditBase2";
            this.vxEditBase2.Size = new Size(1207, 23);
            this.vxEditBase2.TabIndex = 74;
            this.vxEditBase2.TabStop = false;
            // 
            // vxEditRecord3
            // 
            this.vxEditRecord3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord3.BoldChild = false;
            this.vxEditRecord3.CanBeEmpty = true;
            this.vxEditRecord3.Colapsable = false;
            this.vxEditRecord3.Colapsed = false;
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_3);
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_2);
            this.vxEditRecord3.Controls.Add(this.vxEditRecord3_11);
            this.vxEditRecord3.Controls.Add(this.vxEditBase3);
            this.vxEditRecord3.CSRAutoIncrementField = null;
            this.vxEditRecord3.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц";
            this.vxEditRecord3.CSRCaptionInvisible = false;
            this.vxEditRecord3.CSRCaptionPoint = "3";
            this.vxEditRecord3.CSRCaptionPointSkip = true;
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
            this.vxEditRecord3.CSRScipGVxod = false;
            this.vxEditRecord3.CSRSkipValidate = false;
            this.vxEditRecord3.Dock = DockStyle.Top;
            this.vxEditRecord3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord3.Location = new Point(0, 576);
            this.vxEditRecord3.Margin = new Padding(4);
            this.vxEditRecord3.Name = "vxEditRecord3";
            this.vxEditRecord3.Size = new Size(1224, 1277);
            this.vxEditRecord3.TabIndex = 3;
            // 
            // vxEditRecord3_3
            // 
            this.vxEditRecord3_3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_3.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord3_3.BoldChild = false;
            this.vxEditRecord3_3.CanBeEmpty = true;
            this.vxEditRecord3_3.Colapsable = false;
            this.vxEditRecord3_3.Colapsed = false;
            this.vxEditRecord3_3.Controls.Add(this.vxEditFL161);
            this.vxEditRecord3_3.CSRAutoIncrementField = null;
            this.vxEditRecord3_3.CSRCaption = "Сведения о физическом лице";
            this.vxEditRecord3_3.CSRCaptionInvisible = false;
            this.vxEditRecord3_3.CSRCaptionPoint = "";
            this.vxEditRecord3_3.CSRCaptionPointSkip = true;
            this.vxEditRecord3_3.CSRCaptionPointStart = 0;
            this.vxEditRecord3_3.CSRReadOnly = false;
            this.vxEditRecord3_3.CSRRecordFilterByParent = false;
            this.vxEditRecord3_3.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_3.CSRRecordFilterField = "";
            this.vxEditRecord3_3.CSRRecordFilterField2 = "";
            this.vxEditRecord3_3.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3_3.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_3.CSRRecordName = "";
            this.vxEditRecord3_3.CSRRecordType = "";
            this.vxEditRecord3_3.CSRScipGVxod = false;
            this.vxEditRecord3_3.CSRSkipValidate = false;
            this.vxEditRecord3_3.Dock = DockStyle.Top;
            this.vxEditRecord3_3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord3_3.Location = new Point(17, 347);
            this.vxEditRecord3_3.Margin = new Padding(4);
            this.vxEditRecord3_3.Name = "vxEditRecord3_3";
            this.vxEditRecord3_3.Size = new Size(1207, 927);
            this.vxEditRecord3_3.TabIndex = 3;
            // 
            // vxEditFL161
            // 
            this.vxEditFL161.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditFL161.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditFL161.BoldChild = true;
            this.vxEditFL161.CanBeEmpty = true;
            this.vxEditFL161.Colapsable = false;
            this.vxEditFL161.Colapsed = false;
            this.vxEditFL161.CSRAutoIncrementField = null;
            this.vxEditFL161.CSRCaption = "Сведения о физическом лице";
            this.vxEditFL161.CSRCaptionInvisible = true;
            this.vxEditFL161.CSRCaptionPoint = "";
            this.vxEditFL161.CSRCaptionPointSkip = true;
            this.vxEditFL161.CSRCaptionPointStart = 0;
            this.vxEditFL161.CSRReadOnly = false;
            this.vxEditFL161.CSRRecordFilterByParent = false;
            this.vxEditFL161.CSRRecordFilterByParent2 = false;
            this.vxEditFL161.CSRRecordFilterField = "";
            this.vxEditFL161.CSRRecordFilterField2 = "";
            this.vxEditFL161.CSRRecordFilterValue1 = 0L;
            this.vxEditFL161.CSRRecordFilterValue2 = "";
            this.vxEditFL161.CSRRecordName = "FLObj";
            this.vxEditFL161.CSRRecordType = "";
            this.vxEditFL161.CSRScipGVxod = false;
            this.vxEditFL161.CSRSkipValidate = false;
            this.vxEditFL161.Dock = DockStyle.Top;
            this.vxEditFL161.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditFL161.InnCaption = "ИНН";
            this.vxEditFL161.Location = new Point(4, 28);
            this.vxEditFL161.Margin = new Padding(4);
            this.vxEditFL161.Name = "vxEditFL161";
            this.vxEditFL161.NeedBirthday = true;
            this.vxEditFL161.NeedDUL = true;
            this.vxEditFL161.NeedFIO = true;
            this.vxEditFL161.NeedINN = false;
            this.vxEditFL161.OGRNIPSubCaption = "(для управляющего)";
            this.vxEditFL161.ShowDolgn = true;
            this.vxEditFL161.ShowINN = true;
            this.vxEditFL161.ShowOGRNIP = true;
            this.vxEditFL161.Size = new Size(1203, 896);
            this.vxEditFL161.TabIndex = 5;
            // 
            // vxEditRecord3_2
            // 
            this.vxEditRecord3_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord3_2.BoldChild = false;
            this.vxEditRecord3_2.CanBeEmpty = true;
            this.vxEditRecord3_2.Colapsable = false;
            this.vxEditRecord3_2.Colapsed = false;
            this.vxEditRecord3_2.Controls.Add(this.vxEditInUL3_2);
            this.vxEditRecord3_2.CSRAutoIncrementField = null;
            this.vxEditRecord3_2.CSRCaption = "Сведения об иностранном юридическом лице";
            this.vxEditRecord3_2.CSRCaptionInvisible = false;
            this.vxEditRecord3_2.CSRCaptionPoint = "";
            this.vxEditRecord3_2.CSRCaptionPointSkip = true;
            this.vxEditRecord3_2.CSRCaptionPointStart = 0;
            this.vxEditRecord3_2.CSRReadOnly = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent = false;
            this.vxEditRecord3_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_2.CSRRecordFilterField = "";
            this.vxEditRecord3_2.CSRRecordFilterField2 = "";
            this.vxEditRecord3_2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3_2.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_2.CSRRecordName = "";
            this.vxEditRecord3_2.CSRRecordType = "";
            this.vxEditRecord3_2.CSRScipGVxod = false;
            this.vxEditRecord3_2.CSRSkipValidate = false;
            this.vxEditRecord3_2.Dock = DockStyle.Top;
            this.vxEditRecord3_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord3_2.Location = new Point(17, 129);
            this.vxEditRecord3_2.Margin = new Padding(4);
            this.vxEditRecord3_2.Name = "vxEditRecord3_2";
            this.vxEditRecord3_2.Size = new Size(1207, 218);
            this.vxEditRecord3_2.TabIndex = 2;
            // 
            // vxEditInUL3_2
            // 
            this.vxEditInUL3_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditInUL3_2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditInUL3_2.BoldChild = false;
            this.vxEditInUL3_2.CanBeEmpty = false;
            this.vxEditInUL3_2.Capt2 = resources.GetString("vxEditInUL3_2.Capt2");
            this.vxEditInUL3_2.Colapsable = false;
            this.vxEditInUL3_2.Colapsed = false;
            this.vxEditInUL3_2.CSRAutoIncrementField = null;
            this.vxEditInUL3_2.CSRCaption = "Сведения об  иностранном юридическом лице";
            this.vxEditInUL3_2.CSRCaptionInvisible = true;
            this.vxEditInUL3_2.CSRCaptionPoint = "";
            this.vxEditInUL3_2.CSRCaptionPointSkip = true;
            this.vxEditInUL3_2.CSRCaptionPointStart = 0;
            this.vxEditInUL3_2.CSRReadOnly = false;
            this.vxEditInUL3_2.CSRRecordFilterByParent = false;
            this.vxEditInUL3_2.CSRRecordFilterByParent2 = false;
            this.vxEditInUL3_2.CSRRecordFilterField = "";
            this.vxEditInUL3_2.CSRRecordFilterField2 = "";
            this.vxEditInUL3_2.CSRRecordFilterValue1 = 0L;
            this.vxEditInUL3_2.CSRRecordFilterValue2 = "";
            this.vxEditInUL3_2.CSRRecordName = "IULObj";
            this.vxEditInUL3_2.CSRRecordType = "";
            this.vxEditInUL3_2.CSRScipGVxod = false;
            this.vxEditInUL3_2.CSRSkipValidate = false;
            this.vxEditInUL3_2.Dock = DockStyle.Top;
            this.vxEditInUL3_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditInUL3_2.Location = new Point(4, 28);
            this.vxEditInUL3_2.Margin = new Padding(4);
            this.vxEditInUL3_2.Name = "vxEditInUL3_2";
            this.vxEditInUL3_2.Size = new Size(1203, 187);
            this.vxEditInUL3_2.TabIndex = 5;
            // 
            // vxEditRecord3_11
            // 
            this.vxEditRecord3_11.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord3_11.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord3_11.BoldChild = false;
            this.vxEditRecord3_11.CanBeEmpty = true;
            this.vxEditRecord3_11.Colapsable = false;
            this.vxEditRecord3_11.Colapsed = false;
            this.vxEditRecord3_11.Controls.Add(this.vxEditSvedULEGRUL3_1);
            this.vxEditRecord3_11.CSRAutoIncrementField = null;
            this.vxEditRecord3_11.CSRCaption = "Сведения о российском юридическом лице";
            this.vxEditRecord3_11.CSRCaptionInvisible = false;
            this.vxEditRecord3_11.CSRCaptionPoint = "";
            this.vxEditRecord3_11.CSRCaptionPointSkip = true;
            this.vxEditRecord3_11.CSRCaptionPointStart = 0;
            this.vxEditRecord3_11.CSRReadOnly = false;
            this.vxEditRecord3_11.CSRRecordFilterByParent = false;
            this.vxEditRecord3_11.CSRRecordFilterByParent2 = false;
            this.vxEditRecord3_11.CSRRecordFilterField = "";
            this.vxEditRecord3_11.CSRRecordFilterField2 = "";
            this.vxEditRecord3_11.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord3_11.CSRRecordFilterValue2 = "";
            this.vxEditRecord3_11.CSRRecordName = "RULObj";
            this.vxEditRecord3_11.CSRRecordType = "";
            this.vxEditRecord3_11.CSRScipGVxod = false;
            this.vxEditRecord3_11.CSRSkipValidate = false;
            this.vxEditRecord3_11.Dock = DockStyle.Top;
            this.vxEditRecord3_11.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord3_11.Location = new Point(17, 55);
            this.vxEditRecord3_11.Margin = new Padding(4);
            this.vxEditRecord3_11.Name = "vxEditRecord3_11";
            this.vxEditRecord3_11.Size = new Size(1207, 74);
            this.vxEditRecord3_11.TabIndex = 1;
            // 
            // vxEditSvedULEGRUL3_1
            // 
            this.vxEditSvedULEGRUL3_1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditSvedULEGRUL3_1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditSvedULEGRUL3_1.BoldChild = false;
            this.vxEditSvedULEGRUL3_1.CanBeEmpty = false;
            this.vxEditSvedULEGRUL3_1.Colapsable = false;
            this.vxEditSvedULEGRUL3_1.Colapsed = false;
            this.vxEditSvedULEGRUL3_1.CSRAutoIncrementField = null;
            this.vxEditSvedULEGRUL3_1.CSRCaption = "";
            this.vxEditSvedULEGRUL3_1.CSRCaptionInvisible = true;
            this.vxEditSvedULEGRUL3_1.CSRCaptionPoint = "";
            this.vxEditSvedULEGRUL3_1.CSRCaptionPointSkip = true;
            this.vxEditSvedULEGRUL3_1.CSRCaptionPointStart = 0;
            this.vxEditSvedULEGRUL3_1.CSRReadOnly = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterByParent2 = false;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterField = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterField2 = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue1 = 0L;
            this.vxEditSvedULEGRUL3_1.CSRRecordFilterValue2 = "";
            this.vxEditSvedULEGRUL3_1.CSRRecordName = "RUL";
            this.vxEditSvedULEGRUL3_1.CSRRecordType = "";
            this.vxEditSvedULEGRUL3_1.CSRScipGVxod = false;
            this.vxEditSvedULEGRUL3_1.CSRSkipValidate = false;
            this.vxEditSvedULEGRUL3_1.Dock = DockStyle.Top;
            this.vxEditSvedULEGRUL3_1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditSvedULEGRUL3_1.Location = new Point(4, 28);
            this.vxEditSvedULEGRUL3_1.Margin = new Padding(4);
            this.vxEditSvedULEGRUL3_1.Name = "vxEditSvedULEGRUL3_1";
            this.vxEditSvedULEGRUL3_1.Size = new Size(1203, 43);
            this.vxEditSvedULEGRUL3_1.TabIndex = 5;
            // 
            // vxEditBase3
            // 
            this.vxEditBase3.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditBase3.CanBeEmpty = true;
            this.vxEditBase3.CSRCaption = "(для значений 1 и 3 пункта 1 настоящего листа И заявления)";
            this.vxEditBase3.CSRCaptionInvisible = false;
            this.vxEditBase3.CSRCaptionPoint = "";
            this.vxEditBase3.CSRReadOnly = false;
            this.vxEditBase3.CSRRecordFilterByParent = false;
            this.vxEditBase3.CSRRecordFilterByParent2 = false;
            this.vxEditBase3.CSRRecordFilterField = "";
            this.vxEditBase3.CSRRecordFilterField2 = "";
            this.vxEditBase3.CSRRecordFilterValue1 = 0L;
            this.vxEditBase3.CSRRecordFilterValue2 = null;
            this.vxEditBase3.CSRRecordName = "";
            this.vxEditBase3.CSRRecordType = null;
            this.vxEditBase3.CSRScipGVxod = false;
            this.vxEditBase3.CSRSkipValidate = false;
            this.vxEditBase3.Dock = DockStyle.Top;
            this.vxEditBase3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditBase3.Location = new Point(17, 28);
            this.vxEditBase3.Margin = new Padding(4);
            this.vxEditBase3.Name = "vxEditBase3";
            this.vxEditBase3.Size = new Size(1207, 27);
            this.vxEditBase3.TabIndex = 78;
            this.vxEditBase3.TabStop = false;
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditRecord1_2);
            this.vxEditRecord1.Controls.Add(this.vxEditCase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Причина внесения сведений";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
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
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = DockStyle.Top;
            this.vxEditRecord1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new Point(0, 0);
            this.vxEditRecord1.Margin = new Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new Size(1224, 220);
            this.vxEditRecord1.TabIndex = 1;
            // 
            // vxEditRecord1_2
            // 
            this.vxEditRecord1_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1_2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditRecord1_2.BoldChild = false;
            this.vxEditRecord1_2.CanBeEmpty = true;
            this.vxEditRecord1_2.Colapsable = false;
            this.vxEditRecord1_2.Colapsed = false;
            this.vxEditRecord1_2.Controls.Add(this.vxEditCase1_2);
            this.vxEditRecord1_2.Controls.Add(this.vxEditBase1);
            this.vxEditRecord1_2.CSRAutoIncrementField = null;
            this.vxEditRecord1_2.CSRCaption = "Доступ к сведениям";
            this.vxEditRecord1_2.CSRCaptionInvisible = false;
            this.vxEditRecord1_2.CSRCaptionPoint = "";
            this.vxEditRecord1_2.CSRCaptionPointSkip = false;
            this.vxEditRecord1_2.CSRCaptionPointStart = 0;
            this.vxEditRecord1_2.CSRReadOnly = false;
            this.vxEditRecord1_2.CSRRecordFilterByParent = false;
            this.vxEditRecord1_2.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1_2.CSRRecordFilterField = "";
            this.vxEditRecord1_2.CSRRecordFilterField2 = "";
            this.vxEditRecord1_2.CSRRecordFilterValue1 = 0L;
            this.vxEditRecord1_2.CSRRecordFilterValue2 = null;
            this.vxEditRecord1_2.CSRRecordName = "";
            this.vxEditRecord1_2.CSRRecordType = "";
            this.vxEditRecord1_2.CSRScipGVxod = false;
            this.vxEditRecord1_2.CSRSkipValidate = false;
            this.vxEditRecord1_2.Dock = DockStyle.Top;
            this.vxEditRecord1_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditRecord1_2.Location = new Point(17, 107);
            this.vxEditRecord1_2.Margin = new Padding(4);
            this.vxEditRecord1_2.Name = "vxEditRecord1_2";
            this.vxEditRecord1_2.Size = new Size(1207, 110);
            this.vxEditRecord1_2.TabIndex = 35;
            // 
            // vxEditCase1_2
            // 
            this.vxEditCase1_2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditCase1_2.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditCase1_2.CanBeEmpty = true;
            this.vxEditCase1_2.CheckedIndex = -1;
            this.vxEditCase1_2.CheckedNumHide = false;
            this.vxEditCase1_2.CSRCaption = "";
            this.vxEditCase1_2.CSRCaptionInvisible = false;
            this.vxEditCase1_2.CSRCaptionPoint = "";
            this.vxEditCase1_2.CSRReadOnly = false;
            this.vxEditCase1_2.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1_2.CSRRecordFilterByParent = false;
            this.vxEditCase1_2.CSRRecordFilterByParent2 = false;
            this.vxEditCase1_2.CSRRecordFilterField = "";
            this.vxEditCase1_2.CSRRecordFilterField2 = "";
            this.vxEditCase1_2.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1_2.CSRRecordFilterValue2 = null;
            this.vxEditCase1_2.CSRRecordName = "ClosedSved";
            this.vxEditCase1_2.CSRRecordType = "";
            this.vxEditCase1_2.CSRScipGVxod = false;
            this.vxEditCase1_2.CSRSkipValidate = false;
            this.vxEditCase1_2.Dock = DockStyle.Top;
            this.vxEditCase1_2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "1 – ограничить";
            valueListItem2.DataValue = "3";
            valueListItem2.DisplayText = "2 – возобновить";
            this.vxEditCase1_2.Items.AddRange(new ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.vxEditCase1_2.Location = new Point(4, 51);
            this.vxEditCase1_2.Margin = new Padding(4);
            this.vxEditCase1_2.MaskDetermination = "";
            this.vxEditCase1_2.Name = "vxEditCase1_2";
            this.vxEditCase1_2.Size = new Size(1203, 56);
            this.vxEditCase1_2.TabIndex = 2;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "(может указываться для значений 1 и 3)";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRReadOnly = false;
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = 0L;
            this.vxEditBase1.CSRRecordFilterValue2 = null;
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRRecordType = null;
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.Dock = DockStyle.Top;
            this.vxEditBase1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            this.vxEditBase1.Location = new Point(4, 28);
            this.vxEditBase1.Margin = new Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new Size(1203, 23);
            this.vxEditBase1.TabIndex = 31;
            this.vxEditBase1.TabStop = false;
            // 
            // vxEditCase1
            // 
            this.vxEditCase1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.vxEditCase1.BackColor = Color.FromArgb(230, 255, 230);
            this.vxEditCase1.CanBeEmpty = false;
            this.vxEditCase1.CheckedIndex = -1;
            this.vxEditCase1.CheckedNumHide = false;
            this.vxEditCase1.CSRCaption = " ";
            this.vxEditCase1.CSRCaptionInvisible = false;
            this.vxEditCase1.CSRCaptionPoint = "";
            this.vxEditCase1.CSRReadOnly = false;
            this.vxEditCase1.CSRRecordFieldName = "IdStatus";
            this.vxEditCase1.CSRRecordFilterByParent = false;
            this.vxEditCase1.CSRRecordFilterByParent2 = false;
            this.vxEditCase1.CSRRecordFilterField = "";
            this.vxEditCase1.CSRRecordFilterField2 = "";
            this.vxEditCase1.CSRRecordFilterValue1 = 0L;
            this.vxEditCase1.CSRRecordFilterValue2 = null;
            this.vxEditCase1.CSRRecordName = "";
            this.vxEditCase1.CSRRecordType = null;
            this.vxEditCase1.CSRScipGVxod = false;
            this.vxEditCase1.CSRSkipValidate = false;
            this.vxEditCase1.Dock = DockStyle.Top;
            this.vxEditCase1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "1 – возложение полномочий";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "2 – прекращение полномочий";
            valueListItem5.DataValue = "2";
            valueListItem5.DisplayText = "3 – изменение сведений о лице";
            this.vxEditCase1.Items.AddRange(new ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5});
            this.vxEditCase1.Location = new Point(17, 28);
            this.vxEditCase1.Margin = new Padding(4);
            this.vxEditCase1.MaskDetermination = "";
            this.vxEditCase1.Name = "vxEditCase1";
            this.vxEditCase1.Size = new Size(1207, 79);
            this.vxEditCase1.TabIndex = 1;
            // 
            // Menu1
            // 
            this.Menu1.ImageScalingSize = new Size(20, 20);
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new Size(61, 4);
            // 
            // vxListDolgn14001
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CSRAutoIncrementField = "Num";
            this.CSRCaption = "Сведения о лице, имеющем право без доверенности\r\nдействовать от имени юридического лица ";
            this.CSRRecordFilterField2 = "IdVidObj";
            this.CSRRecordFilterValue2 = "103|101|102|113";
            this.CSRRecordName = "Dolgn";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "vxListDolgn14001";
            this.Size = new Size(1245, 1011);
            this.VxForm = " Форма Р13014";
            this.VxList = "Лист К";
            this.Controls.SetChildIndex(this.pCaption, 0);
            this.Controls.SetChildIndex(this.splitter1, 0);
            this.Controls.SetChildIndex(this.pBlock, 0);
            this.pCaption.ResumeLayout(false);
            this.pCaption.PerformLayout();
            this.Panel.ClientArea.ResumeLayout(false);
            this.pBlock.ResumeLayout(false);
            this.vxEditRecord2.ResumeLayout(false);
            this.vxEditRecord2.PerformLayout();
            this.vxEditRecord2_2.ResumeLayout(false);
            this.vxEditRecord2_2.PerformLayout();
            this.vxEditRecord2_1.ResumeLayout(false);
            this.vxEditRecord2_1.PerformLayout();
            this.vxEditRecord3.ResumeLayout(false);
            this.vxEditRecord3.PerformLayout();
            this.vxEditRecord3_3.ResumeLayout(false);
            this.vxEditRecord3_3.PerformLayout();
            this.vxEditRecord3_2.ResumeLayout(false);
            this.vxEditRecord3_2.PerformLayout();
            this.vxEditRecord3_11.ResumeLayout(false);
            this.vxEditRecord3_11.PerformLayout();
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.vxEditRecord1_2.ResumeLayout(false);
            this.vxEditRecord1_2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
