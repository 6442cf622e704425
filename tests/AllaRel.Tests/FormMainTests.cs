/*
 * Exercises FormMain under xUnit: its title, the window handle it keeps in the current user's
 * registry, restoring from a message, and the tool buttons. WaitFor polls conditions while pumping
 * the message loop, because minimizing, restoring and starting a tool finish asynchronously. The
 * button test installs tools into a fresh temporary folder and removes two of them, so only two
 * buttons should appear. It deletes the folder and the registry tree in finally.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AllaRel.Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Polls up to 50 times, pumping pending messages and then sleeping 100 ms, so it gives up
        /// after about five seconds; the final check decides the result, so a condition met during
        /// the last sleep still counts.
        /// </summary>
        static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 50 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            return condition();
        }

        [Fact]
        public void TitleShowsTheProductVersion()
        {
            using (var form = new FormMain())
            {
                form.Show();
                Assert.Equal("CNCSoft 1.00", form.Text);
                form.Close();
            }
        }

        [Fact]
        public void HandleIsKeptInTheRegistryWhileTheFormRuns()
        {
            using (var form = new FormMain())
            {
                form.Show();
                // While the form is shown, the handle is stored as its decimal string; closing the
                // form must remove both this value and the subkey, as checked below.
                Assert.Equal(form.Handle.ToString(), Registry.CurrentUser.GetValue("AllaRelMainHandle"));
                Assert.NotNull(Registry.CurrentUser.OpenSubKey("AllaRelMain"));

                // Minimizing and restoring go through the window manager, which the test command starts.
                form.WindowState = FormWindowState.Minimized;
                Assert.True(WaitFor(() => form.WindowState == FormWindowState.Minimized), "minimized");
                var restore = Message.Create(form.Handle, (int)gMutex.Messages.WM_RESTOREME, IntPtr.Zero, IntPtr.Zero);
                // WndProc is protected, so reflection is used to hand it the restore message
                // directly.
                typeof(FormMain).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { restore });
                Assert.True(WaitFor(() => form.WindowState == FormWindowState.Normal), "restored");

                form.Close();
                Assert.Null(Registry.CurrentUser.GetValue("AllaRelMainHandle"));
                Assert.Null(Registry.CurrentUser.OpenSubKey("AllaRelMain"));
            }
        }

        [Fact]
        public void ButtonsShowForInstalledToolsAndStartThem()
        {
            // The "N" format gives 32 hex digits without hyphens, so each run gets its own folder.
            string dir = Path.Combine(Path.GetTempPath(), "AllaRelTools" + Guid.NewGuid().ToString("N"));
            try
            {
                string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "install.sh");
                Process.Start(new ProcessStartInfo("sh", "\"" + script + "\" \"" + dir + "\"") { UseShellExecute = false }).WaitForExit();
                // DeleteSubKey throws when the key is missing, so this also fails the test if the
                // install step didn't create it.
                Registry.CurrentUser.DeleteSubKey("Software\\CyraDex Soft\\CyraDex ScreenEditor");
                // With one tool's registry key gone and another's executable gone, only two of the
                // four buttons stay visible.
                File.Delete(Path.Combine(dir, "CNCParamEditor.exe"));

                using (var form = new FormMain())
                {
                    form.Show();
                    var dnc = (Button)form.Controls.Find("buttonDNC", true)[0];
                    var mlc = (Button)form.Controls.Find("buttonMLC", true)[0];
                    Assert.True(dnc.Visible);
                    Assert.True(mlc.Visible);
                    Assert.False(form.Controls.Find("buttonParamEditor", true)[0].Visible);
                    Assert.False(form.Controls.Find("buttonScreenEditor", true)[0].Visible);

                    // Paints name and file version, with and without a non-zero last part.
                    using (var bitmap = new Bitmap(dnc.Width, dnc.Height))
                    {
                        // The bitmap is never inspected; drawing only runs each button's paint
                        // code, which must not throw.
                        dnc.DrawToBitmap(bitmap, dnc.ClientRectangle);
                        mlc.DrawToBitmap(bitmap, mlc.ClientRectangle);
                    }

                    mlc.PerformClick();
                    string started = Path.Combine(dir, "started.txt");
                    // Waiting for non-empty text, not just for the file, avoids reading it between
                    // its creation and the write.
                    Assert.True(WaitFor(() => File.Exists(started) && File.ReadAllText(started) != ""));
                    Assert.Equal("MLCEditor", File.ReadAllText(started).Trim());

                    // A tool that can't start any more is reported in a message box. Its button's
                    // repaint fails too, which would make Mono end the message loop.
                    File.Delete(Path.Combine(dir, "CNCNetwork.exe"));
                    // The handler swallows the repaint exception and is removed afterwards, so
                    // later tests still see such failures.
                    ThreadExceptionEventHandler ignore = (sender, e) => { };
                    Application.ThreadException += ignore;
                    Form messageBox = null;
                    using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        // The message box is modal, so PerformClick blocks until it closes; the
                        // ticks still run inside its loop, take any open form other than the main
                        // one, and close it.
                        timer.Tick += (sender, e) =>
                        {
                            foreach (Form open in Application.OpenForms)
                                if (open != form)
                                    messageBox = open;
                            if (messageBox != null)
                                messageBox.Close();
                        };
                        timer.Start();
                        dnc.PerformClick();
                    }
                    Application.ThreadException -= ignore;
                    // Null here means no second form opened while the click ran.
                    Assert.NotNull(messageBox);
                    form.Close();
                }
            }
            finally
            {
                // Passing false means a missing tree is no error; the recursive delete removes the
                // installed tools and started.txt.
                Registry.CurrentUser.DeleteSubKeyTree("Software\\CyraDex Soft", false);
                Directory.Delete(dir, true);
            }
        }
    }
}
