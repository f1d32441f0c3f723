using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using CommonTaxServices.Classifiers.FIAS;
using Ixrivo.Lorrara.Csr.CommunicationContract;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Ixrivo.Lorrara.Csr.CsrValidate;
using Ixrivo.Lorrara.Csr.FrameworkCut.Serialization;
using Ixrivo.Lorrara.Csr.Rapf;
using Ixrivo.Lorrara.Csr.VxConvXMLFormat16;
using Ixrivo.Lorrara.Csr.VxEditControls16;
using Ixrivo.Lorrara.Csr.VxEditFormsIP16;
using Ixrivo.Lorrara.Csr.VxEditFormsUL16;

namespace Nabivalka
{
    /// <summary>
    /// Главное окно: вид регистрации из справочника SpVidReg (или файл заявления XML) открывает форму ввода,
    /// привязанную к заявлению CSRObjectGVxod; «Сохранить» проверяет её и пишет XML заявления.
    /// </summary>
    public class MainForm : Form
    {
        static readonly Encoding Win1251 = Encoding.GetEncoding(1251);
        public readonly ComboBox Kinds = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        public readonly Panel FormPanel = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        public VxEditBaseControl EditForm;
        public CSRObjectGVxod GVxod;
        public RecordSpVidReg Kind;
        /// <summary>Адресный реестр ФИАС из файла настройки FiasData (null — не задан); его получают загрузчики VxConvXMLFormat16.</summary>
        public IFiasProcessor2 Fias;
        /// <summary>Сервис ввода, который получают формы: заменитель сервера регистрации (stubs/CsrServer) с реестром ФИАС Fias; без реестра — null.</summary>
        public IVxInputService InputService;

        /// <summary>dictFile — справочник видов регистрации: XML CSRDictSpVidReg, как его пишет Serialize.</summary>
        public MainForm(string dictFile)
        {
            Text = "Набивалка";
            Width = 1100; Height = 800;
            // справочник видов и другие справочники CSRDict, что лежат рядом с ним файлами <имя>.xml (SpDUL.xml, SpOKSM.xml)
            foreach (ICSRDict dict in CSRDict.Dictionares.Values)
            {
                string file = dict == CSRDict.SpVidReg ? dictFile : Path.Combine(Path.GetDirectoryName(dictFile), dict.ObjName() + ".xml");
                if (dict != CSRDict.SpVidReg && !File.Exists(file)) continue;
                ((ITable)dict).Clear();
                using (var r = new XmlTextReader(file) { WhitespaceHandling = WhitespaceHandling.None })
                    dict.DeSerialize(r);
            }
            foreach (RecordSpVidReg r in CSRDict.SpVidReg)
                Kinds.Items.Add((r.KodDok.AsString + " " + r.NameReg.AsString).Trim());
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            buttons.Controls.Add(Button("Новое", () => New(CSRDict.SpVidReg[Kinds.SelectedIndex])));
            buttons.Controls.Add(Button("Открыть...", () => { using (var d = new OpenFileDialog { Filter = "XML|*.xml" }) if (d.ShowDialog(this) == DialogResult.OK) Open(d.FileName); }));
            buttons.Controls.Add(Button("Сохранить...", () => { using (var d = new SaveFileDialog { Filter = "XML|*.xml" }) if (EditForm != null && d.ShowDialog(this) == DialogResult.OK) Report(Save(d.FileName)); }));
            Controls.Add(FormPanel);
            Controls.Add(buttons);
            Controls.Add(Kinds);
            if (Kinds.Items.Count > 0) Kinds.SelectedIndex = 0;
            string fias = Properties.Settings.Default.FiasData;
            if (!string.IsNullOrEmpty(fias)) Fias = new FiasFileProcessor(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fias));
            if (Fias != null) InputService = CsrServer.VxInputServiceStandIn.Create(Fias); // адресные элементы форм требуют от сервиса реестр ФИАС
        }

        Button Button(string text, Action click)
        {
            var b = new Button { Text = text, AutoSize = true };
            b.Click += (s, e) => { try { click(); } catch (Exception ex) { Report(ex.Message); } };
            return b;
        }

        void Report(string mes)
        {
            if (!string.IsNullOrEmpty(mes)) MessageBox.Show(this, mes, Text);
        }

        /// <summary>Форма ввода вида: реестр ИП (2) — формы ИП, реестр ФП (4) — формы РАФП, остальные — формы ЮЛ.</summary>
        public static VxEditBaseControl CreateForm(RecordSpVidReg kind)
        {
            IValidator form = null;
            if (kind.VidReestr.Value == 2)
                IPFormDispetcher.CreateVxEditForm(kind, out form);
            else if (kind.VidReestr.Value == 4)
            {
                Ixrivo.Lorrara.Csr.VxEditControls.VxEditForm rafp;
                RafpFormDispetcher.CreateVxEditForm(kind, out rafp);
                form = rafp;
            }
            else
                ULFormDispetcher.CreateVxEditForm(kind, out form);
            if (form == null)
                throw new ApplicationException("Для вида регистрации " + kind.IdVidReg.Value + " нет формы ввода");
            return (VxEditBaseControl)form;
        }

        /// <summary>Новое заявление вида kind: объект его реестра и форма ввода.</summary>
        public void New(RecordSpVidReg kind)
        {
            var g = new CSRObjectGVxod();
            g.IdVidReg.Value = kind.IdVidReg.Value;
            g.VidReestr.Value = kind.VidReestr.Value;
            g.DtVx.Value = DateTime.Today;
            Show(kind, g);
        }

        /// <summary>
        /// Открывает файл: сохранённое заявление (элемент GVxod) или XML заявления по формату ФНС (загрузчики
        /// VxConvXMLFormat16; файл, который они не прочли, — VxConvertorXMLFormat); вид регистрации берётся из справочника по коду формы КодСФРД.
        /// </summary>
        public void Open(string path)
        {
            var doc = XDocument.Load(path); // в кодировке, что указана в файле (BOM или объявление XML)
            doc.Declaration = new XDeclaration("1.0", Win1251.WebName, null); // загрузчики читают текст в windows-1251
            string xml = doc.Declaration + doc.ToString(SaveOptions.DisableFormatting);
            var g = new CSRObjectGVxod();
            RecordSpVidReg kind;
            if (doc.Root.Name.LocalName == g.ObjName)
            {
                using (var r = new XmlTextReader(new StringReader(xml)) { WhitespaceHandling = WhitespaceHandling.None })
                {
                    r.MoveToContent();
                    g.DeSerialize(r);
                }
                kind = CSRDict.SpVidReg.GetRecordByKey(g.IdVidReg.Value);
            }
            else
            {
                string code = doc.Descendants().Attributes("КодСФРД").Select(a => a.Value).FirstOrDefault();
                kind = CSRDict.SpVidReg.FirstOrDefault(r => r.KodDok.AsString == code);
                if (kind == null)
                    throw new ApplicationException("Вид заявления " + code + " не найден в справочнике видов регистрации");
                g.VidReestr.Value = kind.VidReestr.Value;
                g.DtVx.Value = DateTime.Today; // дата входящего, как у нового: по ней загрузчики VxConvertorXMLFormat выбирают ОКВЭД2, по ней листы проверяют коды
                string err = "";
                if (!SelectForm16.Sel(xml, ref g, ref err, Fias))
                {
                    string err027 = "";
                    g = new CSRObjectGVxod();
                    g.VidReestr.Value = kind.VidReestr.Value;
                    g.DtVx.Value = DateTime.Today;
                    if (!Ixrivo.Lorrara.Csr.VxConvertorXMLFormat.SelectForm.Sel(xml, ref g, ref err027))
                        throw new ApplicationException(err + Environment.NewLine + err027);
                }
                if (g.IdVidReg.IsEmpty()) g.IdVidReg.Value = kind.IdVidReg.Value;
            }
            if (kind == null)
                throw new ApplicationException("Вид регистрации " + g.IdVidReg.Value + " не найден в справочнике");
            Show(kind, g);
        }

        void Show(RecordSpVidReg kind, CSRObjectGVxod g)
        {
            var form = CreateForm(kind);
            g.NewForm.Value = 4; // формы образца 2016 г. проверяются только при NewForm >= 4
            if (!form.SetGVxod(g, InputService, null))
                throw new ApplicationException(form.GVxodSetError);
            if (EditForm != null) { FormPanel.Controls.Remove(EditForm); EditForm.Dispose(); }
            Kind = kind; GVxod = g; EditForm = form;
            form.Dock = DockStyle.Fill;
            FormPanel.Controls.Add(form);
            Kinds.SelectedIndex = CSRDict.SpVidReg.IndexOf(kind);
        }

        /// <summary>
        /// Проверяет форму (SaveAndValidate) и пишет заявление: в формате ФНС, если для кода формы вида есть выгрузка
        /// VxConvXMLFormat16 (ExportNNNNN_503.Файл — версия 5.03, которую читает её загрузчик, где она есть, иначе ExportNNNNN.Файл),
        /// иначе — сериализацией объекта. Возвращает текст ошибок ("" — сохранено).
        /// </summary>
        public string Save(string path)
        {
            string mes = Write(path);
            // проверка удаляет незаполненные записи, к которым привязаны блоки формы: блоки привязываются к заявлению заново,
            // как при создании и открытии, уже после записи файла
            EditForm.SetGVxod(GVxod, InputService, null);
            return mes;
        }

        string Write(string path)
        {
            string mes = EditForm.SaveAndValidate();
            if (mes != "") return mes;
            string code = Kind.KodDok.AsString;
            var export = code.Length > 1 ? new[] { "_503.Файл", ".Файл" }.Select(s => typeof(IxmlF).Assembly.GetType("Export" + code.Substring(1) + s))
                .FirstOrDefault(t => t != null && typeof(IxmlF).IsAssignableFrom(t)) : null;
            if (export != null)
            {
                var file = (IxmlF)Activator.CreateInstance(export);
                file.Fill(Path.GetFileNameWithoutExtension(path), Application.ProductVersion, ref GVxod, ref mes);
                if (mes != "") return mes;
                File.WriteAllText(path, Serializer.Serialize(file, Win1251), Win1251);
                return "";
            }
            using (var w = new XmlTextWriter(path, Encoding.UTF8))
                GVxod.Serialize(w);
            return "";
        }
    }
}
