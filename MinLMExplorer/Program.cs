using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace MinLMExplorer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // The form reads and writes numbers with a decimal comma, as in its own language.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            Application.Run(new MainForm());
        }
    }
}
