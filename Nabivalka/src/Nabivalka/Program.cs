using System;
using System.IO;
using System.Windows.Forms;

namespace Nabivalka
{
    /// <summary>Запуск набивалки: главное окно со справочником видов регистрации SpVidReg.xml рядом с программой.</summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SpVidReg.xml")));
        }
    }
}
