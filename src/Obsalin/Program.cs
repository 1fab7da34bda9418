/*
 * Starts the program: turns on visual styles, then shows the settings dialog modally for a new
 * session on fresh settings.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var session = new AppSession("olx", "OLX", new AppSettings());
            new FrmGalroVelSetting(session).ShowDialog();
        }
    }
}
