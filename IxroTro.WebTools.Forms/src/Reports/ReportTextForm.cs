/*
 * Fills the window with one read-only, unwrapped, monospace text box, so tab-separated columns
 * line up and long lines scroll sideways.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxroTro.WebTools.Forms.Reports
{
    /// <summary>
    /// Shows a report's text (tab-separated columns), to read or copy.
    /// </summary>
    public class ReportTextForm : Form
    {
        private readonly TextBox textBoxReport = new TextBox();

        public ReportTextForm()
        {
            textBoxReport.Multiline = true;
            textBoxReport.ReadOnly = true;
            textBoxReport.ScrollBars = ScrollBars.Both;
            textBoxReport.WordWrap = false;
            textBoxReport.Dock = DockStyle.Fill;
            textBoxReport.Font = new Font(FontFamily.GenericMonospace, 9);
            Controls.Add(textBoxReport);
            ClientSize = new Size(800, 400);
            Text = "Report";
        }

        /// <summary>
        /// Reads and writes the box's text directly, so setting it replaces the whole report.
        /// </summary>
        public string ReportText
        {
            get { return textBoxReport.Text; }
            set { textBoxReport.Text = value; }
        }
    }
}
