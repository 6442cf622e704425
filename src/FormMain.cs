/*
 * Shows a launcher window with one button for each companion tool it finds on disk. For each of
 * four tools, the constructor reads an install folder from a fixed per-user registry key. It makes
 * the matching button visible only if the expected executable exists there. That button's Paint
 * handler draws the tool's name and file version, and its Click handler starts the executable from
 * that folder. On load, the window handle is written to the current-user registry, where a later
 * launch reads it to send a restore message that WndProc handles; closing the form removes those
 * entries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data;

namespace AllaRel
{
    public class FormMain : System.Windows.Forms.Form
    {
		/// <summary>
		/// Never assigned in InitializeComponent, so it stays null and Dispose skips it through its
		/// null check.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonParamEditor;
        private System.Windows.Forms.Button buttonDNC;
        private System.Windows.Forms.Button buttonScreenEditor;
        /// <summary>
        /// Holds the four tool buttons in the order DNC, MLC, ParamEditor, ScreenEditor; hidden
        /// controls take no part in flow layout, so the visible buttons close up from the top.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button buttonMLC;
        
        public FormMain()
		{
            // Title prefix; the formatted product version is appended directly after the trailing
            // space.
            string strTitle = "CNCSoft ";
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // version information
            string[] strVersions = System.Windows.Forms.Application.ProductVersion.Split(new char[] { '.' });
            if (strVersions[3] != "0")
            {
                strTitle += strVersions[0] + "." + strVersions[1] + strVersions[2] + "."
                          + strVersions[3];
            }
            else
            {
                strTitle += strVersions[0] + "." + strVersions[1] + strVersions[2];
            }

            // Replaces the plain title set by InitializeComponent, so this has to run after that
            // call.
            this.Text = strTitle;

            string strInstallPath;
            // An empty value name makes Registry.GetValue read the key's default value, which
            // holds the tool's install folder; the same key is read again by this tool's Click and
            // Paint handlers.
            strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex ParamEditor", "", "");
            if (System.IO.File.Exists(strInstallPath + "\\CNCParamEditor.exe"))
            {
                // All four buttons start hidden from InitializeComponent, so a button appears only
                // when its tool's executable is found at the registered folder.
                this.buttonParamEditor.Visible = true;
            }
            // Same check for the network tool, which buttonDNC starts.
            strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex Network", "", "");
            if (System.IO.File.Exists(strInstallPath + "\\CNCNetwork.exe"))
            {
                this.buttonDNC.Visible = true;
            }
            // Same check for the screen editor, launched as ScrEdit.exe.
            strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex ScreenEditor", "", "");
            if (System.IO.File.Exists(strInstallPath + "\\ScrEdit.exe"))
            {
                this.buttonScreenEditor.Visible = true;
            }
		    // Same check for the MLC editor.
		    strInstallPath = (string) Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex MLCEditor", "", "");
		    if (System.IO.File.Exists(strInstallPath + "\\MLCEditor.exe"))
		    {
		        this.buttonMLC.Visible=true;
		    }

        }

        private void pictureBox1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// Fills the whole client area with a left-to-right gradient from cornflower blue to white,
        /// behind the panel and the image box.
        /// </summary>
        private void FormMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // LinearGradientBrush throws on a rectangle of zero width or height, so nothing is
            // painted while the client area is empty, for example while the form is minimized.
            if (this.ClientRectangle.Width != 0)
            {
                if (this.ClientRectangle.Height != 0)
                {

                    Brush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle,
                                    System.Drawing.Color.CornflowerBlue,
                                    System.Drawing.Color.White,
                                    System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                    // A new brush is created on every paint and holds a GDI+ resource, so it is
                    // disposed as soon as the fill is done.
                    br.Dispose();
                }
            }
        }

        /// <summary>
        /// Launches the parameter editor from the install folder that the constructor's check used.
        /// </summary>
        private void buttonParamEditor_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strInstallPath;
                strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex ParamEditor", "", "");

                // run CNCParamEditor.exe
                System.Diagnostics.Process NewProcess = new System.Diagnostics.Process();
                NewProcess.StartInfo.FileName = strInstallPath + "\\CNCParamEditor.exe";
                // The started tool runs with its own install folder as its current directory, not
                // the launcher's.
                NewProcess.StartInfo.WorkingDirectory = strInstallPath;
                // Process.Start returns once the process is launched, without waiting for it to
                // exit, so the wait cursor shows only during the launch.
                NewProcess.Start();

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                // Any exception from the registry read or the launch first restores the cursor,
                // then shows the exception text, so the form never stays stuck on the wait cursor.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// Launches MLCEditor.exe with the same cursor handling and error reporting as
        /// buttonParamEditor_Click.
        /// </summary>
        private void buttonMLC_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strInstallPath;
                strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex MLCEditor", "", "");

                // run MLCEditor.exe
                System.Diagnostics.Process NewProcess = new System.Diagnostics.Process();
                NewProcess.StartInfo.FileName = strInstallPath + "\\MLCEditor.exe";
                NewProcess.StartInfo.WorkingDirectory = strInstallPath;
                NewProcess.Start();

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// Launches CNCNetwork.exe with the same pattern; the registry key matches the one
        /// buttonDNC_Paint reads.
        /// </summary>
        private void buttonDNC_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strInstallPath;
                strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex Network", "", "");

                // run CNCNetwork.exe
                System.Diagnostics.Process NewProcess = new System.Diagnostics.Process();
                NewProcess.StartInfo.FileName = strInstallPath + "\\CNCNetwork.exe";
                NewProcess.StartInfo.WorkingDirectory = strInstallPath;
                NewProcess.Start();

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);

            }
        }
        /// <summary>
        /// Launches ScrEdit.exe with the same pattern, from the ScreenEditor install folder.
        /// </summary>
        private void buttonScreenEditor_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                string strInstallPath;
                strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex ScreenEditor", "", "");
                // run ScrEdit.exe
                System.Diagnostics.Process NewProcess = new System.Diagnostics.Process();
                NewProcess.StartInfo.FileName = strInstallPath + "\\ScrEdit.exe";
                NewProcess.StartInfo.WorkingDirectory = strInstallPath;
                NewProcess.Start();

                this.Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);

            }
        }
 
        /// <summary>
        /// Publishes this window's handle so that a later launch can find it; Program.Main reads
        /// the value back from the same location.
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            Microsoft.Win32.RegistryKey RKey = Microsoft.Win32.Registry.CurrentUser;
            // Creates or opens the AllaRelMain subkey and closes it at once; the handle itself is
            // stored as a value directly under HKEY_CURRENT_USER, not inside this subkey.
            RKey.CreateSubKey("AllaRelMain").Close();
            // Reading Handle forces the window handle to exist; Main later converts the stored
            // value's text back to a 32-bit integer to rebuild the handle.
            RKey.SetValue("AllaRelMainHandle", this.Handle);
            RKey.Close();

            this.Cursor = Cursors.WaitCursor;
            this.Cursor = Cursors.Default;
            
        }
      
		/// <summary>
		/// Watches for the restore message that a second launch sends, then passes every message,
		/// including that one, on to the base handler.
		/// </summary>
		protected override void WndProc (ref Message m) 
		{

			switch (m.Msg)
			{
			case (int)gMutex.Messages.WM_RESTOREME:
				// Brings a minimized window back to its normal size.
				WindowState = FormWindowState.Normal;
				// Setting TopMost and clearing it right away raises the window above the others
				// once, without leaving it permanently on top.
				TopMost = true;
				TopMost = false;
				break;
			}	

			base.WndProc(ref m);
		}

        /// <summary>
        /// Removes the subkey and the handle value that FormMain_Load created, so a later launch
        /// does not find this closed window's handle; both sit directly under HKEY_CURRENT_USER and
        /// are deleted separately.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Microsoft.Win32.RegistryKey RKey = Microsoft.Win32.Registry.CurrentUser;
            RKey.DeleteSubKey("AllaRelMain");
            RKey.DeleteValue("AllaRelMainHandle");
            RKey.Close();
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Draws the tool name in 12-point bold and its file version in 10-point regular, centred
        /// together as one run on the button face. The registry and the file's version resource are
        /// read again on every paint, and nothing is drawn when the registry key is missing.
        /// </summary>
        private void buttonDNC_Paint(object sender, PaintEventArgs e)
        {
            string strInstallPath;
            strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex Network", "", "");
            if (strInstallPath != null)
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(strInstallPath + "\\CNCNetwork.exe");
                Font myFont = new Font(this.Font.Name, 12, FontStyle.Bold);
                SizeF sizeName = e.Graphics.MeasureString("CNCNetwork ", myFont);
                Font myVersionFont = new Font(this.Font.Name, 10, FontStyle.Regular);
                string strVer = myFileVersionInfo.FileVersion.Replace(" ", "").Replace(",", ".");
                string[] strVersions = strVer.Split(new char[] { '.' });
                if (strVersions[3] != "0")
                {
                    strVer = strVersions[0] + "." + strVersions[1] + strVersions[2] + "."
                              + strVersions[3];
                }
                else
                {
                    strVer = strVersions[0] + "." + strVersions[1] + strVersions[2];
                }

                SizeF sizeVer = e.Graphics.MeasureString(strVer, myVersionFont);
                // Centres the name vertically; for example, a 60-pixel button and a 20-pixel-high
                // name give h = 20.
                float h = this.buttonDNC.Height / 2.0f - sizeName.Height / 2.0f;
                // The x position centres the name and version as one run: a 204-pixel button, a
                // 100-pixel name and a 40-pixel version give x = (204 - 100 - 40) / 2 = 32.
                e.Graphics.DrawString("CNCNetwork ", myFont, System.Drawing.Brushes.Black, (this.buttonDNC.Width - sizeName.Width - sizeVer.Width) / 2.0f, h);
                myFont.Dispose();
                // Moves the version down by the height difference so its bottom lines up with the
                // name's bottom; with heights 20 and 16, h goes from 20 to 24.
                h += sizeName.Height - sizeVer.Height;
                // The version starts where the name ends: 32 + 100 = 132 in the example above.
                float w = (this.buttonDNC.Width - sizeName.Width - sizeVer.Width) / 2.0f + sizeName.Width;
                e.Graphics.DrawString(strVer, myVersionFont, System.Drawing.Brushes.Black, w, h);
                myVersionFont.Dispose();
            }

        }

        /// <summary>
        /// Draws the MLC editor's name and version in the same layout as buttonDNC_Paint, reading
        /// MLCEditor.exe from the MLCEditor install folder.
        /// </summary>
        private void buttonMLC_Paint(object sender, PaintEventArgs e)
        {
            string strInstallPath;
            strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex MLCEditor", "", "");
            if (strInstallPath != null)
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(strInstallPath + "\\MLCEditor.exe");
                Font myFont = new Font(this.Font.Name, 12, FontStyle.Bold);
                SizeF sizeName = e.Graphics.MeasureString("MLCEditor ", myFont);
                Font myVersionFont = new Font(this.Font.Name, 10, FontStyle.Regular);
                string strVer = myFileVersionInfo.FileVersion.Replace(" ", "").Replace(",", ".");
                string[] strVersions = strVer.Split(new char[] { '.' });
                if (strVersions[3] != "0")
                {
                    strVer = strVersions[0] + "." + strVersions[1] + strVersions[2] + "."
                              + strVersions[3];
                }
                else
                {
                    strVer = strVersions[0] + "." + strVersions[1] + strVersions[2];
                }

                SizeF sizeVer = e.Graphics.MeasureString(strVer, myVersionFont);
                float h = this.buttonMLC.Height / 2.0f - sizeName.Height / 2.0f;
                e.Graphics.DrawString("MLCEditor ", myFont, System.Drawing.Brushes.Black, (this.buttonDNC.Width - sizeName.Width - sizeVer.Width) / 2.0f, h);
                myFont.Dispose();
                h += sizeName.Height - sizeVer.Height;
                float w = (this.buttonMLC.Width - sizeName.Width - sizeVer.Width) / 2.0f + sizeName.Width;
                e.Graphics.DrawString(strVer, myVersionFont, System.Drawing.Brushes.Black, w, h);
                myVersionFont.Dispose();
            }

        }
        /// <summary>
        /// Draws the parameter editor's name and version in the same layout, from
        /// CNCParamEditor.exe.
        /// </summary>
        private void buttonParamEditor_Paint(object sender, PaintEventArgs e)
        {
            string strInstallPath;
            strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex ParamEditor", "", "");
            if (strInstallPath != null)
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(strInstallPath + "\\CNCParamEditor.exe");
                Font myFont = new Font(this.Font.Name, 12, FontStyle.Bold);
                SizeF sizeName = e.Graphics.MeasureString("ParamEditor ", myFont);
                Font myVersionFont = new Font(this.Font.Name, 10, FontStyle.Regular);
                string strVer = myFileVersionInfo.FileVersion.Replace(" ", "").Replace(",", ".");
                string[] strVersions = strVer.Split(new char[] { '.' });
                if (strVersions[3] != "0")
                {
                    strVer = strVersions[0] + "." + strVersions[1] + strVersions[2] + "."
                              + strVersions[3];
                }
                else
                {
                    strVer = strVersions[0] + "." + strVersions[1] + strVersions[2];
                }

                SizeF sizeVer = e.Graphics.MeasureString(strVer, myVersionFont);
                float h = this.buttonParamEditor.Height / 2.0f - sizeName.Height / 2.0f;
                e.Graphics.DrawString("ParamEditor ", myFont, System.Drawing.Brushes.Black, (this.buttonParamEditor.Width - sizeName.Width - sizeVer.Width) / 2.0f, h);
                myFont.Dispose();
                h += sizeName.Height - sizeVer.Height;
                float w = (this.buttonParamEditor.Width - sizeName.Width - sizeVer.Width) / 2.0f + sizeName.Width;
                e.Graphics.DrawString(strVer, myVersionFont, System.Drawing.Brushes.Black, w, h);
                myVersionFont.Dispose();
            }

        }

        /// <summary>
        /// Draws the screen editor's name and version in the same layout, from ScrEdit.exe; here
        /// the vertical offset is computed before the version string is formatted.
        /// </summary>
        private void buttonScreenEditor_Paint(object sender, PaintEventArgs e)
        {
            string strInstallPath;
            strInstallPath = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\CyraDex Soft\\CyraDex ScreenEditor", "", "");
            if (strInstallPath != null)
            {
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(strInstallPath + "\\ScrEdit.exe");
                Font myFont = new Font(this.Font.Name, 12, FontStyle.Bold);
                SizeF sizeName = e.Graphics.MeasureString("ScreenEditor ", myFont);
                float h = this.buttonScreenEditor.Height / 2.0f - sizeName.Height / 2.0f;
                Font myVersionFont = new Font(this.Font.Name, 10, FontStyle.Regular);
                string strVer = myFileVersionInfo.FileVersion.Replace(" ", "").Replace(",", ".");
                string[] strVersions = strVer.Split(new char[] { '.' });
                if (strVersions[3] != "0")
                {
                    strVer = strVersions[0] + "." + strVersions[1] + strVersions[2] + "."
                              + strVersions[3];
                }
                else
                {
                    strVer = strVersions[0] + "." + strVersions[1] + strVersions[2];
                }

                SizeF sizeVer = e.Graphics.MeasureString(strVer, myVersionFont);
                e.Graphics.DrawString("ScreenEditor ", myFont, System.Drawing.Brushes.Black, (this.buttonScreenEditor.Width - sizeName.Width - sizeVer.Width) / 2.0f, h);
                myFont.Dispose();
                h += sizeName.Height - sizeVer.Height;
                float w = (this.buttonScreenEditor.Width - sizeName.Width - sizeVer.Width) / 2.0f + sizeName.Width;
                e.Graphics.DrawString(strVer, myVersionFont, System.Drawing.Brushes.Black, w, h);
                myVersionFont.Dispose();

            }

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit Dispose, not from a finalizer; the base
            // class is released in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.buttonParamEditor = new System.Windows.Forms.Button();
            this.buttonDNC = new System.Windows.Forms.Button();
            this.buttonScreenEditor = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonMLC = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();

            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonParamEditor
            // 
            this.buttonParamEditor.Location = new System.Drawing.Point(4, 145);
            this.buttonParamEditor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonParamEditor.Name = "buttonParamEditor";
            this.buttonParamEditor.Size = new System.Drawing.Size(204, 60);
            this.buttonParamEditor.TabIndex = 2;
            this.buttonParamEditor.UseVisualStyleBackColor = true;
            this.buttonParamEditor.Visible = false;
            this.buttonParamEditor.Click += new System.EventHandler(this.buttonParamEditor_Click);
            this.buttonParamEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonParamEditor_Paint);
            // 
            // buttonDNC
            // 
            this.buttonDNC.Location = new System.Drawing.Point(4, 5);
            this.buttonDNC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonDNC.Name = "buttonDNC";
            this.buttonDNC.Size = new System.Drawing.Size(204, 60);
            this.buttonDNC.TabIndex = 0;
            this.buttonDNC.UseVisualStyleBackColor = true;
            this.buttonDNC.Visible = false;
            this.buttonDNC.Click += new System.EventHandler(this.buttonDNC_Click);
            this.buttonDNC.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonDNC_Paint);
            // 
            // buttonScreenEditor
            // 
            this.buttonScreenEditor.Location = new System.Drawing.Point(4, 215);
            this.buttonScreenEditor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonScreenEditor.Name = "buttonScreenEditor";
            this.buttonScreenEditor.Size = new System.Drawing.Size(204, 60);
            this.buttonScreenEditor.TabIndex = 3;
            this.buttonScreenEditor.UseVisualStyleBackColor = true;
            this.buttonScreenEditor.Visible = false;
            this.buttonScreenEditor.Click += new System.EventHandler(this.buttonScreenEditor_Click);
            this.buttonScreenEditor.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonScreenEditor_Paint);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel1.Controls.Add(this.buttonDNC);
            this.flowLayoutPanel1.Controls.Add(this.buttonMLC);
            this.flowLayoutPanel1.Controls.Add(this.buttonParamEditor);
            this.flowLayoutPanel1.Controls.Add(this.buttonScreenEditor);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(440, 11);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(217, 277);
            this.flowLayoutPanel1.TabIndex = 6;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // buttonMLC
            // 
            this.buttonMLC.Location = new System.Drawing.Point(4, 75);
            this.buttonMLC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonMLC.Name = "buttonMLC";
            this.buttonMLC.Size = new System.Drawing.Size(204, 60);
            this.buttonMLC.TabIndex = 1;
            this.buttonMLC.UseVisualStyleBackColor = true;
            this.buttonMLC.Visible = false;
            this.buttonMLC.Click += new System.EventHandler(this.buttonMLC_Click);
            this.buttonMLC.Paint += new System.Windows.Forms.PaintEventHandler(this.buttonMLC_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox1.Image = global::AllaRel.Properties.Resources.GMC_SOFT_4;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(433, 301);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 300);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.pictureBox1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CNCSoft";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormMain_Paint);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
