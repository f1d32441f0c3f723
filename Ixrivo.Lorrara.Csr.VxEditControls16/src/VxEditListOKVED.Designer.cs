using Infragistics.Win;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
  public partial class VxEditListOKVED : VxEditListMultiList
  {
    /// <summary>
    /// Edits 35 and 4 take TabIndex from intAddOkved and intIsklOkved; assign those first.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VxEditListOKVED));
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      this.imageList1 = new System.Windows.Forms.ImageList(this.components);
      this.vxEditRecord4 = new VxEditRecord();
      this.vxEditRecord2 = new VxEditRecord();
      this.lineUltraButton = new Infragistics.Win.Misc.UltraButton();
      this.ultraMaskedEdit1 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit18 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit35 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit52 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit2 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit19 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit36 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit53 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit3 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit20 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit37 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit54 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit4 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit21 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit38 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit55 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit5 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit22 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit39 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit56 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit6 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit23 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit40 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit57 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit7 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit24 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit41 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit58 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit8 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit25 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit42 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit59 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit9 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit26 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit43 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit60 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit10 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit27 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit44 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit61 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit11 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit28 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit45 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit62 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit12 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit29 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit46 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit63 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit13 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit30 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit47 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit64 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit14 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit31 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit48 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit65 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit15 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit32 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit49 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit66 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit16 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit33 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit50 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit67 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit17 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit34 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit51 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit68 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.vxEditRecord1 = new VxEditRecord();
      this.ultraMaskedEdit69 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.vxEditRecord3 = new VxEditRecord();
      this.vxEditRecord5 = new VxEditRecord();
      this.ultraMaskedEdit201 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit218 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit235 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit252 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit202 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit219 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit236 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit253 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit203 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit220 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit237 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit254 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit204 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit221 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit238 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit255 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit205 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit222 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit239 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit256 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit206 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit223 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit240 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit257 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit207 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit224 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit241 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit258 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit208 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit225 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit242 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit259 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit209 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit226 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit243 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit260 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit210 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit227 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit244 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit261 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit211 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit228 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit245 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit262 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit212 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit229 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit246 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit263 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit213 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit230 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit247 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit264 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit214 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit231 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit248 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit265 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit215 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit232 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit249 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit266 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit216 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit233 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit250 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit267 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit217 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit234 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit251 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.ultraMaskedEdit268 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.lineultraButtonIskl = new Infragistics.Win.Misc.UltraButton();
      this.vxEditRecord6 = new VxEditRecord();
      this.ultraMaskedEdit70 = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
      this.Menu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.pCaption.SuspendLayout();
      this.Panel.ClientArea.SuspendLayout();
      this.pBlock.SuspendLayout();
      this.vxEditRecord4.SuspendLayout();
      this.vxEditRecord2.SuspendLayout();
      this.vxEditRecord1.SuspendLayout();
      this.vxEditRecord3.SuspendLayout();
      this.vxEditRecord5.SuspendLayout();
      this.vxEditRecord6.SuspendLayout();
      this.SuspendLayout();
      // 
      // listBox
      // 
      this.listBox.Size = new System.Drawing.Size(550, 84);
      // 
      // bAddList
      // 
      this.bAddList.Location = new System.Drawing.Point(562, 36);
      // 
      // bDeleteList
      // 
      this.bDeleteList.Location = new System.Drawing.Point(562, 70);
      // 
      // pCaption
      // 
      this.pCaption.Location = new System.Drawing.Point(0, 3);
      this.pCaption.Size = new System.Drawing.Size(686, 129);
      // 
      // lCaption
      // 
      this.lCaption.Location = new System.Drawing.Point(401, 0);
      this.lCaption.Size = new System.Drawing.Size(0, 16);
      this.lCaption.Text = "";
      // 
      // Panel.ClientArea
      // 
      this.Panel.ClientArea.Controls.Add(this.vxEditRecord3);
      this.Panel.ClientArea.Controls.Add(this.vxEditRecord4);
      // 
      // pBlock
      // 
      this.pBlock.Location = new System.Drawing.Point(0, 132);
      this.pBlock.Size = new System.Drawing.Size(686, 498);
      this.pBlock.Leave += new System.EventHandler(this.VxEditListOKVED_Panel_Leave);
      this.pBlock.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      // 
      // lVxList
      // 
      this.lVxList.Location = new System.Drawing.Point(494, 15);
      this.lVxList.Text = "";
      // 
      // lVxForm
      // 
      this.lVxForm.Location = new System.Drawing.Point(686, 0);
      this.lVxForm.Size = new System.Drawing.Size(0, 14);
      this.lVxForm.Text = "";
      // 
      // splitter1
      // 
      this.splitter1.Location = new System.Drawing.Point(0, 0);
      this.splitter1.Size = new System.Drawing.Size(686, 3);
      // 
      // imageList1
      // 
      // no resource file ships with the control: blank placeholder images
      for (int i = 0; i < 3; i++) this.imageList1.Images.Add(new System.Drawing.Bitmap(16, 16));
      this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList1.Images.SetKeyName(0, "400-right.ico");
      this.imageList1.Images.SetKeyName(1, "402-down.ico");
      this.imageList1.Images.SetKeyName(2, "015-save_0.ico");
      // 
      // vxEditRecord4
      // 
      this.vxEditRecord4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditRecord4.BoldChild = false;
      this.vxEditRecord4.CanBeEmpty = true;
      this.vxEditRecord4.Colapsable = false;
      this.vxEditRecord4.Colapsed = false;
      this.vxEditRecord4.Controls.Add(this.vxEditRecord2);
      this.vxEditRecord4.Controls.Add(this.vxEditRecord1);
      this.vxEditRecord4.CSRAutoIncrementField = null;
      this.vxEditRecord4.CSRCaption = "Сведения, подлежащие внесению в Единый государственный реестр юридических лиц";
      this.vxEditRecord4.CSRCaptionInvisible = false;
      this.vxEditRecord4.CSRCaptionPoint = "1";
      this.vxEditRecord4.CSRCaptionPointSkip = true;
      this.vxEditRecord4.CSRCaptionPointStart = 0;
      this.vxEditRecord4.CSRReadOnly = false;
      this.vxEditRecord4.CSRRecordFilterByParent = false;
      this.vxEditRecord4.CSRRecordFilterByParent2 = false;
      this.vxEditRecord4.CSRRecordFilterField = "";
      this.vxEditRecord4.CSRRecordFilterField2 = "";
      this.vxEditRecord4.CSRRecordFilterValue1 = ((long)(0));
      this.vxEditRecord4.CSRRecordFilterValue2 = "";
      this.vxEditRecord4.CSRRecordName = "";
      this.vxEditRecord4.CSRRecordType = "";
      this.vxEditRecord4.CSRScipGVxod = false;
      this.vxEditRecord4.CSRSkipValidate = false;
      this.vxEditRecord4.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditRecord4.Location = new System.Drawing.Point(0, 0);
      this.vxEditRecord4.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord4.Name = "vxEditRecord4";
      this.vxEditRecord4.Size = new System.Drawing.Size(669, 593);
      this.vxEditRecord4.TabIndex = 3;
      // 
      // vxEditRecord2
      // 
      this.vxEditRecord2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.vxEditRecord2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(255)))), ((int)(((byte)(230)))));
      this.vxEditRecord2.BoldChild = false;
      this.vxEditRecord2.CanBeEmpty = false;
      this.vxEditRecord2.Colapsable = false;
      this.vxEditRecord2.Colapsed = false;
      this.vxEditRecord2.Controls.Add(this.lineUltraButton);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit1);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit18);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit35);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit52);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit2);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit19);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit36);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit53);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit3);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit20);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit37);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit54);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit4);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit21);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit38);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit55);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit5);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit22);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit39);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit56);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit6);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit23);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit40);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit57);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit7);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit24);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit41);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit58);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit8);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit25);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit42);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit59);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit9);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit26);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit43);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit60);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit10);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit27);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit44);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit61);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit11);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit28);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit45);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit62);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit12);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit29);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit46);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit63);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit13);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit30);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit47);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit64);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit14);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit31);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit48);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit65);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit15);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit32);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit49);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit66);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit16);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit33);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit50);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit67);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit17);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit34);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit51);
      this.vxEditRecord2.Controls.Add(this.ultraMaskedEdit68);
      this.vxEditRecord2.CSRAutoIncrementField = null;
      this.vxEditRecord2.CSRCaption = "Коды дополнительных видов деятельности";
      this.vxEditRecord2.CSRCaptionInvisible = false;
      this.vxEditRecord2.CSRCaptionPoint = "";
      this.vxEditRecord2.CSRCaptionPointSkip = false;
      this.vxEditRecord2.CSRCaptionPointStart = 0;
      this.vxEditRecord2.CSRReadOnly = false;
      this.vxEditRecord2.CSRRecordFilterByParent = false;
      this.vxEditRecord2.CSRRecordFilterByParent2 = false;
      this.vxEditRecord2.CSRRecordFilterField = "";
      this.vxEditRecord2.CSRRecordFilterField2 = "";
      this.vxEditRecord2.CSRRecordFilterValue1 = ((long)(0));
      this.vxEditRecord2.CSRRecordFilterValue2 = "";
      this.vxEditRecord2.CSRRecordName = "";
      this.vxEditRecord2.CSRRecordType = "";
      this.vxEditRecord2.CSRScipGVxod = false;
      this.vxEditRecord2.CSRSkipValidate = false;
      this.vxEditRecord2.Dock = System.Windows.Forms.DockStyle.Top;
      this.vxEditRecord2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.vxEditRecord2.Location = new System.Drawing.Point(13, 77);
      this.vxEditRecord2.Margin = new System.Windows.Forms.Padding(4);
      this.vxEditRecord2.Name = "vxEditRecord2";
      this.vxEditRecord2.Size = new System.Drawing.Size(656, 513);
      this.vxEditRecord2.TabIndex = 6;
      // 
      // lineUltraButton
      // 
      this.lineUltraButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      appearance1.Image = "400-right.ico";
      this.lineUltraButton.Appearance = appearance1;
      this.lineUltraButton.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)19;
      this.lineUltraButton.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lineUltraButton.ImageList = this.imageList1;
      this.lineUltraButton.ImageTransparentColor = System.Drawing.Color.Yellow;
      this.lineUltraButton.Location = new System.Drawing.Point(548, 4);
      this.lineUltraButton.MaximumSize = new System.Drawing.Size(105, 42);
      this.lineUltraButton.MinimumSize = new System.Drawing.Size(105, 42);
      this.lineUltraButton.Name = "lineUltraButton";
      appearance7.Image = "402-down.ico";
      this.lineUltraButton.PressedAppearance = appearance7;
      this.lineUltraButton.Size = new System.Drawing.Size(105, 42);
      this.lineUltraButton.TabIndex = 0;
      this.lineUltraButton.Text = "Направление ввода";
      this.lineUltraButton.UseAppStyling = false;
      this.lineUltraButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.lineUltraButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
      this.lineUltraButton.Click += new System.EventHandler(this.lineUltraButton_Click);
      // 
      // ultraMaskedEdit1
      // 
      this.ultraMaskedEdit1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit1.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit1.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit1.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit1.Location = new System.Drawing.Point(50, 40);
      this.ultraMaskedEdit1.Name = "ultraMaskedEdit1";
      this.ultraMaskedEdit1.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit1.TabIndex = 8;
      this.ultraMaskedEdit1.Text = "..";
      this.ultraMaskedEdit1.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit1.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit18
      // 
      this.ultraMaskedEdit18.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit18.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit18.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit18.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit18.Location = new System.Drawing.Point(121, 40);
      this.ultraMaskedEdit18.Name = "ultraMaskedEdit18";
      this.ultraMaskedEdit18.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit18.TabIndex = 9;
      this.ultraMaskedEdit18.Text = "..";
      this.ultraMaskedEdit18.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit18.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit18.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit35
      // 
      this.ultraMaskedEdit35.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit35.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit35.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit35.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit35.Location = new System.Drawing.Point(192, 40);
      this.ultraMaskedEdit35.Name = "ultraMaskedEdit35";
      this.ultraMaskedEdit35.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit35.TabIndex = intAddOkved;
      this.ultraMaskedEdit35.Text = "..";
      this.ultraMaskedEdit35.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit35.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit35.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit35.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit35.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit52
      // 
      this.ultraMaskedEdit52.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit52.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit52.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit52.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit52.Location = new System.Drawing.Point(263, 40);
      this.ultraMaskedEdit52.Name = "ultraMaskedEdit52";
      this.ultraMaskedEdit52.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit52.TabIndex = 11;
      this.ultraMaskedEdit52.Text = "..";
      this.ultraMaskedEdit52.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit52.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit52.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit52.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit52.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit2
      // 
      this.ultraMaskedEdit2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit2.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit2.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit2.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit2.Location = new System.Drawing.Point(50, 68);
      this.ultraMaskedEdit2.Name = "ultraMaskedEdit2";
      this.ultraMaskedEdit2.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit2.TabIndex = 12;
      this.ultraMaskedEdit2.Text = "..";
      this.ultraMaskedEdit2.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit2.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit19
      // 
      this.ultraMaskedEdit19.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit19.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit19.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit19.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit19.Location = new System.Drawing.Point(121, 68);
      this.ultraMaskedEdit19.Name = "ultraMaskedEdit19";
      this.ultraMaskedEdit19.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit19.TabIndex = 13;
      this.ultraMaskedEdit19.Text = "..";
      this.ultraMaskedEdit19.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit19.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit19.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit36
      // 
      this.ultraMaskedEdit36.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit36.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit36.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit36.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit36.Location = new System.Drawing.Point(192, 68);
      this.ultraMaskedEdit36.Name = "ultraMaskedEdit36";
      this.ultraMaskedEdit36.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit36.TabIndex = 14;
      this.ultraMaskedEdit36.Text = "..";
      this.ultraMaskedEdit36.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit36.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit36.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit36.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit36.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit53
      // 
      this.ultraMaskedEdit53.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit53.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit53.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit53.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit53.Location = new System.Drawing.Point(263, 68);
      this.ultraMaskedEdit53.Name = "ultraMaskedEdit53";
      this.ultraMaskedEdit53.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit53.TabIndex = 15;
      this.ultraMaskedEdit53.Text = "..";
      this.ultraMaskedEdit53.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit53.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit53.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit53.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit53.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit3
      // 
      this.ultraMaskedEdit3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit3.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit3.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit3.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit3.Location = new System.Drawing.Point(50, 96);
      this.ultraMaskedEdit3.Name = "ultraMaskedEdit3";
      this.ultraMaskedEdit3.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit3.TabIndex = 16;
      this.ultraMaskedEdit3.Text = "..";
      this.ultraMaskedEdit3.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit3.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit20
      // 
      this.ultraMaskedEdit20.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit20.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit20.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit20.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit20.Location = new System.Drawing.Point(121, 96);
      this.ultraMaskedEdit20.Name = "ultraMaskedEdit20";
      this.ultraMaskedEdit20.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit20.TabIndex = 17;
      this.ultraMaskedEdit20.Text = "..";
      this.ultraMaskedEdit20.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit20.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit20.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit37
      // 
      this.ultraMaskedEdit37.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit37.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit37.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit37.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit37.Location = new System.Drawing.Point(192, 96);
      this.ultraMaskedEdit37.Name = "ultraMaskedEdit37";
      this.ultraMaskedEdit37.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit37.TabIndex = 18;
      this.ultraMaskedEdit37.Text = "..";
      this.ultraMaskedEdit37.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit37.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit37.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit37.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit37.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit54
      // 
      this.ultraMaskedEdit54.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit54.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit54.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit54.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit54.Location = new System.Drawing.Point(263, 96);
      this.ultraMaskedEdit54.Name = "ultraMaskedEdit54";
      this.ultraMaskedEdit54.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit54.TabIndex = 19;
      this.ultraMaskedEdit54.Text = "..";
      this.ultraMaskedEdit54.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit54.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit54.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit54.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit54.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit4
      // 
      this.ultraMaskedEdit4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit4.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit4.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit4.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit4.Location = new System.Drawing.Point(50, 124);
      this.ultraMaskedEdit4.Name = "ultraMaskedEdit4";
      this.ultraMaskedEdit4.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit4.TabIndex = intIsklOkved;
      this.ultraMaskedEdit4.Text = "..";
      this.ultraMaskedEdit4.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit4.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit4.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit21
      // 
      this.ultraMaskedEdit21.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit21.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit21.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit21.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit21.Location = new System.Drawing.Point(121, 124);
      this.ultraMaskedEdit21.Name = "ultraMaskedEdit21";
      this.ultraMaskedEdit21.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit21.TabIndex = 21;
      this.ultraMaskedEdit21.Text = "..";
      this.ultraMaskedEdit21.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit21.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit21.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit38
      // 
      this.ultraMaskedEdit38.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit38.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit38.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit38.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit38.Location = new System.Drawing.Point(192, 124);
      this.ultraMaskedEdit38.Name = "ultraMaskedEdit38";
      this.ultraMaskedEdit38.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit38.TabIndex = 22;
      this.ultraMaskedEdit38.Text = "..";
      this.ultraMaskedEdit38.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit38.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit38.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit38.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit38.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit55
      // 
      this.ultraMaskedEdit55.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit55.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit55.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit55.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit55.Location = new System.Drawing.Point(263, 124);
      this.ultraMaskedEdit55.Name = "ultraMaskedEdit55";
      this.ultraMaskedEdit55.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit55.TabIndex = 23;
      this.ultraMaskedEdit55.Text = "..";
      this.ultraMaskedEdit55.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit55.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit55.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit55.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit55.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit5
      // 
      this.ultraMaskedEdit5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit5.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit5.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit5.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit5.Location = new System.Drawing.Point(50, 152);
      this.ultraMaskedEdit5.Name = "ultraMaskedEdit5";
      this.ultraMaskedEdit5.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit5.TabIndex = 24;
      this.ultraMaskedEdit5.Text = "..";
      this.ultraMaskedEdit5.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit5.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit5.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit22
      // 
      this.ultraMaskedEdit22.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit22.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit22.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit22.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit22.Location = new System.Drawing.Point(121, 152);
      this.ultraMaskedEdit22.Name = "ultraMaskedEdit22";
      this.ultraMaskedEdit22.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit22.TabIndex = 25;
      this.ultraMaskedEdit22.Text = "..";
      this.ultraMaskedEdit22.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit22.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit22.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit39
      // 
      this.ultraMaskedEdit39.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit39.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit39.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit39.InputMask = "99\\.99\\.99";
      this.ultraMaskedEdit39.Location = new System.Drawing.Point(192, 152);
      this.ultraMaskedEdit39.Name = "ultraMaskedEdit39";
      this.ultraMaskedEdit39.Size = new System.Drawing.Size(65, 22);
      this.ultraMaskedEdit39.TabIndex = 26;
      this.ultraMaskedEdit39.Text = "..";
      this.ultraMaskedEdit39.ValueChanged += new System.EventHandler(this.ultraMaskedEdit1_ValueChanged);
      this.ultraMaskedEdit39.Enter += new System.EventHandler(this.TextBox_Enter);
      this.ultraMaskedEdit39.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraMaskedEdit49_KeyDown);
      this.ultraMaskedEdit39.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit1_MouseDoubleClick);
      this.ultraMaskedEdit39.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraMaskedEdit_MouseDown);
      // 
      // ultraMaskedEdit56
      // 
      this.ultraMaskedEdit56.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.VisualStudio2005;
      this.ultraMaskedEdit56.EditAs = (Infragistics.Win.UltraWinMaskedEdit.EditAsType)1;
      this.ultraMaskedEdit56.ImageTransparentColor = System.Drawing.Color.Turquoise;
      this.ultraMaskedEdit56.InputMask = "99\\.99\\.99";
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
      this.InitializeComponentPart5();
    }
  }
}
