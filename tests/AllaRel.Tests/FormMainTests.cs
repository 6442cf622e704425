using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace AllaRel.Tests
{
    public class FormMainTests
    {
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
                Assert.Equal(form.Handle.ToString(), Registry.CurrentUser.GetValue("AllaRelMainHandle"));
                Assert.NotNull(Registry.CurrentUser.OpenSubKey("AllaRelMain"));

                // Minimizing and restoring go through the window manager, which the test command starts.
                form.WindowState = FormWindowState.Minimized;
                Assert.True(WaitFor(() => form.WindowState == FormWindowState.Minimized), "minimized");
                var restore = Message.Create(form.Handle, 0x8001, IntPtr.Zero, IntPtr.Zero);
                typeof(FormMain).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { restore });
                Assert.True(WaitFor(() => form.WindowState == FormWindowState.Normal), "restored");

                form.Close();
                Assert.Null(Registry.CurrentUser.GetValue("AllaRelMainHandle"));
                Assert.Null(Registry.CurrentUser.OpenSubKey("AllaRelMain"));
            }
        }
    }
}
