/*
 * Edits a table of OKVED records that is split across numbered sheets shown in a list box.
 * SetGVxod works out the classifier version and passes the object to the base editor. When the
 * table has records, it rebuilds one sheet for every 56 entries of the larger status group. Each
 * sheet owns a fixed block of 112 record numbers, so deleting a sheet removes its block and moves
 * later blocks down by 112. The _isFirstInicial flag, set after loading and after a deletion,
 * makes the next SelectList skip saving. _isDeleteAll lets DeleteAllList clear sheets without
 * touching the table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using CSRObjects = Ixrivo.Lorrara.Csr;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls16
{
    public partial class VxEditListOKVED : VxEditListMultiList
    {
        #region Fields
        private string razd = "";
        private int _selectIndex = -1;
        private bool IsDobav = true;
        #endregion
        #region Attribute
        /// <summary>
        /// Версия ОКВЭД
        /// </summary>
        public bool IsOKVED2 { get; set; } = true;
        #endregion

        #region Constructor
        /// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public VxEditListOKVED()
        {
            InitializeComponent();

            _toolTip = new ToolTip();
        }
        #endregion
        #region Properties
        /// <summary>
        ///  Видимость с стрингом "10"
        /// </summary>
        public bool CSRCapInv11
        {
            get { return vxEditRecord4.CSRCaptionInvisible; }
            set { vxEditRecord4.CSRCaptionInvisible = value; }
        }
        /// <summary>
        /// Текст после стринга "10"
        /// </summary>
        public string CSRCapPoint11
        {
            get { return vxEditRecord4.CSRCaptionPoint; }
            set { vxEditRecord4.CSRCaptionPoint = value; }
        }
        /// <summary>
        /// Текст перед стрингом "11."
        /// </summary>
        public string CSRCap11First
        {
            get { return vxEditRecord1.CSRCaption; }
            set { vxEditRecord1.CSRCaption = value; }
        }
        /// <summary>
        /// Текст после стринга "11."
        /// </summary>
        public string CSRCap11Second
        {
            get { return vxEditRecord2.CSRCaption; }
            set { vxEditRecord2.CSRCaption = value; }
        }
        /// <summary>
        /// Видимость с "11."
        /// </summary>
        public bool CSRIsOKVEDIskl
        {
            get { return _csrIsOKVEDIskl; }
            set
            {
                _csrIsOKVEDIskl = value;
                // The stored flag and the visibility of vxEditRecord3 are kept equal.
                vxEditRecord3.Visible = value;
            }
        }
        /// <summary>
        /// Выставление нумерации для "11."
        /// </summary>
        public int CSR11PointStart
        {
            get { return _csr11PointStart; }
            set
            {
                _csr11PointStart = value;
                // A value of zero or less is stored but leaves both captions as they were.
                // Otherwise the two captions get consecutive numbers, so 11 gives "11" and "12".
                if (_csr11PointStart <= 0)
                    return;
                int i = value;
                vxEditRecord1.CSRCaptionPoint = (i).ToString();
                i++;
                vxEditRecord2.CSRCaptionPoint = (i).ToString();
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Задание объекта, с которым будет связан данный редактор. Возврат <b>true</b> - открытие
        /// листа произошло успешно, <b>false</b> - ошибка.
        /// </summary>
        /// <param name="gVxod">Общедоступная информация</param>
        /// <param name="inputService">Сервис</param>
        /// <param name="record">Выделенное в таблице записи. <b>null</b> - запись не выделена,
        /// новая строчка</param>
        /// <returns>Значение типа bool</returns>
        public override bool SetGVxod(CSRObjectGVxod gVxod,CommunicationContract.IVxInputService inputService, Record record)
        {
            // _block is held set only while the version and the check box are changed below, and
            // is cleared before the base editor receives the object.
            _block = true;

            if (gVxod != null)
            {
                // A missing date in the object falls back to the current time.
                DtVx = gVxod.DtVx.Value ?? DateTime.Now;
            }
            else
            {
                DtVx = DateTime.Now;
            }
            if (inputService == null)
            {
                if (gVxod != null)
                {
                    // Without an input service, the classifier version comes only from the record
                    // version: 120 or above means the second version; no version (0, no server
                    // gave one) means the current, second one.
                    IsOKVED2 = gVxod.VersionId.Value == 0 || gVxod.VersionId.Value >= 120;
                    checkBox1.Visible = false;
                }
            }
            else
            {
                if (gVxod != null)
                {
                    checkBox1.Visible = true;
                    bool okvedContains = false;
                    // With an input service the version is read from the data. It starts false and
                    // turns true if any OKVED entry of the first UL item has a non-empty OKVED2
                    // code. IP is checked only when UL has no OKVED entries, and FP only when IP
                    // has none either. Entries that are present but all empty leave the version
                    // false.
                    IsOKVED2 = false;
                    if (gVxod.UL.Any() && gVxod.UL.First().OKVED.Any())
                    {
                        okvedContains = true;
                        foreach (var okv in gVxod.UL.First().OKVED)
                        {
                            if (okv.OKVED2.Value != "")
                            {
                                IsOKVED2 = true;
                            }
                        }

                    }
                    else if (gVxod.IP.Any() && gVxod.IP.First().OKVED.Any())
                    {
                        okvedContains = true;
                        foreach (var okv in gVxod.IP.First().OKVED)
                        {
                            if (okv.OKVED2.Value != "")
                            {
                                IsOKVED2 = true;
                            }
                        }
                    }
                    else if (gVxod.FP.Any() && gVxod.FP.First().OKVED.Any())
                    {
                        okvedContains = true;
                        foreach (var okv in gVxod.FP.First().OKVED)
                        {
                            if (okv.OKVED2.Value != "")
                            {
                                IsOKVED2 = true;
                            }
                        }
                    }
                    // The date decides only when none of the three groups has OKVED entries; it is
                    // compared with DescTableOKVED.DtOkved2Start.
                    if (!okvedContains)
                    {
                        IsOKVED2 = gVxod.DtVx.AsDate >= DescTableOKVED.DtOkved2Start;

                    }
                    checkBox1.Checked = IsOKVED2;
                }
            }
            _block = false;

            // Set before the base call so that the first SelectList after loading does not save
            // control contents into the table.
            _isFirstInicial = true;
            BlockChildGvxod = true;
            if (!base.SetGVxod(gVxod, inputService, record))
                return false;

            if (BaseTable == null)
            {
                Error = "Таблица не задана для листа Оквед";
                return false;
            }
            // Sheets are rebuilt only when the table holds records.
            if (BaseTable.RecordCount() > 0)
                AddLists();
            return true;
        }
        private void AddLists()
        {
            // Only type-0 records are counted. Both statuses share the same sheets, so the larger
            // group sets the sheet count.
            int kolvoAddOkved = ((TableOKVED)BaseTable).Where(o => o.IdTYPE.Value == 0 && o.IdStatus.Value == intAddOkved).Count();
            int kolvoIsklOkved = ((TableOKVED)BaseTable).Where(o => o.IdTYPE.Value == 0 && o.IdStatus.Value == intIsklOkved).Count();
            int kolvoList = 0;
            if (kolvoAddOkved > kolvoIsklOkved)
            {
                // The division is between integers, so Math.Round receives a whole number: 56
                // records give 55/56+1 = 1 sheet, 57 give 2, and 113 give 3. With no records the
                // else branch gives -1/56+1 = 1, because C# integer division truncates toward
                // zero.
                kolvoList = (int)Math.Round((double)((kolvoAddOkved - 1) / 56)) + 1;
            }
            else
            {
                kolvoList = (int)Math.Round((double)((kolvoIsklOkved - 1) / 56)) + 1;
            }
            // Old sheets go through DeleteAllList so that no table records are removed or
            // renumbered.
            DeleteAllList();
            for (int i = 0; i < kolvoList; i++)
                AddList();

            listBox.SelectedIndex = 0;
        }
        /// <summary>
        /// Удаление листа
        /// </summary>
        /// <param name="index">Номер удаляемого листа</param>
        public override void DeleteList(int index)
        {
            // Table records are changed before base.DeleteList because DeleteListFromTable reads
            // listBox.Items.Count, which must still include the sheet being removed.
            if (!_isDeleteAll) DeleteListFromTable(index);
            base.DeleteList(index);
            if (listBox.Items.Count > 0)
                listBox.SelectedIndex = 0;
        }

        private void DeleteListFromTable(int numberList)
        {
            // Sheet n owns numbers n*112+3 to n*112+58 for intAddOkved records and n*112+59 to
            // n*112+115 for intIsklOkved records. Sheet 1, for example, holds 115–170 and 171–227.
            int firstOkvedAdd = numberList * 112 + 3;
            int lastOkvedAdd = numberList * 112 + 58;
            int firstOkvedIskl = numberList * 112 + 59;
            int lastOkvedIskl = numberList * 112 + 115;

            // Sheet 0 also owns the type-1 record of each status, which is removed together with
            // it.
            if (numberList == 0)
            {
                RecordOKVED okvedDel = ((TableOKVED)BaseTable)
                .Find(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intAddOkved);
                if (okvedDel != null)
                    ((TableOKVED)BaseTable).Remove(okvedDel);
                okvedDel = ((TableOKVED)BaseTable)
                .Find(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intIsklOkved);
                if (okvedDel != null)
                    ((TableOKVED)BaseTable).Remove(okvedDel);
            }
            // Numbers with no matching record are skipped, so sheets with fewer entries than their
            // block are handled.
            for (int numberOkved = firstOkvedAdd; numberOkved <= lastOkvedAdd; numberOkved++)
            {
                RecordOKVED okvedDel = ((TableOKVED)BaseTable)
                    .Find(o => o.IdTYPE.Value == 0 && o.IdStatus.Value == intAddOkved && o.Num.Value == numberOkved);
                if (okvedDel != null)
                    ((TableOKVED)BaseTable).Remove(okvedDel);
            }
            for (int numberOkved = firstOkvedIskl; numberOkved <= lastOkvedIskl; numberOkved++)
            {
                RecordOKVED okvedDel = ((TableOKVED)BaseTable)
                    .Find(o => o.IdTYPE.Value == 0 && o.IdStatus.Value == intIsklOkved && o.Num.Value == numberOkved);
                if (okvedDel != null)
                    ((TableOKVED)BaseTable).Remove(okvedDel);
            }

            // Records of later sheets move down one block of 112. With three sheets and sheet 1
            // deleted, the loop runs over 171–282 and moves sheet 2's 227–282 to 115–170. Because
            // the loop ascends, a moved record never lands on a number that is still to be
            // visited.
            int lastOkvedOld = (listBox.Items.Count - 1) * 112 + 58;
            for (int numberOkved = lastOkvedAdd + 1; numberOkved <= lastOkvedOld; numberOkved++)
            {
                RecordOKVED okvedDel = ((TableOKVED)BaseTable)
                .Find(o => o.IdTYPE.Value == 0 && o.IdStatus.Value == intAddOkved && o.Num.Value == numberOkved);
                if (okvedDel != null)
                    okvedDel.Num.Value -= 112;
            }
            // The same shift applies to intIsklOkved records, whose last number on the last sheet
            // is n*112+115.
            int lastOkvedOld2 = (listBox.Items.Count - 1) * 112 + 115;
            for (int numberOkved = lastOkvedIskl + 1; numberOkved <= lastOkvedOld2; numberOkved++)
            {
                RecordOKVED okvedDel = ((TableOKVED)BaseTable)
                .Find(o => o.IdTYPE.Value == 0 && o.IdStatus.Value == intIsklOkved && o.Num.Value == numberOkved);
                if (okvedDel != null)
                    okvedDel.Num.Value -= 112;
            }

            if (numberList == 0)
            {
                RecordOKVED okved = ((TableOKVED)BaseTable)
                .Find(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intIsklOkved);
                ((TableOKVED)BaseTable).Remove(okved);

                okved = ((TableOKVED)BaseTable)
                .Find(o => o.IdTYPE.Value == 1 && o.IdStatus.Value == intAddOkved);
                ((TableOKVED)BaseTable).Remove(okved);
            }
            // The next SelectList loads without saving, since the controls still show the deleted
            // sheet.
            _isFirstInicial = true;
        }

        public void DeleteAllList()
        {
            _isDeleteAll = true;
            // Index 0 is removed until the list box is empty; _isDeleteAll makes each DeleteList
            // call skip its table changes.
            while (listBox.Items.Count != 0)
                DeleteList(0);
            _isDeleteAll = false;
        }



        public override void SelectList(int index)
        {
            base.SelectList(index);
            // The controls are saved only on a selection that does not directly follow a load or a
            // deletion.
            if (_isFirstInicial)
            {
                _isFirstInicial = false;
            }
            else
            {
                // SaveList is called while _numberList still holds the previously shown index.
                SaveList();
            }
            _numberList = index;
            // Only the first sheet lets vxEditRecord1 and vxEditRecord6 be edited.
            if (index > 0)
            {
                vxEditRecord1.Enabled = false;
                vxEditRecord6.Enabled = false;
            }
            else
            {
                vxEditRecord1.Enabled = true;
                vxEditRecord6.Enabled = true;
            }
            // The controls are cleared before loading so that values from the previous sheet do
            // not remain.
            ClearControl();
            LoadOkved();
        }
        #endregion
    }
}
