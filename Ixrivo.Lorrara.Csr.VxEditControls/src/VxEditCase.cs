/*
 * Pairs an option list with a small numeric editor so that a value can be picked with the mouse or
 * by typing the number at the start of an item's text. Choosing an item puts its number into the
 * editor and writes the first '|'-separated part of the item's DataValue into Field. Typing a
 * number selects the first item whose text starts with it. UpdateControl works the other way, from
 * Field to the list. While it runs, BlockOnChange is set, so the list's change handler updates
 * only the visible state and does not write to Field or raise OnValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ixrivo.Lorrara.Csr.CsrObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Ixrivo.Lorrara.Csr.CommunicationContract;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
  /// <summary>
  /// Контрол выбора из перечня
  /// </summary>
  public partial class VxEditCase : VxEditField
  {

    /// <summary>
    /// An empty string means the mask and the maximum value are worked out from the item count when
    /// the control loads. Any other value is used as the input mask as it stands.
    /// </summary>
    private string _maskDetermination = "";
        /// <summary>
        /// Контрол
        /// </summary>
        public VxEditCase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Выбранное значение
        /// </summary>
        public virtual ValueListItem CheckedItem
        {
            get
            {
                return checkedListBox.CheckedItem;
            }
        }

        /// <summary>
        /// Индекс выбранного значения
        /// </summary>
        public virtual int CheckedIndex
        {
            get
            {
                return checkedListBox.CheckedIndex;
            }
            set
            {
                checkedListBox.CheckedIndex = value;
            }
        }

        /// <summary>
        /// Запрет редактирования
        /// </summary>
        public override bool CSRReadOnly
        {
            get
            {
                return !checkedListBox.Enabled;
            }
            set
            {
                // The list and the number editor are locked together, and the getter reads the
                // state back from the list alone.
                checkedListBox.Enabled = !value;
                teNamber.ReadOnly = value;
            }
        }


        /// <summary>
        /// Способ определения маски для элемента - MaskDetermination
        /// </summary>
        public String MaskDetermination
        {
            get { return _maskDetermination; }
            set { _maskDetermination = value; }
        }

        /// <summary>
        /// Сами элементы
        /// </summary>
        [Editor(typeof(ItemsUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public virtual ValueListItemsCollection Items
        {
            get
            {
                return checkedListBox.Items;
            }
        }

        private void VxEditCase_Resize(object sender, EventArgs e)
        {
            // The layout is rebuilt only when the width changes, because a change in height alone
            // does not change how the item texts wrap.
            if (LastWidth == ClientSize.Width) return;
            LastWidth = ClientSize.Width;
            var itemTexts = "";
            foreach (var item in checkedListBox.Items)
            {
                itemTexts = itemTexts + item.DisplayText + Environment.NewLine;                
            }
            
            // The list is widened only if the client area reaches past its left edge. Otherwise it
            // keeps its current width.
            if (ClientSize.Width > checkedListBox.Left)
                checkedListBox.Width = ClientSize.Width - checkedListBox.Left;
            checkedListBox.MaxColumnWidth = checkedListBox.Width;
            checkedListBox.MinColumnWidth = checkedListBox.Width;
            ultraLabel1.Font = checkedListBox.Font;
            ultraLabel1.Appearance = checkedListBox.Appearance;
            // The hidden label gets all the item texts, one per line, at the list's font and a
            // column width 17 pixels narrower. Its auto-size height then gives the height the
            // wrapped text needs.
            ultraLabel1.Text = itemTexts;
            ultraLabel1.MaximumSize = new Size(checkedListBox.MinColumnWidth - 17, 0);
            // Spacing for each item is added to the measured height. For example, 3 items and a
            // label 48 high give 48 + 15 + 5 = 68, and with the list at Top 1 the control becomes
            // 70 high.
            checkedListBox.Height = ultraLabel1.Height + checkedListBox.Items.Count * 5 + 5;
            Height = checkedListBox.Top + checkedListBox.Height + 1;
        }

        private void VxEditCase_Load(object sender, EventArgs e)
        {
          if (_maskDetermination == "")
          {
            // For example, 12 items give MaxValue 12 and mask "nn", while 5 items give mask "n".
            teNamber.MaxValue = checkedListBox.Items.Count;
            teNamber.InputMask = checkedListBox.Items.Count > 9 ? "nn" : "n";
          }
          else teNamber.InputMask = _maskDetermination;
        }

        private void checkedListBox_ValueChanged(object sender, EventArgs e)
        {
            ParseError = false;
            if (checkedListBox.CheckedIndex >= 0)
            {
                // The first space in the text, after leading whitespace is trimmed, ends the
                // item's number. If the text has no space, the item's 1-based position is shown in
                // its place.
                var indBracket = checkedListBox.CheckedItem.DisplayText.TrimStart().IndexOf(" ");                                
                if (indBracket == -1)
                {
                    teNamber.Text = (checkedListBox.CheckedIndex+1).ToString();
                }
                else
                {
                    // The position is shifted by the number of leading whitespace characters so
                    // that it indexes the untrimmed text. For example, "  3 Foo" gives 1 + 2 = 3,
                    // and the editor receives "  3".
                    indBracket = indBracket + checkedListBox.CheckedItem.DisplayText.Length -
                                 checkedListBox.CheckedItem.DisplayText.TrimStart().Length;
                    var st = checkedListBox.CheckedItem.DisplayText.Substring(0, indBracket);
                    teNamber.Text = st;
                }
              
                // From here on, the steps write to Field and notify listeners. These are skipped
                // while UpdateControl is loading the value.
                if (BlockOnChange) return; //В этом режиме просто меняем внешний вид дочерних компонентов

                ParseError = checkedListBox.CheckedIndex < 0;
                if (Field != null && !ParseError)
                {
                    string tmp = checkedListBox.Items[checkedListBox.CheckedIndex].DataValue.ToString();
                    string[] arr = tmp.Split('|');
                    // Only the first part of a DataValue such as "2|02" is stored, so Field gets
                    // "2", and an empty first part leaves Field unchanged.
                    if (arr.Length > 0 && !string.IsNullOrEmpty(arr[0]))
                    {
                        Field.AsString = arr[0]; 
                    }
                }
            }
            else
            {
                teNamber.Text = "";
                if (!BlockOnChange)
                  Field.Clear();
            }

            if (BlockOnChange) return;
            OnValueChanged(e);

        }

        /// <summary>
        /// Пустое ли поле
        /// </summary>
        /// <returns></returns>
        public override bool IsEmpty()
        {
            return checkedListBox.CheckedIndex < 0;
        }

        private void ultraNumericEditor1_Enter(object sender, EventArgs e)
        {
          // Overwrite mode with the caret at the start lets a typed digit replace the current
          // number instead of being added to it.
          teNamber.InsertMode = false;
          teNamber.SelectionStart = 0;
        }

        private void teNamber_TextChanged(object sender, EventArgs e)
        {
            try
            {
               if (teNamber.Text != "")
            {
              // Zero or negative numbers clear the text. A parse failure jumps to the catch block
              // and clears the selection.
              if (int.Parse(teNamber.Text) > 0)
              {
                bool fl = false;
                int i;
                for (i = 0; i < checkedListBox.Items.Count; i++)
                {
                  // This is a prefix match in list order. With items "12 …" ahead of "1 …", typing
                  // "1" selects "12 …".
                  if ((checkedListBox.Items[i].DisplayText.TrimStart().StartsWith(teNamber.Text)))
                  {
                    checkedListBox.CheckedIndex = i;
                    fl = true;
                    break;
                  }
                }
                // A number that matches no item is erased. Setting the text raises this handler
                // again with an empty text, which clears the selection.
                if (!fl) teNamber.Text = "";
              }
              else teNamber.Text = "";
            }
               else checkedListBox.CheckedIndex = -1; 

               // The caret returns to the start once it passes the end of the mask, so the next
               // digit overwrites again.
               if (teNamber.SelectionStart >= teNamber.InputMask.Length)
                teNamber.SelectionStart = 0;
            }
            catch (Exception)
            {
               checkedListBox.CheckedIndex = -1;
            }
        }


        /// <summary>
        /// Получить данные из Field-а (проверка вызывает UpdateControl, когда привязывает контрол к GVxod)
        /// </summary>
        /// <returns></returns>
        public override bool UpdateControl()
        {
            BlockOnChange = true;
            // The mask is recomputed here because the item list may have changed since the control
            // loaded.
            VxEditCase_Load(null, null);
            if (!base.UpdateControl()) return false;
            checkedListBox.Appearance.BackColorDisabled = this.BackColor;

            bool flFind = false; //было найдено соответствие
            try
            {
                foreach (ValueListItem val in checkedListBox.Items)
                {
                    // The match is an exact comparison against any segment. DataValue "1|01"
                    // matches Field values "1" and "01", but not "001".
                    if (val.DataValue != null && IsStrInStr(val.DataValue.ToString(), Field.AsString))
                    {
                        checkedListBox.CheckedItem = val;
                        flFind = true;
                        break;
                    }
                }

            }
            catch (Exception)
            {
                // A lookup failure is reported only for a non-empty value outside design mode.
                // Otherwise the code falls through and clears the selection because nothing was
                // found.
                if (!DesignMode && !Field.IsEmpty())
                {
                    Error = "Значение " + Field.AsString + " не допустимо для поля " + Record.ObjName + '.' + Field.ObjName;
                    checkedListBox.CheckedIndex = -1;
                    BlockOnChange = false;
                    return false;
                }

            }
            if (!flFind) checkedListBox.CheckedIndex = -1;
            BlockOnChange = false;
            return true;
        }

        private bool IsStrInStr(string strDataValue, string strField)
        {
          var arr = strDataValue.Split('|');
            return arr.Any<string>(curentStr => curentStr == strField);

        }

        /// <summary>
        /// Установить тестовое значение
        /// </summary>
        public override void SetTestValue()
        {
          // Index 1 is the second item.
          checkedListBox.CheckedIndex = 1;
        }

      
    }
}
