using System;
using System.Windows.Forms;
namespace dabirkhaneh
{
    static class Program
    {
        /// <summary>
        /// Starts on the main page. The forms show one another and close themselves, so the
        /// program runs until no window is left open, whichever closed last.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new mainpage().Show();
            Application.Idle += delegate
            {
                if (Application.OpenForms.Count == 0)
                    Application.ExitThread();
            };
            Application.Run();
        }
    }
}
