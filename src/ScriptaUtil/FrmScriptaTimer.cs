/*
 * Shows the text of pubMededeling centred in a small fixed tool window and closes the window when
 * its timer first ticks, three seconds after the form is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScriptaUtil
{
    /// <summary>
    /// Shows pubMededeling for a few seconds and then closes itself.
    /// </summary>
    public class FrmScriptaTimer : Form
    {
        public string pubMededeling { get; set; }
        private readonly Timer timer = new Timer { Interval = 3000 };

        public FrmScriptaTimer()
        {
            Size = new Size(300, 120);
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            timer.Tick += (sender, e) => Close();
        }

        protected override void OnShown(EventArgs e)
        {
            // The label is built here rather than in the constructor, so pubMededeling must be set
            // before Show; a later change to it is not shown.
            Controls.Add(new Label { Text = pubMededeling, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            timer.Start();
            base.OnShown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
