/*
 * Starts the clock window only when no other process already owns the named mutex, so a second
 * launch exits quietly.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Zalvirio.Nordezo.TaskClock
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the mutex stays referenced while the application runs.
        /// </summary>
        private static Mutex mutex;

        [STAThread]
        static void Main()
        {
            bool isExist;
            mutex = new Mutex(true, "Zalvirio.Nordezo.TaskClock", out isExist);

            if (!isExist)
            {
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TaskClockForm());
        }
    }
}
