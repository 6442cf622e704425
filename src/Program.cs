/*
 * Keeps the launcher to a single instance by using a named mutex. The first launch creates the
 * mutex and runs FormMain. A later launch finds the mutex, reads the first window's handle from
 * the registry and sends it a restore message instead of opening a second window.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Win32;
namespace AllaRel
{

    /// <summary>
    /// Holds the shared named mutex and the custom message id that FormMain.WndProc matches.
    /// </summary>
    class gMutex
    {
        public enum Messages
        {
            /// <summary>
            /// 0x8001 falls in the WM_APP range reserved for application-defined messages.
            /// </summary>
            WM_RESTOREME = 0x8001,
        };

        public gMutex()
        {
        }
        static public Mutex m_Mutex;
    }


    static class Program
    {
        #region importDLL
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage
            (
            IntPtr hWnd, // handle to destination window
            int Msg, // message
            IntPtr wParam, // first message parameter
            IntPtr lParam // second message parameter
            );
        #endregion
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {

                // OpenExisting throws WaitHandleCannotBeOpenedException when no mutex with this
                // name exists, and that exception is how a first launch is detected.
                gMutex.m_Mutex = Mutex.OpenExisting("AllaRelMain");
                Microsoft.Win32.RegistryKey RKey = Microsoft.Win32.Registry.CurrentUser;
                RKey.OpenSubKey("AllaRelMain");
                // Read from the root of HKEY_CURRENT_USER, where FormMain_Load stores it; if the
                // value is absent, this launch simply exits.
                Object hWnd = RKey.GetValue("AllaRelMainHandle", null);

                if (hWnd != null)
                {
                    IntPtr wParam = new System.IntPtr(0);
                    IntPtr lParam = new System.IntPtr(0);
                    IntPtr HandleWin;
                    HandleWin = new System.IntPtr(Convert.ToInt32(hWnd.ToString()));
                    SendMessage(HandleWin, (int)gMutex.Messages.WM_RESTOREME, wParam, lParam);
                }

                RKey.Close();

            }
            catch (WaitHandleCannotBeOpenedException)
            {

                // Passing true makes this thread own the mutex while the form runs; it is closed
                // once Run returns after the form closes.
                gMutex.m_Mutex = new Mutex(true, "AllaRelMain");

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormMain());
                gMutex.m_Mutex.Close();


            } 
        }
    }
}
