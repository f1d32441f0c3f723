using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

using Ixrivo.Lorrara.Csr.VxEditControls16;
namespace Ixrivo.Lorrara.Csr.VxEditControls
{
    /// <summary>
    /// Класс, отвечающий за предоставление списка возможных значений для ссылок на вкладки для контролов tree и listControls в дизайнере контролов формы редактирования 
    /// </summary>
    class CSRListTypeConverter : System.ComponentModel.StringConverter
    {
        /// <summary>
        /// Turns on the drop-down list in the property grid.
        /// </summary>
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Устанавливает, является ли список значений исчерпывающим
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Формирует возможных значений для ссылок на вкладки
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            //Поиск контрола tabControl на родительских объектах
            var items = new List<string>();
            var pagesCount = 0;
            // The instance must be a Control; the walk follows Parent up to the nearest
            // VxEditForm.
            Control control = (Control)context.Instance;
            while (control != null)
            {
                if (control is VxEditForm)
                {
                    // The first tab gets no letter, so a form with 5 tabs yields 4 entries. With
                    // no tabs the count is -1, and with no VxEditForm it stays 0; both give an
                    // empty list.
                    pagesCount = ((VxEditForm)control).tabControl.Tabs.Count-1;
                    break;
                }
                else
                    control = control.Parent;
            }

            //Формирование возможных вариантов
            for (int i = 0; i < pagesCount; i++)
            {
                // Letters are built from code 1040 + i. Index 9 is skipped and the bound is raised
                // by one, so the entry count is kept: 11 lettered tabs give codes 1040–1048 and
                // 1050–1051.
                if (i != 9)
                    items.Add(((Char)(1040 + i)).ToString());
                if (i == 9)
                    pagesCount++;
            }
            return new System.ComponentModel.TypeConverter.StandardValuesCollection(items);
        }
    }
}
