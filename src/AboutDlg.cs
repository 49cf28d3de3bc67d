/*
 * Builds an about box in code: a label with the caller's title, this assembly's version and a
 * fixed description, above one OK button. The form's caption repeats the title with "About " in
 * front.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace SAS.Tasks.TaskStats
{
    /// <summary>
    /// The help dialog: the task's title, its version and what it does.
    /// </summary>
    public class AboutDlg : Form
    {
        private Label lblAbout;
        private Button btnOK;

        public AboutDlg(string title)
        {
            this.lblAbout = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblAbout
            // 
            this.lblAbout.Location = new Point(12, 12);
            this.lblAbout.Name = "lblAbout";
            this.lblAbout.Size = new Size(360, 95);
            // The version is read at run time from the assembly running this code, so the text
            // follows that assembly's version. Each \n starts a new line in the label.
            this.lblAbout.Text = String.Format("{0}\nVersion {1}\n\nLists the tasks of each process flow in the project, " +
                "with run time, who changed them, dates and errors, and creates a report of them.",
                title, Assembly.GetExecutingAssembly().GetName().Version);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            // 297 + 75 = 372, which leaves a 12-pixel right margin in the 384-wide client area.
            // That matches the label's left edge at 12 and its right edge at 12 + 360.
            this.btnOK.Location = new Point(297, 115);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.Text = "OK";
            // 
            // AboutDlg
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new Size(384, 150);
            this.Controls.Add(this.lblAbout);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About " + title;
            this.ResumeLayout(false);
        }
    }
}
