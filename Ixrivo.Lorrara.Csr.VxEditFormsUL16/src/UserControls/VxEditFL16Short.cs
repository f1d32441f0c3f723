/*
 * A WinForms editor for one person's record: name, tax number, birth details and identity
 * document, each in its own child editor. It also offers two ways to fill the person in from
 * elsewhere. The history button lists persons already entered in the first UL entry of the
 * attached filing, or persons read from a chosen filing file when PrzPPDGR is set. The registry
 * button queries InputService by tax number or document number. Both paths share Menu1 and tag
 * each item with its source record. A click copies that record into the FL part of Record, rebinds
 * the child editors through Validator.SetChildGVxod, then raises OnValueChanged.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
  /// <summary>
  /// The designer binds this editor to FLObj records of CSRObjectUL, while its field editors bind
  /// to the FL sub-record.
  /// </summary>
  public class VxEditFL16Short : VxEditRecord
  {
    /// <summary>
    /// By default the name and identity document are required, the tax number and birthday are not,
    /// and the tax number field is shown; in this class the Need flags are only stored and read
    /// back.
    /// </summary>
    private bool _needFIO = true;
    private bool _needINN;
    private bool _needBirthday;
    private bool _needDUL = true;
    private bool _showINN = true;
    private System.ComponentModel.IContainer components;
    private VxEditStringMask vxEditINN;
    private VxEditFLDoc vxEditFLDoc1;
    private VxEditBirtday vxEditBirtday1;
    private ContextMenuStrip Menu1;
    private Button History;
    private Button bPonIL;
    private VxEditRecord vxEditRecord1;
    private VxEditBase vxEditBase1;
    private VxEditFIO vxEditFIO1;

    public VxEditFL16Short()
    {
      this.InitializeComponent();
    }

    [ValidatorProperty]
    public bool NeedINN
    {
      get
      {
        return this._needINN;
      }
      set
      {
        this._needINN = value;
      }
    }

    /// <summary>
    /// No field backs this property; it reads and writes the tax number editor's caption directly.
    /// </summary>
    [ValidatorProperty]
    public string InnCaption
    {
      get
      {
        return this.vxEditINN.CSRCaption;
      }
      set
      {
        this.vxEditINN.CSRCaption = value;
      }
    }

    [ValidatorProperty]
    public bool NeedBirthday
    {
      get
      {
        return this._needBirthday;
      }
      set
      {
        this._needBirthday = value;
      }
    }

    [ValidatorProperty]
    public bool NeedFIO
    {
      get
      {
        return this._needFIO;
      }
      set
      {
        this._needFIO = value;
      }
    }

    [ValidatorProperty]
    public bool NeedDUL
    {
      get
      {
        return this._needDUL;
      }
      set
      {
        this._needDUL = value;
      }
    }

    [ValidatorProperty]
    public bool ShowINN
    {
      set
      {
        this._showINN = value;
        this.vxEditINN.Visible = value;
        // Resizing again lets the layout fill the space left when the tax number field is hidden
        // or shown.
        this.OnResize(null);
      }
      get
      {
        return this._showINN;
      }
    }

    /// <summary>
    /// The History button becomes visible as soon as a filing is attached, and the result of the
    /// base update is returned unchanged.
    /// </summary>
    public override bool UpdateControl()
    {
      if (this.GVxod == null)
        return false;
      this.History.Visible = true;
      // The registry lookup is hidden when PrzPPDGR is set on the filing; without a filing the
      // control reports no update.
      this.bPonIL.Visible = !this.GVxod.PrzPPDGR;
      return base.UpdateControl();
    }

    /// <summary>
    /// Reads UL[0] of the attached filing, so it expects at least one UL entry to exist.
    /// </summary>
    private void History_Click(object sender, EventArgs e)
    {
      // The menu is rebuilt on every click, so entries never pile up across openings.
      this.Menu1.Items.Clear();
      if (this.PrzPPDGR)
      {
        ToolStripItem toolStripItem = this.Menu1.Items.Add("Выбрать из файла...");
        toolStripItem.Click += new EventHandler(this.MenuItemLoad_Click);
      }
      // Only persons with a non-empty record and a non-blank display text are offered, so blank
      // slots in the filing never reach the menu.
      foreach (RecordFLObj flObj in this.GVxod.UL[0].FLObj.Where<RecordFLObj>(r =>
      {
        if (!r.FL.IsEmpty())
          return r.FL.ToString() != "";
        else
          return false;
      }))
      {
        ToolStripItem item = this.Menu1.Items.Add(flObj.ToString());
        item.Tag = flObj;
        item.Click += new EventHandler(this.MenuItemHistory_Click);
      }
      // The placeholder item has no click handler, so choosing it changes nothing.
      if (this.Menu1.Items.Count == 0)
        this.Menu1.Items.Add("Нет ранее введённых физ. лиц");
      // The menu opens at the left edge of the registry button, just below it; with Top 2 and
      // Height 23 that is y = 25.
      this.Menu1.Show(this, this.bPonIL.Left, this.bPonIL.Height + this.bPonIL.Top);
    }

    /// <summary>
    /// Reached only through the file item added by History_Click, and it appends to Menu1 without
    /// clearing it, so that item stays first.
    /// </summary>
    private void MenuItemLoad_Click(object sender, EventArgs e)
    {
      OpenFileDialog openFileDialog = new OpenFileDialog()
      {
        Filter = "Файл заявления (*.dg2;^.dgr)|*.dg2;*.dgr",
        FilterIndex = 1,
        RestoreDirectory = true,
        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
      };
      if (openFileDialog.ShowDialog() != DialogResult.OK)
        return;
      CSRObjectGVxod csrObjectGvxod = new CSRObjectGVxod();
      // The loaded filing is read into a fresh object, so nothing from the file touches the
      // current record until a menu item is picked.
      FileStream fileStream = new FileStream(openFileDialog.FileName, FileMode.Open);
      XmlTextReader xmlTextReader = new XmlTextReader(fileStream);
      xmlTextReader.WhitespaceHandling = WhitespaceHandling.None;
      // With no resolver set, the reader fetches no external entities or DTDs while parsing the
      // file.
      xmlTextReader.XmlResolver = null;
      // Clear(0) runs before every DeSerialize call, so the object keeps only what the latest call
      // read.
      while (xmlTextReader.Read())
      {
        // Every node except the ObjFile wrapper is handed to DeSerialize; a failed read clears the
        // object so a partial filing is not offered.
        if (xmlTextReader.Name != "ObjFile")
        {
          csrObjectGvxod.Clear(0);
          if (!csrObjectGvxod.DeSerialize(xmlTextReader))
          {
            if (!VxEditDesign.InValidateTest)
              MessageBox.Show("Ошибка десериализации");
            csrObjectGvxod.Clear(0);
          }
        }
      }
      fileStream.Close();
      // UL data takes priority, and the IP check below matters only when the file holds no UL
      // entry.
      if (csrObjectGvxod.UL.Any<CSRObjectUL>())
      {
        foreach (RecordFLObj flObj in csrObjectGvxod.UL[0].FLObj.Where<RecordFLObj>(r =>
        {
          if (!r.FL.IsEmpty())
            return r.FL.ToString() != "";
          else
            return false;
        }))
        {
          ToolStripItem item = this.Menu1.Items.Add(flObj.ToString());
          item.Tag = flObj;
          item.Click += new EventHandler(this.MenuItemHistory_Click);
        }
        // The menu still holds the "load from file" item added by History_Click, so one item or
        // fewer means the file gave no usable persons.
        if (this.Menu1.Items.Count <= 1)
        {
          if (VxEditDesign.InValidateTest)
            return;
          MessageBox.Show("В выбранном файле не заполнены данные ФЛ");
        }
        else
          this.Menu1.Show(this.vxEditFIO1, this.bPonIL.Left, this.bPonIL.Height + this.bPonIL.Top);
      }
      else
      {
        // A file with only IP data and no UL data cannot supply a person; a file with neither is
        // ignored silently.
        if (!csrObjectGvxod.IP.Any<CSRObjectIP>() || VxEditDesign.InValidateTest)
          return;
        MessageBox.Show("Невозможно использовать данные ФЛ из файлов по формам 21001, 24001(2), 26001(2)");
      }
    }

    /// <summary>
    /// The tag holds a RecordFLObj from either the current filing or a loaded file; only its FL
    /// part is copied, and the rest of the tagged record is ignored.
    /// </summary>
    private void MenuItemHistory_Click(object sender, EventArgs e)
    {
      RecordFLObj recordFlObj = (RecordFLObj) ((ToolStripItem) sender).Tag;
      ((RecordFLObj) this.Record).FL.CopyFrom(recordFlObj.FL);
      // After copying, child editors are rebound before the change event so they show the copied
      // values.
      this.Validator.SetChildGVxod();
      this.OnValueChanged(null);
    }

    /// <summary>
    /// The placeholder starts as the not-found message and changes only when both search keys are
    /// empty.
    /// </summary>
    private void bPonIL_Click(object sender, EventArgs e)
    {
      string placeholder = "Не найдено ни одного лица";
      this.Menu1.Items.Clear();
      RecordFLObj record = (RecordFLObj) this.Record;
      List<RecordFLAdr> recordFlAdrList = null;
      // The lookup needs a tax number or a document number; the surname alone is never enough to
      // query the registry.
      if (record.FL.INN.IsEmpty() && record.FL.NumDok.IsEmpty())
      {
        placeholder = "Не введены данные для поиска (ИНН/Паспорт)";
      }
      else
      {
        // Tax number, surname and document number go to the service, but the series is not sent.
        recordFlAdrList = this.InputService.GetFLDataByINNPasp(record.FL.INN.Value, record.FL.FamFL.Value, record.FL.NumDok.Value);
        foreach (RecordFLAdr data in recordFlAdrList)
        {
          // The item text joins the person, series, number and address with spaces; a null series
          // or number adds nothing between its spaces, because concatenation treats null as empty.
          ToolStripItem item = this.Menu1.Items.Add(data.ToString() + " " + data.SerDok?.ToString() + " " + data.NumDok?.ToString() + " " + data.Adr.ToString());
          item.Tag = data;
          item.Click += new EventHandler(this.MenuItemPonIL_Click);
        }
      }
      // Covers both a missing search key and an empty registry reply, showing the matching message
      // as a non-clickable item.
      if (recordFlAdrList == null || !recordFlAdrList.Any<RecordFLAdr>())
        this.Menu1.Items.Add(placeholder);
      this.Menu1.Show(this, this.bPonIL.Left, this.bPonIL.Height + this.bPonIL.Top);
    }

    /// <summary>
    /// Items whose tag is not a RecordFLAdr are ignored.
    /// </summary>
    private void MenuItemPonIL_Click(object sender, EventArgs e)
    {
      RecordFLAdr tag = ((ToolStripItem) sender).Tag as RecordFLAdr;
      if (tag == null)
        return;
      // A found person with a series has it folded into the number, e.g. series "45 01" and number
      // "123456" become number "45 01 123456" with an empty series.
      if (!tag.SerDok.IsEmpty())
      {
        // The fold rewrites the tagged RecordFLAdr itself before it is copied into the record.
        tag.NumDok.Value = tag.SerDok.Value + " " + tag.NumDok.Value;
        tag.SerDok.Value = string.Empty;
      }
      ((RecordFLObj) this.Record).FL.CopyFrom(tag);
      this.Validator.SetChildGVxod();
      this.OnValueChanged(null);
    }

    /// <summary>
    /// With the name editor at 1599 wide, History lands at 1599 − 120 − 4 = 1475, and the registry
    /// button at 1475 − 4 − 100 = 1371.
    /// </summary>
    private void VxEditFL16Short_Resize(object sender, EventArgs e)
    {
      // Both buttons are kept right-aligned to the name editor, 4 pixels apart, so they follow its
      // width when the control is resized.
      this.History.Left = this.vxEditFIO1.Width - this.History.Width - 4;
      this.bPonIL.Left = this.History.Left - 4 - this.bPonIL.Width;
      this.History.Top = 2;
      this.bPonIL.Top = 2;
    }

    /// <summary>
    /// Menu1 was created inside components, so disposing the container disposes the menu as well.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Every editor docks to the top with its own height, and the name editor and its
    /// transliteration note sit inside vxEditRecord1. The tax number editor uses a twelve-position
    /// mask with literals included, and each field editor finds its data in the FL record through
    /// CSRRecordName.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.vxEditINN = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
            this.vxEditFLDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFLDoc();
            this.vxEditBirtday1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBirtday();
            this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.History = new System.Windows.Forms.Button();
            this.bPonIL = new System.Windows.Forms.Button();
            this.vxEditRecord1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
            this.vxEditFIO1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO();
            this.vxEditBase1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
            this.vxEditRecord1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(3, 4);
            // 
            // lCaption
            // 
            this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75F);
            this.lCaption.Location = new System.Drawing.Point(18, 4);
            this.lCaption.Size = new System.Drawing.Size(158, 16);
            this.lCaption.Text = "Сведения о физическом лице";
            // 
            // lPoint
            // 
            this.lPoint.Size = new System.Drawing.Size(0, 16);
            this.lPoint.Text = "";
            // 
            // vxEditINN
            // 
            this.vxEditINN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditINN.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditINN.CanBeEmpty = true;
            this.vxEditINN.CSRCaption = "ИНН (при наличии)";
            this.vxEditINN.CSRCaptionInvisible = false;
            this.vxEditINN.CSRCaptionPoint = "2";
            this.vxEditINN.CSRReadOnly = false;
            this.vxEditINN.CSRRecordFieldName = "INN";
            this.vxEditINN.CSRRecordFilterByParent = false;
            this.vxEditINN.CSRRecordFilterByParent2 = false;
            this.vxEditINN.CSRRecordFilterField = "";
            this.vxEditINN.CSRRecordFilterField2 = "";
            this.vxEditINN.CSRRecordFilterValue1 = 0;
            this.vxEditINN.CSRRecordFilterValue2 = "";
            this.vxEditINN.CSRRecordName = "FL";
            this.vxEditINN.CSRRecordType = null;
            this.vxEditINN.CSRScipGVxod = false;
            this.vxEditINN.CSRSkipValidate = false;
            this.vxEditINN.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditINN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditINN.IncludeLiterals = true;
            this.vxEditINN.InputMask = "nnnnnnnnnnnn";
            this.vxEditINN.Location = new System.Drawing.Point(0, 165);
            this.vxEditINN.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditINN.Mask = "nnnnnnnnnnnn";
            this.vxEditINN.Name = "vxEditINN";
            this.vxEditINN.Size = new System.Drawing.Size(1613, 28);
            this.vxEditINN.TabIndex = 4;
            this.vxEditINN.TextBoxLeft = 183;
            // 
            // vxEditFLDoc1
            // 
            this.vxEditFLDoc1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFLDoc1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditFLDoc1.BoldChild = false;
            this.vxEditFLDoc1.CanBeEmpty = false;
            this.vxEditFLDoc1.Colapsable = false;
            this.vxEditFLDoc1.Colapsed = false;
            this.vxEditFLDoc1.CSRAutoIncrementField = null;
            this.vxEditFLDoc1.CSRCaption = "Сведения о документе, удостоверяющем личность";
            this.vxEditFLDoc1.CSRCaptionInvisible = false;
            this.vxEditFLDoc1.CSRCaptionPoint = "4";
            this.vxEditFLDoc1.CSRCaptionPointSkip = true;
            this.vxEditFLDoc1.CSRCaptionPointStart = 0;
            this.vxEditFLDoc1.CSRReadOnly = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent = false;
            this.vxEditFLDoc1.CSRRecordFilterByParent2 = false;
            this.vxEditFLDoc1.CSRRecordFilterField = null;
            this.vxEditFLDoc1.CSRRecordFilterField2 = "";
            this.vxEditFLDoc1.CSRRecordFilterValue1 = 0;
            this.vxEditFLDoc1.CSRRecordFilterValue2 = "";
            this.vxEditFLDoc1.CSRRecordName = "FL";
            this.vxEditFLDoc1.CSRRecordType = "";
            this.vxEditFLDoc1.CSRScipGVxod = false;
            this.vxEditFLDoc1.CSRSkipValidate = false;
            this.vxEditFLDoc1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFLDoc1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFLDoc1.Location = new System.Drawing.Point(0, 273);
            this.vxEditFLDoc1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFLDoc1.Name = "vxEditFLDoc1";
            this.vxEditFLDoc1.Size = new System.Drawing.Size(1613, 164);
            this.vxEditFLDoc1.TabIndex = 6;
            // 
            // vxEditBirtday1
            // 
            this.vxEditBirtday1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditBirtday1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBirtday1.BoldChild = false;
            this.vxEditBirtday1.CanBeEmpty = true;
            this.vxEditBirtday1.Colapsable = false;
            this.vxEditBirtday1.Colapsed = false;
            this.vxEditBirtday1.CSRAutoIncrementField = null;
            this.vxEditBirtday1.CSRCaption = "Сведения о рождении";
            this.vxEditBirtday1.CSRCaptionInvisible = false;
            this.vxEditBirtday1.CSRCaptionPoint = "3";
            this.vxEditBirtday1.CSRCaptionPointSkip = true;
            this.vxEditBirtday1.CSRCaptionPointStart = 0;
            this.vxEditBirtday1.CSRReadOnly = false;
            this.vxEditBirtday1.CSRRecordFilterByParent = false;
            this.vxEditBirtday1.CSRRecordFilterByParent2 = false;
            this.vxEditBirtday1.CSRRecordFilterField = "";
            this.vxEditBirtday1.CSRRecordFilterField2 = "";
            this.vxEditBirtday1.CSRRecordFilterValue1 = 0;
            this.vxEditBirtday1.CSRRecordFilterValue2 = "";
            this.vxEditBirtday1.CSRRecordName = "FL";
            this.vxEditBirtday1.CSRRecordType = "";
            this.vxEditBirtday1.CSRScipGVxod = false;
            this.vxEditBirtday1.CSRSkipValidate = false;
            this.vxEditBirtday1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBirtday1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBirtday1.Location = new System.Drawing.Point(0, 193);
            this.vxEditBirtday1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBirtday1.Name = "vxEditBirtday1";
            this.vxEditBirtday1.Size = new System.Drawing.Size(1613, 80);
            this.vxEditBirtday1.TabIndex = 5;
            // 
            // Menu1
            // 
            this.Menu1.Name = "Menu1";
            this.Menu1.Size = new System.Drawing.Size(61, 4);
            // 
            // History
            // 
            this.History.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.History.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.History.Location = new System.Drawing.Point(772, 4);
            this.History.Name = "History";
            this.History.Size = new System.Drawing.Size(120, 23);
            this.History.TabIndex = 1;
            this.History.Text = "история ввода ...";
            this.History.UseVisualStyleBackColor = true;
            this.History.Click += new System.EventHandler(this.History_Click);
            // 
            // bPonIL
            // 
            this.bPonIL.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bPonIL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.bPonIL.Location = new System.Drawing.Point(666, 4);
            this.bPonIL.Name = "bPonIL";
            this.bPonIL.Size = new System.Drawing.Size(100, 23);
            this.bPonIL.TabIndex = 0;
            this.bPonIL.Text = "реестр лиц...";
            this.bPonIL.UseVisualStyleBackColor = true;
            this.bPonIL.Click += new System.EventHandler(this.bPonIL_Click);
            // 
            // vxEditRecord1
            // 
            this.vxEditRecord1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditRecord1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditRecord1.BoldChild = false;
            this.vxEditRecord1.CanBeEmpty = false;
            this.vxEditRecord1.Colapsable = false;
            this.vxEditRecord1.Colapsed = false;
            this.vxEditRecord1.Controls.Add(this.vxEditFIO1);
            this.vxEditRecord1.Controls.Add(this.vxEditBase1);
            this.vxEditRecord1.CSRAutoIncrementField = null;
            this.vxEditRecord1.CSRCaption = "Фамилия, имя, отчество на русском языке";
            this.vxEditRecord1.CSRCaptionInvisible = false;
            this.vxEditRecord1.CSRCaptionPoint = "1";
            this.vxEditRecord1.CSRCaptionPointSkip = true;
            this.vxEditRecord1.CSRCaptionPointStart = 0;
            this.vxEditRecord1.CSRReadOnly = false;
            this.vxEditRecord1.CSRRecordFilterByParent = false;
            this.vxEditRecord1.CSRRecordFilterByParent2 = false;
            this.vxEditRecord1.CSRRecordFilterField = "";
            this.vxEditRecord1.CSRRecordFilterField2 = "";
            this.vxEditRecord1.CSRRecordFilterValue1 = 0;
            this.vxEditRecord1.CSRRecordFilterValue2 = null;
            this.vxEditRecord1.CSRRecordName = "";
            this.vxEditRecord1.CSRRecordType = "";
            this.vxEditRecord1.CSRScipGVxod = false;
            this.vxEditRecord1.CSRSkipValidate = false;
            this.vxEditRecord1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditRecord1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditRecord1.Location = new System.Drawing.Point(0, 23);
            this.vxEditRecord1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditRecord1.Name = "vxEditRecord1";
            this.vxEditRecord1.Size = new System.Drawing.Size(1613, 142);
            this.vxEditRecord1.TabIndex = 3;
            // 
            // vxEditFIO1
            // 
            this.vxEditFIO1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.vxEditFIO1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditFIO1.BoldChild = false;
            this.vxEditFIO1.CanBeEmpty = false;
            this.vxEditFIO1.Colapsable = false;
            this.vxEditFIO1.Colapsed = false;
            this.vxEditFIO1.CSRAutoIncrementField = null;
            this.vxEditFIO1.CSRCaption = "";
            this.vxEditFIO1.CSRCaptionInvisible = false;
            this.vxEditFIO1.CSRCaptionPoint = "";
            this.vxEditFIO1.CSRCaptionPointSkip = true;
            this.vxEditFIO1.CSRCaptionPointStart = 0;
            this.vxEditFIO1.CSRReadOnly = false;
            this.vxEditFIO1.CSRRecordFilterByParent = false;
            this.vxEditFIO1.CSRRecordFilterByParent2 = false;
            this.vxEditFIO1.CSRRecordFilterField = "";
            this.vxEditFIO1.CSRRecordFilterField2 = "";
            this.vxEditFIO1.CSRRecordFilterValue1 = 0;
            this.vxEditFIO1.CSRRecordFilterValue2 = null;
            this.vxEditFIO1.CSRRecordName = "FL";
            this.vxEditFIO1.CSRRecordType = "";
            this.vxEditFIO1.CSRScipGVxod = false;
            this.vxEditFIO1.CSRSkipValidate = false;
            this.vxEditFIO1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditFIO1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditFIO1.Location = new System.Drawing.Point(14, 40);
            this.vxEditFIO1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditFIO1.Name = "vxEditFIO1";
            this.vxEditFIO1.Size = new System.Drawing.Size(1599, 99);
            this.vxEditFIO1.TabIndex = 2;
            // 
            // vxEditBase1
            // 
            this.vxEditBase1.BackColor = System.Drawing.Color.FromArgb(((byte)(230)), ((byte)(255)), ((byte)(230)));
            this.vxEditBase1.CanBeEmpty = true;
            this.vxEditBase1.CSRCaption = "(в русской транскрипции для иностранного гражданина и лица без гражданства)";
            this.vxEditBase1.CSRCaptionInvisible = false;
            this.vxEditBase1.CSRCaptionPoint = "";
            this.vxEditBase1.CSRReadOnly = false;
            this.vxEditBase1.CSRRecordFilterByParent = false;
            this.vxEditBase1.CSRRecordFilterByParent2 = false;
            this.vxEditBase1.CSRRecordFilterField = "";
            this.vxEditBase1.CSRRecordFilterField2 = "";
            this.vxEditBase1.CSRRecordFilterValue1 = 0;
            this.vxEditBase1.CSRRecordFilterValue2 = null;
            this.vxEditBase1.CSRRecordName = "";
            this.vxEditBase1.CSRRecordType = null;
            this.vxEditBase1.CSRScipGVxod = false;
            this.vxEditBase1.CSRSkipValidate = false;
            this.vxEditBase1.Dock = System.Windows.Forms.DockStyle.Top;
            this.vxEditBase1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.vxEditBase1.Location = new System.Drawing.Point(14, 23);
            this.vxEditBase1.Margin = new System.Windows.Forms.Padding(4);
            this.vxEditBase1.Name = "vxEditBase1";
            this.vxEditBase1.Size = new System.Drawing.Size(1599, 17);
            this.vxEditBase1.TabIndex = 5;
            this.vxEditBase1.TabStop = false;
            // 
            // VxEditFL16Short
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.BoldChild = true;
            this.Controls.Add(this.History);
            this.Controls.Add(this.bPonIL);
            this.Controls.Add(this.vxEditFLDoc1);
            this.Controls.Add(this.vxEditBirtday1);
            this.Controls.Add(this.vxEditINN);
            this.Controls.Add(this.vxEditRecord1);
            this.CSRCaption = "Сведения о физическом лице";
            this.CSRCaptionPoint = "";
            this.CSRRecordName = "FLObj";
            this.CSRRecordType = "CSRObjectUL";
            this.Name = "VxEditFL16Short";
            this.Size = new System.Drawing.Size(1613, 440);
            this.Resize += new System.EventHandler(this.VxEditFL16Short_Resize);
            this.Controls.SetChildIndex(this.vxEditRecord1, 0);
            this.Controls.SetChildIndex(this.vxEditINN, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.vxEditBirtday1, 0);
            this.Controls.SetChildIndex(this.lPoint, 0);
            this.Controls.SetChildIndex(this.lCaption, 0);
            this.Controls.SetChildIndex(this.vxEditFLDoc1, 0);
            this.Controls.SetChildIndex(this.bPonIL, 0);
            this.Controls.SetChildIndex(this.History, 0);
            this.vxEditRecord1.ResumeLayout(false);
            this.vxEditRecord1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
