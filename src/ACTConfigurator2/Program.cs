using System;
using System.Windows.Forms;

namespace ACTConfigurator2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Under Mono the WCF client's blocking calls from the window thread can wait forever for
            // a completion posted back to that same thread; without the WinForms context it is not.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.Run(new main_form());
        }
    }
}
