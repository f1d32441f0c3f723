/*
 * Implements an option-list editing control: a set of radio-style options with a small masked
 * number box beside it, kept in sync so that typing an item's leading code selects it and
 * selecting an item shows its code. UpdateControl loads the bound Field into the selection with
 * BlockOnChange set, so the handlers only sync the number box; a user change writes the first '|'
 * part of the chosen item's DataValue to Field and raises the value-changed events. Resize fits
 * the control's height to its items by measuring them in a hidden label. Three string converters
 * fill property-grid dropdowns with record types, table and field names, and filter field names.
 */
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Ixrivo.Lorrara.Csr.VxEditControls16  {

    /// <summary>  
    /// Контрол выбора из справочника  
    /// </summary>
    public class CaseControlDesigner : ControlDesigner
    {
        public override void Initialize(IComponent component)
        {
            base.Initialize(component);

            VxEditCase base_control = (VxEditCase)component;
        }
    }


    public partial class VxEditCase : VxEditField
    {
        /// <summary>
        /// Backing field for CheckedNumHide; it is only stored and returned, while the setter also
        /// toggles the number box.
        /// </summary>
        private bool _CheckedNumHide = false;
        public UltraMaskedEdit teNamber;
        private UltraOptionSet checkedListBox;
        /// <summary>
        /// An empty string makes VxEditCase_Load derive the number box mask from the item count;
        /// any other value is used as the input mask verbatim.
        /// </summary>
        private string _maskDetermination = "";

        public VxEditCase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Отмеченный пункт на контроле.
        /// Allows the user to get the selected item in the CheckedListBox.
        /// </summary>
        public virtual ValueListItem CheckedItem
        {
            get
            {
                return checkedListBox.CheckedItem;
            }
        }

        /// <summary>
        /// Индекс отмеченного пункта на контроле.
        /// Allows the user to get the selected index in the CheckedListBox.
        /// </summary>
        public virtual int CheckedIndex
        {
            // -1 means nothing is chosen; IsEmpty and the value-change handler both treat a
            // negative index as no answer.
            get { return checkedListBox.CheckedIndex; }
            set { checkedListBox.CheckedIndex = value; }
        }

        public bool CheckedNumHide
        {
            get
            {
                return _CheckedNumHide;
            }

            set
            {
                _CheckedNumHide = value;
                teNamber.Visible = !value;
            }
        }

        public override bool CSRReadOnly
        {
            get
            {
                // Read-only state is not stored separately: it is read back from the option set's
                // Enabled flag, while the number box is made read-only rather than disabled.
                return !checkedListBox.Enabled;
            }
            set
            {
                checkedListBox.Enabled = !value;
                teNamber.ReadOnly = value;
            }
        }

        /// <summary>
        /// Only read in VxEditCase_Load, so a new value takes effect on the next Load or
        /// UpdateControl call.
        /// </summary>
        public string MaskDetermination
        {
            get
            {
                return _maskDetermination;
            }
            set
            {
                _maskDetermination = value;
            }
        }

        /// <summary>
        /// Коллекция вариантов ответов.
        /// The Collection of options for a check box
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor(typeof(ItemsUITypeEditor), typeof(UITypeEditor))]
        public virtual ValueListItemsCollection Items
        {
            get
            {
                // Returns the option set's own collection, so items added here are the ones shown;
                // Content serialization makes the designer write out the items themselves.
                return checkedListBox.Items;
            }
        }

        /// <summary>
        /// Width handled by the last Resize; it starts at 0, so the first Resize always runs the
        /// layout.
        /// </summary>
        private int LastWidth;
        private void VxEditCase_Resize(object sender, EventArgs e)
        {
            // Setting Height at the end of this handler raises Resize again with the same width;
            // this guard stops that second pass from redoing the layout.
            if (ClientSize.Width == LastWidth) return;
            LastWidth = ClientSize.Width;

            // Collects every item's display text, one per line, so the hidden label can measure
            // how tall the whole list will be.
            string szStr = "";

            foreach (ValueListItem vli in checkedListBox.Items)
            {
                szStr = szStr + vli.DisplayText + System.Environment.NewLine;
            }

            // The option set stretches to the control's right edge only when there is room past
            // its left edge; otherwise its width is left as it was.
            if (ClientSize.Width > checkedListBox.Left)
                checkedListBox.Width = ClientSize.Width - checkedListBox.Left;


            // Setting the maximum and minimum column width to the full width keeps the items in
            // one column, one item per row.
            checkedListBox.MaxColumnWidth = checkedListBox.Width;
            checkedListBox.MinColumnWidth = checkedListBox.Width;

            // The hidden label takes the option set's font and appearance so its measured height
            // matches the real item text.
            ultraLabel1.Font = checkedListBox.Font;
            ultraLabel1.Appearance = checkedListBox.Appearance;

            ultraLabel1.Text = szStr;

            // A maximum height of 0 leaves the height free, so the auto-sized label wraps at 17
            // pixels less than the column width and grows downward.
            ultraLabel1.MaximumSize = new Size(checkedListBox.MinColumnWidth-17, 0);

            // Adds 5 pixels per item plus 5 to the measured text height; for example, a label 48
            // pixels high and 3 items give 48 + 15 + 5 = 68.
            checkedListBox.Height = ultraLabel1.Height + checkedListBox.Items.Count * 5 + 5;

            // The control ends one pixel below the option set.
            Height = checkedListBox.Top + checkedListBox.Height + 1;
        }


        /// <summary>
        /// Also called by UpdateControl with null arguments. With no explicit mask, the number box
        /// accepts values up to the item count, with one digit for up to 9 items and two beyond;
        /// for example, 12 items give MaxValue 12 and mask "nn".
        /// </summary>
        private void VxEditCase_Load(object sender, EventArgs e)
        {
            if (this._maskDetermination == "")
            {
                teNamber.MaxValue = checkedListBox.Items.Count;

                if (checkedListBox.Items.Count > 9)
                    teNamber.InputMask = "nn";
                else
                    teNamber.InputMask = "n";
            }
            else
            {
                teNamber.InputMask = _maskDetermination;
            }
            }

        /// <summary>
        /// Runs whenever the choice changes, both from the user and from UpdateControl; when
        /// BlockOnChange is set, only the number box is synced and Field and the events are left
        /// alone.
        /// </summary>
        private void checkedListBox_ValueChanged(object sender, EventArgs e)
        {
            //Начальноя иннициализация
            ParseError = false;

            if (GVxod == null)
                return;

            //Если есть отмеченый элемент
            if (checkedListBox.CheckedIndex >= 0)
            {
                // The code is the text before the first space after any leading whitespace; if
                // there is no space, the 1-based position of the item is shown instead.
                int iDot = checkedListBox.CheckedItem.DisplayText.TrimStart().IndexOf(" "); //Первый пробел т.е отделение кода от расшифровки

                if (iDot == -1)
                {
                    teNamber.Text = (checkedListBox.CheckedIndex + 1).ToString();  //Номер
                }
                else
                {
                    // The space was found in the trimmed text, so the count of stripped leading
                    // characters is added back; for "  3 Other", iDot goes from 1 to 3, and the
                    // number box gets "  3".
                    iDot += checkedListBox.CheckedItem.DisplayText.Length - checkedListBox.CheckedItem.DisplayText.TrimStart().Length;  //Номер с отделением
                    string szStr = checkedListBox.CheckedItem.DisplayText.Substring(0, iDot);
                    teNamber.Text = szStr;
                }

                if (BlockOnChange)
                    return;

                ParseError = (checkedListBox.CheckedIndex < 0);

                if (Field != null && !ParseError) // Проверка на существование поля контрола
                {
                    // DataValue may list several accepted values separated by '|'; only the first
                    // is written to Field, while UpdateControl accepts a match on any of them. For
                    // example, "1|01" writes "1" and is selected for a stored "1" or "01".
                    var strparse = checkedListBox.Items[checkedListBox.CheckedIndex].DataValue.ToString().Split('|');
                    new EventArgs();
                    // Listeners are told the new value before Field is written; if the first part
                    // is empty, Field is left unchanged.
                    OnBeforeValueChanged(strparse[0]);

                    if (strparse.Length != 0 && !string.IsNullOrEmpty(strparse[0]))
                    {
                        Field.AsString = strparse[0];

                    }
                }
            }
            else
            {
                // With nothing chosen, the number box is cleared, and the field is cleared as well
                // unless UpdateControl is loading it.
                teNamber.Text = ""; // Если не одного выбранного значения нет, то пустая строка
                if (!BlockOnChange)
                    Field.Clear();  // и ответ пустой
            }

            if (BlockOnChange)
                return;

            // Reached only when not blocked: listeners are notified after Field is updated, and
            // the control is then scrolled into view.
            OnValueChanged(e);
            ScrollToVisible();
        }

        /// <summary>
        /// Emptiness is judged by the on-screen choice, not by the bound field's value.
        /// </summary>
        public override bool IsEmpty()
        {
            return (checkedListBox.CheckedIndex < 0);
        }

        /// <summary>
        /// Switching to overwrite mode with the caret at the start makes the first typed digit
        /// replace the current code.
        /// </summary>
        private void ultraNumericEditor1_Enter(object sender, EventArgs e)
        {
            teNamber.InsertMode = false;
            teNamber.SelectionStart = 0;
        }

        /// <summary>
        /// Selects the first item whose trimmed display text starts with the typed text; for items
        /// "1 A" and "10 B", typing "1" selects "1 A". Zero or a code with no match clears the
        /// text, which re-enters this handler with empty text and clears the choice, as does any
        /// parse exception.
        /// </summary>
        private void teNamber_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (teNamber.Text != "")
                {
                    if (Int32.Parse(teNamber.Text) > 0)
                    {
                        bool bIsFind = false;

                        for (int i = 0; i < checkedListBox.Items.Count; i++)
                        {
                            if (checkedListBox.Items[i].DisplayText.TrimStart().StartsWith(teNamber.Text))
                            {
                                checkedListBox.CheckedIndex = i;
                                bIsFind = true;
                                break;
                            }
                        }

                        if (!bIsFind)
                            teNamber.Text = "";

                    }
                    else
                        teNamber.Text = "";
                }
                else
                    checkedListBox.CheckedIndex = -1;

                // Once the caret passes the end of the mask, it returns to the start so the next
                // digit overwrites the code from the beginning.
                if (teNamber.SelectionStart >= teNamber.InputMask.Length)
                    teNamber.SelectionStart = 0;
            }
            catch
            {
                checkedListBox.CheckedIndex = -1;
            }
        }

        /// <summary>
        /// Loads Field into the control with BlockOnChange set, so the value-change handler only
        /// updates the number box. It refreshes the mask, then chooses the first item whose
        /// DataValue has a '|' part equal to Field.AsString, or clears the choice. It returns false
        /// only when the search throws for a non-empty field outside design mode.
        /// </summary>
        public override bool UpdateControl()
        {
            BlockOnChange = true;
            if (Field == null)
            {
                checkedListBox.CheckedIndex = -1;
                BlockOnChange = false;
                return true;
            }

            VxEditCase_Load(null, null);
            // Makes the disabled option set use the control's own background, so read-only mode
            // does not change its colour.
            checkedListBox.Appearance.BackColorDisabled = BackColor;

            bool bIsFinde = false;

            try
            {
                foreach (ValueListItem vli in checkedListBox.Items)
                {
                    if (vli.DataValue != null)
                    {
                        if (IsStrInStr(vli.DataValue.ToString(), Field.AsString))
                        {
                            checkedListBox.CheckedItem = vli;
                            bIsFinde = true;
                            break;
                        }
                    }
                }
            }
            catch
            {
                // If the lookup throws for a non-empty field, an error is set and false returned;
                // BlockOnChange is cleared on this path after the choice is reset.
                if (!DesignMode && ! Field.IsEmpty())
                {
                    Error = $"Значение {Field.AsString} не допустимо для поля {Record.ObjName}.{Field.ObjName}";
                    checkedListBox.CheckedIndex = -1;
                    BlockOnChange = false;
                    return false;
                }
            }

            // A stored value that matches no item leaves nothing chosen, rather than keeping the
            // previous selection.
            if (!bIsFinde)
                checkedListBox.CheckedIndex = -1;

            BlockOnChange = false;
            return true;
        }

        /// <summary>
        /// Uses exact, case-sensitive equality against each '|'-separated part; "A|B" matches "B"
        /// but not "AB", and an empty field matches only items with an empty part such as "|X" or
        /// "".
        /// </summary>
        private bool IsStrInStr(string strDataValue, string strField)
        {
            string[] strDataValues = strDataValue.Split('|');
            return strDataValues.Any(curentStr => curentStr == strField);
        }

        public override void SetTestValue()
        {
            checkedListBox.CheckedIndex = 1;
        }
    }

    /// <summary>
    /// Конвертер для свойства для автоматического списка значений типа Count CSR_Object__
    /// </summary>
    public class CSRTableTypeConverter : StringConverter
    {
        /// <summary>
        /// Both flags make the property grid show a dropdown that accepts only listed values.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }

        /// <summary>
        /// Lists names for the property grid, starting with an empty entry. The record is chosen by
        /// CSRRecordType: GVxod itself, the first UL or IP record, or otherwise ParentRecord; if
        /// that is null and a type is named, a new record of that type is created. Part records the
        /// last step reached so that error entries show where building the list stopped.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var lsitems = new System.Collections.Generic.List<string> {""};
            int Part = 1;

            try
            {
                Record rec = null;
                var local_control = (VxEditBaseControl)context.Instance;

                if (local_control.CSRRecordType == typeof(CSRObjectGVxod).Name)
                {
                    rec = local_control.GVxod;
                }
                else if (local_control.CSRRecordType == typeof(CSRObjectUL).Name)
                {
                    // An empty UL collection gets a record appended so there is one to inspect;
                    // opening the list therefore adds a record to GVxod's data. The IP branch
                    // below does the same.
                    if (local_control.GVxod.UL.RecordCount() == 0)
                        local_control.GVxod.UL.Append();

                    rec = local_control.GVxod.UL.GetRecord(0);
                }
                else if (local_control.CSRRecordType == typeof(CSRObjectIP).Name)
                {
                    if (local_control.GVxod.IP.RecordCount() == 0)
                        local_control.GVxod.IP.Append();

                    rec = local_control.GVxod.IP.GetRecord(0);
                }
                else
                {
                    rec = local_control.ParentRecord;
                }

                if (rec == null && !string.IsNullOrEmpty(local_control.CSRRecordType))
                {
                    Part = 2;
                    rec = VxEditBaseControl.CreateCSRRecord(local_control.CSRRecordType);
                }

                // For composite objects, each table adds its name, then "table.field" for each
                // field of a newly appended row, then "table.subtable" for nested tables; for
                // example, table T with fields A and B adds "T", "T.A" and "T.B".
                if (rec != null && rec.GetType().IsSubclassOf(typeof(CSRObject)))
                {
                    var csrObject = (CSRObject)rec;
                    Part = 3;

                    foreach (var table in csrObject.Tables)
                    {
                        try
                        {
                            Part = 4;
                            string tableName = table.Key;
                            lsitems.Add(tableName);

                            Record tableRecord = table.Value.Append();
                            Part = 5;
                            lsitems.AddRange(tableRecord.Records.Select(f => tableName + "." + f.Key).ToList());

                            Part = 6;
                            var subObject = tableRecord as CSRObject;
                            if (subObject != null)
                            {
                                Part = 7;
                                lsitems.AddRange(subObject.Tables.Select(f => tableName + "." + f.Key).ToList());
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure in one table adds an error entry naming that table and the
                            // step, and the loop goes on to the next table.
                            lsitems.Add(table.Key + ".Ошибка формирования списка  " + table.Key + "  " + Part + " " + ex.Message);
                        }
                    }
                }

                // The record's own field keys come after any table entries.
                if (rec != null)
                    lsitems.AddRange(rec.Records.Select(f => f.Key).ToList());
                else
                    lsitems.Add("не задан тип записи и родительский control");
            }
            catch (Exception e)
            {
                // Any outer failure adds one error entry, and the partial list is still returned.
                lsitems.Add("Ошибка формирования списка " + Part + " " + e.Message);
            }

            return new StandardValuesCollection(lsitems);
        }
    }

    /// <summary>
    /// Конвертер для свойства для автоматического списка значений Типа родительской записи CSR_Parent_Record_Type__
    /// </summary>
    internal class CSRParentRecordTypeConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }

        /// <summary>
        /// Offers the names of all Record subclasses in the assembly that defines Record, excluding
        /// dictionary and reference types and the listed base record types.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            int Part = 1;
            var lsitems = new System.Collections.Generic.List<string>();

            try
            {
                Part = 2;
                lsitems.Add("");

                foreach (Type item in typeof(Record).Assembly.GetTypes())
                {
                    if (item.BaseType != null && item.IsSubclassOf(typeof(Record)) && !item.IsSubclassOf(typeof(CSRDictRecordSpr))
                            && !item.IsSubclassOf(typeof(RecordRef)) && item != typeof(CSRDictRecordSpr) && item != typeof(CSRObject)
                            && item != typeof(RecordRef) && item != typeof(RecordReg) && item != typeof(RecordRegHist) && item != typeof(RecTable))
                    {
                        lsitems.Add(item.Name);
                    }
                }
            }

            catch (Exception e)
            {
                lsitems.Add("Ошибка формирования списка " + Part + " " + e.Message);
            }

            // Sorting puts the empty entry first; an error entry is sorted in with the names.
            lsitems.Sort();

            return new StandardValuesCollection(lsitems);
        }
    }

    /// <summary>
    /// Конвертер для типа FilterField_Field_Name__
    /// </summary>
    internal class CSRFilterFieldTypeConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Lists the field names of a record created from the control's Table, after checking
        /// BaseTable; any failure or an unsuitable instance adds a message entry after the empty
        /// one.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var lsitems = new System.Collections.Generic.List<string> {""};

            if (context.Instance is VxEditBaseControl)
            {
                try
                {
                    var local_control = (VxEditBaseControl)context.Instance;

                    if (local_control.BaseTable == null)
                    {
                        lsitems.Add("Тип объекта заданый контролу не является таблицей");
                    }
                    else
                    {
                        Record rec = local_control.Table.CreateRecord();
                        if (rec != null) lsitems.AddRange(rec.Fields.Select(f => f.ObjName).ToList()); else lsitems.Add("Не удалось получить запись из таблицы!");
                    }
                }
                catch (Exception) { lsitems.Add("Ошибка формирования"); }
            }
            else
                lsitems.Add("Контрол не является наследником  VxEditBaseControl");

            return new StandardValuesCollection(lsitems);
        }
    }
}
