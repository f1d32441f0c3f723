/*
 * Edits one person record as a stack of child editors docked inside a collapsible record block:
 * name, taxpayer number, sex, birth, citizenship, document, position and OGRNIP. The Need and Show
 * properties switch whether child editors may be empty and whether they are shown. Two buttons sit
 * in the name block and fill the shared context menu Menu1. The history button lists people
 * entered earlier or loaded from a file, and the lookup button lists results from the input
 * service. Picking an item copies it into the FL part of base.Record, clears OGRNIP when that
 * block is hidden, then calls Validator.SetChildGVxod and OnValueChanged in that order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.SharedTypes;

namespace Ixrivo.Lorrara.Csr.VxEditFormsUL16.UserControls
{
	public class VxEditFL16 : VxEditRecord
	{
		/// <summary>
		/// Plain backing flags. _showOGRNIP starts false, so both menu handlers clear a copied
		/// OGRNIP until ShowOGRNIP is set to true.
		/// </summary>
		private bool _needINN;
		private bool _needBirthday;
		private bool _showOGRNIP;
		private bool _showDolgn;
		private IContainer components;
		private VxEditStringMask vxEditINN;
		private VxEditFLDoc vxEditFLDoc1;
		private VxEditBirtday vxEditBirtday1;
		private ContextMenuStrip Menu1;
		public VxEditString eDolgn;
		private VxEditFIO16RL vxEditFIO16RL1;
		private Button History;
		private Button bPonIL;
		private VxEditSex16 vxEditSex161;
		private VxEditCitizen16 vxEditCitizen161;
		private VxEditRecord vxEditRecordOGRNIP;
		private VxEditStringMask eOGRNIP;
		private VxEditBase vxEditBaseOGRNIP;
		/// <summary>
		/// NeedFIO only stores this flag; unlike NeedINN, NeedBirthday and NeedDUL, it changes no
		/// child control's CanBeEmpty.
		/// </summary>
		private bool _needFIO = true;

		private bool _needDUL = true;

		/// <summary>
		/// Starts true to match vxEditINN, which is visible as built by InitializeComponent.
		/// </summary>
		private bool _showINN = true;

		[ValidatorProperty]
		public bool NeedINN
		{
			get
			{
				return this._needINN;
			}
			set
			{
				// A required taxpayer number must not be empty, so CanBeEmpty is the inverse of
				// NeedINN; the same holds for NeedBirthday and NeedDUL.
				this.vxEditINN.CanBeEmpty = !value;
				this._needINN = value;
			}
		}

		[ValidatorProperty]
		public string OGRNIPSubCaption
		{
			get
			{
				return this.vxEditBaseOGRNIP.CSRCaption;
			}
			set
			{
				this.vxEditBaseOGRNIP.CSRCaption = value;
				// A blank or whitespace caption hides the OGRNIP sub-caption line; a null value
				// would throw on Trim.
				if (value.Trim() == "")
				{
					this.vxEditBaseOGRNIP.Visible = false;
					return;
				}
				this.vxEditBaseOGRNIP.Visible = true;
			}
		}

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
				this.vxEditBirtday1.CanBeEmpty = !value;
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
				this.vxEditFLDoc1.CanBeEmpty = !value;
				this._needDUL = value;
			}
		}

		[ValidatorProperty]
		public bool ShowOGRNIP
		{
			set
			{
				this._showOGRNIP = value;
				this.vxEditRecordOGRNIP.Visible = value;
				// Visibility changes alter the stacked height, so layout is recomputed at once.
				base.OnResize(null);
			}
			get
			{
				return this._showOGRNIP;
			}
		}

		[ValidatorProperty]
		public bool ShowINN
		{
			set
			{
				this._showINN = value;
				this.vxEditINN.Visible = value;
				base.OnResize(null);
			}
			get
			{
				return this._showINN;
			}
		}

		[ValidatorProperty]
		public bool ShowDolgn
		{
			set
			{
				this._showDolgn = value;
				this.eDolgn.Visible = value;
				base.OnResize(null);
			}
			get
			{
				return this._showDolgn;
			}
		}

		/// <summary>
		/// Returns false until GVxod is set. The lookup button is hidden when GVxod is flagged
		/// PrzPPDGR.
		/// </summary>
		public override bool UpdateControl()
		{
			if (this.GVxod == null)
			{
				return false;
			}
			// Both buttons exist before GVxod is known; the history button is revealed here and
			// the lookup button is decided by the PrzPPDGR flag.
			this.History.Visible = true;
			// Rebinds the position editor to the "Num" field, replacing the designer's "IdKorr".
			// This is done before base.UpdateControl so the base call sees the new binding.
			this.eDolgn.CSRRecordFieldName = "Num";
			this.bPonIL.Visible = !this.GVxod.PrzPPDGR;
			return base.UpdateControl();
		}

		public VxEditFL16()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Rebuilds Menu1 from scratch on every click, so items from an earlier opening do not pile
		/// up. People whose FL is empty or prints as an empty string are skipped. Each remaining
		/// item carries its RecordFLObj in Tag for MenuItemHistory_Click.
		/// </summary>
		private void History_Click(object sender, EventArgs e)
		{
			this.Menu1.Items.Clear();
			if (base.PrzPPDGR)
			{
				this.Menu1.Items.Add("Выбрать из файла...").Click += new EventHandler(this.MenuItemLoad_Click);
			}
			CSRObjectUL ul = ((Validator)base.Validator).GetUL();
			if (ul != null)
			{
				foreach (RecordFLObj recordFLObj in from r in ul.FLObj
				where !r.FL.IsEmpty() && r.FL.ToString() != ""
				select r)
				{
					ToolStripItem toolStripItem = this.Menu1.Items.Add(recordFLObj.ToString());
					toolStripItem.Tag = recordFLObj;
					toolStripItem.Click += new EventHandler(this.MenuItemHistory_Click);
				}
			}
			else
			{
				// This error line has no click handler but still counts as an item, so the "no
				// persons" line below is not added as well.
				this.Menu1.Items.Add("Ошибка получения родительского ЮЛ для контрола");
			}
			// The menu can only be empty here when the parent UL exists, the form is not in file
			// mode and no earlier person has a name.
			if (this.Menu1.Items.Count == 0)
			{
				this.Menu1.Items.Add("Нет ранее введённых физ. лиц");
			}
			// The menu is anchored to the FIO control at the left edge and bottom of the lookup
			// button, since both buttons live inside that control.
			this.Menu1.Show(this.vxEditFIO16RL1, this.bPonIL.Left, this.bPonIL.Height + this.bPonIL.Top);
		}

		/// <summary>
		/// Does not clear Menu1, so people read from the file are appended after the items
		/// History_Click already added. Only the first UL in the file is used. A file with no UL
		/// and no IP shows nothing.
		/// </summary>
		private void MenuItemLoad_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "Файл заявления (*.dg2;^.dgr)|*.dg2;*.dgr";
			openFileDialog.FilterIndex = 1;
			openFileDialog.RestoreDirectory = true;
			// The dialog starts in the user's personal documents folder, and RestoreDirectory puts
			// the process's current directory back after the dialog closes.
			openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				CSRObjectGVxod gVxodInFile = new CSRObjectGVxod();
				FileStream fileStream = new FileStream(openFileDialog.FileName, FileMode.Open);
				XmlTextReader xmlTextReader = new XmlTextReader(fileStream);
				xmlTextReader.WhitespaceHandling = WhitespaceHandling.None;
				// With a null resolver, the reader does not fetch external resources that the file
				// refers to.
				xmlTextReader.XmlResolver = null;
				while (xmlTextReader.Read())
				{
					// Every XML node except the "ObjFile" element is handed to DeSerialize, and
					// each one begins with Clear(0), so what is left afterwards is what the last
					// attempt read; a failed attempt is cleared again so no half-read data
					// survives.
					if (xmlTextReader.Name != "ObjFile")
					{
						gVxodInFile.Clear(0);
						if (!gVxodInFile.DeSerialize(xmlTextReader))
						{
							if (!VxEditDesign.InValidateTest)
							{
								MessageBox.Show("Ошибка десериализации");
							}
							gVxodInFile.Clear(0);
						}
					}
				}
				fileStream.Close();
				if (gVxodInFile.UL.Any<CSRObjectUL>())
				{
					foreach (RecordFLObj recordFLObj in from r in gVxodInFile.UL[0].FLObj
					where !r.FL.IsEmpty() && r.FL.ToString() != ""
					select r)
					{
						ToolStripItem toolStripItem = this.Menu1.Items.Add(recordFLObj.ToString());
						toolStripItem.Tag = recordFLObj;
						toolStripItem.Click += new EventHandler(this.MenuItemHistory_Click);
					}
					// The menu already holds the items History_Click added, including the "Выбрать
					// из файла..." entry that opened this dialog, so a count of one or less means
					// the file added no person.
					if (this.Menu1.Items.Count <= 1)
					{
						if (!VxEditDesign.InValidateTest)
						{
							MessageBox.Show("В выбранном файле не заполнены данные ФЛ");
							return;
						}

					}
                    else
					{
						this.Menu1.Show(this.vxEditFIO16RL1, this.bPonIL.Left, this.bPonIL.Height + this.bPonIL.Top);
						return;
					}
				}else if (gVxodInFile.IP.Any<CSRObjectIP>())
                {
					if (!VxEditDesign.InValidateTest)
					{
						MessageBox.Show("Невозможно использовать данные ФЛ из файлов по формам 21001(2), 24001(2), 26001(2)");
					}
				}
			}
		}

		/// <summary>
		/// Only the FL sub-object is copied; the rest of base.Record is kept. The Tag must hold a
		/// RecordFLObj and base.Record must be a RecordFLObj, or the casts throw.
		/// </summary>
		private void MenuItemHistory_Click(object sender, EventArgs e)
		{
			RecordFLObj recordFLObj = (RecordFLObj)((ToolStripItem)sender).Tag;
			RecordFLObj recordFLObj2 = (RecordFLObj)base.Record;
			recordFLObj2.FL.CopyFrom(recordFLObj.FL);
			// Copying brings over the source's OGRNIP as well; when the OGRNIP block is hidden it
			// is cleared so the record holds no value the user cannot see or edit.
			if (!this._showOGRNIP)
			{
				recordFLObj2.FL.OGRNIP.Clear();
			}
			// Child controls are reset after the copy, then listeners are told the value changed,
			// so the other parts of the form see the new person.
			base.Validator.SetChildGVxod();
			base.OnValueChanged(null);
		}

		/// <summary>
		/// Menu1 is cleared first, then filled with one item per lookup result, each tagged with
		/// its RecordFLAdr. The default message covers the case where the search ran and found
		/// nothing.
		/// </summary>
		private void bPonIL_Click(object sender, EventArgs e)
		{
			string message = "Не найдено ни одного лица";
			this.Menu1.Items.Clear();
			RecordFLObj recordFLObj = (RecordFLObj)base.Record;
			List<RecordFLAdr> list = null;
			// At least a taxpayer number or a document number is needed for the lookup; the
			// surname is sent with them but is not enough alone.
			if (recordFLObj.FL.INN.IsEmpty() && recordFLObj.FL.NumDok.IsEmpty())
			{
				message = "Не введены данные для поиска (ИНН/Паспорт)";
			}
			else
			{
				// Sends the current INN, surname and document number values; either of the first
				// or last may be empty as long as the other is not.
				list = base.InputService.GetFLDataByINNPasp(recordFLObj.FL.INN.Value, recordFLObj.FL.FamFL.Value, recordFLObj.FL.NumDok.Value);
				foreach (RecordFLAdr recordFLAdr in list)
				{
					// Each item reads as the person text, series, number and address separated by
					// single spaces, for example "<person> 12 34 567890 <address>".
					ToolStripItem toolStripItem = this.Menu1.Items.Add(string.Concat(new object[]
					{
						recordFLAdr.ToString(),
						" ",
						recordFLAdr.SerDok,
						" ",
						recordFLAdr.NumDok,
						" ",
						recordFLAdr.Adr.ToString()
					}));
					toolStripItem.Tag = recordFLAdr;
					toolStripItem.Click += new EventHandler(this.MenuItemPonIL_Click);
				}
			}
			// list stays null when no search was run; either way, an empty result shows one
			// disabled-looking message line so the menu never opens empty.
			if (list == null || !list.Any<RecordFLAdr>())
			{
				this.Menu1.Items.Add(message);
			}
			this.Menu1.Show(this.vxEditFIO16RL1, this.bPonIL.Left, this.bPonIL.Height + this.bPonIL.Top);
		}

		/// <summary>
		/// The Tag is read with "as", so an item without a RecordFLAdr is ignored rather than
		/// throwing.
		/// </summary>
		private void MenuItemPonIL_Click(object sender, EventArgs e)
		{
			RecordFLAdr recordFLAdr = ((ToolStripItem)sender).Tag as RecordFLAdr;
			if (recordFLAdr == null)
			{
				return;
			}
			// The lookup returns series and number separately, while the record keeps them as one
			// number field; they are joined with a space and the series cleared before copying, so
			// the series is not also copied on its own.
			if (!recordFLAdr.SerDok.IsEmpty())
			{
				// This changes the RecordFLAdr held in the menu item's Tag. For SerDok "12 34" and
				// NumDok "567890", NumDok becomes "12 34 567890" and SerDok becomes empty. Picking
				// the same item again therefore skips the join and does not repeat the series.
				recordFLAdr.NumDok.Value = recordFLAdr.SerDok.Value + " " + recordFLAdr.NumDok.Value;
				recordFLAdr.SerDok.Value = string.Empty;
			}
			RecordFLObj recordFLObj = (RecordFLObj)base.Record;
			recordFLObj.FL.CopyFrom(recordFLAdr);
			if (!this._showOGRNIP)
			{
				recordFLObj.FL.OGRNIP.Clear();
			}
			base.Validator.SetChildGVxod();
			base.OnValueChanged(null);
		}

		/// <summary>
		/// Keeps both buttons in the caption row of the FIO block, pinned to its right edge:
		/// History 4 px from the edge, bPonIL 4 px left of History. With a width of 952,
		/// History.Left = 952 - 120 - 4 = 828 and bPonIL.Left = 828 - 4 - 100 = 724.
		/// </summary>
		private void vxEditFIO2_Resize(object sender, EventArgs e)
		{
			this.History.Top = this.vxEditFIO16RL1.Top + 1;
			this.bPonIL.Top = this.vxEditFIO16RL1.Top + 1;
			this.History.Left = this.vxEditFIO16RL1.Width - this.History.Width - 4;
			this.bPonIL.Left = this.History.Left - 4 - this.bPonIL.Width;
		}

		/// <summary>
		/// components owns Menu1, because Menu1 was created with it, so disposing components also
		/// releases the menu.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Every child is docked Top, and each SetChildIndex(…, 0) pushes the previous ones back.
		/// The first one set, the name block, ends up docked highest, and the stack runs down to
		/// OGRNIP. The designer Y positions follow this chain: the name block at 23 plus its height
		/// 124 gives INN at 147; 147 plus 28 gives sex at 175; 175 plus 50 gives birth at 225; and
		/// so on to OGRNIP at 629.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.vxEditINN = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
			this.vxEditFLDoc1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFLDoc();
			this.vxEditBirtday1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBirtday();
			this.eDolgn = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditString();
			this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.vxEditFIO16RL1 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditFIO16RL();
			this.History = new System.Windows.Forms.Button();
			this.bPonIL = new System.Windows.Forms.Button();
			this.vxEditSex161 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditSex16();
			this.vxEditCitizen161 = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditCitizen16();
			this.vxEditRecordOGRNIP = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditRecord();
			this.eOGRNIP = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditStringMask();
			this.vxEditBaseOGRNIP = new Ixrivo.Lorrara.Csr.VxEditControls16.VxEditBase();
			this.vxEditFIO16RL1.SuspendLayout();
			this.vxEditRecordOGRNIP.SuspendLayout();
			base.SuspendLayout();
			this.checkBox1.Location = new System.Drawing.Point(7, 4);
			this.lCaption.Font = new System.Drawing.Font("Arial Narrow", 9.75f);
			this.lCaption.Location = new System.Drawing.Point(22, 4);
			this.lCaption.Size = new System.Drawing.Size(158, 16);
			this.lCaption.Text = "Сведения о физическом лице";
			this.lPoint.Size = new System.Drawing.Size(0, 16);
			this.lPoint.Text = "";
			this.vxEditINN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditINN.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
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
			this.vxEditINN.CSRRecordFilterValue1 = 0L;
			this.vxEditINN.CSRRecordFilterValue2 = "";
			this.vxEditINN.CSRRecordName = "FL";
			this.vxEditINN.CSRRecordType = null;
			this.vxEditINN.CSRScipGVxod = false;
			this.vxEditINN.CSRSkipValidate = false;
			this.vxEditINN.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditINN.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditINN.IncludeLiterals = true;
			this.vxEditINN.InputMask = "nnnnnnnnnnnn";
			this.vxEditINN.Location = new System.Drawing.Point(4, 147);
			this.vxEditINN.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditINN.Mask = "nnnnnnnnnnnn";
			this.vxEditINN.Name = "vxEditINN";
			this.vxEditINN.Size = new System.Drawing.Size(952, 28);
			this.vxEditINN.TabIndex = 3;
			this.vxEditINN.TextBoxLeft = 183;
			this.vxEditFLDoc1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditFLDoc1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditFLDoc1.BoldChild = false;
			this.vxEditFLDoc1.CanBeEmpty = false;
			this.vxEditFLDoc1.Colapsable = false;
			this.vxEditFLDoc1.Colapsed = false;
			this.vxEditFLDoc1.CSRAutoIncrementField = null;
			this.vxEditFLDoc1.CSRCaption = "Сведения о документе, удостоверяющем личность";
			this.vxEditFLDoc1.CSRCaptionInvisible = false;
			this.vxEditFLDoc1.CSRCaptionPoint = "6";
			this.vxEditFLDoc1.CSRCaptionPointSkip = true;
			this.vxEditFLDoc1.CSRCaptionPointStart = 0;
			this.vxEditFLDoc1.CSRReadOnly = false;
			this.vxEditFLDoc1.CSRRecordFilterByParent = false;
			this.vxEditFLDoc1.CSRRecordFilterByParent2 = false;
			this.vxEditFLDoc1.CSRRecordFilterField = null;
			this.vxEditFLDoc1.CSRRecordFilterField2 = "";
			this.vxEditFLDoc1.CSRRecordFilterValue1 = 0L;
			this.vxEditFLDoc1.CSRRecordFilterValue2 = "";
			this.vxEditFLDoc1.CSRRecordName = "FL";
			this.vxEditFLDoc1.CSRRecordType = "";
			this.vxEditFLDoc1.CSRScipGVxod = false;
			this.vxEditFLDoc1.CSRSkipValidate = false;
			this.vxEditFLDoc1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditFLDoc1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditFLDoc1.Location = new System.Drawing.Point(4, 438);
			this.vxEditFLDoc1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditFLDoc1.Name = "vxEditFLDoc1";
			this.vxEditFLDoc1.Size = new System.Drawing.Size(952, 164);
			this.vxEditFLDoc1.TabIndex = 7;
			this.vxEditBirtday1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditBirtday1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditBirtday1.BoldChild = false;
			this.vxEditBirtday1.CanBeEmpty = false;
			this.vxEditBirtday1.Colapsable = false;
			this.vxEditBirtday1.Colapsed = false;
			this.vxEditBirtday1.CSRAutoIncrementField = null;
			this.vxEditBirtday1.CSRCaption = "Сведения о рождении";
			this.vxEditBirtday1.CSRCaptionInvisible = false;
			this.vxEditBirtday1.CSRCaptionPoint = "4";
			this.vxEditBirtday1.CSRCaptionPointSkip = true;
			this.vxEditBirtday1.CSRCaptionPointStart = 0;
			this.vxEditBirtday1.CSRReadOnly = false;
			this.vxEditBirtday1.CSRRecordFilterByParent = false;
			this.vxEditBirtday1.CSRRecordFilterByParent2 = false;
			this.vxEditBirtday1.CSRRecordFilterField = "";
			this.vxEditBirtday1.CSRRecordFilterField2 = "";
			this.vxEditBirtday1.CSRRecordFilterValue1 = 0L;
			this.vxEditBirtday1.CSRRecordFilterValue2 = "";
			this.vxEditBirtday1.CSRRecordName = "FL";
			this.vxEditBirtday1.CSRRecordType = "";
			this.vxEditBirtday1.CSRScipGVxod = false;
			this.vxEditBirtday1.CSRSkipValidate = false;
			this.vxEditBirtday1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditBirtday1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditBirtday1.Location = new System.Drawing.Point(4, 225);
			this.vxEditBirtday1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditBirtday1.Name = "vxEditBirtday1";
			this.vxEditBirtday1.Size = new System.Drawing.Size(952, 80);
			this.vxEditBirtday1.TabIndex = 5;
			this.eDolgn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.eDolgn.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.eDolgn.CanBeEmpty = false;
			this.eDolgn.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.eDolgn.CSRCaption = "Должность";
			this.eDolgn.CSRCaptionInvisible = false;
			this.eDolgn.CSRCaptionPoint = "7";
			this.eDolgn.CSRReadOnly = false;
			this.eDolgn.CSRRecordFieldName = "IdKorr";
			this.eDolgn.CSRRecordFilterByParent = false;
			this.eDolgn.CSRRecordFilterByParent2 = false;
			this.eDolgn.CSRRecordFilterField = "";
			this.eDolgn.CSRRecordFilterField2 = "";
			this.eDolgn.CSRRecordFilterValue1 = 0L;
			this.eDolgn.CSRRecordFilterValue2 = "";
			this.eDolgn.CSRRecordName = "";
			this.eDolgn.CSRRecordType = "";
			this.eDolgn.CSRScipGVxod = false;
			this.eDolgn.CSRSkipValidate = false;
			this.eDolgn.Dock = System.Windows.Forms.DockStyle.Top;
			this.eDolgn.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.eDolgn.Location = new System.Drawing.Point(4, 602);
			this.eDolgn.Margin = new System.Windows.Forms.Padding(4);
			this.eDolgn.MaxLen = 255;
			this.eDolgn.Name = "eDolgn";
			this.eDolgn.Size = new System.Drawing.Size(952, 27);
			this.eDolgn.TabIndex = 8;
			this.Menu1.Name = "Menu1";
			this.Menu1.Size = new System.Drawing.Size(61, 4);
			this.vxEditFIO16RL1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditFIO16RL1.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditFIO16RL1.BoldChild = false;
			this.vxEditFIO16RL1.CanBeEmpty = false;
			this.vxEditFIO16RL1.Colapsable = false;
			this.vxEditFIO16RL1.Colapsed = false;
			this.vxEditFIO16RL1.Controls.Add(this.History);
			this.vxEditFIO16RL1.Controls.Add(this.bPonIL);
			this.vxEditFIO16RL1.CSRAutoIncrementField = null;
			this.vxEditFIO16RL1.CSRCaption = "Фамилия, имя, отчество на русском языке";
			this.vxEditFIO16RL1.CSRCaptionInvisible = false;
			this.vxEditFIO16RL1.CSRCaptionPoint = "1";
			this.vxEditFIO16RL1.CSRCaptionPointSkip = true;
			this.vxEditFIO16RL1.CSRCaptionPointStart = 0;
			this.vxEditFIO16RL1.CSRReadOnly = false;
			this.vxEditFIO16RL1.CSRRecordFilterByParent = false;
			this.vxEditFIO16RL1.CSRRecordFilterByParent2 = false;
			this.vxEditFIO16RL1.CSRRecordFilterField = "";
			this.vxEditFIO16RL1.CSRRecordFilterField2 = "";
			this.vxEditFIO16RL1.CSRRecordFilterValue1 = 0L;
			this.vxEditFIO16RL1.CSRRecordFilterValue2 = null;
			this.vxEditFIO16RL1.CSRRecordName = "FL";
			this.vxEditFIO16RL1.CSRRecordType = "";
			this.vxEditFIO16RL1.CSRScipGVxod = false;
			this.vxEditFIO16RL1.CSRSkipValidate = false;
			this.vxEditFIO16RL1.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditFIO16RL1.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditFIO16RL1.Location = new System.Drawing.Point(4, 23);
			this.vxEditFIO16RL1.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditFIO16RL1.Name = "vxEditFIO16RL1";
			this.vxEditFIO16RL1.Size = new System.Drawing.Size(952, 124);
			this.vxEditFIO16RL1.TabIndex = 0;
			this.History.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.History.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.History.Location = new System.Drawing.Point(713, 0);
			this.History.Name = "History";
			this.History.Size = new System.Drawing.Size(120, 23);
			this.History.TabIndex = 2;
			this.History.Text = "история ввода ...";
			this.History.UseVisualStyleBackColor = true;
			this.History.Click += new System.EventHandler(this.History_Click);
			this.bPonIL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bPonIL.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.bPonIL.Location = new System.Drawing.Point(601, 0);
			this.bPonIL.Name = "bPonIL";
			this.bPonIL.Size = new System.Drawing.Size(100, 23);
			this.bPonIL.TabIndex = 1;
			this.bPonIL.Text = "реестр лиц...";
			this.bPonIL.UseVisualStyleBackColor = true;
			this.bPonIL.Click += new System.EventHandler(this.bPonIL_Click);
			this.vxEditSex161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditSex161.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditSex161.CanBeEmpty = false;
			this.vxEditSex161.CheckedIndex = -1;
			this.vxEditSex161.CheckedNumHide = false;
			this.vxEditSex161.CSRCaption = "Пол";
			this.vxEditSex161.CSRCaptionInvisible = false;
			this.vxEditSex161.CSRCaptionPoint = "3";
			this.vxEditSex161.CSRReadOnly = false;
			this.vxEditSex161.CSRRecordFieldName = "IdSex";
			this.vxEditSex161.CSRRecordFilterByParent = false;
			this.vxEditSex161.CSRRecordFilterByParent2 = false;
			this.vxEditSex161.CSRRecordFilterField = "";
			this.vxEditSex161.CSRRecordFilterField2 = "";
			this.vxEditSex161.CSRRecordFilterValue1 = 0L;
			this.vxEditSex161.CSRRecordFilterValue2 = null;
			this.vxEditSex161.CSRRecordName = "FL";
			this.vxEditSex161.CSRRecordType = "";
			this.vxEditSex161.CSRScipGVxod = false;
			this.vxEditSex161.CSRSkipValidate = false;
			this.vxEditSex161.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditSex161.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditSex161.Location = new System.Drawing.Point(4, 175);
			this.vxEditSex161.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditSex161.MaskDetermination = "";
			this.vxEditSex161.Name = "vxEditSex161";
			this.vxEditSex161.Size = new System.Drawing.Size(952, 50);
			this.vxEditSex161.TabIndex = 4;
			this.vxEditCitizen161.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditCitizen161.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditCitizen161.BoldChild = false;
			this.vxEditCitizen161.CanBeEmpty = false;
			this.vxEditCitizen161.Colapsable = false;
			this.vxEditCitizen161.Colapsed = false;
			this.vxEditCitizen161.CSRAutoIncrementField = null;
			this.vxEditCitizen161.CSRCaption = "Гражданство";
			this.vxEditCitizen161.CSRCaptionInvisible = false;
			this.vxEditCitizen161.CSRCaptionPoint = "5";
			this.vxEditCitizen161.CSRCaptionPointSkip = true;
			this.vxEditCitizen161.CSRCaptionPointStart = 0;
			this.vxEditCitizen161.CSRReadOnly = false;
			this.vxEditCitizen161.CSRRecordFilterByParent = false;
			this.vxEditCitizen161.CSRRecordFilterByParent2 = false;
			this.vxEditCitizen161.CSRRecordFilterField = "";
			this.vxEditCitizen161.CSRRecordFilterField2 = "";
			this.vxEditCitizen161.CSRRecordFilterValue1 = 0L;
			this.vxEditCitizen161.CSRRecordFilterValue2 = null;
			this.vxEditCitizen161.CSRRecordName = "FL";
			this.vxEditCitizen161.CSRRecordType = "";
			this.vxEditCitizen161.CSRScipGVxod = false;
			this.vxEditCitizen161.CSRSkipValidate = false;
			this.vxEditCitizen161.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditCitizen161.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditCitizen161.Location = new System.Drawing.Point(4, 305);
			this.vxEditCitizen161.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditCitizen161.Name = "vxEditCitizen161";
			this.vxEditCitizen161.Size = new System.Drawing.Size(952, 133);
			this.vxEditCitizen161.TabIndex = 6;
			this.vxEditRecordOGRNIP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.vxEditRecordOGRNIP.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditRecordOGRNIP.BoldChild = false;
			this.vxEditRecordOGRNIP.CanBeEmpty = true;
			this.vxEditRecordOGRNIP.Colapsable = false;
			this.vxEditRecordOGRNIP.Colapsed = false;
			this.vxEditRecordOGRNIP.Controls.Add(this.eOGRNIP);
			this.vxEditRecordOGRNIP.Controls.Add(this.vxEditBaseOGRNIP);
			this.vxEditRecordOGRNIP.CSRAutoIncrementField = null;
			this.vxEditRecordOGRNIP.CSRCaption = "ОГРНИП";
			this.vxEditRecordOGRNIP.CSRCaptionInvisible = false;
			this.vxEditRecordOGRNIP.CSRCaptionPoint = "8";
			this.vxEditRecordOGRNIP.CSRCaptionPointSkip = true;
			this.vxEditRecordOGRNIP.CSRCaptionPointStart = 0;
			this.vxEditRecordOGRNIP.CSRReadOnly = false;
			this.vxEditRecordOGRNIP.CSRRecordFilterByParent = false;
			this.vxEditRecordOGRNIP.CSRRecordFilterByParent2 = false;
			this.vxEditRecordOGRNIP.CSRRecordFilterField = "";
			this.vxEditRecordOGRNIP.CSRRecordFilterField2 = "";
			this.vxEditRecordOGRNIP.CSRRecordFilterValue1 = 0L;
			this.vxEditRecordOGRNIP.CSRRecordFilterValue2 = null;
			this.vxEditRecordOGRNIP.CSRRecordName = "";
			this.vxEditRecordOGRNIP.CSRRecordType = "";
			this.vxEditRecordOGRNIP.CSRScipGVxod = false;
			this.vxEditRecordOGRNIP.CSRSkipValidate = false;
			this.vxEditRecordOGRNIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditRecordOGRNIP.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditRecordOGRNIP.Location = new System.Drawing.Point(4, 629);
			this.vxEditRecordOGRNIP.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditRecordOGRNIP.Name = "vxEditRecordOGRNIP";
			this.vxEditRecordOGRNIP.Size = new System.Drawing.Size(952, 71);
			this.vxEditRecordOGRNIP.TabIndex = 9;
			this.eOGRNIP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.eOGRNIP.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.eOGRNIP.CanBeEmpty = true;
			this.eOGRNIP.CSRCaption = "";
			this.eOGRNIP.CSRCaptionInvisible = false;
			this.eOGRNIP.CSRCaptionPoint = "";
			this.eOGRNIP.CSRReadOnly = false;
			this.eOGRNIP.CSRRecordFieldName = "OGRNIP";
			this.eOGRNIP.CSRRecordFilterByParent = false;
			this.eOGRNIP.CSRRecordFilterByParent2 = false;
			this.eOGRNIP.CSRRecordFilterField = "";
			this.eOGRNIP.CSRRecordFilterField2 = "";
			this.eOGRNIP.CSRRecordFilterValue1 = 0L;
			this.eOGRNIP.CSRRecordFilterValue2 = "";
			this.eOGRNIP.CSRRecordName = "FL";
			this.eOGRNIP.CSRRecordType = null;
			this.eOGRNIP.CSRScipGVxod = false;
			this.eOGRNIP.CSRSkipValidate = false;
			this.eOGRNIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.eOGRNIP.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.eOGRNIP.IncludeLiterals = true;
			this.eOGRNIP.InputMask = "nnnnnnnnnnnnnnn";
			this.eOGRNIP.Location = new System.Drawing.Point(14, 40);
			this.eOGRNIP.Margin = new System.Windows.Forms.Padding(4);
			this.eOGRNIP.Mask = "nnnnnnnnnnnnnnn";
			this.eOGRNIP.Name = "eOGRNIP";
			this.eOGRNIP.Size = new System.Drawing.Size(938, 28);
			this.eOGRNIP.TabIndex = 10;
			this.eOGRNIP.TextBoxLeft = 183;
			this.vxEditBaseOGRNIP.BackColor = System.Drawing.Color.FromArgb(230, 255, 230);
			this.vxEditBaseOGRNIP.CanBeEmpty = true;
			this.vxEditBaseOGRNIP.CSRCaption = "";
			this.vxEditBaseOGRNIP.CSRCaptionInvisible = false;
			this.vxEditBaseOGRNIP.CSRCaptionPoint = "";
			this.vxEditBaseOGRNIP.CSRReadOnly = false;
			this.vxEditBaseOGRNIP.CSRRecordFilterByParent = false;
			this.vxEditBaseOGRNIP.CSRRecordFilterByParent2 = false;
			this.vxEditBaseOGRNIP.CSRRecordFilterField = "";
			this.vxEditBaseOGRNIP.CSRRecordFilterField2 = "";
			this.vxEditBaseOGRNIP.CSRRecordFilterValue1 = 0L;
			this.vxEditBaseOGRNIP.CSRRecordFilterValue2 = null;
			this.vxEditBaseOGRNIP.CSRRecordName = "";
			this.vxEditBaseOGRNIP.CSRRecordType = null;
			this.vxEditBaseOGRNIP.CSRScipGVxod = false;
			this.vxEditBaseOGRNIP.CSRSkipValidate = false;
			this.vxEditBaseOGRNIP.Dock = System.Windows.Forms.DockStyle.Top;
			this.vxEditBaseOGRNIP.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
			this.vxEditBaseOGRNIP.Location = new System.Drawing.Point(14, 23);
			this.vxEditBaseOGRNIP.Margin = new System.Windows.Forms.Padding(4);
			this.vxEditBaseOGRNIP.Name = "vxEditBaseOGRNIP";
			this.vxEditBaseOGRNIP.Size = new System.Drawing.Size(938, 17);
			this.vxEditBaseOGRNIP.TabIndex = 8;
			this.vxEditBaseOGRNIP.TabStop = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 16f);
			this.BoldChild = true;
			this.Colapsable = true;
			base.Controls.Add(this.vxEditRecordOGRNIP);
			base.Controls.Add(this.eDolgn);
			base.Controls.Add(this.vxEditFLDoc1);
			base.Controls.Add(this.vxEditCitizen161);
			base.Controls.Add(this.vxEditBirtday1);
			base.Controls.Add(this.vxEditSex161);
			base.Controls.Add(this.vxEditINN);
			base.Controls.Add(this.vxEditFIO16RL1);
			this.CSRCaption = "Сведения о физическом лице";
			this.CSRCaptionPoint = "";
			this.CSRRecordName = "FLObj";
			this.CSRRecordType = "CSRObjectUL";
			base.Name = "VxEditFL16";
			base.Size = new System.Drawing.Size(956, 703);
			base.Controls.SetChildIndex(this.vxEditFIO16RL1, 0);
			base.Controls.SetChildIndex(this.vxEditINN, 0);
			base.Controls.SetChildIndex(this.vxEditSex161, 0);
			base.Controls.SetChildIndex(this.checkBox1, 0);
			base.Controls.SetChildIndex(this.vxEditBirtday1, 0);
			base.Controls.SetChildIndex(this.lPoint, 0);
			base.Controls.SetChildIndex(this.lCaption, 0);
			base.Controls.SetChildIndex(this.vxEditCitizen161, 0);
			base.Controls.SetChildIndex(this.vxEditFLDoc1, 0);
			base.Controls.SetChildIndex(this.eDolgn, 0);
			base.Controls.SetChildIndex(this.vxEditRecordOGRNIP, 0);
			this.vxEditFIO16RL1.ResumeLayout(false);
			this.vxEditFIO16RL1.PerformLayout();
			this.vxEditRecordOGRNIP.ResumeLayout(false);
			this.vxEditRecordOGRNIP.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
