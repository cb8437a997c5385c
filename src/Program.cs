/*
 * Starts the program on a single-threaded apartment thread with visual styles, running the
 * Boutique window until it closes.
 */
using System;
using System.Windows.Forms;

namespace Salon2._0
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Boutique());
        }
    }
}
