using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IxroTro.WebTools.Forms.Dx
{
    /// <summary>
    /// Tells the user that something failed: the message, and the error's details below it.
    /// </summary>
    public class XtraFormErrorDialog : XtraForm
    {
        public XtraFormErrorDialog(string message, Exception exception)
        {
            Text = "Error";
            ClientSize = new Size(520, 300);
            StartPosition = FormStartPosition.CenterParent;
            var label = new Label { Text = message, Dock = DockStyle.Top, Height = 40, Padding = new Padding(8) };
            var details = new TextBox { Text = exception == null ? string.Empty : exception.ToString(), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(details);
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }

        /// <summary>
        /// Shows the message and the exception, over owner when one is given.
        /// </summary>
        public static void ShowErrorMessage(string message, IWin32Window owner, Exception exception)
        {
            using (var dialog = new XtraFormErrorDialog(message, exception))
            {
                dialog.ShowDialog(owner);
            }
        }
    }
}
